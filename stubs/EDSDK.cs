/*
 * Stand-in for the camera maker's SDK, which PSE calls through the class EDSDK. It develops
 * nothing: any image file that System.Drawing decodes stands in for a RAW file, and its pixels
 * come out as decoded, cut to the rectangle asked for, scaled to the size asked for and turned by
 * the orientation. Development properties set on an image are kept with it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace PSE
{
	public class EDSDK
	{
		public const uint EDS_ERR_OK = 0;
		public const uint EDS_ERR_INVALID_HANDLE = 1;
		public const uint EDS_ERR_FILE_NOT_FOUND = 2;
		public const uint EDS_ERR_FILE_FORMAT_UNRECOGNIZED = 3;
		public const uint EDS_ERR_PROPERTIES_UNAVAILABLE = 4;
		public const uint EDS_ERR_FILE_WRITE_ERROR = 5;

		/// <summary>The box that an image's thumbnail source fits in.</summary>
		private const int THUMBNAIL_WIDTH = 160;
		private const int THUMBNAIL_HEIGHT = 120;

		public enum EdsAccess { Read, ReadWrite }
		public enum EdsFileCreateDisposition { CreateAlways, OpenExisting }
		public enum EdsColorSpace { EdsColorSpace_SRGB = 1, EdsColorSpace_AdobeRGB = 2 }
		public enum EdsDataType { Unknown, Int16, Int32, UInt32, String, ByteBlock, Int16_Array, Int32_Array, PictureStyleDesc }
		public enum EdsImageSource { RawFullView, Thumbnail }
		public enum EdsTargetImageType { BGR }
		public enum EdsSeekOrigin { Begin }

		[StructLayout(LayoutKind.Sequential)]
		public struct EdsPictureStyleDesc
		{
			public uint sharpness;
			public uint contrast;
			public uint colorTone;
			public uint saturation;
			public uint fineness;
			public uint threshold;
		}

		public struct EdsImageInfo
		{
			public int Width;
			public int Height;
			public uint ColorSpace;
		}

		private class EdsImageRef
		{
			public Bitmap Image;
			public Bitmap Thumbnail;
			public Dictionary<uint, object> Properties = new Dictionary<uint, object>();
		}

		private static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
		private static int lastRef;

		private static IntPtr AddRef(object obj)
		{
			lock (refs)
			{
				IntPtr inRef = new IntPtr(++lastRef);
				refs[inRef] = obj;
				return inRef;
			}
		}

		private static T FindRef<T>(IntPtr inRef) where T : class
		{
			lock (refs)
			{
				object obj;
				refs.TryGetValue(inRef, out obj);
				return obj as T;
			}
		}

		public static uint EdsInitializeSDK()
		{
			return EDS_ERR_OK;
		}

		public static uint EdsTerminateSDK()
		{
			return EDS_ERR_OK;
		}

		/// <summary>
		/// The handle is removed and its bitmaps are disposed on the first call, whereas the SDK
		/// counts references (EdsRetain raises the count) and frees an object only when its count
		/// reaches zero.
		/// </summary>
		public static uint EdsRelease(IntPtr inRef)
		{
			object obj;
			lock (refs)
			{
				if (!refs.TryGetValue(inRef, out obj))
					return EDS_ERR_INVALID_HANDLE;
				refs.Remove(inRef);
			}
			EdsImageRef image = obj as EdsImageRef;
			if (image != null)
			{
				lock (image)
				{
					image.Image.Dispose();
					image.Thumbnail.Dispose();
					image.Image = image.Thumbnail = null;
				}
			}
			else
				((IDisposable)obj).Dispose();
			return EDS_ERR_OK;
		}

		public static uint EdsCreateMemoryStream(ulong size, out IntPtr stream)
		{
			stream = AddRef(new MemoryStream((int)size));
			return EDS_ERR_OK;
		}

		public static uint EdsSeek(IntPtr stream, long offset, EdsSeekOrigin origin)
		{
			MemoryStream memory = FindRef<MemoryStream>(stream);
			if (memory == null)
				return EDS_ERR_INVALID_HANDLE;
			memory.Seek(offset, SeekOrigin.Begin);
			return EDS_ERR_OK;
		}

		public static uint EdsRead(IntPtr stream, ulong size, byte[] buffer, out ulong readSize)
		{
			readSize = 0;
			MemoryStream memory = FindRef<MemoryStream>(stream);
			if (memory == null)
				return EDS_ERR_INVALID_HANDLE;
			readSize = (ulong)memory.Read(buffer, 0, (int)size);
			return EDS_ERR_OK;
		}

		/// <summary>
		/// Opens an image file as an image of the SDK, with a thumbnail source that fits
		/// THUMBNAIL_WIDTH by THUMBNAIL_HEIGHT.
		/// </summary>
		public static uint EdsCreateImageRef(string fileName, out IntPtr image)
		{
			image = IntPtr.Zero;
			EdsImageRef imageRef = new EdsImageRef();
			try
			{
				using (Image file = Image.FromFile(fileName))
					imageRef.Image = new Bitmap(file);
			}
			catch (Exception)
			{
				return File.Exists(fileName) ? EDS_ERR_FILE_FORMAT_UNRECOGNIZED : EDS_ERR_FILE_NOT_FOUND;
			}
			double scale = Math.Min(1.0, Math.Min((double)THUMBNAIL_WIDTH / imageRef.Image.Width, (double)THUMBNAIL_HEIGHT / imageRef.Image.Height));
			imageRef.Thumbnail = new Bitmap(imageRef.Image, Math.Max(1, (int)(imageRef.Image.Width * scale)), Math.Max(1, (int)(imageRef.Image.Height * scale)));
			image = AddRef(imageRef);
			return EDS_ERR_OK;
		}

		public static uint EdsGetImageInfo(IntPtr image, EdsImageSource source, out EdsImageInfo info)
		{
			info = new EdsImageInfo();
			EdsImageRef imageRef = FindRef<EdsImageRef>(image);
			if (imageRef == null)
				return EDS_ERR_INVALID_HANDLE;
			lock (imageRef)
			{
				Bitmap from = source == EdsImageSource.Thumbnail ? imageRef.Thumbnail : imageRef.Image;
				if (from == null)
					return EDS_ERR_INVALID_HANDLE;
				info.Width = from.Width;
				info.Height = from.Height;
			}
			// Every image is reported as sRGB here, whatever the file holds, whereas the SDK
			// reports the colour space recorded with the image.
			info.ColorSpace = (uint)EdsColorSpace.EdsColorSpace_SRGB;
			return EDS_ERR_OK;
		}

		/// <summary>
		/// Writes the pixels of srcRect, scaled to destSize and then turned clockwise by orientation
		/// degrees, into the stream as rows of B, G, R bytes.
		/// </summary>
		public static uint EdsGetImage(IntPtr image, EdsImageSource source, EdsTargetImageType imageType,
			Rectangle srcRect, Size destSize, uint orientation, IntPtr stream)
		{
			EdsImageRef imageRef = FindRef<EdsImageRef>(image);
			MemoryStream memory = FindRef<MemoryStream>(stream);
			if (imageRef == null || memory == null)
				return EDS_ERR_INVALID_HANDLE;
			using (Bitmap dest = new Bitmap(destSize.Width, destSize.Height))
			{
				lock (imageRef)
				{
					Bitmap from = source == EdsImageSource.Thumbnail ? imageRef.Thumbnail : imageRef.Image;
					if (from == null)
						return EDS_ERR_INVALID_HANDLE;
					using (Graphics g = Graphics.FromImage(dest))
					{
						g.InterpolationMode = InterpolationMode.HighQualityBilinear;
						g.PixelOffsetMode = PixelOffsetMode.Half;
						g.DrawImage(from, new Rectangle(Point.Empty, destSize), srcRect, GraphicsUnit.Pixel);
					}
				}
				if (orientation == 90)
					dest.RotateFlip(RotateFlipType.Rotate90FlipNone);
				else if (orientation == 180)
					dest.RotateFlip(RotateFlipType.Rotate180FlipNone);
				else if (orientation == 270)
					dest.RotateFlip(RotateFlipType.Rotate270FlipNone);
				BitmapData data = dest.LockBits(new Rectangle(0, 0, dest.Width, dest.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
				byte[] row = new byte[dest.Width * 3];
				for (int y = 0; y < dest.Height; y++)
				{
					Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
					memory.Write(row, 0, row.Length);
				}
				dest.UnlockBits(data);
			}
			return EDS_ERR_OK;
		}

		/// <summary>
		/// Any property ID and value are stored exactly as given; the SDK applies an image's
		/// development properties when it develops the image, while EdsGetImage in this stub never
		/// reads them.
		/// </summary>
		public static uint EdsSetPropertyData(IntPtr inRef, uint propertyID, int param, object data)
		{
			EdsImageRef imageRef = FindRef<EdsImageRef>(inRef);
			if (imageRef == null)
				return EDS_ERR_INVALID_HANDLE;
			lock (imageRef)
				imageRef.Properties[propertyID] = data;
			return EDS_ERR_OK;
		}

		public static uint EdsGetPropertyData(IntPtr inRef, uint propertyID, int param, out object data)
		{
			data = null;
			EdsImageRef imageRef = FindRef<EdsImageRef>(inRef);
			if (imageRef == null)
				return EDS_ERR_INVALID_HANDLE;
			lock (imageRef)
				return imageRef.Properties.TryGetValue(propertyID, out data) ? EDS_ERR_OK : EDS_ERR_PROPERTIES_UNAVAILABLE;
		}
	}
}
