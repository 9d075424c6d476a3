using System.Globalization;
using System.Threading;
using Microsoft.Win32;

namespace PSE
{
	/// <summary>
	/// The language the user chose for PSE.
	/// </summary>
	static class CurrentCulture
	{
		/// <summary>
		/// Sets the thread's culture to the value "Language" (a culture name such as "ja-JP") of the
		/// current user's registry key keyPath; with no such value the culture stays as it is.
		/// </summary>
		public static void GetCurrentCulture(string keyPath)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
			{
				string name = key == null ? null : key.GetValue("Language") as string;
				if (string.IsNullOrEmpty(name))
					return;
				CultureInfo culture = new CultureInfo(name);
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}
	}
}
