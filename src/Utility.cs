/*
 * Holds editable gamma curves as lists of control points and converts them to and from the
 * PSE_GAMMA_LUT structure, which has three channels with fixed 12-slot point arrays. One shared
 * instance keeps three curves: a LAB curve, a user RGB curve and a maker (camera) RGB curve.
 * MakeGammaTable and its helpers read these lists to build a table chosen by GammaType.
 * MakePSEGammaTable writes a table's R/L channel back into the matching list. InitiateGammaPoint
 * resets all three curves to the straight line from (0,0) to (255,255).
 */
using System.Collections.Generic;
using static PSE.MLibComunicator;

namespace PSE
{
/// <summary>
/// ユーティリティクラス。
/// </summary>
    internal sealed class Utility
    {
        /// <summary>
        /// This is the shared instance, but the constructor is public, so further instances with
        /// separate lists can be created.
        /// </summary>
        public static readonly Utility Instanse = new Utility();
           
        /// <summary>コンストラクタ</summary>
        public Utility()
        {
            // Only the user RGB curve starts as the two-point identity line. The LAB and maker
            // lists start empty until InitiateGammaPoint or MakePSEGammaTable fills them.
            this.gammaPointList = new List<System.Drawing.Point>();
            this.rgbGammaPointList = new List<System.Drawing.Point>();
            
            this.rgbOrgGammaPointList = new List<System.Drawing.Point>();
            
			this.rgbGammaPointList.Add(new System.Drawing.Point(0, 0));
			this.rgbGammaPointList.Add(new System.Drawing.Point(255, 255));
        }

        #region プロパティ

        /// <summary>
        /// LABGammaテーブル
        /// </summary>
        public System.Collections.Generic.List<System.Drawing.Point> GammaPointList
        {
            get { return this.gammaPointList; }
            set { this.gammaPointList = value; }
        }

        /// <summary>
        /// RGBGammaテーブル（カラーチャネルBoost RGB）
        /// </summary>
        public System.Collections.Generic.List<System.Drawing.Point> RGBGammaPointList
        {
            get { return this.rgbGammaPointList; }
            set { this.rgbGammaPointList = value; }
        }

        /// <summary>
        /// RGBOrgGammaテーブル（カラーチャネルBoost RGB）（カメラ発色）
        /// </summary>
        public System.Collections.Generic.List<System.Drawing.Point> RGBOrgGammaPointList
        {
            get { return this.rgbOrgGammaPointList; }
            set { this.rgbOrgGammaPointList = value; }
        }


        #endregion

        #region public interface (メソッド)

        /// <summary>
        /// Each list is replaced with a new object rather than cleared. A list obtained earlier
        /// through a property keeps its old points and is no longer the one this class reads.
        /// </summary>
        public void InitiateGammaPoint()
        {
            gammaPointList = new System.Collections.Generic.List<System.Drawing.Point>();
            rgbGammaPointList = new System.Collections.Generic.List<System.Drawing.Point>();
            rgbOrgGammaPointList = new System.Collections.Generic.List<System.Drawing.Point>();

            // Each curve gets the identity endpoints (0,0) and (255,255), the same two points the
            // linear table uses.
            gammaPointList.Add(new System.Drawing.Point(0, 0));
            gammaPointList.Add(new System.Drawing.Point(255, 255));

            rgbGammaPointList.Add(new System.Drawing.Point(0, 0));
			rgbGammaPointList.Add(new System.Drawing.Point(255, 255));

            rgbOrgGammaPointList.Add(new System.Drawing.Point(0, 0));
			rgbOrgGammaPointList.Add(new System.Drawing.Point(255, 255));
        }

