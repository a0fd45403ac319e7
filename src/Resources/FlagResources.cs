namespace Resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FlagResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal FlagResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(Strings.GetString(21441), typeof(FlagResources).Assembly);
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
        
        internal static System.Drawing.Bitmap flag_belarus {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21512), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_china {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21537), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_croatia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21558), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_czech_republic {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21583), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_denmark {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21622), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_estonia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21647), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_finland {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21672), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_france {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21697), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_georgia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21720), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_germany {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21745), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_great_britain {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21770), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_greece {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21807), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_hungary {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21830), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_iceland {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21855), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_india {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21880), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_indonesia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21901), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_iran {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21930), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_israel {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21949), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_italy {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21972), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_japan {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(21993), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_latvia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22014), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_lithuania {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22037), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_netherlands {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22066), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_norway {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22099), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_poland {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22122), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_portugal {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22145), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_romania {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22172), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_russia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22197), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_saudi_arabia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22220), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_slovakia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22255), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_slovenia {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22282), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_south_korea {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22309), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_spain {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22342), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_sweden {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22363), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_thailand {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22386), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_turkey {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22413), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_ukraine {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22436), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap flag_vietnam {
            get {
                object obj = ResourceManager.GetObject(Strings.GetString(22461), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
