namespace DbUpgradeUtils.Properties {
    
    /// <summary>
    /// Strongly typed access to Properties/Resource.resx.
    /// </summary>
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DbUpgradeUtils.Properties.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string temp_version_format {
            get {
                return ResourceManager.GetString("temp_version_format", resourceCulture);
            }
        }
        
        internal static string temp_versionII_format {
            get {
                return ResourceManager.GetString("temp_versionII_format", resourceCulture);
            }
        }
    }
}