        /// <summary>
        /// ガンマテーブル作成
        /// </summary>
        public PSE_GAMMA_LUT MakeGammaTable(GammaType gammaType)
        {           
            // Every branch gives a LUT whose channel arrays have 12 slots. A source list with more
            // than 12 points would make the copy loops throw IndexOutOfRangeException.
            PSE_GAMMA_LUT pseGammaLut = new PSE_GAMMA_LUT();
            switch(gammaType)
            {
                // In the LAB case only the R/L channel takes the curve, and B and G get the fixed
                // identity line. Example: gammaPointList [(0,0),(128,160),(255,255)] gives
                // RorLpoint_num 3 with RorLpoint[1] = (128,160), while Borbpoint_num and
                // Gorapoint_num stay 2.
                case GammaType.LAB_GAMMA:
                    pseGammaLut.Borbpoint_num = 2;
                    pseGammaLut.Borbpoint = new PSE_GAMMA_POINT[12];
                    pseGammaLut.Borbpoint[0].x = 0;
                    pseGammaLut.Borbpoint[0].y = 0;
                    pseGammaLut.Borbpoint[1].x = 255;
                    pseGammaLut.Borbpoint[1].y = 255;
                    pseGammaLut.Gorapoint_num = 2;
                    pseGammaLut.Gorapoint = new PSE_GAMMA_POINT[12];
                    pseGammaLut.Gorapoint[0].x = 0;
                    pseGammaLut.Gorapoint[0].y = 0;
                    pseGammaLut.Gorapoint[1].x = 255;
                    pseGammaLut.Gorapoint[1].y = 255;
                    pseGammaLut.RorLpoint_num = (uint)gammaPointList.Count;
                    pseGammaLut.RorLpoint = new PSE_GAMMA_POINT[12];
                    for(int i= 0; i < gammaPointList.Count; i++)
                    {
                        pseGammaLut.RorLpoint[i].x = gammaPointList[i].X;
                        pseGammaLut.RorLpoint[i].y = gammaPointList[i].Y;
                    }
                    break;
                // The maker curve is used only when the image data model's selected-picture-style
                // flag is set. Otherwise this case falls back to the identity line on all
                // channels.
                case GammaType.MAKER_RGB_GAMMA:
                    if (imageDataModel.FSelectedPictureStyleIsMadeInCanon)
                    {
                        pseGammaLut = MakeGammaTableOrg();
                    }
                    else
                    {
                        pseGammaLut = MakeLinearGammaTable();
                    }
                    break;
                case GammaType.USER_RGB_GAMMA:
                    // The single user curve is copied unchanged into all three channels, so B, G
                    // and R/L get identical counts and points.
                    pseGammaLut.Borbpoint_num = (uint)rgbGammaPointList.Count;
					pseGammaLut.Borbpoint = new PSE_GAMMA_POINT[12];
                    pseGammaLut.Gorapoint_num = (uint)rgbGammaPointList.Count;
                    pseGammaLut.Gorapoint = new PSE_GAMMA_POINT[12];
                    pseGammaLut.RorLpoint_num = (uint)rgbGammaPointList.Count;
                    pseGammaLut.RorLpoint = new PSE_GAMMA_POINT[12];
                    for (int i = 0; i < rgbGammaPointList.Count; i++)
                    {
                        pseGammaLut.Borbpoint[i].x = rgbGammaPointList[i].X;
                        pseGammaLut.Borbpoint[i].y = rgbGammaPointList[i].Y;
                                      
                        pseGammaLut.Gorapoint[i].x = rgbGammaPointList[i].X;
                        pseGammaLut.Gorapoint[i].y = rgbGammaPointList[i].Y;

                        pseGammaLut.RorLpoint[i].x = rgbGammaPointList[i].X;
                        pseGammaLut.RorLpoint[i].y = rgbGammaPointList[i].Y;
                    }
                    break;
                default:
                    pseGammaLut = MakeLinearGammaTable();
                    break;
            }
            return pseGammaLut;
        }

        /// <summary>
        /// Makes the same three-channel copy as the user case, but from the maker list. If that
        /// list is empty, all counts are 0 and no points are written.
        /// </summary>
        public PSE_GAMMA_LUT MakeGammaTableOrg()
        {
            PSE_GAMMA_LUT pseGammaLut = new PSE_GAMMA_LUT();
            pseGammaLut.Borbpoint_num = (uint)rgbOrgGammaPointList.Count;
            pseGammaLut.Borbpoint = new PSE_GAMMA_POINT[12];
            pseGammaLut.Gorapoint_num = (uint)rgbOrgGammaPointList.Count;
            pseGammaLut.Gorapoint = new PSE_GAMMA_POINT[12];
            pseGammaLut.RorLpoint_num = (uint)rgbOrgGammaPointList.Count;
            pseGammaLut.RorLpoint = new PSE_GAMMA_POINT[12];
            for (int i = 0; i < rgbOrgGammaPointList.Count; i++)
            {
                pseGammaLut.Borbpoint[i].x = rgbOrgGammaPointList[i].X;
                pseGammaLut.Borbpoint[i].y = rgbOrgGammaPointList[i].Y;

                pseGammaLut.Gorapoint[i].x = rgbOrgGammaPointList[i].X;
                pseGammaLut.Gorapoint[i].y = rgbOrgGammaPointList[i].Y;

                pseGammaLut.RorLpoint[i].x = rgbOrgGammaPointList[i].X;
                pseGammaLut.RorLpoint[i].y = rgbOrgGammaPointList[i].Y;
            }

            return pseGammaLut;
        }

