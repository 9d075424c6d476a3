/*
 * Converts between the shared image and partial-color models and picture style files on disk,
 * through one CustomFileParser that every method reopens with Create and closes with Dispose.
 * SavePS2File and SavePS3File write style settings, matrices, gamma tables and color blocks as
 * properties. They pack the work partial data through the native WorkData library into a byte
 * blob, and commit with ReflectProperty only if no write failed. SavePS3File also builds one
 * lookup table for sRGB and one for Adobe RGB through MLibComunicator. OpenPSFile reads a file
 * back into the same singleton models, unpacking the blob with the native work parser, and returns
 * 0 or a nonzero status.
 */
using System;
using System.Runtime.InteropServices;


namespace PSE {
	/// <summary>
	/// Holds one CustomFileParser that each method reopens with Create; Dispose is called on every
	/// path where Create succeeded.
	/// </summary>
	class PF2FileParser{
		#region Native API
		/// <summary>
		/// The WorkData entry points form two groups. InitializeWorkData, SetData, GetCFParseData
		/// and UnInitializeWorkData pack tagged values into a blob on save. InitializeWorkParser,
		/// GetData and UnInitializeWorkParser read tagged values back out of a blob on load.
		/// </summary>
		[DllImport("WorkData.dll")]
		public static extern void InitializeWorkData();

		[DllImport("WorkData.dll")]
		public static extern void UnInitializeWorkData();

		[DllImport( "WorkData.dll" )]
		public static extern void SetData( IntPtr data, int size, int id );

		[DllImport("WorkData.dll")]
		public static extern void SetIntData( int data, int size, int id );

		[DllImport( "WorkData.dll" )]
		public static extern IntPtr GetCFParseData(ref int size);
		#endregion

		/// <summary>
		/// Tag ids that key entries in the work-data blob for SetData and GetData.
		/// </summary>
		int TAGID_WORK_PARTIAL_DATA = (0x0010);
		int TAGID_WORK_PARTIAL_BASE_NUM = (0x0011);
		int TAGID_WORK_COLOR_SPACE = (0x0012);

		[DllImport("WorkData.dll")]
		public static extern void InitializeWorkParser( IntPtr data, int size );
		[DllImport("WorkData.dll")]
		public static extern void UnInitializeWorkParser();
		[DllImport("WorkData.dll")]
		public static extern int GetIntData( int id );
		[DllImport("WorkData.dll")]
		public static extern IntPtr GetData( int id, ref int size );

		/// <summary>
		/// Shared singleton models: the save methods read from them and OpenPSFile writes into
		/// them, so loading a file replaces what the editor currently holds.
		/// </summary>
		ImageDataModel imageDataModel = ImageDataModel.Instanse;
		PartialDataModel partialDataModel = PartialDataModel.Instanse;
		Utility util = Utility.Instanse;

		public static readonly PF2FileParser Instanse = new PF2FileParser();

		CustomFileParser cfParseComunicator;

		/// <summary>
		/// The constructor is public, so any further instance gets its own CustomFileParser but
		/// still shares the same singleton models.
		/// </summary>
		public PF2FileParser()
		{
			cfParseComunicator = new CustomFileParser();
		}

