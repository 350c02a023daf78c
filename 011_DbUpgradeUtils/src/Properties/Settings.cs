/*
 * Adds two user-scoped boolean settings to the partial Settings class; each reads and writes its
 * own key and is false until the user's stored settings hold another value.
 */
namespace DbUpgradeUtils.Properties
{
    /// <summary>
    /// The two settings that PropertiesWrapper reads beside the designer's ones.
    /// </summary>
    internal sealed partial class Settings
    {
        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KeepSqlComments {
            get {
                // The indexer key must equal the property name, since the settings base registers
                // each setting under its property's name.
                return ((bool)(this["KeepSqlComments"]));
            }
            set {
                this["KeepSqlComments"] = value;
            }
        }

        [global::System.Configuration.UserScopedSetting()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VerboseLogging {
            get {
                return ((bool)(this["VerboseLogging"]));
            }
            set {
                this["VerboseLogging"] = value;
            }
        }
    }
}
