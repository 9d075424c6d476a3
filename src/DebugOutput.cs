/*
 * Builds a 3D colour lookup table and a smaller "lucky" grid through native library calls. Each
 * one is written to a small binary file in the executable's folder, and the file's path is sent to
 * a separate viewer window with WM_COPYDATA. DebugOutputLUT runs the sequence: it prepares gamma
 * tables and partial-colour data, has the native side create the LUT, and hands the LUT to
 * OutputLUT. It then derives the lucky grid from the same LUT for OutputLucky, and only after that
 * releases the native LUT and frees its input buffers. Both writers do nothing when no window with
 * the expected title exists.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace PSE
{
    class DebugOutput
    {
        /// <summary>
        /// Process codes: OutputLUT handles LUT_33G and OutputLucky handles LUCKY_10G. The value
        /// picks the file name and is sent as dwData so the receiving window can tell the files
        /// apart.
        /// </summary>
        public const int LUT_33G = 0;
        public const int LUCKY_17G = 1;
        public const int LUCKY_10G = 2;

        public const Int32 WM_COPYDATA = 0x004A;
        //LPARAMに渡す値
        public struct COPYDATASTRUCT
        {
            public Int32 dwData;
            public Int32 cbData;
            /// <summary>
            /// LPStr marshals lpData as a null-terminated ANSI string, which is why the senders add
            /// one byte for the terminator to cbData.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        public static extern Int32 FindWindow(String lpClassName, String lpWindowName);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern Int32 SendMessage(Int32 hWnd, Int32 Msg, Int32 wParam, ref COPYDATASTRUCT lParam);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        public static extern Int32 SendMessage(Int32 hWnd, Int32 Msg, Int32 wParam, Int32 lParam);

        //PF3で出力するファイルを作成し、3DLUTsyncに出力する
        public static void DebugOutputLUT(MLibComunicator mlib, Utility util,  PartialDataModel partialDataModel,
                          ImageDataModel imageDataModel, int[] Table3_20, uint colorSpace)
        {
            //各LUT作成
            //アプリ内部	    B	rD   rB
            //応用編		D	Db   Bb
            //PF			B	Dr   Br
            MLibComunicator.PSE_GAMMA_LUT makerGamma   = util.MakeGammaTable(GammaType.MAKER_RGB_GAMMA); //B 
            MLibComunicator.PSE_GAMMA_LUT userGamma    = util.MakeGammaTable(GammaType.USER_RGB_GAMMA); //rD
            MLibComunicator.PSE_GAMMA_LUT labGamma     = util.MakeGammaTable(GammaType.LAB_GAMMA);      //rB
            MLibComunicator.PSE_GAMMA_LUT linearGamma  = util.MakeLinearGammaTable();                   //D
            // Each partial-info int array is copied into unmanaged memory at 4 bytes per element
            // so the native LUT builder can read it through a pointer; the same array variable is
            // then reused for the second set.
            int[]   partialInfo = partialDataModel.MakeDefinedColorPartialInfoForPF3(colorSpace);
            IntPtr  pDefinedPartialDataPtr   = Marshal.AllocHGlobal(4 * partialInfo.Length);
            Marshal.Copy(partialInfo, 0, pDefinedPartialDataPtr, partialInfo.Length); 
            partialInfo = partialDataModel.MakeSpecificColorPartialInfoForPF3(colorSpace);
            IntPtr  pSpecificPartialDataPtr = Marshal.AllocHGlobal(4 * partialInfo.Length);
            Marshal.Copy(partialInfo, 0, pSpecificPartialDataPtr, partialInfo.Length);
            // The native call returns a pointer to a LUT that stays in use until MLIBreleaseLUT
            // below.
            IntPtr  lutDataPtr              = MLibComunicator.MLIBcreateRGBLUTforDotNet(
                        ref makerGamma, ref userGamma, ref labGamma, Table3_20, (int)colorSpace,
                        partialDataModel.BasePartialDataNum, pDefinedPartialDataPtr, pSpecificPartialDataPtr);

			// The native struct is copied into a managed PSE_LUT_3D for writing, but lutDataPtr
			// itself is still needed for the lucky calculation.
			OutputLUT((MLibComunicator.PSE_LUT_3D)Marshal.PtrToStructure(lutDataPtr, typeof(MLibComunicator.PSE_LUT_3D)),
						colorSpace, LUT_33G);
			//luckyの出力
			MLibComunicator.PSE_LUCKY_3D_2 lucky = new MLibComunicator.PSE_LUCKY_3D_2();// lucky作成
            // These fields are set before the native call fills the points; OutputLucky later
            // reads point_num to size its loops and expects three channel planes.
            lucky.dim               = 3;
            lucky.generation_id     = 1;
            lucky.point_num         = 10;
            // The lucky grid is calculated from the native LUT using the linear gamma table.
            MLibComunicator.MLIBcalcLuckyFromLUT(lutDataPtr, ref linearGamma, (Int32)colorSpace, ref lucky);

			OutputLucky(lucky, colorSpace, LUCKY_10G);

			// The LUT is released only after both outputs, because the lucky calculation reads the
			// same native LUT.
			MLibComunicator.MLIBreleaseLUT(lutDataPtr);

            // メモリ解放
            Marshal.FreeHGlobal(pDefinedPartialDataPtr);
            Marshal.FreeHGlobal(pSpecificPartialDataPtr);
        }


        /////////////////
        //LUTfile出力関数
        //                      data        出力するLUTデータ
        //                      colorSpace  色棒系
        //                      FindWindow  アプリケーションの名前
        public static void OutputLUT(MLibComunicator.PSE_LUT_3D data, uint colorSpace, int process)
        {
            // When FindWindow returns 0 because no window has this title, the method writes no
            // file and sends nothing.
            Int32 hWnd = FindWindow(null, "3DLUTView -Sync PSE-");//ウインドウのハンドル

            if (hWnd != 0)
            {
                COPYDATASTRUCT cds;         //送信する構造体
                Int32 sendSize;             //送信するサイズ
                String path;                //パス
                int wordPoint;              //単語区切りポイント

                /////パスを抽出
                path = Application.ExecutablePath;
                // For an executable path such as C:\dir\app.exe, cutting at the last backslash
                // leaves C:\dir, and the backslash is added back before the file name.
                wordPoint = path.LastIndexOf('\\');
                path = path.Substring(0, wordPoint);//最後の'\'は削除
                path += "\\";                       //'\'は書き込みように付けておく

                if (process == LUT_33G)
                {
                    path += "3DLUT33G.dat";    //出力するファイル名
                }

                // This is the number of floats to write: grid_num cubed times dim, so a grid of 17
                // with dim 3 gives 4913 * 3 = 14739 values.
                Int32 pointNum = (Int32)(data.grid_num * data.grid_num * data.grid_num * data.dim);

                BinaryWriter bw = new BinaryWriter(File.OpenWrite(path));//書き込みファイルを開く
                //ヘッダの書き込み
                bw.Write('3');
                // BinaryWriter writes these ASCII chars as one byte each, so the header is five
                // letters and a zero byte, followed by one colour-space tag byte.
                bw.Write('D');
                bw.Write('L');
                bw.Write('U');
                bw.Write('T');
                bw.Write('\0');

                // AdobeRGB is tagged 'A'; every other colour space is tagged 'S'.
                if (colorSpace == Canon.COLOR_SPACE_ADOBE_RGB)
                {
                    bw.Write('A');
                }
                else
                {
                    bw.Write('S');
                }

                // The grid size is stored as a single char, and values up to 127 stay one byte in
                // the writer's default UTF-8 encoding.
                bw.Write((char)data.grid_num);

                for (int i = 0; i < pointNum; i++)
                {
                    // Each value is scaled by 65535 and truncated to a 4-byte little-endian int,
                    // so 0.5 is written as 32767.
                    Int32 writeData = (Int32)(data.point[i] * 65535); 
                    bw.Write(writeData);
                }

                // The file is closed before the message is sent so the receiver finds it complete.
                bw.Close();//ファイルを閉じる

                // cbData is the path's length in the system ANSI encoding plus one for the
                // terminating zero that LPStr marshalling appends; SendMessage waits until the
                // window has handled the copy.
                sendSize = Encoding.Default.GetBytes(path).Length;
                cds.dwData = process;
                cds.lpData = path;
                cds.cbData = sendSize + 1;
                SendMessage(hWnd, WM_COPYDATA, 0, ref cds);
            }
        }

        /////////////////
        //Luckyfile出力関数
        //                          data        出力するLUTデータ
        //                          colorSpace  色棒系
        //                          FindWindow  アプリケーションの名前
        public static void OutputLucky(MLibComunicator.PSE_LUCKY_3D_2 data, uint colorSpace, int process)
        {
            // The window lookup and path building are the same as in OutputLUT; only the file name
            // and the data layout differ.
            Int32 hWnd = FindWindow(null, "3DLUTView -Sync PSE-");//ウインドウのハンドル

            if (hWnd != 0)
            {
                COPYDATASTRUCT cds;         //送信する構造体
                Int32 sendSize;             //送信するサイズ
                String path;                //パス
                int wordPoint;              //単語区切りポイント

                /////パスを抽出
                path = Application.ExecutablePath;
                wordPoint = path.LastIndexOf('\\');
                path = path.Substring(0, wordPoint);//最後の'\'は削除
                path += "\\";                       //'\'は書き込みように付けておく

                if (process == LUCKY_10G)
                {
                    path += "LUCKY10G.dat"; //出力するファイル名
                }

                BinaryWriter bw = new BinaryWriter(File.OpenWrite(path));//書き込みファイルを開く
                //ヘッダの書き込み
                bw.Write('L');
                bw.Write('U');
                bw.Write('C');
                bw.Write('K');
                bw.Write('Y');
                bw.Write('\0');
                if (colorSpace == Canon.COLOR_SPACE_ADOBE_RGB)
                {
                    bw.Write('A');
                }
                else
                {
                    bw.Write('S');
                }

                // Only point_num is stored, as one char, so a reader must assume three channels
                // per point.
                bw.Write((char)data.point_num);

                for (int i = 0; i < data.point_num; i++)
                {
                    for (int j = 0; j < data.point_num; j++)
                    {
                        for (int k = 0; k < data.point_num; k++)
                        {
                            Int32 writeData;
                            // data.point holds three channel planes of point_num cubed values
                            // each, and the loop interleaves them per grid point. With point_num
                            // 10, point (1,2,3) is index (1*10+2)*10+3 = 123, so its channels sit
                            // at 123, 1123 and 2123. Values are truncated to Int32 with no
                            // scaling, unlike in OutputLUT.
                            writeData = (Int32)data.point[0 * (data.point_num * data.point_num * data.point_num) + (i * data.point_num + j) * data.point_num + k];
                            bw.Write(writeData);
                            writeData = (Int32)data.point[1 * (data.point_num * data.point_num * data.point_num) + (i * data.point_num + j) * data.point_num + k];//1
                            bw.Write(writeData);
                            writeData = (Int32)data.point[2 * (data.point_num * data.point_num * data.point_num) + (i * data.point_num + j) * data.point_num + k];//2
                            bw.Write(writeData);
                        }
                    }
                }

                bw.Close();//ファイルを閉じる

                sendSize = Encoding.Default.GetBytes(path).Length;
                cds.dwData = process;
                cds.lpData = path;
                cds.cbData = sendSize + 1;
                SendMessage(hWnd, WM_COPYDATA, 0, ref cds);
            }
        }
    }
}
