namespace PSE
{
	/// <summary>
	/// The development settings handed to the SDK with a development request.
	/// </summary>
	class Parameter
	{
		public uint PictureStyle { get; set; }
		public EDSDK.EdsPictureStyleDesc PictureStyleDesc { get; set; }
	}
}
