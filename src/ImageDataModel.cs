namespace PSE
{
	/// <summary>
	/// The picture style being edited: its style, adjustments, colour matrices and file texts,
	/// and the original (Org) values of the maker's style it started from.
	/// </summary>
	class ImageDataModel
	{
		public static readonly ImageDataModel Instanse = new ImageDataModel();

		public uint PictureStyle { get; set; }
		public uint Sharpness { get; set; }
		public uint Contrast { get; set; }
		public uint ColorTone { get; set; }
		public uint ColorSaturation { get; set; }
		public uint Fineness { get; set; }
		public uint Threshold { get; set; }
		/// <summary>3 rows of 20 ints for each colour space.</summary>
		public int[] _3x20matrix_SRGB { get; set; } = new int[60];
		public int[] _3x20matrix_AdobeRGB { get; set; } = new int[60];
		public string PSCaption { get; set; } = "";
		public string PSCopyRight { get; set; } = "";
		public string Site { get; set; } = "";
		public string PSFileName { get; set; } = "";
		public int MadeInCanon { get; set; }

		public int OrgMadeInCanon { get; set; }
		public bool FSelectedPictureStyleIsMadeInCanon { get; set; }
		public uint OrgPictureStyle { get; set; }
		public uint OrgSharpness { get; set; }
		public uint OrgContrast { get; set; }
		public uint OrgColorTone { get; set; }
		public uint OrgColorSaturation { get; set; }
		public uint OrgFineness { get; set; }
		public uint OrgThreshold { get; set; }
		public int[] Org_3x20matrix_SRGB { get; set; } = new int[60];
		public int[] Org_3x20matrix_AdobeRGB { get; set; } = new int[60];
		public string OrgPF2Caption { get; set; } = "";
		public string OrgPF2CopyRight { get; set; } = "";
		public string OrgSite { get; set; } = "";

		/// <summary>The settings the open image was shot with.</summary>
		public Parameter ShootingParameter { get; set; } = new Parameter();
		/// <summary>Whether the open image can be developed with Fine Detail; false with no image.</summary>
		public bool IsFineDetailSupported { get; set; }

		public void GetParameter(Parameter param)
		{
			param.PictureStyle = PictureStyle;
			param.PictureStyleDesc = new EDSDK.EdsPictureStyleDesc {
				sharpness = Sharpness, contrast = Contrast, colorTone = ColorTone,
				saturation = ColorSaturation, fineness = Fineness, threshold = Threshold
			};
		}

		public void GetShootingParameter(Parameter param)
		{
			param.PictureStyle = ShootingParameter.PictureStyle;
			param.PictureStyleDesc = ShootingParameter.PictureStyleDesc;
		}
	}
}
