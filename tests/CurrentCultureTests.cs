/*
 * Checks that CurrentCulture.GetCurrentCulture reads the Language value under the given key of
 * HKEY_CURRENT_USER and sets both the UI culture and the formatting culture of the current thread
 * from it, and that it leaves them unchanged when the key is absent.
 */
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using NUnit.Framework;

namespace PSE.Tests
{
	[TestFixture]
	public class CurrentCultureTests
	{
		private const string KeyPath = "SOFTWARE\\PSE.Tests\\CurrentCulture";

		[Test]
		public void TheLanguageChosenInTheRegistryBecomesTheCulture()
		{
			CultureInfo before = Thread.CurrentThread.CurrentUICulture;
			try
			{
				// Passing false lets the delete succeed when the key does not exist, and deleting
				// first means the next call sees no Language value.
				Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\PSE.Tests", false);
				CurrentCulture.GetCurrentCulture(KeyPath);
				Assert.That(Thread.CurrentThread.CurrentUICulture, Is.EqualTo(before));

				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
					key.SetValue("Language", "fr-FR");
				CurrentCulture.GetCurrentCulture(KeyPath);
				Assert.That(Thread.CurrentThread.CurrentUICulture.Name, Is.EqualTo("fr-FR"));
				Assert.That(Thread.CurrentThread.CurrentCulture.Name, Is.EqualTo("fr-FR"));
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = before;
				Thread.CurrentThread.CurrentCulture = before;
				Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\PSE.Tests", false);
			}
		}
	}
}
