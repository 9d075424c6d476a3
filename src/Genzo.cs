/*
 * Develops images on its own thread. EnQueue stores a queue of GenzoParam requests and signals
 * Run, which drains the stored queues in order. For each request, Run fills AfterImage and
 * BeforeImage, then passes it to ModelController.NotifyTerminateGenzo. The request list is shared
 * with the calling thread and guarded by its lock.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;

namespace PSE
{
	/// <summary>
	/// The development thread: takes the queues that ModelController hands it, develops their
	/// requests in order and reports each one back.
	/// </summary>
	class Genzo
	{
		private ModelController modelController;
		private Queue requests = new Queue();
		private AutoResetEvent requested = new AutoResetEvent(false);
		/// <summary>
		/// The field is volatile so that a change made on another thread is seen by Run.
		/// </summary>
		private volatile bool fThreadLoop = true;

		public Genzo(ModelController modelController)
		{
			this.modelController = modelController;
		}

		public bool FThreadLoop
		{
			get { return fThreadLoop; }
			set { fThreadLoop = value; }
		}

		public void EnQueue(Queue queue)
		{
			lock (requests)
				requests.Enqueue(queue);
			// One signal serves any number of queues, because Run empties the list before it waits
			// again.
			requested.Set();
		}

		public void Run()
		{
			while (fThreadLoop)
			{
				// The wait is timed, so a cleared FThreadLoop is seen without a new request.
				requested.WaitOne(100);
				Queue queue;
				while (fThreadLoop && (queue = NextQueue()) != null)
				{
					// A stop is checked only between queues, so a queue that has started is
					// developed to its end.
					foreach (GenzoParam param in queue)
					{
						if (param.Genzo_parameter_a != null)
							param.AfterImage = Develop(param, param.Genzo_parameter_a);
						if (param.Genzo_parameter_b != null)
							param.BeforeImage = Develop(param, param.Genzo_parameter_b);
						modelController.NotifyTerminateGenzo(param);
					}
				}
			}
		}

		private Queue NextQueue()
		{
			lock (requests)
				return requests.Count > 0 ? (Queue)requests.Dequeue() : null;
		}

		/// <summary>The image the request asks for, developed with parameter; null if it is gone.</summary>
		private MyImage Develop(GenzoParam param, Parameter parameter)
		{
			// Pixels come out turned, so a 90 or 270 turn swaps width and height: DestSize 400x300
			// at 90 gives a 300x400 bitmap.
			bool fTurned = param.Orientation == 90 || param.Orientation == 270;
			int width = fTurned ? param.DestSize.Height : param.DestSize.Width;
			int height = fTurned ? param.DestSize.Width : param.DestSize.Height;
			byte[] bgr = new byte[width * height * 3];
			ulong read = 0;

			// The parameters are set on the shared EdsImage just before each GetImage, so the
			// after and before developments each get their own.
			param.EdsImage.SetParameter(parameter);
			using (EdsStream stream = new EdsStream())
			{
				if (stream.CreateMemoryStream((ulong)bgr.Length) != EDSDK.EDS_ERR_OK
					|| param.EdsImage.GetImage(param.ImageSource, EDSDK.EdsTargetImageType.BGR, param.SrcRect,
						param.DestSize, stream, param.Orientation) != EDSDK.EDS_ERR_OK)
					return null;
				stream.Seek(0, EDSDK.EdsSeekOrigin.Begin);
				stream.Read((ulong)bgr.Length, bgr, out read);
			}

			Bitmap bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb);
			BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
			for (int y = 0; y < height; y++)
				Marshal.Copy(bgr, y * width * 3, data.Scan0 + y * data.Stride, width * 3);
			bmp.UnlockBits(data);

			MyImage image = new MyImage((uint)width, (uint)height);
			image.Bmp = bmp;
			return image;
		}
	}
}
