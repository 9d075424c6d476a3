using System;
using System.Drawing;
using System.IO;

namespace PSE
{
	/// <summary>
	/// Joins the main window to the models: opens images and style files, asks ModelController to
	/// develop what the window shows and hands each developed image to the window.
	/// </summary>
	class MainController
	{
		private Form1 form;
		private ModelController modelController;
		private ImageDocument imageDocument;
		private ColorManagement colorManagement;
		private ImageDataModel imageDataModel = ImageDataModel.Instanse;
		private bool fCompare;

		public MainController(Form1 form)
		{
			this.form = form;
			Utility.Instanse.InitiateGammaPoint();
			colorManagement = new ColorManagement();
			colorManagement.ICCProfileOpen();
			modelController = new ModelController(this);
		}

		public ImageDocument ImageDocument
		{
			get { return imageDocument; }
		}

		/// <summary>Converts from the open image's colour space to the monitor's.</summary>
		public ColorManagement ColorManagement
		{
			get { return colorManagement; }
		}

		// The developed images on show: the view (the original beside it when comparing), the
		// thumbnail and the half-size images that the histogram is drawn from.
		public MyImage AfterImage { get; private set; }
		public MyImage BeforeImage { get; private set; }
		public MyImage Thumbnail { get; private set; }
		public MyImage HalfImage { get; private set; }
		public MyImage HalfBeforeImage { get; private set; }

		/// <summary>Opens an image and develops it; false if the file is not an image.</summary>
		public bool OpenImage(string fileName)
		{
			EdsImage edsImage = new EdsImage();
			if (edsImage.Open(fileName) != EDSDK.EDS_ERR_OK)
				return false;
			if (imageDocument != null)
				imageDocument.EdsImage.Dispose();
			imageDocument = new ImageDocument(edsImage);

			Parameter shootingParameter = new Parameter();
			edsImage.GetParameter(shootingParameter);
			imageDataModel.ShootingParameter = shootingParameter;
			imageDataModel.IsFineDetailSupported = true;

			colorManagement.FileClose();
			colorManagement = new ColorManagement(imageDocument.ColorSpace);
			colorManagement.ICCProfileOpen();

			AfterImage = BeforeImage = Thumbnail = HalfImage = HalfBeforeImage = null;
			form.ShowImages();
			form.ShowHistogram();
			GenzoAllImage();
			return true;
		}

		/// <summary>Loads a style file into the models and develops the image with it; 0 when it loaded.</summary>
		public uint OpenStyleFile(string fileName)
		{
			uint ret = PF2FileParser.Instanse.OpenPSFile(fileName);
			if (ret == 0)
				GenzoAllImage();
			return ret;
		}

		/// <summary>Saves the style as PF3 for a .pf3 name, else as PF2; false if it was not saved.</summary>
		public bool SaveStyleFile(string fileName, string caption, string copyRight, bool fFinalize)
		{
			if (Path.GetExtension(fileName).ToLowerInvariant() == ".pf3")
				return PF2FileParser.Instanse.SavePS3File(caption, copyRight, fileName, fFinalize ? 1 : 0);
			else
				return PF2FileParser.Instanse.SavePS2File(caption, copyRight, fileName, fFinalize ? 1 : 0);
		}

		/// <summary>Turns what is shown at once, then develops it in the new orientation.</summary>
		public void Rotate(bool fLeft)
		{
			if (imageDocument == null)
				return;
			foreach (MyImage image in new MyImage[] { AfterImage, BeforeImage, Thumbnail })
				if (image != null)
					image.Orientation(fLeft);
			form.ShowImages();
			imageDocument.Orientation = (imageDocument.Orientation + (fLeft ? 270u : 90u)) % 360;

			Rectangle srcRect;
			Size destSize;
			double magnification = ViewGeometry(out srcRect, out destSize);
			modelController.GenzoThumbnailAndImage(srcRect, destSize, Point.Empty, magnification,
				imageDocument, imageDocument.EdsImage, fCompare, true);
		}

		/// <summary>Shows the original beside the developed image, or stops doing so.</summary>
		public void SetCompare(bool fCompare)
		{
			this.fCompare = fCompare;
			ViewResized();
			if (imageDocument == null)
				return;
			Rectangle srcRect;
			Size destSize;
			modelController.GenzoHalfImage(ViewGeometry(out srcRect, out destSize), imageDocument, imageDocument.EdsImage, fCompare, true);
		}

