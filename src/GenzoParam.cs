using System.Drawing;

namespace PSE
{
	/// <summary>
	/// A development request: which part of the image, at what size and orientation, developed
	/// with which parameters (after: Genzo_parameter_a, before: Genzo_parameter_b; null for none),
	/// and the images that Genzo develops for it.
	/// </summary>
	class GenzoParam
	{
		public GenzoParam(EdsImage edsImage, Rectangle srcRect, Size destSize, uint orientation)
		{
			EdsImage = edsImage;
			SrcRect = srcRect;
			DestSize = destSize;
			Orientation = orientation;
		}

		public EdsImage EdsImage { get; private set; }
		public Rectangle SrcRect { get; private set; }
		public Size DestSize { get; private set; }
		public uint Orientation { get; private set; }
		public double Magnification { get; set; }
		public Point Point { get; set; }
		public Parameter Genzo_parameter_a { get; set; }
		public Parameter Genzo_parameter_b { get; set; }
		public MyImage AfterImage { get; set; }
		public MyImage BeforeImage { get; set; }

		public virtual EDSDK.EdsImageSource ImageSource
		{
			get { return EDSDK.EdsImageSource.RawFullView; }
		}
	}

	/// <summary>The image shown in the view.</summary>
	class ImageGenzoParam : GenzoParam
	{
		public ImageGenzoParam(EdsImage edsImage, Rectangle srcRect, Size destSize, uint orientation)
			: base(edsImage, srcRect, destSize, orientation) { }
	}

	/// <summary>The half-size image that the histogram is drawn from.</summary>
	class EnlargementGenzoParam : GenzoParam
	{
		public EnlargementGenzoParam(EdsImage edsImage, Rectangle srcRect, Size destSize, uint orientation)
			: base(edsImage, srcRect, destSize, orientation) { }
	}

	/// <summary>The thumbnail, developed from the image's thumbnail source.</summary>
	class ThumbnailGenzoParam : GenzoParam
	{
		public ThumbnailGenzoParam(EdsImage edsImage, Rectangle srcRect, Size destSize, uint orientation)
			: base(edsImage, srcRect, destSize, orientation) { }

		public override EDSDK.EdsImageSource ImageSource
		{
			get { return EDSDK.EdsImageSource.Thumbnail; }
		}
	}
}
