namespace PSE
{
	/// <summary>
	/// Ids of the properties of a picture-style file, picture-style ids and flag values. A file
	/// without the PF3 tone-curve id reads 0 there, which PICSTYLE_CUSTOM_1 matches, so PF2 files
	/// and PF3 files of every style but Fine Detail hold the PF2 partial-colour layout; a Fine
	/// Detail PF3 file is marked PICSTYLE_CUSTOM_2.
	/// </summary>
	class Canon
	{
		public const uint kEdsPropID_PictureStyle = 0x0001;
		public const uint kEdsPropID_PictureStyleDesc = 0x0002;
		public const uint kEdsPropID_PSCaption = 0x0003;
		public const uint kEdsPropID_PSCopyright = 0x0004;
		public const uint kEdsPropID_3x20Matrix_SRGB = 0x0005;
		public const uint kEdsPropID_3x20Matrix_ADOBERGB = 0x0006;
		public const uint kEdsPropID_GammaTable = 0x0007;
		public const uint kEdsPropID_RGBGammaTable = 0x0008;
		public const uint kEdsPropID_SpecificColorInfo = 0x0009;
		public const uint kEdsPropID_DefinedColorInfo = 0x000A;
		public const uint kEdsPropID_PictureStyleDescription = 0x000B;
		public const uint kEdsPropID_BasePartialColorNum = 0x000C;
		public const uint kEdsPropID_Site = 0x000D;
		public const uint kEdsPropID_PFDataVersion = 0x000E;
		public const uint kEdsPropID_MadeInCanon = 0x000F;
		public const uint kEdsPropID_FinalizePF = 0x0010;

		public const uint kEdsPropID_OrgMadeInCanon = 0x0101;
		public const uint kEdsPropID_OrgPictureStyle = 0x0102;
		public const uint kEdsPropID_OrgPictureStyleDesc = 0x0103;
		public const uint kEdsPropID_OrgPSCaption = 0x0104;
		public const uint kEdsPropID_OrgPSCopyright = 0x0105;
		public const uint kEdsPropID_OrgPF2_3x20Matrix_SRGB = 0x0106;
		public const uint kEdsPropID_OrgPF2_3x20Matrix_ADOBERGB = 0x0107;
		public const uint kEdsPropID_OrgGammaTable = 0x0108;
		public const uint kEdsPropID_OrgSite = 0x0109;

		public const uint PF3_TONE_CURVE_ID = 0x0201;
		public const uint PF3_RGB_GAMMA2_TABLE_ID = 0x0202;
		public const uint PF3_DEFINED_COLOR_INFO_1_ID = 0x0203;
		public const uint PF3_DEFINED_COLOR_INFO_2_ID = 0x0204;
		public const uint PF3_BASIC_LUT_SRGB_ID = 0x0205;
		public const uint PF3_BASIC_LUT_ADOBERGB_ID = 0x0206;

		public const uint kEdsPictureStyle_Neutral = 1;
		public const uint kEdsPictureStyle_Faithful = 2;
		public const uint kEdsPictureStyle_FineDetail = 3;

		public const ushort PICSTYLE_CUSTOM_1 = 0x0000;
		public const ushort PICSTYLE_CUSTOM_2 = 0x4000;
		public const ushort PICSTYLE_CUSTOM_3 = 0x8000;

		public const int FLAG_OFF = 0;
		public const int FLAG_ON = 1;

		public const int COLOR_SPACE_SRGB = 1;
		public const int COLOR_SPACE_ADOBE_RGB = 2;
	}
}
