using System;

namespace PSE
{
	/// <summary>
	/// A stream of the camera SDK; developed pixels are written into it.
	/// </summary>
	class EdsStream : IDisposable
	{
		private IntPtr stream = IntPtr.Zero;

		public IntPtr Handle
		{
			get { return stream; }
		}

		// 0 when the stream was made
		public uint CreateMemoryStream(ulong size)
		{
			return EDSDK.EdsCreateMemoryStream(size, out stream);
		}

		public uint Seek(long offset, EDSDK.EdsSeekOrigin origin)
		{
			return EDSDK.EdsSeek(stream, offset, origin);
		}

		public uint Read(ulong size, byte[] buffer, out ulong readSize)
		{
			return EDSDK.EdsRead(stream, size, buffer, out readSize);
		}

		public void Dispose()
		{
			if (stream != IntPtr.Zero)
			{
				EDSDK.EdsRelease(stream);
				stream = IntPtr.Zero;
			}
		}
	}
}
