namespace DLUtility.Properties {
    /// <summary>
    ///   一個強類型的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是散發集中式資源類別，是經由 StronglyTypedResourceBuilder
    // 類別透過像是 ResGen 或 Visual Studio 之類的工具自動產生。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DLUtility.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用這個強類型資源類別，對所有資源查閱覆寫目前執行緒的 CurrentUICulture 屬性。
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
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Anxiety {
            get {
                object obj = ResourceManager.GetObject("Anxiety", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Anxiety_24 {
            get {
                object obj = ResourceManager.GetObject("Anxiety_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Anxiety_241 {
            get {
                object obj = ResourceManager.GetObject("Anxiety_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Delete_Database {
            get {
                object obj = ResourceManager.GetObject("Delete Database", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap loading26 {
            get {
                object obj = ResourceManager.GetObject("loading26", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Orbital_blank {
            get {
                object obj = ResourceManager.GetObject("Orbital blank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Orbital_blank_24 {
            get {
                object obj = ResourceManager.GetObject("Orbital blank_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Orbital_electricity {
            get {
                object obj = ResourceManager.GetObject("Orbital electricity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Orbital_network_shared {
            get {
                object obj = ResourceManager.GetObject("Orbital network shared", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Orbital_systemtools_24 {
            get {
                object obj = ResourceManager.GetObject("Orbital systemtools_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Remote {
            get {
                object obj = ResourceManager.GetObject("Remote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap Remote_24 {
            get {
                object obj = ResourceManager.GetObject("Remote_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap unmount_overlay {
            get {
                object obj = ResourceManager.GetObject("unmount overlay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap unmount_overlay1 {
            get {
                object obj = ResourceManager.GetObject("unmount overlay1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_fair {
            get {
                object obj = ResourceManager.GetObject("wifi_fair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_good {
            get {
                object obj = ResourceManager.GetObject("wifi_good", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_none {
            get {
                object obj = ResourceManager.GetObject("wifi_none", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_strong {
            get {
                object obj = ResourceManager.GetObject("wifi_strong", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型。
        /// </summary>
        internal static System.Drawing.Bitmap wifi_weak {
            get {
                object obj = ResourceManager.GetObject("wifi_weak", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
