/*
 * Keeps per-user values that ApplicationSettingsBase persists under the property names used as
 * keys. Each property reads its value from the base indexer and casts it back to its declared
 * type. Until a value has been saved, the indexer returns the value from the DefaultSettingValue
 * attribute. One instance is built when the class is first used and is handed out through Default,
 * so every caller reads and writes the same values. Changes stay in memory until the base class's
 * Save is called.
 */
namespace FreeFLACToMP3Converter4dots.Properties {
    
    
    /// <summary>
    /// The user's settings. The defaults are what InitializeForm reads as 'nothing saved', so the
    /// window starts without a dialog.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that its indexer can be used from more than one
        /// thread.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int WhenFinished {
            get {
                // This is an unboxing cast, so it throws InvalidCastException if the stored value
                // is not an int. The same holds for each getter below with its own type.
                return ((int)(this["WhenFinished"]));
            }
            set {
                this["WhenFinished"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Width {
            get {
                return ((int)(this["Width"]));
            }
            set {
                this["Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Height {
            get {
                return ((int)(this["Height"]));
            }
            set {
                this["Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Left {
            get {
                return ((int)(this["Left"]));
            }
            set {
                this["Left"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int Top {
            get {
                return ((int)(this["Top"]));
            }
            set {
                this["Top"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Maximized {
            get {
                return ((bool)(this["Maximized"]));
            }
            set {
                this["Maximized"] = value;
            }
        }
        
        /// <summary>
        /// 2 is the Music folder in the output folder list.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int OutputFolder {
            get {
                return ((int)(this["OutputFolder"]));
            }
            set {
                this["OutputFolder"] = value;
            }
        }
        
        /// <summary>
        /// 3 is Normal in the priority menu.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ThreadPriorityLevelIndex {
            get {
                return ((int)(this["ThreadPriorityLevelIndex"]));
            }
            set {
                this["ThreadPriorityLevelIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en")]
        public string Language {
            get {
                return ((string)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
    }
}