        /// <summary>
        /// Builds the straight line (0,0)-(255,255) on every channel. This is also the result for
        /// any GammaType that MakeGammaTable does not name.
        /// </summary>
        public PSE_GAMMA_LUT MakeLinearGammaTable()
        {
            PSE_GAMMA_LUT pseGammaLut = new PSE_GAMMA_LUT();            
            pseGammaLut.Borbpoint_num = 2;
            pseGammaLut.Borbpoint = new PSE_GAMMA_POINT[12];
            pseGammaLut.Gorapoint_num = 2;
            pseGammaLut.Gorapoint = new PSE_GAMMA_POINT[12];
            pseGammaLut.RorLpoint_num = 2;
            pseGammaLut.RorLpoint = new PSE_GAMMA_POINT[12];

            pseGammaLut.Borbpoint[0].x = 0;
            pseGammaLut.Borbpoint[0].y = 0;
            pseGammaLut.Gorapoint[0].x = 0;
            pseGammaLut.Gorapoint[0].y = 0;
            pseGammaLut.RorLpoint[0].x = 0;
            pseGammaLut.RorLpoint[0].y = 0;

            pseGammaLut.Borbpoint[1].x = 255;
            pseGammaLut.Borbpoint[1].y = 255;
            pseGammaLut.Gorapoint[1].x = 255;
            pseGammaLut.Gorapoint[1].y = 255;
            pseGammaLut.RorLpoint[1].x = 255;
            pseGammaLut.RorLpoint[1].y = 255;
                                  
            return pseGammaLut;
        }

        /// <summary>
        /// Works in reverse of MakeGammaTable. Only the R/L channel of the given table is read; its
        /// B and G channels are ignored.
        /// </summary>
        public void MakePSEGammaTable(PSE_GAMMA_LUT gamma, GammaType gammaType)
        {
            // For a GammaType not listed below, this fresh local list is filled and then dropped,
            // so no stored curve changes.
            List<System.Drawing.Point> gammaPointList = new List<System.Drawing.Point>();
            switch(gammaType)
            {
                case GammaType.LAB_GAMMA:
                    gammaPointList = this.gammaPointList;
                    break;
                case GammaType.MAKER_RGB_GAMMA:
                    gammaPointList = this.rgbOrgGammaPointList;
                    break;
                case GammaType.USER_RGB_GAMMA:
                    gammaPointList = this.rgbGammaPointList;
                    break;
            }

            if(gammaPointList != null )
            {
                // The stored list is cleared in place, so any caller holding it through a property
                // sees the new points.
                gammaPointList.Clear();
            }
           
            // RorLpoint_num must not exceed the length of the RorLpoint array, or the indexing
            // throws. Example: a count of 3 copies slots 0 to 2 as Points, casting x and y to int.
            for (int i = 0; i < gamma.RorLpoint_num; i++)
			{
				gammaPointList.Add(new System.Drawing.Point((int)gamma.RorLpoint[i].x, (int)gamma.RorLpoint[i].y));
			}

            // A table with zero points still leaves the identity pair in the list, so later
            // MakeGammaTable calls never see an empty list for this type.
            if (gammaPointList.Count == 0)
			{
				gammaPointList.Add(new System.Drawing.Point(0, 0));
				gammaPointList.Add(new System.Drawing.Point(255, 255));
			}
        }
	

        #endregion

        #region private メンバ変数

        private List<System.Drawing.Point> gammaPointList;
        private List<System.Drawing.Point> rgbGammaPointList;
        private List<System.Drawing.Point> rgbOrgGammaPointList;
        /// <summary>
        /// Taken from ImageDataModel.Instanse when this object is created. MakeGammaTable reads its
        /// picture-style flag in the maker case.
        /// </summary>
        private ImageDataModel imageDataModel = ImageDataModel.Instanse;
        #endregion
    }
}
