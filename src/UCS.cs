/*
 * Declares constants, marshalled structures and entry points for the Ucs32P.dll colour engine that
 * ColorManagement uses. Structure fields are laid out sequentially in declaration order, so their
 * order and types define what the native side receives. ColorManagement allocates each fixed-size
 * array field with exactly its SizeConst length before a call. Paired overloads accept either a
 * file-based or a memory-based source profile descriptor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PSE
{
	//カラーマネージメント用 定数定義
	class UCS
	{
		public const int UCS_OK = 0;
		public const int UCCMS_ENGINE_VERSION = 0x03000000;
		public const int UCS_PTRMEM = 4;        //프로파일 액세스
		public const int PROFILE_DESCRIPTOR_VERSION = 0x02000000;
		public const int UCS_BIG_ENDIAN = 0;   //바이트 정렬 타입
		public const int UCS_ONDISK = 0;   //프로파일 액세스   
		public const int UCS_READ = 1; //그림 액세스 타입
		public const int UCS_DEFAULT_CACHE = 2;
		public const int UCS_PIXMAP_VERSION = 1;
		/// <summary>
		/// ColorManagement ORs these three hints into HINTS: 16 | 2 | 32 = 50.
		/// </summary>
		public const int UCS_HINT_HIGH_QUALITY = 16; /* use high quality */
		public const int UCS_HINT_COMPOSE_MAPS = 2;  /* compose color maps */
		public const int UCS_HINT_FINE_GRID = 32;    /* use accurate grid point size estimation for small profile */

		/// <summary>
		/// reserved is marshalled inline as 128 ints; ColorManagement allocates a zero-filled array
		/// of that length.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct ucsInitInfo         // CC_MS 엔진 초기화 구조체
		{
			public uint reqVersion;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
			public int[] reserved;
		};

		/// <summary>
		/// One base address per component lets callers reorder channels through pointers, which is
		/// how ColorManagement feeds B,G,R bytes as R,G,B. pixelDist is the byte step between
		/// pixels and rowBytes the step between rows.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct ucsPixmap           // CC_MS25.DLL 이미지장치 구조체
		{
			public ushort version;
			public ushort numComps;

			//배열 현재만 4개로 정의했음
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public IntPtr[] baseAddr;
			public uint numPixels;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public ushort[] bits;
			public ushort pixelDist;
			public ushort isBounded;
			public uint rowBytes;
			public Rectangle boundsRect;
			public ushort notByteAligned;
			//배열 현재 4개 고정
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public ushort[] bitOffsets;
			public uint hasAlphaChannel;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct ucsProfileDescriptor      // 프로파일 구조체
		{
			public uint version;
			public uint type;
			public uint byteOrder;
			public uint openMode;
			/// <summary>
			/// The path is marshalled inline as a 256-character ANSI field rather than as a
			/// pointer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
			public string filename;
			public uint reqVersion;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 19)]
			public int[] reserved;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct ucsProfileDescriptorForMEM //프로파일 구조체(메모리용)
		{
			public uint version;
			public uint type;
			public uint byteOrder;
			public uint openMode;
			/* Pointer Mode */
			public IntPtr pPointer;
			public uint reqVersion;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 19)]
			public int[] reserved;
		}


		//엔진 초기화
		[System.Runtime.InteropServices.DllImport("Ucs32P.dll")]
		public static extern uint UCSInitialize(ref ucsInitInfo myInitInfo);

		// 開く
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSOpenProfile(ref ucsProfileDescriptor profile, ref ulong profHdl, int access);
		/// <summary>
		/// Memory-descriptor overload of the same entry point; only the layout of the first
		/// parameter differs.
		/// </summary>
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSOpenProfile(ref ucsProfileDescriptorForMEM profile, ref ulong profHdl, int access);

		// カラー設定
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSCreateColorMatchingXform(ref ucsProfileDescriptor srcprofile, ref ucsProfileDescriptor destprofile, IntPtr hXform,
			ref ulong profHdl, int access, int access2, int hints, int perceptual);
		/// <summary>
		/// Overload for the memory-source path: an in-memory source profile and an on-disk
		/// destination profile.
		/// </summary>
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSCreateColorMatchingXform(ref ucsProfileDescriptorForMEM srcprofile, ref ucsProfileDescriptor destprofile, IntPtr hXform,
			ref ulong profHdl, int access, int access2, int hints, int perceptual);
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSEnableCache(ulong form, uint cache);

		// 色変換
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSMatchPixmap(ulong form, ref ucsPixmap srcPixmap, ref ucsPixmap destPixmap, IntPtr hXform, uint p);

		// XFormを削除
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSDisableCache(ulong form);

		[DllImport("Ucs32P.dll")]
		public static extern uint UCSDisposeXform(ulong form);

		// プロファイルを削除
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSCloseProfile(ulong hHandle);

		// コールを終了
		[DllImport("Ucs32P.dll")]
		public static extern uint UCSTerminate();
	}


}
