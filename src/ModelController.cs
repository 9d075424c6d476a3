/*
 * Turns display requests for the current image into batches of decode jobs for a worker, and reads
 * single pixels directly. The constructor starts a foreground thread running Genzo.Run. Each
 * Genzo* method builds job parameters from the image document, attaches the current and/or
 * shooting-time parameters, and hands the batch to genzo.EnQueue as one Queue. Completion comes
 * back through NotifyTerminateGenzo to MainController, and CloseApp clears the loop flag and joins
 * the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Drawing;
using System.Collections;

using PSE;

namespace PSE
{
	class ModelController
	{
		public MainController MainController
		{
			get { return mainController; }
		}

		private MainController mainController;
		/// <summary>
		/// Shared singleton that supplies the current adjustment parameters and the shooting-time
		/// parameters copied into each job.
		/// </summary>
		private ImageDataModel imageDataModel = ImageDataModel.Instanse;
		private Genzo genzo;		//元画像を展開するスレッド
		

		// ｺﾝｽﾄﾗｸﾀ
		public ModelController(MainController main)
		{
			mainController = main;

			// ゲンゾースレッド ////////////////////
			genzo = new Genzo(this);
			genzoThread = new Thread(new ThreadStart(genzo.Run));
			// Because the thread is in the foreground, it keeps the process alive until CloseApp
			// clears FThreadLoop and joins it.
			genzoThread.IsBackground = false;
			genzoThread.Start();
		}

		// 元画像展開パターン1（表示画像，ヒストグラム用）
		// srcRect, destSize, xy, mag, 画像方向, イメージ構造体, 補正前画像、補正後画像
		public void GenzoAllImage(Rectangle srcRect, Size destSize, Point xy, double magnification, ImageDocument imageDocument, EdsImage edsImage, bool beforeImage, bool afterImage)
		{
			uint orientation = imageDocument.Orientation;
			int imageWidth = imageDocument.ImageSize.Width;
			int imageHeight = imageDocument.ImageSize.Height;
			Size thumbSize = imageDocument.ThumbSize;

			// The current parameters are copied once, and the same Parameter instance is shared by
			// all three jobs.
			Parameter param = new Parameter();
			imageDataModel.GetParameter(param);

			ImageGenzoParam img = new ImageGenzoParam(edsImage, srcRect, destSize, orientation);
			// Full-frame decode at half size; integer division floors odd sizes, so 5473x3649
			// gives 2736x1824.
			EnlargementGenzoParam enl = new EnlargementGenzoParam(
				edsImage, new Rectangle(0, 0, imageWidth, imageHeight),
				new Size(imageWidth / 2, imageHeight / 2), orientation
			);
			ThumbnailGenzoParam tmb = new ThumbnailGenzoParam(edsImage, new Rectangle(0, 0, thumbSize.Width, thumbSize.Height), thumbSize, orientation);

			img.Magnification = magnification;
			img.Point = new Point(xy.X, xy.Y);
			enl.Magnification = magnification;

			// 全てパラメータを空にする。その後、必要なパラメータを指定する
			img.Genzo_parameter_b = null;
			enl.Genzo_parameter_b = null;
			tmb.Genzo_parameter_b = null;
			img.Genzo_parameter_a = null;
			enl.Genzo_parameter_a = null;
			tmb.Genzo_parameter_a = null;

			// 補正後の画像ならボリューム情報付けて吐き出す（一応_aだけどパラメータがaかbかの意味ではない）
			if (afterImage == true)
			{
				img.Genzo_parameter_a = param;
				enl.Genzo_parameter_a = param;
				tmb.Genzo_parameter_a = param;
			}

			// ボリューム前画像
			if (beforeImage == true)
			{
				Parameter shootparam = new Parameter();
				imageDataModel.GetShootingParameter(shootparam);
				img.Genzo_parameter_b = shootparam;
				enl.Genzo_parameter_b = shootparam;
				tmb.Genzo_parameter_b = shootparam;
			}

			Queue imageQueue = new Queue();		// 画像用キューを生成

			// 要求暦
			imageQueue.Enqueue(tmb);		// サムネイルを指示
			imageQueue.Enqueue(img);	// 画像生成を指示
			imageQueue.Enqueue(enl);	// ヒストグラム用画像生成を指示

			// 画像生成をスレッドへ依頼
			if (genzo != null)
			{
				genzo.EnQueue(imageQueue);
			}

		}


		// 元画像展開パターン2（表示画像）
		// srcRect, destSize, xy, mag, 画像方向, イメージ構造体, 補正前画像、補正後画像
		public void GenzoThumbnailAndImage(Rectangle srcRect, Size destSize, Point xy, double magnification, ImageDocument imageDocument, EdsImage edsImage, bool beforeImage, bool afterImage)
		{
			uint orientation = imageDocument.Orientation;
			int imageWidth = imageDocument.ImageSize.Width;
			int imageHeight = imageDocument.ImageSize.Height;
			Size thumbSize = imageDocument.ThumbSize;

			Parameter param = new Parameter();
			imageDataModel.GetParameter(param);

			ImageGenzoParam img = new ImageGenzoParam(edsImage, srcRect, destSize, orientation);
			ThumbnailGenzoParam tmb = new ThumbnailGenzoParam(edsImage, new Rectangle(0, 0, thumbSize.Width, thumbSize.Height), thumbSize, orientation);

			img.Magnification = magnification;
			img.Point = new Point(xy.X, xy.Y);

			// 全てパラメータを空にする。その後、必要なパラメータを指定する
			img.Genzo_parameter_b = null;
			tmb.Genzo_parameter_b = null;
			img.Genzo_parameter_a = null;
			tmb.Genzo_parameter_a = null;

			// 補正後の画像ならボリューム情報付けて吐き出す（一応_aだけどパラメータがaかbかの意味ではない）
			if (afterImage == true)
			{
				img.Genzo_parameter_a = param;
				tmb.Genzo_parameter_a = param;
			}

			// ボリューム前画像
			if (beforeImage == true)
			{
				Parameter shootparam = new Parameter();
				imageDataModel.GetShootingParameter(shootparam);
				img.Genzo_parameter_b = shootparam;
				tmb.Genzo_parameter_b = shootparam;
			}

			Queue imageQueue = new Queue();		// 画像用キューを生成

			// 要求暦
			imageQueue.Enqueue(tmb);		// サムネイルを指示
			imageQueue.Enqueue(img);	// 画像生成を指示

			// 画像生成をスレッドへ依頼
			if (genzo != null)
			{
				genzo.EnQueue(imageQueue);
			}

		}

		// 元画像展開パターン3（ヒストグラム用）
		// 倍率_magnification, 画像方向, イメージ構造体, 補正前画像、補正後画像
		public void GenzoHalfImage ( double magnification, ImageDocument imageDocument, EdsImage edsImage, bool beforeImage, bool afterImage)
		{
			uint orientation = imageDocument.Orientation;
			int imageWidth = imageDocument.ImageSize.Width;
			int imageHeight = imageDocument.ImageSize.Height;

			Parameter param = new Parameter();
			imageDataModel.GetParameter(param);

			EnlargementGenzoParam enl = new EnlargementGenzoParam(
				edsImage, new Rectangle(0, 0, imageWidth, imageHeight),
				new Size(imageWidth / 2, imageHeight / 2), orientation
			);

			enl.Magnification = magnification;

			// 全てパラメータを空にする。その後、必要なパラメータを指定する
			enl.Genzo_parameter_b = null;
			enl.Genzo_parameter_a = null;

			// 補正後の画像ならボリューム情報付けて吐き出す（一応_aだけどパラメータがaかbかの意味ではない）
			if ( afterImage == true)
			{
				enl.Genzo_parameter_a = param;
			}

			// ボリューム前画像
			if (beforeImage == true)
			{
				Parameter shootparam = new Parameter();
				imageDataModel.GetShootingParameter(shootparam);
				enl.Genzo_parameter_b = shootparam;
			}

			Queue imageQueue = new Queue();		// 画像用キューを生成

			// 要求暦
			imageQueue.Enqueue(enl);	// ヒストグラム用画像生成を指示

			// 画像生成をスレッドへ依頼
			if (genzo != null)
			{
				genzo.EnQueue(imageQueue);
			}

		}

		/// <summary>
		/// Only the display-area job is queued, with the same a/b rules as the other Genzo methods.
		/// </summary>
		public void GenzoImage(Rectangle srcRect, Size destSize, Point xy, double magnification, ImageDocument imageDocument, EdsImage edsImage, bool beforeImage, bool afterImage)
		{
			uint orientation = imageDocument.Orientation;

			// 展開の引数は(イメージ構造体, 要求サイズ矩形, 座標、倍率, 画像方向, ボリューム情報画像, 通常画像
			ImageGenzoParam img = new ImageGenzoParam(edsImage, srcRect, destSize, orientation);
			img.Magnification = magnification;
			img.Point = new Point(xy.X, xy.Y);

			Parameter param = new Parameter();
			imageDataModel.GetParameter(param);

			// 全てのパラメータを空にして、必要なものを入れ込む
			img.Genzo_parameter_b = null;
			img.Genzo_parameter_a = null;

			// 補正後の画像ならボリューム情報付けて吐き出す（一応_aだけどパラメータがaかbかの意味ではない）
			if (afterImage == true)
			{
				img.Genzo_parameter_a = param;
			}

			// ボリューム前画像
			if (beforeImage == true)
			{
				Parameter shootparam = new Parameter();
				imageDataModel.GetShootingParameter(shootparam);
				img.Genzo_parameter_b = shootparam;
			}

			Queue imageQueue = new Queue();		// 画像用キューを生成

			// イメージのデータを吐き出すキューを作る
			imageQueue.Enqueue(img);	// 画像生成を指示

			// 画像生成をスレッドへ依頼
			if (genzo != null)
			{
				genzo.EnQueue(imageQueue);
			}
		}

		// 元画像展開（１画素用）
		public Color Genzo1Pixel(Point p)
		{
			// メモリのストリームを開く
			EdsStream stream = new EdsStream();
			// Decodes synchronously on the calling thread without the worker, passing the
			// document's orientation along with the 1x1 rectangle at p.
			EdsImage ei = mainController.ImageDocument.EdsImage;

			// 3バイトのメモリストリームを作る
			if (stream.CreateMemoryStream(3) == 0)
			{
				ei.GetImage(EDSDK.EdsImageSource.RawFullView, EDSDK.EdsTargetImageType.BGR,
						new Rectangle(p.X, p.Y, 1, 1), new Size(1, 1), stream, mainController.ImageDocument.Orientation);
			}

			// バイト列に書き込む
			Byte[] bit = new Byte[3];
			stream.Seek(0, EDSDK.EdsSeekOrigin.Begin);
			ulong str_byte;
			stream.Read(3, bit, out str_byte);

			stream.Dispose();

			// The bytes arrive as B,G,R, so they are reversed into FromArgb's red, green and blue,
			// and the result is opaque.
			return Color.FromArgb(bit[2], bit[1], bit[0]);
		}


		// 展開終了通知
		public void NotifyTerminateGenzo(GenzoParam param)
		{
			// Relays a finished job to MainController; it runs on whatever thread calls it.
			mainController.NotifyTerminateGenzo(param);

		}


		private Thread genzoThread;
		// 終了処理
		public void CloseApp()
		{
			// Join blocks until Genzo.Run returns after seeing the cleared flag.
			genzo.FThreadLoop = false;
			if (genzoThread != null)
			{
				genzoThread.Join();	// 画像展開の終了待ち
			}
		}

	}
}
