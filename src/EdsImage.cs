using System;
using System.Drawing;

namespace PSE
{
	/// <summary>
	/// An image opened through the camera SDK, which develops it with the parameters set on it.
	/// </summary>
	class EdsImage : IDisposable
	{
		private IntPtr image = IntPtr.Zero;

		public uint Open(string fileName)
		{
			return EDSDK.EdsCreateImageRef(fileName, out image);
		}

		public EDSDK.EdsImageInfo GetImageInfo(EDSDK.EdsImageSource source)
		{
			EDSDK.EdsImageInfo info;
			EDSDK.EdsGetImageInfo(image, source, out info);
			return info;
		}

		/// <summary>
		/// Writes srcRect of the source, developed at destSize and turned clockwise by orientation
		/// degrees, into the stream as B, G, R bytes.
		/// </summary>
		public uint GetImage(EDSDK.EdsImageSource source, EDSDK.EdsTargetImageType imageType,
			Rectangle srcRect, Size destSize, EdsStream stream, uint orientation)
		{
			return EDSDK.EdsGetImage(image, source, imageType, srcRect, destSize, orientation, stream.Handle);
		}

		/// <summary>Sets the parameters the next GetImage develops with.</summary>
		public void SetParameter(Parameter param)
		{
			EDSDK.EdsSetPropertyData(image, Canon.kEdsPropID_PictureStyle, 0, param.PictureStyle);
			EDSDK.EdsSetPropertyData(image, Canon.kEdsPropID_PictureStyleDesc, 0, param.PictureStyleDesc);
		}

		/// <summary>Fills param with what is set on the image; before any SetParameter, as shot.</summary>
		public void GetParameter(Parameter param)
		{
			object data;
			if (EDSDK.EdsGetPropertyData(image, Canon.kEdsPropID_PictureStyle, 0, out data) == EDSDK.EDS_ERR_OK)
				param.PictureStyle = (uint)data;
			if (EDSDK.EdsGetPropertyData(image, Canon.kEdsPropID_PictureStyleDesc, 0, out data) == EDSDK.EDS_ERR_OK)
				param.PictureStyleDesc = (EDSDK.EdsPictureStyleDesc)data;
		}

		public void Dispose()
		{
			if (image != IntPtr.Zero)
			{
				EDSDK.EdsRelease(image);
				image = IntPtr.Zero;
			}
		}
	}
}
