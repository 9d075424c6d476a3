using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PSE.Tests
{
	/// <summary>
	/// The main window as the program runs it: its controller, the development thread and what
	/// the window shows.
	/// </summary>
	[TestFixture]
	public class WindowTests
	{
		private Form1 form;
		private MainController controller;
		private string folder;

		[SetUp]
		public void SetUp()
		{
			folder = Path.Combine(Path.GetTempPath(), "pse-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			form = new Form1();
			form.Show();
			controller = (MainController)Field(form, "mainController");
		}

		[TearDown]
		public void TearDown()
		{
			if (!form.IsDisposed)
				form.Close();
			Directory.Delete(folder, true);
		}

		/// <summary>A 40 x 30 PNG whose every pixel differs: red grows with x, green with y.</summary>
		private string WriteImage()
		{
			string path = Path.Combine(folder, "photo.png");
			using (Bitmap bmp = new Bitmap(40, 30))
			{
				for (int y = 0; y < 30; y++)
					for (int x = 0; x < 40; x++)
						bmp.SetPixel(x, y, Pixel(x, y));
				bmp.Save(path, ImageFormat.Png);
			}
			return path;
		}

		private static Color Pixel(int x, int y)
		{
			return Color.FromArgb(x * 6, y * 8, 100);
		}

		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>Runs the window's messages until done holds.</summary>
		private static void Pump(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!done())
			{
				Assert.That(DateTime.Now, Is.LessThan(end), "the window did not get there in time");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		[Test]
		public void ClosingTheWindowEndsTheDevelopmentThread()
		{
			Thread genzoThread = (Thread)Field(Field(controller, "modelController"), "genzoThread");
			Assert.That(genzoThread.IsAlive, Is.True);

			form.Close();

			Assert.That(genzoThread.IsAlive, Is.False);
		}

		[Test]
		public void OpeningAnImageShowsItDevelopedWithThumbnailAndHistogram()
		{
			Assert.That(controller.OpenImage(WriteImage()), Is.True);
			Pump(() => controller.AfterImage != null && controller.Thumbnail != null && controller.HalfImage != null);

			Bitmap view = controller.AfterImage.Bmp;
			Assert.That(view.Size, Is.EqualTo(new Size(40, 30)));
			foreach (Point p in new[] { new Point(0, 0), new Point(39, 0), new Point(17, 11), new Point(39, 29) })
				Assert.That(view.GetPixel(p.X, p.Y).ToArgb(), Is.EqualTo(Pixel(p.X, p.Y).ToArgb()), p.ToString());
			Assert.That(controller.HalfImage.Bmp.Size, Is.EqualTo(new Size(20, 15)));
			Assert.That(controller.BeforeImage, Is.Null);
		}

		[Test]
		public void ResizingTheWindowDevelopsTheViewAtTheNewSize()
		{
			controller.OpenImage(WriteImage());
			Pump(() => controller.AfterImage != null);

			// The view is what the 200 wide side panel leaves: 20 wide, so half the image's width.
			form.ClientSize = new Size(220, 200);
			Pump(() => controller.AfterImage.Bmp.Width == 20);
			Assert.That(controller.AfterImage.Bmp.Size, Is.EqualTo(new Size(20, 15)));
		}

		[Test]
		public void AFileThatIsNotAnImageIsRefused()
		{
			string path = Path.Combine(folder, "text.png");
			File.WriteAllText(path, "not a picture");

			Assert.That(controller.OpenImage(path), Is.False);
			Assert.That(controller.OpenImage(Path.Combine(folder, "missing.png")), Is.False);
			Assert.That(controller.ImageDocument, Is.Null);
		}

		[Test]
		public void ThePickerReadsThePixelUnderTheClickInEveryOrientation()
		{
			controller.OpenImage(WriteImage());
			Pump(() => controller.AfterImage != null);
			Color color;
			Assert.That(controller.PickColor(new Point(13, 7), out color), Is.True);
			Assert.That(color.ToArgb(), Is.EqualTo(Pixel(13, 7).ToArgb()));

			// Turned right: the view is 30 wide and 40 high, and its point (x, y) shows the
			// image's (y, 29 - x). Each turn shows the turned view at once, then develops it anew.
			MyImage shown = controller.AfterImage;
			controller.Rotate(false);
			Assert.That(new[] { shown.Width, shown.Height }, Is.EqualTo(new[] { 30u, 40u }));
			Pump(() => controller.AfterImage != shown);
			Assert.That(controller.AfterImage.Bmp.Size, Is.EqualTo(new Size(30, 40)));
			Assert.That(controller.AfterImage.Bmp.GetPixel(2, 13).ToArgb(), Is.EqualTo(Pixel(13, 27).ToArgb()));
			Assert.That(controller.PickColor(new Point(2, 13), out color), Is.True);
			Assert.That(color.ToArgb(), Is.EqualTo(Pixel(13, 27).ToArgb()));

			// Once more to the right is upside down.
			controller.Rotate(false);
			Assert.That(controller.PickColor(new Point(13, 7), out color), Is.True);
			Assert.That(color.ToArgb(), Is.EqualTo(Pixel(26, 22).ToArgb()));

			// Three turns left from there is one turn left from the start.
			controller.Rotate(true);
			controller.Rotate(true);
			controller.Rotate(true);
			Assert.That(controller.ImageDocument.Orientation, Is.EqualTo(270u));
			Assert.That(controller.PickColor(new Point(7, 13), out color), Is.True);
			Assert.That(color.ToArgb(), Is.EqualTo(Pixel(26, 7).ToArgb()));
			Assert.That(controller.PickColor(new Point(30, 0), out color), Is.False);
		}

		[Test]
		public void CompareShowsTheOriginalBesideTheDevelopedImage()
		{
			controller.OpenImage(WriteImage());
			Pump(() => controller.AfterImage != null && controller.HalfImage != null);

			controller.SetCompare(true);
			Pump(() => controller.BeforeImage != null && controller.HalfBeforeImage != null);
			Assert.That(controller.BeforeImage.Bmp.Size, Is.EqualTo(controller.AfterImage.Bmp.Size));

			controller.SetCompare(false);
			Pump(() => controller.BeforeImage == null);
		}

		[Test]
		public void TheLUTIsBuiltForTheViewer()
		{
			// The LUT and its lucky table are built; no viewer window is found, so nothing is written.
			Assert.DoesNotThrow(() => controller.OutputLUT());
		}
	}
}
