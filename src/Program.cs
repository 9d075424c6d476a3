/*
 * Starts the application as a single instance guarded by a named mutex. The first copy checks the
 * screen, initializes the EDSDK around the main form's message loop and releases the mutex on
 * exit, while a later copy only brings the earlier copy's window to the front. Exceptions reported
 * by the UI thread and the app domain handlers are written to the Windows Application event log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Microsoft.Win32;

namespace PSE
{
	static class Program
	{
		static System.Threading.Mutex mutex;

		[DllImport("user32.dll")]
		static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		static extern bool IsIconic(IntPtr hWnd);

		private const int SW_RESTORE = 9;

		private const int SMTO_NORMAL = 0x0;
		private const int SMTO_BLOCK = 0x1;
		private const int SMTO_ABORTIFHUNG = 0x2;
		private const int SMTO_NOTIMEOUTIFNOTHUNG = 0x8;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			string productName = Application.ProductName;

			OperatingSystem osInfo = Environment.OSVersion;
			// On NT 5 and later the Global\\ prefix puts the mutex in the global namespace, so
			// copies in other sessions see the same one.
			if(osInfo.Platform == PlatformID.Win32NT && osInfo.Version.Major >= 5) {
				productName = "Global\\" + productName;
			}

			try {
				mutex = new System.Threading.Mutex(false,productName);
			}catch(System.ApplicationException){
				return;
			}catch(System.UnauthorizedAccessException){
				// Another user's copy owns the mutex and does not let this one open it.
				return;
			}

			// WaitOne(0) tests ownership without waiting; false means another copy already holds
			// the mutex.
			if(mutex.WaitOne(0, false)){

				CurrentCulture.GetCurrentCulture( "SOFTWARE\\SolvaNia\\Picture Style Editor" );
				Application.ThreadException += new ThreadExceptionEventHandler( Application_ThreadException );
				AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( Application_UnhandledException );
				// Any error while migrating settings from an earlier install is swallowed, so
				// startup goes on with the current settings.
				try {
					// アップグレードが必要な場合はアップグレードする
					if (PSE.Properties.Settings.Default.UpgradeRequired) {
						PSE.Properties.Settings.Default.Upgrade();
						PSE.Properties.Settings.Default.UpgradeRequired = false;
						PSE.Properties.Settings.Default.Save();
					}
				} catch { }

				if( checkEnvironment()) {
					// The SDK is initialized only after the screen check passes, and terminated
					// after the form closes and the survey object has sent and terminated.
					EDSDK.EdsInitializeSDK();
					Application.Run( new Form1());
					PSECameraSurveyProgram.Instance.Send( false );
					PSECameraSurveyProgram.Instance.Terminate();
					EDSDK.EdsTerminateSDK();
				}
				mutex.ReleaseMutex();
			}
			else
			{
				// 2重起動だった時は前回起動したWindowを前面に表示させる
				Process prevProcess = GetPreviousProcess();
				if(prevProcess != null && prevProcess.MainWindowHandle != IntPtr.Zero)
					WakeupWindow(prevProcess.MainWindowHandle);
			}
			GC.KeepAlive(mutex);
			mutex.Close();
		}

		static bool checkEnvironment(){
			bool fRet = true;
			int bitsPerPixel = Screen.PrimaryScreen.BitsPerPixel;
			Rectangle bounds = Screen.PrimaryScreen.Bounds;

			// The primary screen needs at least 16 bits per pixel and 1024 by 720 pixels; 1024x768
			// at 32 bits passes, 1280x600 fails.
			if ( bitsPerPixel < 16 || bounds.Width < 1024 || bounds.Height < 720)
			{
				MessageBox.Show
				(
					Properties.Resources.STR_MESSAGE_SCREEN2,
					"Picture Style Editor", 
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				fRet = false;
			}
			return fRet;
		}

		static void Application_ThreadException( object sender, ThreadExceptionEventArgs e ) {
			ShowErrorMessage( e.Exception );
		}

		static void Application_UnhandledException( object sender, UnhandledExceptionEventArgs e ) {

			Exception ex = e.ExceptionObject as Exception;
			if ( ex != null ) {
				ShowErrorMessage( ex );
			}
		}

		static void ShowErrorMessage( Exception ex ) {
			String source = "Picture Style Editor";
			String logName = "Application";

			try {
				if( ! EventLog.SourceExists( source ) ) {
					EventLog.CreateEventSource( source, logName );
				}
			}catch(System.Security.SecurityException){
				// Without the rights to register the source there is no log to write to.
				return;
			}
			EventLog log = new EventLog( logName, ".", source );
			// Each entry holds the message and stack trace and is logged as a warning.
			log.WriteEntry( ex.Message + "\n\n" + ex.StackTrace, EventLogEntryType.Warning );
		}

		// 指定Windowを前面に表示する
		public static void WakeupWindow(IntPtr hWnd)
		{
			//その Window が最小化されているかどうか調べる
			if(IsIconic(hWnd)){
				//Window を元に戻す
				ShowWindowAsync(hWnd, SW_RESTORE);
			}
			//Windowを最前面に表示し、アクティブにする
			SetForegroundWindow(hWnd);
		}

		//前のPictureStyleEditorプロセスを返す
		public static Process GetPreviousProcess()
		{
			Process curProcess = Process.GetCurrentProcess();
			Process[] ps = Process.GetProcessesByName(curProcess.ProcessName);
			foreach(Process p in ps){
				//同じプロセスは無視
				if(p.Id == curProcess.Id)
					continue;
				//ファイル名が同じか調べる
				string fileName;
				try {
					fileName = p.MainModule.FileName;
				}catch(System.ComponentModel.Win32Exception){
					// A process that this user may not open (another user's) is passed over.
					continue;
				}
				// Paths are compared case-insensitively, so a process with the same name started
				// from another folder is not returned.
				if(string.Compare(fileName, curProcess.MainModule.FileName, true) == 0){
					//同じプロセスが見つかった時
					return p;
				}
			}
			return null;
		}
	}
}
