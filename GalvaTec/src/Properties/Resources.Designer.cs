#pragma warning disable 1591

namespace GalvaTec.Properties {
    
    
    /// <summary>
    ///   Класс ресурсов со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GalvaTec.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурсов со строгой типизацией.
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
        
        internal static byte[] button_info_red {
            get {
                object obj = ResourceManager.GetObject("button_info_red", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] button_ok {
            get {
                object obj = ResourceManager.GetObject("button_ok", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] contact {
            get {
                object obj = ResourceManager.GetObject("contact", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] download {
            get {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] drag {
            get {
                object obj = ResourceManager.GetObject("drag", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] drag_English {
            get {
                object obj = ResourceManager.GetObject("drag_English", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] drag_ja {
            get {
                object obj = ResourceManager.GetObject("drag_ja", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] drag_zh_TW {
            get {
                object obj = ResourceManager.GetObject("drag_zh_TW", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Icon, аналогичный (Значок).
        /// </summary>
        internal static System.Drawing.Icon icon {
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage save_pdf {
            get {
                object obj = ResourceManager.GetObject("save-pdf", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap scan {
            get {
                object obj = ResourceManager.GetObject("scan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap scan_doing {
            get {
                object obj = ResourceManager.GetObject("scan_doing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] success_fill_blue {
            get {
                object obj = ResourceManager.GetObject("success_fill_blue", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage symbol_add {
            get {
                object obj = ResourceManager.GetObject("symbol-add", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        internal static byte[] symbol_cancel_small_darkgray {
            get {
                object obj = ResourceManager.GetObject("symbol_cancel_small_darkgray", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] symbol_forbidden {
            get {
                object obj = ResourceManager.GetObject("symbol_forbidden", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage symbol_refresh {
            get {
                object obj = ResourceManager.GetObject("symbol-refresh", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        internal static DevExpress.Utils.Svg.SvgImage symbol_remove {
            get {
                object obj = ResourceManager.GetObject("symbol-remove", resourceCulture);
                return ((DevExpress.Utils.Svg.SvgImage)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_02 {
            get {
                object obj = ResourceManager.GetObject("telescope_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_03 {
            get {
                object obj = ResourceManager.GetObject("telescope_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_1 {
            get {
                object obj = ResourceManager.GetObject("telescope_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_1_25 {
            get {
                object obj = ResourceManager.GetObject("telescope_1_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_1_5 {
            get {
                object obj = ResourceManager.GetObject("telescope_1_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_1_75 {
            get {
                object obj = ResourceManager.GetObject("telescope_1_75", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_2_25 {
            get {
                object obj = ResourceManager.GetObject("telescope_2_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_2_5 {
            get {
                object obj = ResourceManager.GetObject("telescope_2_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap telescope_3_5 {
            get {
                object obj = ResourceManager.GetObject("telescope_3_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] tishi_4 {
            get {
                object obj = ResourceManager.GetObject("tishi_4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Transparency {
            get {
                object obj = ResourceManager.GetObject("Transparency", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] user_fingerprint_gray {
            get {
                object obj = ResourceManager.GetObject("user_fingerprint_gray", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] zoom_1 {
            get {
                object obj = ResourceManager.GetObject("zoom_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}

#pragma warning restore 1591
