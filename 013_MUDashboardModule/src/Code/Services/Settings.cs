/*
 * Reads and writes dashboard settings through SettingRepository and caches each SettingDto in the
 * ASP.NET session under "Settings" plus the setting key. General properties look settings up with
 * user id 0, and User properties look them up with the user id given. Each getter falls back to a
 * fixed default when the lookup returns null or a NotFound entry. User setters update the session
 * cache before saving through the repository, and ClearSettings drops the cached entries so the
 * next read goes back to the repository. Every cache access goes through HttpContext.Current, so
 * these members need a current request with session state.
 */
using System;
using System.Linq;
using System.Web;
using CommonLib.Class;
using MUDashboardModule.Code.Dto;
using MUDashboardModule.Code.DataAccess;
using WebUserLib.Enum;

namespace MUDashboardModule.Code.Services
{
    public class Settings
    {
        /// <summary>
        /// ClearSettings finds cached settings by this prefix, so it also removes any other session
        /// entry whose key begins with "Settings".
        /// </summary>
        private const string SETTINGS_CACHE_PREFIX = "Settings";

        #region General Keys

        private const string AUDIT_STATION_KEY = "MU.General.AuditStation";
        private const string VERSION_KEY = "MU.General.Version";
        private const string SHOW_MNUMBER = "MU.General.ShowMNumbers";
        private const string SHOW_CQMNUMBER = "MU.General.ShowCQMNumbers";
        private const string MEDICAID_VOLUME_EP_PROCEDURE = "MU.General.MedicaidVolumeEpProcedure";
        private const string MEDICAID_VOLUME_EP_PROCEDURE_DEFAULT = "MUDASHBOARD_PKG.GetMedicaidVolume";
        private const string MEDICAID_VOLUME_FACULTY_PROCEDURE = "MU.General.MedicaidVolumeFacultyProcedure";
        private const string MEDICAID_VOLUME_FACULTY_PROCEDURE_DEFAULT = "MUDASHBOARD_PKG.GetMedicaidVolumeFaculty";
        private const string MEDICAID_VOLUME_PROXY_PROCEDURE = "MU.General.MedicaidVolumeProxyProcedure";
        private const string MEDICAID_VOLUME_PROXY_PROCEDURE_DEFAULT = "MUDASHBOARD_PKG.GetMedicaidVolumeProxy";
        private const string LOGIN_MODE_KEY = "MU.General.LoginMode";
        
        private const string LOGOUT_TIME_KEY = "MU.General.LogoutTime";
        private const string LOGOUT_COUNT_KEY = "MU.General.LogoutCount";
                
        private const string ADMIN_TYPE = "MU.General.AdminType";
        private const string ADMIN_ROLE = "MU.General.AdminRole";
        private const string ADMIN_LEVEL = "MU.General.AdminLevel";

        private const string COORDINATOR_TYPE = "MU.General.CoordinatorType";
        private const string COORDINATOR_ROLE = "MU.General.CoordinatorRole";
        private const string COORDINATOR_LEVEL = "MU.General.CoordinatorLevel";

        #endregion

        #region User Keys

        private const string MAX_ROWS_KEY = "MU.User.MaxRows";
        private const string NAME_DISPLAY_FORMAT_KEY = "MU.User.NameDisplayFormat";

        #endregion    

        /// <summary>
        /// Calls the repository's bulk read for the user and returns true whatever it yields; this
        /// method puts nothing into the session cache itself.
        /// </summary>
        public static bool PreloadAllSettings(int userId)
        {
            SettingRepository.GetAllMSettings(userId);
            return true;
        }

        /// <summary>
        /// Queries the repository directly, bypassing the session cache, and reports false when the
        /// result is null or NotFound.
        /// </summary>
        private static bool CheckUserSetting(int userId, string key)
        {
            var setting = SettingRepository.GetMSetting(userId, key);
            if (setting == null) return false;
            if (setting.Type == Enums.SettingType.NotFound) return false;
            return true;
        }

        public static void ClearSettings()
        {
            // The keys are copied into a list before removal, because removing session entries
            // while enumerating the key collection would invalidate the enumeration.
            var keys = HttpContext.Current.Session.Keys.Cast<string>().Where(k => k.StartsWith(SETTINGS_CACHE_PREFIX)).ToList();
            foreach (var key in keys)
            {
                HttpContext.Current.Session.Remove(key);
            }
        }

