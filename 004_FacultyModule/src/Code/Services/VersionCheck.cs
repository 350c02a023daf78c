using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;

namespace FacultyModule.Code.Services
{
    /// <summary>
    /// Checks that the site runs against the database it was built for: the practice version
    /// the database reports must match the version the site targets, and the site version that
    /// the database records ("FP.General.Version") must match the site's own.
    /// </summary>
    public class VersionCheck
    {
        /// <summary>
        /// A site version and the practice version that goes with it.
        /// </summary>
        public class VersionInfo
        {
            public VersionInfo(string fullVersion, string practiceVersion)
            {
                FullVersion = fullVersion ?? "";
                AxiumVersion = practiceVersion ?? "";
            }

            public string FullVersion { get; private set; }

            public string AxiumVersion { get; private set; }
        }

        private string _versionDb;
        private VersionInfo _databaseVersion;

        /// <summary>
        /// The site's version and the practice version it targets, from the site's resources.
        /// </summary>
        public VersionInfo ApplicationVersion
        {
            get { return new VersionInfo(WebInfo.GetVersion(), WebInfo.GlobalAxiumVersion); }
        }

        /// <summary>
        /// The site version recorded in the database and the practice version the database
        /// reports; read once per instance.
        /// </summary>
        public VersionInfo DatabaseVersion
        {
            get
            {
                if (_databaseVersion == null)
                {
                    _databaseVersion = new VersionInfo(Settings.General.Version, AxiumVersionFormated());
                }
                return _databaseVersion;
            }
        }

        /// <summary>
        /// True when both versions match; an empty recorded site version never matches.
        /// </summary>
        public bool Validate()
        {
            var app = ApplicationVersion;
            var db = DatabaseVersion;
            return app.AxiumVersion == db.AxiumVersion
                   && db.FullVersion != ""
                   && db.FullVersion == app.FullVersion;
        }

        /// <summary>
        /// The practice version as the database stores it; OrderToGetAxiumVersion 0 takes the
        /// lowest practice version, any other value the highest. Null becomes "".
        /// </summary>
        public string GetVersionDb()
        {
            if (_versionDb == null)
            {
                var repository = new GUIRepository();
                _versionDb = (WebInfo.OrderToGetAxiumVersion == 0 ? repository.GetPracticeMinVersion() : repository.GetPracticeMaxVersion()) ?? "";
            }
            return _versionDb;
        }

        public string AxiumVersionFormated()
        {
            return FormatVersionStr(GetVersionDb().Trim());
        }

        public string AxiumVersionFormatedComplete()
        {
            return FormatVersionStrComplete(GetVersionDb().Trim());
        }

        /// <summary>
        /// "12345600" gives "1234.56" (characters after the sixth are ignored); a short form
        /// "123" gives "1.23".
        /// </summary>
        public static string FormatVersionStr(string version)
        {
            if (version == "") return "";

            if (version.Length > 5)
            {
                return version.Substring(0, 4) + "." + version.Substring(4, 2);
            }

            return version.Substring(0, 1) + "." + SafeSubstring(version, 1, 2);
        }

        /// <summary>
        /// "12345678" gives "1234.56.78"; a short form "12345" gives "1.23.45".
        /// </summary>
        public static string FormatVersionStrComplete(string version)
        {
            if (version == "") return "";

            if (version.Length > 5)
            {
                return version.Substring(0, 4) + "." + version.Substring(4, 2) + "." + SafeSubstring(version, 6, 2);
            }

            return version.Substring(0, 1) + "." + SafeSubstring(version, 1, 2) + "." + SafeSubstring(version, 3, 2);
        }

        private static string SafeSubstring(string text, int start, int length)
        {
            if (start >= text.Length) return "";
            return text.Substring(start, System.Math.Min(length, text.Length - start));
        }
    }
}
