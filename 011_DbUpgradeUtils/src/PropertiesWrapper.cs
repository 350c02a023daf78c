using DbUpgradeUtils.Properties;

namespace DbUpgradeUtils
{
    /// <summary>
    /// Public access to this assembly's user settings for the upgrade engine, its steps and the
    /// forms.
    /// </summary>
    public static class PropertiesWrapper
    {
        public static string textEditor { get { return Settings.Default.textEditor; } }
        public static string SQLScriptsLocation { get { return Settings.Default.SQLScriptsLocation; } }
        public static string DASQLScriptsLocation { get { return Settings.Default.DASQLScriptsLocation; } }
        public static long BigTableRowsCutOff { get { return Settings.Default.BigTableRowsCutOff; } }
        public static bool KeepSqlComments { get { return Settings.Default.KeepSqlComments; } }
        public static bool VerboseLogging { get { return Settings.Default.VerboseLogging; } }

        public static void Reload()
        {
            Settings.Default.Reload();
        }
    }
}
