namespace GaldaNix {
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class LangPack {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangPack() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GaldaNix.LangPack", typeof(LangPack).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string fdiTB_1 {
            get {
                return ResourceManager.GetString("fdiTB_1", resourceCulture);
            }
        }
        
        internal static string fdiTB_10 {
            get {
                return ResourceManager.GetString("fdiTB_10", resourceCulture);
            }
        }
        
        internal static string fdiTB_11 {
            get {
                return ResourceManager.GetString("fdiTB_11", resourceCulture);
            }
        }
        
        internal static string fdiTB_12 {
            get {
                return ResourceManager.GetString("fdiTB_12", resourceCulture);
            }
        }
        
        internal static string fdiTB_13 {
            get {
                return ResourceManager.GetString("fdiTB_13", resourceCulture);
            }
        }
        
        internal static string fdiTB_14 {
            get {
                return ResourceManager.GetString("fdiTB_14", resourceCulture);
            }
        }
        
        internal static string fdiTB_15 {
            get {
                return ResourceManager.GetString("fdiTB_15", resourceCulture);
            }
        }
        
        internal static string fdiTB_16 {
            get {
                return ResourceManager.GetString("fdiTB_16", resourceCulture);
            }
        }
        
        internal static string fdiTB_17 {
            get {
                return ResourceManager.GetString("fdiTB_17", resourceCulture);
            }
        }
        
        internal static string fdiTB_18 {
            get {
                return ResourceManager.GetString("fdiTB_18", resourceCulture);
            }
        }
        
        internal static string fdiTB_19 {
            get {
                return ResourceManager.GetString("fdiTB_19", resourceCulture);
            }
        }
        
        internal static string fdiTB_2 {
            get {
                return ResourceManager.GetString("fdiTB_2", resourceCulture);
            }
        }
        
        internal static string fdiTB_20 {
            get {
                return ResourceManager.GetString("fdiTB_20", resourceCulture);
            }
        }
        
        internal static string fdiTB_21 {
            get {
                return ResourceManager.GetString("fdiTB_21", resourceCulture);
            }
        }
        
        internal static string fdiTB_22 {
            get {
                return ResourceManager.GetString("fdiTB_22", resourceCulture);
            }
        }
        
        internal static string fdiTB_23 {
            get {
                return ResourceManager.GetString("fdiTB_23", resourceCulture);
            }
        }
        
        internal static string fdiTB_24 {
            get {
                return ResourceManager.GetString("fdiTB_24", resourceCulture);
            }
        }
        
        internal static string fdiTB_25 {
            get {
                return ResourceManager.GetString("fdiTB_25", resourceCulture);
            }
        }
        
        internal static string fdiTB_26 {
            get {
                return ResourceManager.GetString("fdiTB_26", resourceCulture);
            }
        }
        
        internal static string fdiTB_27 {
            get {
                return ResourceManager.GetString("fdiTB_27", resourceCulture);
            }
        }
        
        internal static string fdiTB_28 {
            get {
                return ResourceManager.GetString("fdiTB_28", resourceCulture);
            }
        }
        
        internal static string fdiTB_29 {
            get {
                return ResourceManager.GetString("fdiTB_29", resourceCulture);
            }
        }
        
        internal static string fdiTB_3 {
            get {
                return ResourceManager.GetString("fdiTB_3", resourceCulture);
            }
        }
        
        internal static string fdiTB_30 {
            get {
                return ResourceManager.GetString("fdiTB_30", resourceCulture);
            }
        }
        
        internal static string fdiTB_31 {
            get {
                return ResourceManager.GetString("fdiTB_31", resourceCulture);
            }
        }
        
        internal static string fdiTB_32 {
            get {
                return ResourceManager.GetString("fdiTB_32", resourceCulture);
            }
        }
        
        internal static string fdiTB_33 {
            get {
                return ResourceManager.GetString("fdiTB_33", resourceCulture);
            }
        }
        
        internal static string fdiTB_34 {
            get {
                return ResourceManager.GetString("fdiTB_34", resourceCulture);
            }
        }
        
        internal static string fdiTB_4 {
            get {
                return ResourceManager.GetString("fdiTB_4", resourceCulture);
            }
        }
        
        internal static string fdiTB_5 {
            get {
                return ResourceManager.GetString("fdiTB_5", resourceCulture);
            }
        }
        
        internal static string fdiTB_6 {
            get {
                return ResourceManager.GetString("fdiTB_6", resourceCulture);
            }
        }
        
        internal static string fdiTB_7 {
            get {
                return ResourceManager.GetString("fdiTB_7", resourceCulture);
            }
        }
        
        internal static string fdiTB_8 {
            get {
                return ResourceManager.GetString("fdiTB_8", resourceCulture);
            }
        }
        
        internal static string fdiTB_9 {
            get {
                return ResourceManager.GetString("fdiTB_9", resourceCulture);
            }
        }
    }
}
