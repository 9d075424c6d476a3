/*
 * Converts colours between ICC profiles through the native UCS engine, for single colours, whole
 * bitmaps and locked bitmap buffers. Constructors resolve an input profile path from a camera
 * colour-space code. They resolve the output path from a second code, from an explicit string, or
 * from the profile the Windows screen DC reports. ICCProfileOpen must run before
 * ApplyColorManagement: it stores the engine transform in hXform, which Apply reuses on every
 * call, and FileClose releases that transform and both profile handles. ApplyWithProfile instead
 * builds and tears down its own transform per call, reading the source profile from the memory
 * block set through ICCData.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

namespace PSE
{
	class ColorManagement
	{
		/// <summary>
		/// Paired with ReleaseDC in SetDisplayProfile; a null window handle yields the DC for the
		/// whole screen, whose colour profile GetICMProfile then reports.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetDC")]
		public static extern IntPtr GetDC(IntPtr hWnd);

		[DllImport("user32.dll", EntryPoint = "ReleaseDC")]
		public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);

		/// <summary>
		/// dw is in/out: on input it is the capacity of lpStr in characters, and the return value
		/// is non-zero when a profile name was written into lpStr.
		/// </summary>
		[DllImport("gdi32", EntryPoint = "GetICMProfile")]
		public static extern int GetICMProfile(IntPtr hDC, ref int dw, [Out] System.Text.StringBuilder lpStr);

		/// <summary>
		/// Used both as the StringBuilder capacity and as the size handed to GetICMProfile; the two
		/// must stay equal so the API is never told the buffer is larger than it is.
		/// </summary>
		private const int MAX_PATH = 512;

		/// <summary>
		/// Hints for UCSCreateColorMatchingXform.
		/// </summary>
		private const int HINTS = UCS.UCS_HINT_HIGH_QUALITY | UCS.UCS_HINT_COMPOSE_MAPS | UCS.UCS_HINT_FINE_GRID;

		// カラーマネージメント処理 ************************************************
		// カラーマネージシステム
		private ulong hXform = 0;
		/// <summary>
		/// Engine handles shared by ICCProfileOpen, Apply and FileClose; zero means not opened, and
		/// FileClose uses that to skip releasing a handle.
		/// </summary>
		private ulong profSrcHdl = 0;
		private ulong profDestHdl = 0;

		// 選択色空間のプロファイル名
		private string SProfileName = "\\sRGB Color Space Profile.icm";

		// AdobeRGB色空間のプロファイル名
		private string AdobeProfileName = "\\AdobeRGB.icc";

		// 入力プロファイル
		private string inputProfileName;
		/// <summary>
		/// Full path used as the source profile by ICCProfileOpen; it stays null if the
		/// constructor's colour-space code matched neither sRGB nor AdobeRGB.
		/// </summary>
		public string InputProfileName
		{
			get { return inputProfileName; }
			set { inputProfileName = value; }
		}

		// 出力プロファイル
		private string outputProfileName;
		/// <summary>
		/// Destination path for ICCProfileOpen and ApplyWithProfile; it can stay null when the
		/// display reports no profile.
		/// </summary>
		public string OutputProfileName
		{
			get { return outputProfileName; }
			set { outputProfileName = value; }
		}

		private IntPtr iccData = new IntPtr();
		/// <summary>
		/// Pointer to an ICC profile already in memory, read only by ApplyWithProfile as its source
		/// profile, so the block must remain valid for the duration of that call.
		/// </summary>
		public IntPtr ICCData
		{
			set { iccData = value; }
		}

		private bool fFile = true;
		public bool FFile
		{
			set { fFile = value; }
		}
		////////////////////////////////////////////////////////////////////////////


		private static readonly Object SyncObject = new Object();
		private IntPtr mlData = new IntPtr();
		public IntPtr MLData
		{
			get { return mlData; }
			set { mlData = value; }
		}

		// コンストラクタ
		public ColorManagement()
		{
			// sRGB input against the monitor profile; if the screen has none, OutputProfileName
			// stays null until it is set.
			SetInputProfile((uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB);
			SetDisplayProfile();
		}

		// コンストラクタ
		// colorSpace 色空間（sRGB, AdobeRGB）
		public ColorManagement(uint colorSpace)
		{
			SetInputProfile(colorSpace);
			SetDisplayProfile();
		}

		// コンストラクタ
		public ColorManagement(uint inColorSpace, uint outColorSpace)
		{
			// Profile-to-profile conversion, for example AdobeRGB to sRGB, with no display query.
			SetInputProfile(inColorSpace);
			SetOutputProfile(outColorSpace);
		}

		// コンストラクタ
		public ColorManagement(uint inColorSpace, string monitorProfile)
		{
			SetInputProfile(inColorSpace);
			// The monitor profile path is taken as given, so the GetICMProfile lookup is skipped.
			this.outputProfileName = monitorProfile;
		}

		// 出力色空間のプロファイルを設定する
		// colorSpace 色空間（sRGB, AdobeRGB）
		public void SetOutputColorSpace(uint colorSpace)
		{
			SetOutputProfile(colorSpace);
		}

		// カラーマネージメント・オブジェクト初期化
		//   ICCファイルありの差動補正用
		public void ICCProfileOpen()
		{
			try
			{
				// Both descriptors name profile files on disk. The same descriptors, not the
				// handles opened below, are later passed to UCSCreateColorMatchingXform.
				UCS.ucsProfileDescriptor ProfileSrc = new UCS.ucsProfileDescriptor();
				UCS.ucsProfileDescriptor ProfileDest = new UCS.ucsProfileDescriptor();
				UCS.ucsInitInfo ucsInit = new UCS.ucsInitInfo();

				ucsInit.reqVersion = 0x00000000;
				ucsInit.reserved = new int[128];

				// desctiptions of the proper values to set are as follows .
				ProfileSrc.filename = this.inputProfileName;
				ProfileSrc.version = UCS.PROFILE_DESCRIPTOR_VERSION;
				ProfileSrc.type = UCS.UCS_ONDISK;
				ProfileSrc.byteOrder = UCS.UCS_BIG_ENDIAN;
				ProfileSrc.reqVersion = UCS.UCCMS_ENGINE_VERSION;
				ProfileSrc.reserved = new int[19];
				ProfileSrc.openMode = UCS.UCS_READ;

				ProfileDest.filename = this.outputProfileName;
				ProfileDest.version = UCS.PROFILE_DESCRIPTOR_VERSION;
				ProfileDest.type = UCS.UCS_ONDISK;
				ProfileDest.byteOrder = UCS.UCS_BIG_ENDIAN;
				ProfileDest.reqVersion = UCS.UCCMS_ENGINE_VERSION;
				ProfileDest.reserved = new int[19];
				ProfileDest.openMode = UCS.UCS_READ;

				//プロファイルパスを指定してプロファイルを開く
				//入力元プロファイル
				UCS.UCSOpenProfile(ref ProfileSrc, ref this.profSrcHdl, UCS.UCS_READ);
				//プロファイルパスを指定してプロファイルを開く
				//出力先プロファイル
				UCS.UCSOpenProfile(ref ProfileDest, ref this.profDestHdl, UCS.UCS_READ);

				//エンジンを初期化する
				ucsInit.reqVersion = UCS.UCCMS_ENGINE_VERSION;
				// The engine is initialised after the profiles are opened and before the transform
				// is created; FileClose undoes this with UCSTerminate.
				UCS.UCSInitialize(ref ucsInit);

				//カラーマッティングXFormを作成
				UCS.UCSCreateColorMatchingXform(ref ProfileSrc, ref ProfileDest,
					IntPtr.Zero, ref this.hXform, 0, 0, HINTS, 2);

				// hXform now holds the transform that Apply uses. If an exception occurs, whatever
				// handles were already set stay set, and FileClose still releases the non-zero
				// ones.
				UCS.UCSEnableCache(this.hXform, UCS.UCS_DEFAULT_CACHE);
			}
			catch
			{
				return;
			}
		}

		// カラーマネージメント（プロファイルが指定されている場合 使用せず）
		public System.Drawing.Color ApplyColorManagementWithOpenProfile(System.Drawing.Color inColor)
		{
			// The bytes are laid out B,G,R as in a 24bpp bitmap row, so the bitmap path of
			// ApplyWithProfile, which reads offsets +2, +1 and +0, hands the engine R,G,B.
			Byte[] InByte = new Byte[3] { inColor.B, inColor.G, inColor.R };

			IntPtr ptPix0 = Marshal.AllocHGlobal(3);
			Marshal.Copy(InByte, 0, ptPix0, 3);

			IntPtr ptPix1 = Marshal.AllocHGlobal(3);

			// Width and height are 1 with the bitmap flag set. The stride is ((24*1+31)/32)*4 = 4,
			// but only row 0 is visited, so the 3-byte buffers suffice. On failure both buffers
			// are freed and an empty Color with all components zero is returned.
			if (!this.ApplyWithProfile(1, 1, ptPix0, ptPix1, true))
			{
				Marshal.FreeHGlobal(ptPix0);
				Marshal.FreeHGlobal(ptPix1);
				return new System.Drawing.Color();
			}

			// バッファから色情報取得
			Byte[] OutByte = new Byte[3];
			Marshal.Copy(ptPix1, OutByte, 0, 3);
			Marshal.FreeHGlobal(ptPix0);
			Marshal.FreeHGlobal(ptPix1);

			// Reverses the input packing: OutByte[2] is red and OutByte[0] is blue, and FromArgb
			// makes the result opaque.
			System.Drawing.Color OutColor
				= System.Drawing.Color.FromArgb(OutByte[2], OutByte[1], OutByte[0]);

			return OutColor;
		}

		// カラーマネージメント
		public System.Drawing.Color ApplyColorManagement(System.Drawing.Color inColor)
		{
			// Routes a single colour through the bitmap overload so that it uses the transform
			// opened by ICCProfileOpen.
			Bitmap bmpI = new Bitmap(1, 1);

			bmpI.SetPixel(0, 0, inColor);
			Bitmap bmpO = this.ApplyColorManagement(bmpI);
			if (bmpI != null)
				bmpI.Dispose();
			if (bmpO != null)
			{
				Color c = bmpO.GetPixel(0, 0);
				bmpO.Dispose();
				return c;
			}
			else
				return Color.FromArgb(0, 0, 0);
		}

		// カラーマネージメント
		public Bitmap ApplyColorManagement(Bitmap inBmp)
		{
			// If the output bitmap cannot be allocated, the caller gets inBmp itself rather than a
			// copy, so what the caller must dispose differs by path.
			Bitmap outBmp = null;
			try
			{
				outBmp = new Bitmap(inBmp.Width, inBmp.Height);
			}
			catch
			{
				return inBmp;
			}

			// Both bitmaps are locked as 24bpp whatever their own format, so GDI+ converts on lock
			// and unlock. Apply depends on this B,G,R byte layout and on the 4-byte row padding it
			// recomputes.
			BitmapData inBmpData = inBmp.LockBits(new Rectangle(0, 0, inBmp.Width, inBmp.Height),
												  ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
			BitmapData outBmpData = outBmp.LockBits(new Rectangle(0, 0, outBmp.Width, outBmp.Height),
												  ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

			bool fOk = this.Apply((uint)inBmpData.Width, (uint)inBmpData.Height,
								  inBmpData.Scan0, outBmpData.Scan0, true);

			// Unlocking writes the converted pixels back into outBmp. It happens before the result
			// check, so neither bitmap is left locked on either path.
			inBmp.UnlockBits(inBmpData);
			outBmp.UnlockBits(outBmpData);

			// メモリ不足でカラーマネージしなかった場合
			if (!fOk)
			{
				// On failure a fresh copy of the unconverted input is returned; the caller owns
				// and must dispose whichever bitmap comes back.
				outBmp.Dispose();
				if (inBmp == null)
					return null;
				else
					return new Bitmap(inBmp);
			}
			else
				return outBmp;

		}

		// カラーマネージメント
		public bool ApplyColorManagement(BitmapData srcBD, BitmapData dstBD)
		{
			// srcBD and dstBD are expected to be 24bpp locks of the same size, since only srcBD's
			// width and height are passed on. Exceptions from the engine call are turned into
			// false.
			try
			{
				return this.Apply((uint)srcBD.Width, (uint)srcBD.Height, srcBD.Scan0, dstBD.Scan0, true);
			}
			catch
			{
				return false;
			}
		}

		// カラーマネージメント（プロファイルが指定されている場合 使用せず）
		private bool ApplyWithProfile(uint dwWidth, uint dwHeight, IntPtr pSrc, IntPtr pDst, bool bBmp)
		{
			// Each engine step runs only if the previous one returned UCS_OK, so err carries the
			// first failure out to the return value.
			uint i, stride;
			uint err = UCS.UCS_OK;
			UCS.ucsInitInfo ucsInit = new UCS.ucsInitInfo();
			UCS.ucsProfileDescriptorForMEM myProfSrc;
			ulong profSrcHdl = 0;
			UCS.ucsProfileDescriptor ProfileDest;
			ulong profDestHdl = 0;
			ulong hXform = 0;

			ucsInit.reqVersion = 0x00000000;
			ucsInit.reserved = new int[128];
			myProfSrc = new UCS.ucsProfileDescriptorForMEM();
			ProfileDest = new UCS.ucsProfileDescriptor();
			// The source profile is read from memory at iccData, while the destination is the
			// on-disk file named by outputProfileName.
			myProfSrc.pPointer = this.iccData;
			myProfSrc.version = UCS.PROFILE_DESCRIPTOR_VERSION;
			myProfSrc.type = UCS.UCS_PTRMEM;
			myProfSrc.byteOrder = UCS.UCS_BIG_ENDIAN;
			myProfSrc.reqVersion = UCS.UCCMS_ENGINE_VERSION;
			myProfSrc.reserved = new int[19];
			myProfSrc.openMode = UCS.UCS_READ;

			ProfileDest.filename = this.outputProfileName;
			ProfileDest.version = UCS.PROFILE_DESCRIPTOR_VERSION;
			ProfileDest.type = UCS.UCS_ONDISK;
			ProfileDest.byteOrder = UCS.UCS_BIG_ENDIAN;
			ProfileDest.reqVersion = UCS.UCCMS_ENGINE_VERSION;
			ProfileDest.reserved = new int[19];
			ProfileDest.openMode = UCS.UCS_READ;

			//プロファイルパスを指定してプロファイルを開く
			//入力元プロファイル
			err = UCS.UCSOpenProfile(ref myProfSrc, ref profSrcHdl, UCS.UCS_READ);
			if (err == UCS.UCS_OK)
			{
				//プロファイルパスを指定してプロファイルを開く
				//出力先プロファイル
				err = UCS.UCSOpenProfile(ref ProfileDest, ref profDestHdl, UCS.UCS_READ);
				if (err == UCS.UCS_OK)
				{
					//エンジンを初期化する
					ucsInit.reqVersion = UCS.UCCMS_ENGINE_VERSION;
					err = UCS.UCSInitialize(ref ucsInit);
					if (err == UCS.UCS_OK)
					{
						err = UCS.UCSCreateColorMatchingXform(
							ref myProfSrc, ref ProfileDest, IntPtr.Zero,
							ref hXform, 0, 0, HINTS, 2);
						if (err == UCS.UCS_OK)
						{
							err = UCS.UCSEnableCache(hXform, UCS.UCS_DEFAULT_CACHE);
							if (err == UCS.UCS_OK)
							{
								UCS.ucsPixmap srcPixmap = new UCS.ucsPixmap();
								UCS.ucsPixmap destPixmap = new UCS.ucsPixmap();
								srcPixmap.bits = new ushort[4];
								srcPixmap.baseAddr = new IntPtr[4];
								srcPixmap.bitOffsets = new ushort[4];

								destPixmap.bits = new ushort[4];
								destPixmap.baseAddr = new IntPtr[4];
								destPixmap.bitOffsets = new ushort[4];

								// srcPixmap   
								srcPixmap.version = UCS.UCS_PIXMAP_VERSION;
								srcPixmap.numComps = 3;
								// Non-bitmap layout: one contiguous run of width*height pixels
								// spaced 3 bytes apart, with components taken in buffer order.
								srcPixmap.numPixels = dwWidth * dwHeight;
								srcPixmap.bits[0] = srcPixmap.bits[1] = srcPixmap.bits[2] = srcPixmap.bits[3] = 8;
								srcPixmap.pixelDist = 3;
								srcPixmap.rowBytes = dwWidth * 3;

								srcPixmap.baseAddr[0] = pSrc;
								srcPixmap.baseAddr[1] = IntPtr.Add(pSrc, 1);
								srcPixmap.baseAddr[2] = IntPtr.Add(pSrc, 2);

								// destPixmap 
								destPixmap.version = UCS.UCS_PIXMAP_VERSION;
								destPixmap.numComps = 3;
								destPixmap.numPixels = dwWidth * dwHeight;
								destPixmap.bits[0] = destPixmap.bits[1] = destPixmap.bits[2] = destPixmap.bits[3] = 8;
								destPixmap.pixelDist = 3;
								destPixmap.rowBytes = dwWidth * 3;
								destPixmap.baseAddr[0] = pDst;
								destPixmap.baseAddr[1] = IntPtr.Add(pDst, 1);
								destPixmap.baseAddr[2] = IntPtr.Add(pDst, 2);

								if (bBmp)
								{
									// Bitmap layout: the engine is called once per row because
									// rows are padded. The stride rounds 24*width bits up to a
									// multiple of 32; width 5 gives (120+31)/32 = 4 words, that is
									// 16 bytes for 15 bytes of pixels.
									srcPixmap.numPixels = dwWidth;
									destPixmap.numPixels = dwWidth;
									stride = ((24 * dwWidth + 31) / 32) * 4;
									for (i = 0; i < dwHeight; i++)
									{
										// Component 0 is read from offset +2, so the engine sees
										// R,G,B from the bitmap's B,G,R bytes, and the results
										// land in the same order in pDst.
										srcPixmap.baseAddr[0] = IntPtr.Add(pSrc, (int)(i * stride) + 2);
										srcPixmap.baseAddr[1] = IntPtr.Add(pSrc, (int)(i * stride) + 1);
										srcPixmap.baseAddr[2] = IntPtr.Add(pSrc, (int)(i * stride));

										destPixmap.baseAddr[0] = IntPtr.Add(pDst, (int)(i * stride) + 2);
										destPixmap.baseAddr[1] = IntPtr.Add(pDst, (int)(i * stride) + 1);
										destPixmap.baseAddr[2] = IntPtr.Add(pDst, (int)(i * stride));

										err = UCS.UCSMatchPixmap(hXform, ref srcPixmap, ref destPixmap,
																	IntPtr.Zero, 0);
										if (err != UCS.UCS_OK)
										{
											break;
										}
									}
								}
								else
								{
									err = UCS.UCSMatchPixmap(hXform, ref srcPixmap, ref destPixmap,
																IntPtr.Zero, 0);
								}
							}

						}
					}
				}
			}

			//캐쉬 중지
			if (hXform != 0)
			{
				// Cleanup runs on every path. Each handle is released only if its open step set
				// it, and the engine is terminated even when UCSInitialize was never reached.
				UCS.UCSDisableCache(hXform);

				//XForm 중지
				UCS.UCSDisposeXform(hXform);
			}

			//프로파일 닫기
			if (profSrcHdl != 0)
			{
				//입력 프로파일 닫기
				UCS.UCSCloseProfile(profSrcHdl);
			}

			if (profDestHdl != 0)
			{
				//출력 프로파일 닫기
				UCS.UCSCloseProfile(profDestHdl);
			}

			//엔진 중지
			UCS.UCSTerminate();

			return err == UCS.UCS_OK;  //Ok면 true 아니면 false
		}

		// カラーマネージメント
		private bool Apply(uint dwWidth, uint dwHeight, IntPtr pSrc, IntPtr pDst, bool bBmp)
		{
			// Depends on the transform that ICCProfileOpen left in hXform; the pixmap layout
			// matches ApplyWithProfile.
			uint i, stride;
			uint err = UCS.UCS_OK;
			UCS.ucsPixmap srcPixmap = new UCS.ucsPixmap();
			UCS.ucsPixmap destPixmap = new UCS.ucsPixmap();
			srcPixmap.bits = new ushort[4];
			srcPixmap.baseAddr = new IntPtr[4];
			srcPixmap.bitOffsets = new ushort[4];

			destPixmap.bits = new ushort[4];
			destPixmap.baseAddr = new IntPtr[4];
			destPixmap.bitOffsets = new ushort[4];

			// srcPixmap   
			srcPixmap.version = UCS.UCS_PIXMAP_VERSION;
			srcPixmap.numComps = 3;
			srcPixmap.numPixels = dwWidth * dwHeight;
			srcPixmap.bits[0] = srcPixmap.bits[1] = srcPixmap.bits[2] = srcPixmap.bits[3] = 8;
			srcPixmap.pixelDist = 3;
			srcPixmap.rowBytes = dwWidth * 3;
			srcPixmap.baseAddr[0] = pSrc;
			srcPixmap.baseAddr[1] = IntPtr.Add(pSrc, 1);
			srcPixmap.baseAddr[2] = IntPtr.Add(pSrc, 2);

			// destPixmap 
			destPixmap.version = UCS.UCS_PIXMAP_VERSION;
			destPixmap.numComps = 3;
			destPixmap.numPixels = dwWidth * dwHeight;
			destPixmap.bits[0] = destPixmap.bits[1] = destPixmap.bits[2] = destPixmap.bits[3] = 8;
			destPixmap.pixelDist = 3;
			destPixmap.rowBytes = dwWidth * 3;
			destPixmap.baseAddr[0] = pDst;
			destPixmap.baseAddr[1] = IntPtr.Add(pDst, 1);
			destPixmap.baseAddr[2] = IntPtr.Add(pDst, 2);

			// Every caller in this class passes true, so the per-row branch is the one taken.
			if (bBmp)
			{
				srcPixmap.numPixels = dwWidth;
				destPixmap.numPixels = dwWidth;
				stride = ((24 * dwWidth + 31) / 32) * 4;
				for (i = 0; i < dwHeight; i++)
				{
					srcPixmap.baseAddr[0] = IntPtr.Add(pSrc, (int)(i * stride) + 2);
					srcPixmap.baseAddr[1] = IntPtr.Add(pSrc, (int)(i * stride) + 1);
					srcPixmap.baseAddr[2] = IntPtr.Add(pSrc, (int)(i * stride));

					destPixmap.baseAddr[0] = IntPtr.Add(pDst, (int)(i * stride) + 2);
					destPixmap.baseAddr[1] = IntPtr.Add(pDst, (int)(i * stride) + 1);
					destPixmap.baseAddr[2] = IntPtr.Add(pDst, (int)(i * stride));

					// A failing row stops the loop, and rows already converted stay written in
					// pDst.
					err = UCS.UCSMatchPixmap(hXform, ref srcPixmap, ref destPixmap, IntPtr.Zero, 0);
					if (err != UCS.UCS_OK)
					{
						break;
					}

				}
			}
			else
			{
				err = UCS.UCSMatchPixmap(hXform, ref srcPixmap, ref destPixmap, IntPtr.Zero, 0);
			}

			return err == UCS.UCS_OK;  // Okなら true , Okではない場合は false;  
		}

		/// 色管理XFormを解放
		public void FileClose()
		{
			//캐쉬 중지
			if (hXform != 0)
			{
				// Releases in the reverse order of ICCProfileOpen: cache, transform, profiles,
				// then the engine.
				UCS.UCSDisableCache(hXform);

				//XForm 중지
				UCS.UCSDisposeXform(hXform);
			}

			//프로파일 닫기
			if (profSrcHdl != 0)
			//입력 프로파일 닫기
			{
				UCS.UCSCloseProfile(profSrcHdl);
			}

			if (profDestHdl != 0)
			//출력 프로파일 닫기
			{
				UCS.UCSCloseProfile(profDestHdl);
			}

			//엔진 중지
			UCS.UCSTerminate();
		}

		// 入力プロファイルのパスを取得する
		//   ColorSpace　カラースペース（sRGB,AdobeRGB）
		private void SetInputProfile(uint ColorSpace)
		{
			// Profiles are expected beside the entry executable. The stored names begin with a
			// backslash, so concatenation gives folder\AdobeRGB.icc. A code other than sRGB or
			// AdobeRGB leaves the name unchanged.
			string exeFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

			if (ColorSpace == (uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB)
				this.inputProfileName = exeFolder + this.SProfileName;

			else if (ColorSpace == (uint)EDSDK.EdsColorSpace.EdsColorSpace_AdobeRGB)
				this.inputProfileName = exeFolder + this.AdobeProfileName;
		}

		// 出力プロファイルのパスを取得する
		// ColorSpace　カラースペース（sRGB,AdobeRGB）
		private void SetOutputProfile(uint ColorSpace)
		{
			// Same lookup as SetInputProfile, but it writes outputProfileName.
			string exeFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

			if (ColorSpace == (uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB)
				this.outputProfileName = exeFolder + this.SProfileName;

			else if (ColorSpace == (uint)EDSDK.EdsColorSpace.EdsColorSpace_AdobeRGB)
				this.outputProfileName = exeFolder + this.AdobeProfileName;
		}

		// モニタープロファイルのパスを取得する 
		private void SetDisplayProfile()
		{
			IntPtr hdc;
			int bufSize, found;
			System.Text.StringBuilder oNameStringBuffer;

			// ファイル名用のバッファを初期化
			bufSize = MAX_PATH;
			oNameStringBuffer = new System.Text.StringBuilder(MAX_PATH);

			// デバイスコンテキストハンドルを取得
			hdc = GetDC(IntPtr.Zero);

			// 取得
			found = GetICMProfile(hdc, ref bufSize, oNameStringBuffer);
			// found is zero when no profile name was returned; outputProfileName then keeps its
			// previous value.
			if (found != 0)
			{
				this.outputProfileName = oNameStringBuffer.ToString();
			}

			// デバイスコンテキストハンドルを開放
			ReleaseDC(IntPtr.Zero, hdc);
		}
	}
}
