using System;
using System.Runtime.InteropServices;

namespace PSE
{
	/// <summary>
	/// Structures and entry points of the image-processing library MLib.dll: tone curves, the
	/// 33-grid RGB lookup table and the "lucky" table sampled from it.
	/// </summary>
	class MLibComunicator
	{
		public const int LUT_POINT_NUM = 33 * 33 * 33 * 3;
		public const int LUCKY_POINT_NUM = 3 * 17 * 17 * 17;

		[StructLayout(LayoutKind.Sequential)]
		public struct PSE_GAMMA_POINT
		{
			public double x;
			public double y;
		}

		/// <summary>
		/// A curve for each of three channels, R or L, G or a, B or b: up to 12 points each.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PSE_GAMMA_LUT
		{
			public uint RorLpoint_num;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public PSE_GAMMA_POINT[] RorLpoint;
			public uint Gorapoint_num;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public PSE_GAMMA_POINT[] Gorapoint;
			public uint Borbpoint_num;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
			public PSE_GAMMA_POINT[] Borbpoint;
		}

		/// <summary>
		/// grid_num^3 colours of dim components, 0..1, red slowest and each colour's components
		/// together.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PSE_LUT_3D
		{
			public int grid_num;
			public int dim;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = LUT_POINT_NUM)]
			public float[] point;
		}

		/// <summary>
		/// point_num^3 samples (point_num up to 17) in three planes of one component each.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct PSE_LUCKY_3D_2
		{
			public int dim;
			public int generation_id;
			public int point_num;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = LUCKY_POINT_NUM)]
			public float[] point;
		}

		/// <summary>Returns a PSE_LUT_3D that MLIBreleaseLUT frees.</summary>
		[DllImport("MLib.dll")]
		public static extern IntPtr MLIBcreateRGBLUTforDotNet(ref PSE_GAMMA_LUT makerGamma, ref PSE_GAMMA_LUT userGamma,
			ref PSE_GAMMA_LUT labGamma, int[] matrix3x20, int colorSpace, int basePartialNum,
			IntPtr definedPartialInfo, IntPtr specificPartialInfo);

		[DllImport("MLib.dll")]
		public static extern void MLIBreleaseLUT(IntPtr lut);

		/// <summary>Returns the LUT as a PF3 file holds it, Int16 values, freed by MLIBreleaseFileLUT.</summary>
		[DllImport("MLib.dll")]
		public static extern IntPtr MLIBcreateFileLUT(ref PSE_GAMMA_LUT makerGamma, ref PSE_GAMMA_LUT userGamma,
			ref PSE_GAMMA_LUT labGamma, int[] matrix3x20, int colorSpace, int basePartialNum,
			IntPtr definedPartialInfo, IntPtr specificPartialInfo);

		[DllImport("MLib.dll")]
		public static extern void MLIBreleaseFileLUT(IntPtr lut);

		[DllImport("MLib.dll")]
		public static extern void MLIBcalcLuckyFromLUT(IntPtr lut, ref PSE_GAMMA_LUT gamma, int colorSpace,
			ref PSE_LUCKY_3D_2 lucky);
	}
}