		public void ViewResized()
		{
			if (imageDocument == null)
				return;
			Rectangle srcRect;
			Size destSize;
			double magnification = ViewGeometry(out srcRect, out destSize);
			modelController.GenzoImage(srcRect, destSize, Point.Empty, magnification,
				imageDocument, imageDocument.EdsImage, fCompare, true);
		}

		/// <summary>
		/// The colour of the image under a point of the developed view, developed on its own.
		/// </summary>
		public bool PickColor(Point viewPoint, out Color color)
		{
			color = Color.Empty;
			if (imageDocument == null || AfterImage == null)
				return false;
			Size size = imageDocument.ImageSize;
			bool fTurned = imageDocument.Orientation == 90 || imageDocument.Orientation == 270;
			double magnification = (double)AfterImage.Width / (fTurned ? size.Height : size.Width);
			int x = (int)(viewPoint.X / magnification);
			int y = (int)(viewPoint.Y / magnification);

			// From the turned view back to the image's own frame.
			Point p;
			switch (imageDocument.Orientation)
			{
				case 90: p = new Point(y, size.Height - 1 - x); break;
				case 180: p = new Point(size.Width - 1 - x, size.Height - 1 - y); break;
				case 270: p = new Point(size.Width - 1 - y, x); break;
				default: p = new Point(x, y); break;
			}
			if (!new Rectangle(Point.Empty, size).Contains(p))
				return false;
			color = modelController.Genzo1Pixel(p);
			return true;
		}

		/// <summary>Hands the LUT of the style, for the open image's colour space, to the LUT viewer.</summary>
		public void OutputLUT()
		{
			uint colorSpace = imageDocument == null ? (uint)Canon.COLOR_SPACE_SRGB : imageDocument.ColorSpace;
			int[] matrix = colorSpace == Canon.COLOR_SPACE_ADOBE_RGB ? imageDataModel._3x20matrix_AdobeRGB : imageDataModel._3x20matrix_SRGB;
			DebugOutput.DebugOutputLUT(new MLibComunicator(), Utility.Instanse, PartialDataModel.Instanse,
				imageDataModel, matrix, colorSpace);
		}

		// Called on the development thread.
		public void NotifyTerminateGenzo(GenzoParam param)
		{
			form.BeginInvoke(new Action<GenzoParam>(ShowGenzoResult), param);
		}

		public void Close()
		{
			modelController.CloseApp();
			colorManagement.FileClose();
		}

		private void GenzoAllImage()
		{
			if (imageDocument == null)
				return;
			Rectangle srcRect;
			Size destSize;
			double magnification = ViewGeometry(out srcRect, out destSize);
			modelController.GenzoAllImage(srcRect, destSize, Point.Empty, magnification,
				imageDocument, imageDocument.EdsImage, fCompare, true);
		}

		/// <summary>
		/// The whole image, scaled to fit the view (each half of it when comparing) but not
		/// enlarged; returns the magnification.
		/// </summary>
		private double ViewGeometry(out Rectangle srcRect, out Size destSize)
		{
			Size view = form.ViewSize;
			Size size = imageDocument.ImageSize;
			bool fTurned = imageDocument.Orientation == 90 || imageDocument.Orientation == 270;
			double magnification = Math.Min(1.0, Math.Min(
				view.Width / (fCompare ? 2.0 : 1.0) / (fTurned ? size.Height : size.Width),
				(double)view.Height / (fTurned ? size.Width : size.Height)));
			srcRect = new Rectangle(Point.Empty, size);
			destSize = new Size(Math.Max(1, (int)(size.Width * magnification)), Math.Max(1, (int)(size.Height * magnification)));
			return magnification;
		}

		private void ShowGenzoResult(GenzoParam param)
		{
			// A result for an image no longer open, or turned since, is dropped.
			if (imageDocument == null || param.EdsImage != imageDocument.EdsImage
				|| param.Orientation != imageDocument.Orientation)
				return;
			if (param is EnlargementGenzoParam)
			{
				HalfImage = param.AfterImage;
				HalfBeforeImage = param.BeforeImage;
				form.ShowHistogram();
				return;
			}
			foreach (MyImage image in new MyImage[] { param.AfterImage, param.BeforeImage })
				if (image != null)
					image.Bmp = colorManagement.ApplyColorManagement(image.Bmp);
			if (param is ThumbnailGenzoParam)
				Thumbnail = param.AfterImage;
			else
			{
				AfterImage = param.AfterImage;
				BeforeImage = param.BeforeImage;
			}
			form.ShowImages();
		}
	}
}
