namespace DbUpgradeUi.Properties {
    
    
    /// <summary>
    /// The last login of the upgrade window, kept per user.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultUser {
            get {
                return ((string)(this["defaultUser"]));
            }
            set {
                this["defaultUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultDatasource {
            get {
                return ((string)(this["defaultDatasource"]));
            }
            set {
                this["defaultDatasource"] = value;
            }
        }
    }
}
