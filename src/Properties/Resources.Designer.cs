namespace PSE.Properties {
    using System;
    
    
    /// <summary>
    ///   強く型指定されたリソース クラスです。ローカライズされた文字列等を検索するためのものです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集した後、/str オプションを使用して
    // ResGen を再実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PSE.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密な型指定を使用して、このリソース クラスを使用してすべてのリソース検索を上書きします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_D {
            get {
                object obj = ResourceManager.GetObject("Btn_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_D1 {
            get {
                object obj = ResourceManager.GetObject("Btn_D1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_N {
            get {
                object obj = ResourceManager.GetObject("Btn_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_N1 {
            get {
                object obj = ResourceManager.GetObject("Btn_N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_R {
            get {
                object obj = ResourceManager.GetObject("Btn_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_R1 {
            get {
                object obj = ResourceManager.GetObject("Btn_R1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SC {
            get {
                object obj = ResourceManager.GetObject("Btn_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SC1 {
            get {
                object obj = ResourceManager.GetObject("Btn_SC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SF {
            get {
                object obj = ResourceManager.GetObject("Btn_SF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SF1 {
            get {
                object obj = ResourceManager.GetObject("Btn_SF1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SR {
            get {
                object obj = ResourceManager.GetObject("Btn_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Btn_SR1 {
            get {
                object obj = ResourceManager.GetObject("Btn_SR1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_PSE_DUPLICATE_WARN {
            get {
                object obj = ResourceManager.GetObject("EU_PSE_DUPLICATE_WARN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_PSE_HSL_INFO_AREA {
            get {
                object obj = ResourceManager.GetObject("EU_PSE_HSL_INFO_AREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_PSE_NAVI {
            get {
                object obj = ResourceManager.GetObject("EU_PSE_NAVI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_PSE_SPOIT_D {
            get {
                object obj = ResourceManager.GetObject("EU_PSE_SPOIT_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_PSE_SPOIT_N {
            get {
                object obj = ResourceManager.GetObject("EU_PSE_SPOIT_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_L_C {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_L_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_L_D {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_L_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_L_F {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_L_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_L_N {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_L_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_L_R {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_L_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_C {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_D {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_F {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_N {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_R {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_SC {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap EU_ROTATE_R_SR {
            get {
                object obj = ResourceManager.GetObject("EU_ROTATE_R_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static byte[] Grab {
            get {
                object obj = ResourceManager.GetObject("Grab", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap L {
            get {
                object obj = ResourceManager.GetObject("L", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static byte[] MOVE {
            get {
                object obj = ResourceManager.GetObject("MOVE", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap navigator {
            get {
                object obj = ResourceManager.GetObject("navigator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static byte[] Picker {
            get {
                object obj = ResourceManager.GetObject("Picker", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_BLUE_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_BLUE_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_BLUE_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_BLUE_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_BLUE_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_BLUE_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_BLUE_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_BLUE_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_BLUE_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_BLUE_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_CYAN_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_CYAN_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_CYAN_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_CYAN_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_CYAN_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_CYAN_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_CYAN_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_CYAN_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_CYAN_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_CYAN_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_GREEN_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_GREEN_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_GREEN_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_GREEN_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_GREEN_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_GREEN_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_GREEN_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_GREEN_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_GREEN_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_GREEN_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_MAGENTA_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_MAGENTA_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_MAGENTA_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_MAGENTA_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_MAGENTA_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_MAGENTA_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_MAGENTA_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_MAGENTA_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_MAGENTA_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_MAGENTA_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_RED_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_RED_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_RED_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_RED_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_RED_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_RED_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_RED_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_RED_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_RED_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_RED_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_YELLOW_C {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_YELLOW_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_YELLOW_D {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_YELLOW_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_YELLOW_N {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_YELLOW_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_YELLOW_R {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_YELLOW_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_BTN_COLOR_YELLOW_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_BTN_COLOR_YELLOW_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CLICKWB_N {
            get {
                object obj = ResourceManager.GetObject("PSE_CLICKWB_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CLICKWB_R {
            get {
                object obj = ResourceManager.GetObject("PSE_CLICKWB_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CLICKWB_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_CLICKWB_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_COLOR_SPACE {
            get {
                object obj = ResourceManager.GetObject("PSE_COLOR_SPACE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_C {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_D {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_F {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_N {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_R {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_CPICK_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_CPICK_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA_AREA {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA_AREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA_AREA_2 {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA_AREA_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA_H {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA_W {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA256 {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA256_AREA {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA256_AREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA256_AREA2 {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA256_AREA2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA256_H {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA256_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_GAMMA256_W {
            get {
                object obj = ResourceManager.GetObject("PSE_GAMMA256_W", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HIST {
            get {
                object obj = ResourceManager.GetObject("PSE_HIST", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_AREA {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_AREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_C {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_F {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_B_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_B_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_C {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_F {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_G_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_G_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_C {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_F {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_R_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_R_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_C {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_F {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RGB_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RGB_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RVB_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RVB_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RVB_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RVB_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RVB_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RVB_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_RVB_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_RVB_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_V_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_V_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_V_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_V_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_V_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_V_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_V_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_V_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_C {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_D {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_F {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_N {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_R {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_HISTO_Y_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_HISTO_Y_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_INPUT_TEXT {
            get {
                object obj = ResourceManager.GetObject("PSE_INPUT_TEXT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_Pallet {
            get {
                object obj = ResourceManager.GetObject("PSE_Pallet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_POINT {
            get {
                object obj = ResourceManager.GetObject("PSE_POINT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_PRE_AREA {
            get {
                object obj = ResourceManager.GetObject("PSE_PRE_AREA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_C {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_D {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_F {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_N {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_R {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_READ_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_READ_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SAVE_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SAVE_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_100_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_100_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SIZE_FIT_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SIZE_FIT_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_H_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_H_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_NO_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_NO_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_C {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_D {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_F {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_N {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_R {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_SPLIT_V_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_SPLIT_V_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AL_C {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AL_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AL_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AL_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AL_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AL_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AL_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AL_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AR_C {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AR_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AR_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AR_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AR_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AR_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_AR_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_AR_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LL_C {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LL_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LL_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LL_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LL_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LL_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LL_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LL_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LR_C {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LR_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LR_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LR_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LR_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LR_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_LR_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_LR_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_M_C {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_M_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_M_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_M_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_M_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_M_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB_M_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB_M_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB1_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB1_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB1_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB1_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB1_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB1_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB2_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB2_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB2_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB2_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB2_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB2_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB3_N {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB3_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB3_R {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB3_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_TAB3_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_TAB3_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_UNDER_BAR {
            get {
                object obj = ResourceManager.GetObject("PSE_UNDER_BAR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_CENTER_BOTTOM {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_CENTER_BOTTOM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_CENTER_C {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_CENTER_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_CENTER_R {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_CENTER_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_CENTER_TOP {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_CENTER_TOP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_LU {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_LU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_MIDDLE_LEFT {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_MIDDLE_LEFT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_MIDDLE_MIDDLE {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_MIDDLE_MIDDLE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_MIDDLE_RIGHT {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_MIDDLE_RIGHT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_RIGHT {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_RIGHT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_VIEW_SPLIT_RU {
            get {
                object obj = ResourceManager.GetObject("PSE_VIEW_SPLIT_RU", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_WIDE_C {
            get {
                object obj = ResourceManager.GetObject("PSE_WIDE_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_WIDE_C1 {
            get {
                object obj = ResourceManager.GetObject("PSE_WIDE_C1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_WIDE_N {
            get {
                object obj = ResourceManager.GetObject("PSE_WIDE_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_WIDE_N1 {
            get {
                object obj = ResourceManager.GetObject("PSE_WIDE_N1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_IN_C {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_IN_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_IN_D {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_IN_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_IN_F {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_IN_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_IN_N {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_IN_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_IN_R {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_IN_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOm_IN_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOm_IN_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOm_IN_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOm_IN_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_2 {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_C {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_D {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_F {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_R {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_R", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_SC {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_SC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PSE_ZOOM_OUT_SR {
            get {
                object obj = ResourceManager.GetObject("PSE_ZOOM_OUT_SR", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   This picture style file uses Fine Detail, which cannot be used with the open image. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_FINE_DETAIL {
            get {
                return ResourceManager.GetString("STR_MESSAGE_FINE_DETAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The file cannot be opened as an image. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_OPEN_IMAGE {
            get {
                return ResourceManager.GetString("STR_MESSAGE_OPEN_IMAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The picture style file is finalized, or the file is not a picture style file. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_OPEN_PSFILE {
            get {
                return ResourceManager.GetString("STR_MESSAGE_OPEN_PSFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Caption: {0}
        ///Copyright: {1}
        ///Finalized: {2} に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_PSFILE_INFO {
            get {
                return ResourceManager.GetString("STR_MESSAGE_PSFILE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The picture style file cannot be saved. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_SAVE_PSFILE {
            get {
                return ResourceManager.GetString("STR_MESSAGE_SAVE_PSFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Picture Style Editor needs a screen of at least 1024 x 720 pixels with 16-bit colour or more. に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STR_MESSAGE_SCREEN2 {
            get {
                return ResourceManager.GetString("STR_MESSAGE_SCREEN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Botom_Right {
            get {
                object obj = ResourceManager.GetObject("Tool_Botom_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Bottom_Left {
            get {
                object obj = ResourceManager.GetObject("Tool_Bottom_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Bottom_Middle {
            get {
                object obj = ResourceManager.GetObject("Tool_Bottom_Middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Middle_Left {
            get {
                object obj = ResourceManager.GetObject("Tool_Middle_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Middle_Middle {
            get {
                object obj = ResourceManager.GetObject("Tool_Middle_Middle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Tool_Middle_Right {
            get {
                object obj = ResourceManager.GetObject("Tool_Middle_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap wb_base {
            get {
                object obj = ResourceManager.GetObject("wb_base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static byte[] WBClick {
            get {
                object obj = ResourceManager.GetObject("WBClick", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
