namespace DbUpgradeUi.Properties {
    using System;
    
    
    /// <summary>
    ///   The strings and images of the upgrade window. The images are PNG files (blank
    ///   placeholders for the missing art), read as bytes and shown as bitmaps.
    /// </summary>
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resource() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DbUpgradeUi.Properties.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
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
        
        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            byte[] data = (byte[])ResourceManager.GetObject(name, resourceCulture);
            return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(data));
        }
        
        internal static string already_connected_message {
            get {
                return ResourceManager.GetString("already_connected_message", resourceCulture);
            }
        }
        
        internal static string already_connected_title {
            get {
                return ResourceManager.GetString("already_connected_title", resourceCulture);
            }
        }
        
        internal static string cannot_connect_message {
            get {
                return ResourceManager.GetString("cannot_connect_message", resourceCulture);
            }
        }
        
        internal static string CustTablespaceMapperUI_DefaultTablespacesDetectedMessage {
            get {
                return ResourceManager.GetString("CustTablespaceMapperUI_DefaultTablespacesDetectedMessage", resourceCulture);
            }
        }
        
        internal static string CustTablespaceMapperUI_MissingTablespaceMessage {
            get {
                return ResourceManager.GetString("CustTablespaceMapperUI_MissingTablespaceMessage", resourceCulture);
            }
        }
        
        internal static string CustTablespaceMapperUI_NoTablespacesFoundMessage {
            get {
                return ResourceManager.GetString("CustTablespaceMapperUI_NoTablespacesFoundMessage", resourceCulture);
            }
        }
        
        internal static string Database_version_not_supported {
            get {
                return ResourceManager.GetString("Database_version_not_supported", resourceCulture);
            }
        }
        
        internal static string DbMessageBox_ConfirmExit {
            get {
                return ResourceManager.GetString("DbMessageBox_ConfirmExit", resourceCulture);
            }
        }
        
        internal static string DbMessageBox_ConfirmExitWithWarning {
            get {
                return ResourceManager.GetString("DbMessageBox_ConfirmExitWithWarning", resourceCulture);
            }
        }
        
        internal static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        internal static string failed_upgrade_message {
            get {
                return ResourceManager.GetString("failed_upgrade_message", resourceCulture);
            }
        }
        
        internal static string failed_upgrade_title {
            get {
                return ResourceManager.GetString("failed_upgrade_title", resourceCulture);
            }
        }
        
        internal static string Log_in_error_ {
            get {
                return ResourceManager.GetString("Log_in_error_", resourceCulture);
            }
        }
        
        internal static string Not_enough_privileges {
            get {
                return ResourceManager.GetString("Not_enough_privileges", resourceCulture);
            }
        }
        
        internal static string Not_enough_privileges_message {
            get {
                return ResourceManager.GetString("Not_enough_privileges_message", resourceCulture);
            }
        }
        
        internal static string start_script_message {
            get {
                return ResourceManager.GetString("start_script_message", resourceCulture);
            }
        }
        
        internal static string start_upgrade_message {
            get {
                return ResourceManager.GetString("start_upgrade_message", resourceCulture);
            }
        }
        
        internal static string version_too_low_message {
            get {
                return ResourceManager.GetString("version_too_low_message", resourceCulture);
            }
        }
        
        internal static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap alert {
            get {
                return GetBitmap("alert");
            }
        }
        
        internal static global::System.Drawing.Bitmap check {
            get {
                return GetBitmap("check");
            }
        }
        
        internal static global::System.Drawing.Bitmap fail {
            get {
                return GetBitmap("fail");
            }
        }
        
        internal static global::System.Drawing.Bitmap working {
            get {
                return GetBitmap("working");
            }
        }
    }
}