        /// <summary>
        /// Stores the DTO as given, including null, so a null repository result is not remembered
        /// and the next read queries again.
        /// </summary>
        private static void CacheSetting(string key, SettingDto value)
        {
            HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key] = value;
        }

        private static void CacheSetting(int userId, string key, Enums.SettingType type, object value)
        {
            var setting = new SettingDto
            {
                User = userId,
                Key = key,
                Type = type
            };
            // Only Text, Numeric and Date put a value into the DTO; any other type caches a DTO
            // holding just the user, key and type.
            switch (type)
            {
                case Enums.SettingType.Text:
                    setting.TextValue = WebConvert.ToString(value);
                    break;
                case Enums.SettingType.Numeric:
                    setting.IntValue = WebConvert.ToInt(value);
                    break;
                case Enums.SettingType.Date:
                    setting.DateValue = WebConvert.ToDate(value);
                    break;
                default:
                    break;
            }

            HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key] = setting;
        }

        private static SettingDto GetGeneralSetting(string key)
        {
            // A cache hit is returned without checking Type, so a cached NotFound entry keeps
            // being served from the session until ClearSettings runs.
            var value = (SettingDto)HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key];

            if (value == null)
            {
                // General settings are looked up under user id 0.
                value = SettingRepository.GetMSetting(0, key);

                CacheSetting(key, value);
            }

            return value;
        }

        private static SettingDto GetUserSetting(int userId, string key)
        {
            // The cache key holds only the setting key, not userId, so within one session a cached
            // value is returned for whatever userId is passed.
            var value = (SettingDto)HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key];

            if (value == null)
            {
                value = SettingRepository.GetMSetting(userId, key);

                CacheSetting(key, value);
            }

            return value;
        }

        /// <summary>
        /// Read-only settings stored under user id 0; each read goes through GetGeneralSetting and
        /// the session cache, and an absent value gives the default named in each getter.
        /// </summary>
        public static class General
        {
            public static int AuditStationId
            {
                get
                {
                    // Absent gives station id 0.
                    var value = GetGeneralSetting(AUDIT_STATION_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static string Version
            {
                get
                {
                    var value = GetGeneralSetting(VERSION_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        // Absent gives an empty version string.
                        return "";
                    }
                    return value.TextValue;
                }
            }

            public static int ShowMNumber
            {
                get
                {
                    // Absent gives 0; otherwise the stored number is returned unchanged.
                    var value = GetGeneralSetting(SHOW_MNUMBER);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static int ShowCQMNumber
            {
                get
                {
                    // Absent gives 0, the same rule as ShowMNumber.
                    var value = GetGeneralSetting(SHOW_CQMNUMBER);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }
            public static string MedicaidVolumeEpProcedure
            {
                get
                {
                    var value = GetGeneralSetting(MEDICAID_VOLUME_EP_PROCEDURE);
                    // The default procedure name is also used when the stored text is empty, so an
                    // empty value yields "MUDASHBOARD_PKG.GetMedicaidVolume"; a null TextValue is
                    // returned as null.
                    if (value == null || value.Type == Enums.SettingType.NotFound || value.TextValue=="")
                    {
                        return MEDICAID_VOLUME_EP_PROCEDURE_DEFAULT;
                    }
                    return value.TextValue;
                }
            }
            public static string MedicaidVolumeFacultyProcedure
            {
                get
                {
                    var value = GetGeneralSetting(MEDICAID_VOLUME_FACULTY_PROCEDURE);
                    // Same fallback rule as the EP procedure, with the faculty default.
                    if (value == null || value.Type == Enums.SettingType.NotFound || value.TextValue == "")
                    {
                        return MEDICAID_VOLUME_FACULTY_PROCEDURE_DEFAULT;
                    }
                    return value.TextValue;
                }
            }
            public static string MedicaidVolumeProxyProcedure
            {
                get
                {
                    var value = GetGeneralSetting(MEDICAID_VOLUME_PROXY_PROCEDURE);
                    // Same fallback rule, with the proxy default.
                    if (value == null || value.Type == Enums.SettingType.NotFound || value.TextValue == "")
                    {
                        return MEDICAID_VOLUME_PROXY_PROCEDURE_DEFAULT;
                    }
                    return value.TextValue;
                }
            }
            public static LoginMode LoginMode
            {
                get
                {
                    var value = GetGeneralSetting(LOGIN_MODE_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return LoginMode.Password;
                    }
                    // The stored integer is cast straight to LoginMode, so a number with no
                    // matching member passes through unchecked; absent gives Password.
                    return (LoginMode)value.IntValue;
                }
            }

            public static int LogoutTime
            {
                get
                {
                    var value = GetGeneralSetting(LOGOUT_TIME_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        // Absent gives 15; the unit is not fixed by this code.
                        return 15;
                    }
                    return value.IntValue;
                }
            }

            public static int LogoutCount
            {
                get
                {
                    var value = GetGeneralSetting(LOGOUT_COUNT_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        // Absent gives 30.
                        return 30;
                    }
                    return value.IntValue;
                }
            }

            public static int AdminRole
            {
                get
                {
                    // Absent gives role 0.
                    var value = GetGeneralSetting(ADMIN_ROLE);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static int AdminLevel
            {
                get
                {
                    // Absent gives level 0.
                    var value = GetGeneralSetting(ADMIN_LEVEL);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static Enums.CoordinatorType AdminType
            {
                get
                {
                    // ADMIN_TYPE is read as a CoordinatorType and defaults to Level, the same enum
                    // and default that CoordinatorType uses.
                    var value = GetGeneralSetting(ADMIN_TYPE);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return Enums.CoordinatorType.Level;
                    }
                    return (Enums.CoordinatorType)value.IntValue;
                }
            }

            public static int CoordinatorRole
            {
                get
                {
                    // Absent gives role 0, as for AdminRole.
                    var value = GetGeneralSetting(COORDINATOR_ROLE);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static int CoordinatorLevel
            {
                get
                {
                    // Absent gives level 0.
                    var value = GetGeneralSetting(COORDINATOR_LEVEL);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return 0;
                    }
                    return value.IntValue;
                }
            }

            public static Enums.CoordinatorType CoordinatorType
            {
                get
                {
                    // Absent gives Level; a stored integer is cast without checking it against the
                    // enum.
                    var value = GetGeneralSetting(COORDINATOR_TYPE);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return Enums.CoordinatorType.Level;
                    }
                    return (Enums.CoordinatorType)value.IntValue;
                }
            }

        }

        /// <summary>
        /// Settings bound to one user id. Reads go through GetUserSetting and its session cache,
        /// and writes go to both the cache and the repository.
        /// </summary>
        public class User
        {
            private readonly int _userId;

            public User(int userId)
            {
                _userId = userId;
            }

            public bool CheckMaxRows()
            {
                // Unlike MaxRows, this asks the repository directly, so it reflects stored data
                // rather than the session copy.
                return CheckUserSetting(_userId, MAX_ROWS_KEY);
            }
            public int MaxRows
            {
                get
                {
                    var value = GetUserSetting(_userId, MAX_ROWS_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        // Absent gives 20 rows.
                        return 20;
                    }
                    return value.IntValue;
                }
                set
                {
                    // The cache is updated before the save, so if SaveMSetting throws the session
                    // still holds the new value; the number is saved as invariant-culture text.
                    CacheSetting(_userId, MAX_ROWS_KEY, Enums.SettingType.Numeric, value);

                    SettingRepository.SaveMSetting(_userId, MAX_ROWS_KEY, Enums.SettingType.Numeric, value.ToString(System.Globalization.CultureInfo.InvariantCulture), Enums.SettingScope.User);
                }
            }

            public Enums.NameFormatType NameDisplayFormat
            {
                get
                {
                    var value = GetUserSetting(_userId, NAME_DISPLAY_FORMAT_KEY);
                    if (value == null || value.Type == Enums.SettingType.NotFound)
                    {
                        return Enums.NameFormatType.FirstName;
                    }
                    // Absent gives FirstName order; the stored integer is cast back to the enum.
                    return (Enums.NameFormatType)value.IntValue;
                }
                set
                {
                    // The enum is cached and saved as its integer value, which the getter casts
                    // back.
                    CacheSetting(_userId, NAME_DISPLAY_FORMAT_KEY, Enums.SettingType.Numeric, (int)value);

                    SettingRepository.SaveMSetting(_userId, NAME_DISPLAY_FORMAT_KEY, Enums.SettingType.Numeric, ((int)value).ToString(System.Globalization.CultureInfo.InvariantCulture), Enums.SettingScope.User);
                }
            }
        }


    }
}
