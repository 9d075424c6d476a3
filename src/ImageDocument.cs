using System.Drawing;

namespace PSE
{
	/// <summary>
	/// The open image: its sizes, colour space and the orientation it is shown in (degrees
	/// clockwise). Rectangles asked of it are in the image's own, unturned frame.
	/// </summary>
	class ImageDocument
	{
		public ImageDocument(EdsImage edsImage)
		{
			EDSDK.EdsImageInfo info = edsImage.GetImageInfo(EDSDK.EdsImageSource.RawFullView);
			EDSDK.EdsImageInfo thumb = edsImage.GetImageInfo(EDSDK.EdsImageSource.Thumbnail);
			EdsImage = edsImage;
			ImageSize = new Size(info.Width, info.Height);
			ThumbSize = new Size(thumb.Width, thumb.Height);
			ColorSpace = info.ColorSpace;
		}

		public EdsImage EdsImage { get; private set; }
		public Size ImageSize { get; private set; }
		public Size ThumbSize { get; private set; }
		public uint ColorSpace { get; private set; }
		public uint Orientation { get; set; }
	}
}
