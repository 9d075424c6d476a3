/*
 * Checks how ColorManagement converts single colours and whole bitmaps between ICC profiles. Pure
 * sRGB red shown through an AdobeRGB output comes out near (219, 0, 0). A missing output profile
 * gives back an unconverted copy. The monitor profile is read from the PSE_MONITOR_PROFILE
 * environment variable. Each test opens the profiles with ICCProfileOpen before it converts
 * anything and releases them with FileClose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using NUnit.Framework;

namespace PSE.Tests
{
	/// <summary>
	/// ColorManagement with the profiles beside the program and the monitor profile of the
	/// setting PSE_MONITOR_PROFILE.
	/// </summary>
	[TestFixture]
	public class ColorManagementTests
	{
		private static readonly string AdobeProfile =
			Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "AdobeRGB.icc");

		private static void AssertNear(Color color, int r, int g, int b)
		{
			// Each of R, G and B may differ from the expected value by up to 2, and the colour's
			// text becomes the failure message.
			Assert.That(new[] { color.R, color.G, color.B }, Is.EqualTo(new[] { r, g, b }).Within(2), color.ToString());
		}

		private static Bitmap Red()
		{
			Bitmap bmp = new Bitmap(5, 3);
			using (Graphics g = Graphics.FromImage(bmp))
				g.Clear(Color.Red);
			return bmp;
		}

		[Test]
		public void SRGBRedBecomesAdobeRGBRed()
		{
			ColorManagement cm = new ColorManagement((uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB, (uint)EDSDK.EdsColorSpace.EdsColorSpace_AdobeRGB);
			cm.ICCProfileOpen();

			AssertNear(cm.ApplyColorManagement(Color.Red), 219, 0, 0);
			using (Bitmap shown = cm.ApplyColorManagement(Red()))
			{
				AssertNear(shown.GetPixel(0, 0), 219, 0, 0);
				// Checking the opposite corners of the 5 by 3 bitmap shows that every pixel is
				// converted, not just the first.
				AssertNear(shown.GetPixel(4, 2), 219, 0, 0);
			}
			cm.FileClose();
		}

		[Test]
		public void WithoutTheOutputProfileTheBitmapComesBackUnconverted()
		{
			ColorManagement cm = new ColorManagement((uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB, "/nowhere/monitor.icc");
			cm.ICCProfileOpen();
			Bitmap red = Red();

			using (Bitmap shown = cm.ApplyColorManagement(red))
			{
				// Even with nothing to convert to, a new bitmap comes back, so the caller can
				// dispose it separately from the one it passed in.
				Assert.That(shown, Is.Not.SameAs(red));
				AssertNear(shown.GetPixel(4, 2), 255, 0, 0);
			}
			cm.FileClose();
		}

		[Test]
		public void TheMonitorProfileSettingIsWhatImagesAreShownIn()
		{
			try
			{
				Environment.SetEnvironmentVariable("PSE_MONITOR_PROFILE", AdobeProfile);
				ColorManagement adobeMonitor = new ColorManagement((uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB);
				adobeMonitor.ICCProfileOpen();
				AssertNear(adobeMonitor.ApplyColorManagement(Color.Red), 219, 0, 0);
				adobeMonitor.FileClose();

				Environment.SetEnvironmentVariable("PSE_MONITOR_PROFILE", null);
				ColorManagement noMonitor = new ColorManagement((uint)EDSDK.EdsColorSpace.EdsColorSpace_SRGB);
				noMonitor.ICCProfileOpen();
				AssertNear(noMonitor.ApplyColorManagement(Color.Red), 255, 0, 0);
				noMonitor.FileClose();
			}
			finally
			{
				// The variable is cleared again here so that a failed assertion does not leave the
				// AdobeRGB monitor profile set for later tests in the same process.
				Environment.SetEnvironmentVariable("PSE_MONITOR_PROFILE", null);
			}
		}
	}
}