		/// <summary>
		/// Writes a PF2 file from the current models. Only the first four property writes stop on
		/// error; later writes still run, and false is returned if the file could not be created or
		/// any write failed.
		/// </summary>
		public bool SavePS2File( string caption, string copyRight, string filename, int fFinalize ){
			uint err;
			EDSDK.EdsPictureStyleDesc styleDesc;
			styleDesc = new EDSDK.EdsPictureStyleDesc();
			
			// CreateAlways replaces an existing file. If Create fails, err is nonzero, so the four
			// gated writes below are skipped while the ORed writes still run and the method
			// returns false.
			err = cfParseComunicator.Create( filename, EDSDK.EdsFileCreateDisposition.CreateAlways, EDSDK.EdsAccess.ReadWrite );
			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyle, 0, imageDataModel.PictureStyle );
			}
			if ( err == EDSDK.EDS_ERR_OK )
			{
				// The descriptor is filled from the current edited settings; the same struct is
				// refilled with the Org values further down.
				styleDesc.sharpness  = imageDataModel.Sharpness;
				styleDesc.contrast   = imageDataModel.Contrast;
				styleDesc.colorTone  = imageDataModel.ColorTone;
				styleDesc.saturation = imageDataModel.ColorSaturation;
				styleDesc.fineness   = imageDataModel.Fineness;
				styleDesc.threshold  = imageDataModel.Threshold;

				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyleDesc, 0, styleDesc );
			}
			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PSCaption, 0, caption, 32 );
			}

			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PSCopyright, 0, copyRight, 64 );
			}

			// From here each result is ORed into err instead of assigned. Because EDS_ERR_OK is
			// zero, err stays nonzero once any call fails and the final check rejects the save;
			// the combined value is not itself a meaningful error code.
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_3x20Matrix_SRGB, 0, imageDataModel._3x20matrix_SRGB );
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_3x20Matrix_ADOBERGB, 0, imageDataModel._3x20matrix_AdobeRGB );
		
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_GammaTable, 0, util.MakeGammaTable( GammaType.LAB_GAMMA ) );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_RGBGammaTable, 0, util.MakeGammaTable( GammaType.MAKER_RGB_GAMMA ) );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_SpecificColorInfo, 0, partialDataModel.MakePartialInfo( Canon.COLOR_SPACE_SRGB ) );
			
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_DefinedColorInfo, 0, partialDataModel.MakePartialInfo( Canon.COLOR_SPACE_ADOBE_RGB ) );
			
			// InitializeWorkData starts a fresh blob; SetData adds the partial data under its tag,
			// and GetCFParseData returns the packed bytes with their length through ref.
			InitializeWorkData();

			int[] wkPartial;
			wkPartial = partialDataModel.MakeWorkPartialData();

			IntPtr tPtr;
			// Four bytes per int: 10 entries need 40 bytes, and the same byte count is passed to
			// SetData; the buffer is freed only after the blob has been copied out.
			tPtr = Marshal.AllocHGlobal( 4 * wkPartial.Length );
			Marshal.Copy( wkPartial, 0, tPtr, wkPartial.Length );

			SetData( tPtr, wkPartial.Length * 4, TAGID_WORK_PARTIAL_DATA );
			
			int dataSize = 0;
			IntPtr p = GetCFParseData( ref dataSize );
			
			UnInitializeWorkData();
			
			// The packed blob is copied into a managed array so it can be written as the
			// description property.
			byte[] dt = new byte[ dataSize ];
			Marshal.Copy( p, dt, 0, dataSize );
			Marshal.FreeHGlobal( tPtr );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyleDescription, 0, dt );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_BasePartialColorNum, 0, partialDataModel.BasePartialDataNum );
			

			// The site field is written as exactly three characters, the trailing space included.
			string ud = "UD ";
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_Site, 0, ud, 3 );
			
			// When the selected style was flagged as made in-house by OpenPSFile, the original
			// values kept in the Org fields are saved next to the edited ones, and OpenPSFile
			// reads them back through the Org flag.
			if ( imageDataModel.FSelectedPictureStyleIsMadeInCanon )
			{
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgMadeInCanon, 0, Canon.FLAG_ON );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPictureStyle, 0, imageDataModel.OrgPictureStyle );
				
				styleDesc.sharpness  = imageDataModel.OrgSharpness;
				styleDesc.contrast   = imageDataModel.OrgContrast;
				styleDesc.colorTone  = imageDataModel.OrgColorTone;
				styleDesc.saturation = imageDataModel.OrgColorSaturation;
				styleDesc.fineness   = imageDataModel.OrgFineness;
				styleDesc.threshold  = imageDataModel.OrgThreshold;
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPictureStyleDesc, 0, styleDesc );
				
				err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_OrgPSCaption, 0, imageDataModel.OrgPF2Caption, 32 );
				
				err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_OrgPSCopyright, 0, imageDataModel.OrgPF2CopyRight, 64 );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_SRGB, 0, imageDataModel.Org_3x20matrix_SRGB );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_ADOBERGB, 0, imageDataModel.Org_3x20matrix_AdobeRGB );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgGammaTable, 0, util.MakeGammaTableOrg() );

				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgSite, 0, ud, 3 );
			}

			// Every saved file gets data version 1 and has its own kEdsPropID_MadeInCanon flag
			// off, so on load such a file reaches the Org values only through the Org flag.
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_PFDataVersion, 0, (short)0x0001 );
			
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_MadeInCanon, 0, Canon.FLAG_OFF );

			// fFinalize is stored as given; OpenPSFile refuses a file whose finalize value is 1.
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_FinalizePF, 0, fFinalize );
			
			// Changes are committed with ReflectProperty only when every earlier step succeeded;
			// Dispose runs either way.
			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.ReflectProperty();
			}
			cfParseComunicator.Dispose();

		return err == EDSDK.EDS_ERR_OK;
		}

		/// <summary>
		/// Writes a PF3 file with the same kinds of properties as SavePS2File. It adds a user RGB
		/// gamma table, PF3 defined-color blocks, PF3 work partial data and two precomputed lookup
		/// tables, one per color space.
		/// </summary>
		public bool SavePS3File( string caption, string copyRight, string filename, int fFinalize ){
			uint err;
			EDSDK.EdsPictureStyleDesc styleDesc;
			styleDesc = new EDSDK.EdsPictureStyleDesc();
			
			err = cfParseComunicator.Create( filename, EDSDK.EdsFileCreateDisposition.CreateAlways, EDSDK.EdsAccess.ReadWrite );

			int[] wkPartial;
			IntPtr tPtr;
			int dataSize;
			byte[] dt;
			string ud;
			// For the FineDetail style the tone-curve id is written as PICSTYLE_CUSTOM_2 before
			// anything else. OpenPSFile uses that id to choose the PF3 unpacking path; for other
			// styles no id is written here.
			short start = (short)Canon.PICSTYLE_CUSTOM_2;
			if(imageDataModel.PictureStyle == Canon.kEdsPictureStyle_FineDetail){
				err |= cfParseComunicator.SetProperty( Canon.PF3_TONE_CURVE_ID, 0, start);
			}

			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyle, 0, imageDataModel.PictureStyle );
			}
			if ( err == EDSDK.EDS_ERR_OK )
			{
				styleDesc.sharpness  = imageDataModel.Sharpness;
				styleDesc.contrast   = imageDataModel.Contrast;
				styleDesc.colorTone  = imageDataModel.ColorTone;
				styleDesc.saturation = imageDataModel.ColorSaturation;
				styleDesc.fineness   = imageDataModel.Fineness;
				styleDesc.threshold  = imageDataModel.Threshold;

				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyleDesc, 0, styleDesc );
			}
			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PSCaption, 0, caption, 32 );
			}

			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.SetProperty( Canon.kEdsPropID_PSCopyright, 0, copyRight, 64 );
			}

			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_3x20Matrix_SRGB, 0, imageDataModel._3x20matrix_SRGB );
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_3x20Matrix_ADOBERGB, 0, imageDataModel._3x20matrix_AdobeRGB );
		
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_GammaTable, 0, util.MakeGammaTable( GammaType.LAB_GAMMA ) );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_RGBGammaTable, 0, util.MakeGammaTable( GammaType.MAKER_RGB_GAMMA ) );

			err |= cfParseComunicator.SetProperty( Canon.PF3_RGB_GAMMA2_TABLE_ID, 0, util.MakeGammaTable( GammaType.USER_RGB_GAMMA ) );

			// Defined-color blocks go to the PF3 ids, while the specific-color blocks take the ids
			// that SavePS2File fills from MakePartialInfo.
			err |= cfParseComunicator.SetProperty( Canon.PF3_DEFINED_COLOR_INFO_1_ID, 0, partialDataModel.MakeDefinedColorPartialInfoForPF3( Canon.COLOR_SPACE_SRGB ) );
			
			err |= cfParseComunicator.SetProperty( Canon.PF3_DEFINED_COLOR_INFO_2_ID, 0, partialDataModel.MakeDefinedColorPartialInfoForPF3( Canon.COLOR_SPACE_ADOBE_RGB ) );
			
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_SpecificColorInfo, 0, partialDataModel.MakeSpecificColorPartialInfoForPF3( Canon.COLOR_SPACE_SRGB ) );
			
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_DefinedColorInfo, 0, partialDataModel.MakeSpecificColorPartialInfoForPF3( Canon.COLOR_SPACE_ADOBE_RGB ) );
			
			InitializeWorkData();

			wkPartial = partialDataModel.MakeWorkPartialDataForPF3();

			tPtr = Marshal.AllocHGlobal( 4 * wkPartial.Length );
			Marshal.Copy( wkPartial, 0, tPtr, wkPartial.Length );

			SetData( tPtr, wkPartial.Length * 4, TAGID_WORK_PARTIAL_DATA );
			
			dataSize = 0;
			IntPtr p = GetCFParseData( ref dataSize );
			
			UnInitializeWorkData();
			
			dt = new byte[ dataSize ];
			Marshal.Copy( p, dt, 0, dataSize );
			Marshal.FreeHGlobal( tPtr );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_PictureStyleDescription, 0, dt );

			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_BasePartialColorNum, 0, partialDataModel.BasePartialDataNum );

			// The three gamma tables are built once and passed by ref to both LUT builds below.
			MLibComunicator.PSE_GAMMA_LUT lab_gamma_lut;
			MLibComunicator.PSE_GAMMA_LUT makerrgb_gamma_lut;
			MLibComunicator.PSE_GAMMA_LUT userrgb_gamma_lut;
			lab_gamma_lut = util.MakeGammaTable( GammaType.LAB_GAMMA );
			makerrgb_gamma_lut = util.MakeGammaTable( GammaType.MAKER_RGB_GAMMA );
			userrgb_gamma_lut = util.MakeGammaTable( GammaType.USER_RGB_GAMMA );
			// partialInfo is reused: first the defined-color block, then the specific-color block,
			// each copied into its own unmanaged buffer before reuse.
			int[] partialInfo = partialDataModel.MakeDefinedColorPartialInfoForPF3( Canon.COLOR_SPACE_SRGB );
			IntPtr ptDefinedInfo = Marshal.AllocHGlobal( 4 * partialInfo.Length );
			Marshal.Copy( partialInfo, 0, ptDefinedInfo, partialInfo.Length );
			partialInfo = partialDataModel.MakeSpecificColorPartialInfoForPF3( Canon.COLOR_SPACE_SRGB );
			IntPtr ptSpecificInfo = Marshal.AllocHGlobal( 4 * partialInfo.Length );
			Marshal.Copy( partialInfo, 0, ptSpecificInfo, partialInfo.Length );
			IntPtr lutPtr = IntPtr.Zero;
			// MLIBcreateFileLUT combines the three gamma tables, the sRGB matrix, the base partial
			// count and the two unmanaged color blocks into a table held by MLib, which is
			// released with MLIBreleaseFileLUT once copied.
			lutPtr = MLibComunicator.MLIBcreateFileLUT( ref makerrgb_gamma_lut, ref userrgb_gamma_lut,
				ref lab_gamma_lut,
				imageDataModel._3x20matrix_SRGB,
				Canon.COLOR_SPACE_SRGB,
				partialDataModel.BasePartialDataNum,
				ptDefinedInfo, ptSpecificInfo );
			// The LUT is copied as a fixed count of 107814 Int16 values; the same count is reused
			// for the Adobe RGB table.
			dataSize = 107814;
			Int16[] fileLut = new Int16[ dataSize ];
			Marshal.Copy( lutPtr, fileLut, 0, dataSize );
			err |= cfParseComunicator.SetProperty( Canon.PF3_BASIC_LUT_SRGB_ID, 0, fileLut );
			MLibComunicator.MLIBreleaseFileLUT( lutPtr );
			// Both unmanaged blocks are freed only after the LUT build that reads them has
			// returned and its table has been copied.
			Marshal.FreeHGlobal( ptDefinedInfo );
			Marshal.FreeHGlobal( ptSpecificInfo );
			
			// Same sequence for Adobe RGB: fresh blocks for that color space, a new LUT from the
			// Adobe RGB matrix, then release and free.
			partialInfo = partialDataModel.MakeDefinedColorPartialInfoForPF3( Canon.COLOR_SPACE_ADOBE_RGB );
			ptDefinedInfo = Marshal.AllocHGlobal( 4 * partialInfo.Length );
			Marshal.Copy( partialInfo, 0, ptDefinedInfo, partialInfo.Length );
			partialInfo = partialDataModel.MakeSpecificColorPartialInfoForPF3( Canon.COLOR_SPACE_ADOBE_RGB );
			ptSpecificInfo = Marshal.AllocHGlobal( 4 * partialInfo.Length );
			Marshal.Copy( partialInfo, 0, ptSpecificInfo, partialInfo.Length );
			lutPtr = IntPtr.Zero;
			lutPtr = MLibComunicator.MLIBcreateFileLUT( ref makerrgb_gamma_lut, ref userrgb_gamma_lut,
				ref lab_gamma_lut,
				imageDataModel._3x20matrix_AdobeRGB,
				Canon.COLOR_SPACE_ADOBE_RGB,
				partialDataModel.BasePartialDataNum,
				ptDefinedInfo, ptSpecificInfo );
			fileLut = new Int16[ dataSize ];
			Marshal.Copy( lutPtr, fileLut, 0, dataSize );
			err |= cfParseComunicator.SetProperty( Canon.PF3_BASIC_LUT_ADOBERGB_ID, 0, fileLut );
			MLibComunicator.MLIBreleaseFileLUT( lutPtr );
			Marshal.FreeHGlobal( ptDefinedInfo );
			Marshal.FreeHGlobal( ptSpecificInfo );

			ud = "UD ";
			err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_Site, 0, ud, 3 );
			
			if ( imageDataModel.FSelectedPictureStyleIsMadeInCanon )
			{
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgMadeInCanon, 0, Canon.FLAG_ON );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPictureStyle, 0, imageDataModel.OrgPictureStyle );
				
				styleDesc.sharpness  = imageDataModel.OrgSharpness;
				styleDesc.contrast   = imageDataModel.OrgContrast;
				styleDesc.colorTone  = imageDataModel.OrgColorTone;
				styleDesc.saturation = imageDataModel.OrgColorSaturation;
				styleDesc.fineness   = imageDataModel.OrgFineness;
				styleDesc.threshold  = imageDataModel.OrgThreshold;
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPictureStyleDesc, 0, styleDesc );
				
				err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_OrgPSCaption, 0, imageDataModel.OrgPF2Caption, 32 );
				
				err |= cfParseComunicator.SetProperty( Canon.kEdsPropID_OrgPSCopyright, 0, imageDataModel.OrgPF2CopyRight, 64 );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_SRGB, 0, imageDataModel.Org_3x20matrix_SRGB );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_ADOBERGB, 0, imageDataModel.Org_3x20matrix_AdobeRGB );
				
				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgGammaTable, 0, util.MakeGammaTableOrg() );

				err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_OrgSite, 0, ud, 3 );
			}

			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_PFDataVersion, 0, (short)0x0001 );
			
			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_MadeInCanon, 0, Canon.FLAG_OFF );

			err |= cfParseComunicator.SetProperty(Canon.kEdsPropID_FinalizePF, 0, fFinalize );
			
			if ( err == EDSDK.EDS_ERR_OK )
			{
				err = cfParseComunicator.ReflectProperty();
			}
			cfParseComunicator.Dispose();

		return err == EDSDK.EDS_ERR_OK;
		}
		
		/// <summary>
		/// Loads a picture style file into the shared models and returns 0 on success, 7 for a
		/// FineDetail file when FineDetail is not supported, and 35 for every other rejection.
		/// </summary>
		public uint OpenPSFile( string filename ){
			// Cleared first so any early return leaves it false; it is set again only after a full
			// read.
			imageDataModel.FSelectedPictureStyleIsMadeInCanon = false;
			if ( cfParseComunicator.Create( filename, EDSDK.EdsFileCreateDisposition.OpenExisting, EDSDK.EdsAccess.Read ) == EDSDK.EDS_ERR_OK )
			{
				int intVal = 0;
				cfParseComunicator.GetProperty( Canon.kEdsPropID_FinalizePF, 0, out intVal );
				if(intVal == 1 )
				{
					cfParseComunicator.Dispose();
					return 35;
				}
				uint pictStyle;
				cfParseComunicator.GetProperty( Canon.kEdsPropID_PictureStyle, 0, out pictStyle );
				if(pictStyle == Canon.kEdsPictureStyle_FineDetail && imageDataModel.IsFineDetailSupported == false)
				{
					cfParseComunicator.Dispose();
					return 7;
				}
				int madeInCanon = 0;
				int orgMadeInCanon = 0;
				cfParseComunicator.GetProperty( Canon.kEdsPropID_MadeInCanon, 0, out madeInCanon );
				imageDataModel.MadeInCanon = madeInCanon;

				int size = 0;
				EDSDK.EdsDataType type = EDSDK.EdsDataType.Unknown;
				// If the description property has no size, the file is taken as having no partial
				// data, and the model's partial data is cleared instead of the load failing.
				if ( cfParseComunicator.GetPropertySize( Canon.kEdsPropID_PictureStyleDescription, 0, out type, out size ) == EDSDK.EDS_ERR_OK )
				{
					byte[] data;
					cfParseComunicator.GetProperty( Canon.kEdsPropID_PictureStyleDescription, 0, out data );
					if ( data == null || size <= 0 )
					{
						cfParseComunicator.Dispose();
						return 35;
					}
					// Size is clamped to the array actually returned so the copy cannot read past
					// it; a reported 512 with a 500-byte array copies 500.
					if ( size > data.Length )
					{
						size = data.Length;
					}
					int descSize = size;
					IntPtr pData = Marshal.AllocHGlobal( descSize );
					Marshal.Copy( data, 0, pData, descSize );

					// The work parser reads from pData, which is freed on each exit from this
					// block.
					InitializeWorkParser( pData, descSize );

					// GetData returns a pointer into the parsed blob and its byte length; a null
					// pointer or a length outside 0 to descSize rejects the file.
					IntPtr tPtr = GetData( TAGID_WORK_PARTIAL_DATA, ref size );
					if ( tPtr == IntPtr.Zero || size < 0 || size > descSize )
					{
						UnInitializeWorkParser();
						Marshal.FreeHGlobal( pData );
						cfParseComunicator.Dispose();
						return 35;
					}
					short tToneCurveID = 0;
					ushort picStyleCustomID = 0;
					// The tone-curve id chooses the unpacking format. If its top four bits equal
					// PICSTYLE_CUSTOM_1, the PF2 layout is used, and an exact PICSTYLE_CUSTOM_2 or
					// PICSTYLE_CUSTOM_3 selects the PF3 layout. Anything else rejects the file;
					// for example 0x1234 & 0xf000 gives 0x1000.
					ushort MASK = 0xf000;
					cfParseComunicator.GetProperty(Canon.PF3_TONE_CURVE_ID, 0, out tToneCurveID);
					// The short is reinterpreted as unsigned, so -4096 becomes 0xF000.
					picStyleCustomID = (ushort)tToneCurveID;
					if(( picStyleCustomID & MASK ) == Canon.PICSTYLE_CUSTOM_1){

						// size / 4 drops a trailing partial int: 42 bytes yield 10 entries.
						int[] wkPartial = new int[ size / 4 ];
						Marshal.Copy( tPtr, wkPartial, 0, size / 4 );
						int tValue = 0;
						// A base count that cannot be read falls back to 0.
						if ( cfParseComunicator.GetProperty( Canon.kEdsPropID_BasePartialColorNum, 0, out tValue ) != EDSDK.EDS_ERR_OK )
						{
							tValue = 0;
						}
						partialDataModel.BasePartialDataNum = tValue;
						partialDataModel.SetWorkPartialData( wkPartial );
					}
					else if(picStyleCustomID == Canon.PICSTYLE_CUSTOM_2 || picStyleCustomID == Canon.PICSTYLE_CUSTOM_3)
					{
						int[] wkPartial = new int[ size / 4 ];
						Marshal.Copy( tPtr, wkPartial, 0, size / 4 );
						int tValue = 0;
						if ( cfParseComunicator.GetProperty( Canon.kEdsPropID_BasePartialColorNum, 0, out tValue ) != EDSDK.EDS_ERR_OK )
						{
							tValue = 0;
						}
						partialDataModel.BasePartialDataNum = tValue;
						partialDataModel.SetWorkPartialDataForPF3( wkPartial );
					}
					else
					{
						UnInitializeWorkParser();
						Marshal.FreeHGlobal( pData );
						cfParseComunicator.Dispose();
						return 35;
					}
					Marshal.FreeHGlobal( pData );
					UnInitializeWorkParser();
				}
				else
				{
					partialDataModel.DeleteAllData();
				}


				string s;
				// Everything after the description depends on the caption read succeeding; without
				// it the file is rejected with 35 after Dispose.
				if ( cfParseComunicator.GetProperty( Canon.kEdsPropID_PSCaption, 0, out s ) == EDSDK.EDS_ERR_OK )
				{
					imageDataModel.PSCaption = s;
				
					string cr;
					cfParseComunicator.GetProperty( Canon.kEdsPropID_PSCopyright, 0, out cr );
					imageDataModel.PSCopyRight = cr;

					string site;
					cfParseComunicator.GetProperty( Canon.kEdsPropID_Site, 0, out site );
					imageDataModel.Site = site;
								
					EDSDK.EdsPictureStyleDesc styleDesc;
					styleDesc = new EDSDK.EdsPictureStyleDesc();
		
					// styleDesc is read by ref here and reused later for the Org descriptor.
					cfParseComunicator.GetProperty( Canon.kEdsPropID_PictureStyleDesc, 0, ref styleDesc );

		
					imageDataModel.Sharpness = styleDesc.sharpness;
					imageDataModel.Contrast = styleDesc.contrast;
					imageDataModel.ColorTone = styleDesc.colorTone;
					imageDataModel.ColorSaturation = styleDesc.saturation;
					imageDataModel.Fineness = styleDesc.fineness;
					imageDataModel.Threshold = styleDesc.threshold;

					// uint.MaxValue in either field counts as unset. When FineDetail is supported,
					// both fields get defaults: 2 for Neutral or Faithful and 4 for other styles;
					// otherwise the MaxValue stays.
					if(imageDataModel.Fineness == uint.MaxValue || imageDataModel.Threshold == uint.MaxValue)
					{
						if(imageDataModel.IsFineDetailSupported)
						{
							if(pictStyle == Canon.kEdsPictureStyle_Neutral
							   || pictStyle == Canon.kEdsPictureStyle_Faithful)
							{
								imageDataModel.Fineness = 2;
								imageDataModel.Threshold = 2;
							}
							else
							{
								imageDataModel.Fineness = 4;
								imageDataModel.Threshold = 4;
							}
						}
					}

					// Each matrix holds 60 ints, 3 rows of 20.
					int[] mtx = new int[ 60 ];
					int[] mtx2 = new int[ 60 ];
                
					cfParseComunicator.GetProperty(Canon.kEdsPropID_3x20Matrix_SRGB, 0, ref mtx );
					cfParseComunicator.GetProperty(Canon.kEdsPropID_3x20Matrix_ADOBERGB, 0, ref mtx2 );
                
					imageDataModel._3x20matrix_SRGB  = mtx;
					imageDataModel._3x20matrix_AdobeRGB = mtx2;


					// Each of the three gamma tables is read into a new struct and registered
					// through MakePSEGammaTable under its own GammaType.
					MLibComunicator.PSE_GAMMA_LUT pseGamma;
					pseGamma = new MLibComunicator.PSE_GAMMA_LUT();
					cfParseComunicator.GetProperty( Canon.kEdsPropID_GammaTable, 0, ref pseGamma );
					util.MakePSEGammaTable( pseGamma, GammaType.LAB_GAMMA );

					pseGamma = new MLibComunicator.PSE_GAMMA_LUT();
					cfParseComunicator.GetProperty( Canon.kEdsPropID_RGBGammaTable, 0, ref pseGamma );
					util.MakePSEGammaTable( pseGamma, GammaType.MAKER_RGB_GAMMA );

					pseGamma = new MLibComunicator.PSE_GAMMA_LUT();
					cfParseComunicator.GetProperty( Canon.PF3_RGB_GAMMA2_TABLE_ID, 0, ref pseGamma );
					util.MakePSEGammaTable( pseGamma, GammaType.USER_RGB_GAMMA );

					// Org values come from one of two places. A file with its own made-in-house
					// flag on supplies its current values as the originals, while a file with only
					// the Org flag on supplies the separately stored Org properties that the save
					// methods write.
					cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgMadeInCanon, 0, out orgMadeInCanon );
					imageDataModel.OrgMadeInCanon = orgMadeInCanon;
					if ( imageDataModel.MadeInCanon == Canon.FLAG_ON )
					{
						imageDataModel.OrgPF2Caption = imageDataModel.PSCaption;
						imageDataModel.OrgPF2CopyRight = imageDataModel.PSCopyRight;
						
						imageDataModel.OrgSharpness = imageDataModel.Sharpness ;
						imageDataModel.OrgContrast = imageDataModel.Contrast ;
						imageDataModel.OrgColorSaturation = imageDataModel.ColorSaturation ;
						imageDataModel.OrgColorTone = imageDataModel.ColorTone ;
						imageDataModel.OrgFineness = imageDataModel.Fineness ;
						imageDataModel.OrgThreshold = imageDataModel.Threshold ;

						imageDataModel.Org_3x20matrix_SRGB   = imageDataModel._3x20matrix_SRGB;
						imageDataModel.Org_3x20matrix_AdobeRGB  = imageDataModel._3x20matrix_AdobeRGB;

						imageDataModel.OrgSite = imageDataModel.Site;
					}
					else if ( imageDataModel.OrgMadeInCanon == Canon.FLAG_ON )
					{
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPSCaption, 0, out s );
						imageDataModel.OrgPF2Caption = s;
				
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPSCopyright, 0, out cr );
						imageDataModel.OrgPF2CopyRight = cr;
								
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPictureStyleDesc, 0, ref styleDesc );
						imageDataModel.OrgSharpness = styleDesc.sharpness ;
						imageDataModel.OrgContrast = styleDesc.contrast ;
						imageDataModel.OrgColorTone = styleDesc.colorTone ;
						imageDataModel.OrgColorSaturation = styleDesc.saturation ;
						imageDataModel.OrgFineness = styleDesc.fineness ;
						imageDataModel.OrgThreshold = styleDesc.threshold ;


						mtx = new int[ 60 ];
						mtx2 = new int[ 60 ];
                
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_SRGB, 0, ref mtx );
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPF2_3x20Matrix_ADOBERGB, 0, ref mtx2 );
                
						imageDataModel.Org_3x20matrix_SRGB   = mtx;
						imageDataModel.Org_3x20matrix_AdobeRGB  = mtx2;



						// The Org gamma table is read into the struct still holding the user RGB
						// table and registered as the maker RGB gamma.
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgGammaTable, 0, ref pseGamma );
						util.MakePSEGammaTable( pseGamma, GammaType.MAKER_RGB_GAMMA );


						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgSite, 0, out site );
						imageDataModel.OrgSite = site;
					}

					// This flag decides whether the next save writes the Org block.
					if(imageDataModel.MadeInCanon == Canon.FLAG_ON || imageDataModel.OrgMadeInCanon == Canon.FLAG_ON)
					{
						imageDataModel.FSelectedPictureStyleIsMadeInCanon = true;
					}
					else
					{
						imageDataModel.FSelectedPictureStyleIsMadeInCanon = false;
					}

					// The model's PictureStyle is set here; the earlier pictStyle read only fed
					// the FineDetail check and the fineness defaults.
					uint work = 0;
					cfParseComunicator.GetProperty(Canon.kEdsPropID_PictureStyle, 0, out work);
					imageDataModel.PictureStyle = work;
					
					cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPictureStyle, 0, out work);

					// OrgPictureStyle follows the same two-source rule as the other Org values;
					// with neither flag on it is left unchanged.
					if( imageDataModel.MadeInCanon == Canon.FLAG_ON )
					{
						imageDataModel.OrgPictureStyle = imageDataModel.PictureStyle;
					}
					else if( imageDataModel.OrgMadeInCanon == Canon.FLAG_ON )
					{//ユーザーピクスタ With オリジナルピクスタ
						cfParseComunicator.GetProperty(Canon.kEdsPropID_OrgPictureStyle, 0, out work);
						imageDataModel.OrgPictureStyle = work;
					}

					cfParseComunicator.Dispose();
				}
				else
				{
					cfParseComunicator.Dispose();
					return 35;
				}

				// The file name is recorded only after a complete, successful read.
				imageDataModel.PSFileName = filename;

			}
			else
			{
				return 35;
			}
			return 0;
		}

		public void GetCaptionAndCopyRight( string filename, ref string caption, ref string copyRight, ref int fChecked )
		{

			if ( cfParseComunicator.Create( filename, EDSDK.EdsFileCreateDisposition.OpenExisting, EDSDK.EdsAccess.Read ) == EDSDK.EDS_ERR_OK )
			{
				cfParseComunicator.GetProperty( Canon.kEdsPropID_PSCaption, 0, out caption );
				cfParseComunicator.GetProperty( Canon.kEdsPropID_PSCopyright, 0, out copyRight );
				cfParseComunicator.GetProperty( Canon.kEdsPropID_FinalizePF, 0, out fChecked );
				
				cfParseComunicator.Dispose();
			}
		}

	}
}
