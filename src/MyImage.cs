/*
 * Keeps an image's width and height alongside an optional Bitmap, and turns both a quarter turn at
 * a time so the stored size matches the rotated picture.
 */
using System;
using System.Drawing;


namespace PSE
{
	public class MyImage
	{
		private UInt32		width;
		private UInt32		height;
		private Bitmap		bmp;

		// プロパティ
		public UInt32		Width		/// 幅
		{
			get {
				return width;
			}
			set {
				width = value;
			}
		}
		public UInt32		Height		/// 高さ
		{
			get {
				return height;
			}
			set {
				height = value;
			}
		}
		public Bitmap		Bmp			/// Bitmap
		{
			get {
				return bmp;
			}
			set {
				// The previous bitmap is disposed after the swap, so the object owns the assigned
				// Bitmap and callers must not keep using the replaced one.
				Bitmap	bmpTemp	= bmp;
				bmp				= value;

				if (bmpTemp != null)
					bmpTemp.Dispose();
			}
		}

		/////////////////////
		//構築関数
		//					width	イメージの横幅
		//					height	イメージの縦幅
		public MyImage (UInt32 width, UInt32 height)
		{
			this.width		= width;
			this.height		= height;
		}

		/////////////////////
		//回転
		//					fLeft	
		public void Orientation (bool fLeft)
		{
			UInt32	temp;

			// Width and height are swapped even when no bitmap is set, so 640 by 480 becomes 480
			// by 640.
			temp		= width;
			width		= height;
			height		= temp;
			try
			{
				if (bmp != null)
				{
					// A 270-degree clockwise rotation is a left turn.
					if (fLeft)
						bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
					else
						bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
				}
			}
			catch{}
		}
	}
}
