/*
 * Reads and writes named settings through SettingRepository, keeping each setting object in the
 * ASP.NET session under the prefix plus its key so that repeated reads skip the repository.
 * GetSetting is the one read path: it checks the cache, then the repository, and caches what it
 * finds. GetInt, GetText and GetBool turn that object into a typed value or the caller's default.
 * General exposes site-wide values read as user 0, and User wraps one user id whose setters save
 * and cache at once; LoadGeneralSettings and PreloadAllSettings fill the cache ahead of reads, and
 * ClearCachedSettings empties it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using DataModel.DataTransferObject.Authentication;
using DataModel.Enum.Authentication;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;

namespace FacultyModule.Code.Services
{
    /// <summary>
    /// Site ("FP.General.*") and per-user ("FP.User.*") settings from FSETTING, cached in the
    /// session under "Settings" + key. A key that is not stored gives the property's default.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Cache entries are named prefix plus key, for example "SettingsFP.User.MaxRows";
        /// ClearCachedSettings removes every session entry that starts with this prefix, whatever
        /// stored it.
        /// </summary>
        private const string SETTINGS_CACHE_PREFIX = "Settings";

        #region General Keys

        private const string VERSION_KEY = "FP.General.Version";
        private const string SHOW_PROVIDER_CODE_KEY = "FP.General.ShowProviderCode";
        private const string ADMINISTRATOR_TYPE_KEY = "FP.General.AdministratorType";
        private const string ADMINISTRATOR_LEVEL_KEY = "FP.General.AdministratorLevel";
        private const string ADMINISTRATOR_ROLE_KEY = "FP.General.AdministratorRole";
        private const string LOGIN_MODE_KEY = "FP.General.LoginMode";
        private const string LOGIN_DOMAIN_KEY = "FP.General.LoginDomain";
        private const string INSTRUCTOR_ONLY_KEY = "FP.General.InstructorOnly";
        private const string LOGOUT_TIME_KEY = "FP.General.LogoutTime";
        private const string LOGOUT_COUNT_KEY = "FP.General.LogoutCount";
        private const string SEND_EMAIL_NOTIFICATION_KEY = "FP.General.SendEmailNotification";
        private const string ALLOW_CLEAR_NOTIFICATION_KEY = "FP.General.AllowClearNotification";
        private const string SHOW_ORTHO_VISIT_IN_APPOINTMENT_KEY = "FP.General.ShowOrthoVisitInAppointment";
        private const string EVAL_EDIT_KEY = "FP.General.EvalEdit";
        private const string EVAL_PATIENT_CHECK_KEY = "FP.General.EvalPatientCheck";
        private const string EVAL_TREATMENT_CHECK_KEY = "FP.General.EvalTreatmentCheck";
        private const string GRADING_TYPE_KEY = "FP.General.GradingType";
        private const string DISPLAY_TX_CUSTOM_KEY = "FP.General.DisplayTxCustom";
        private const string DISPLAY_NOTE_CUSTOM_KEY = "FP.General.DisplayNoteCustom";
        private const string DISPLAY_SOAP_CUSTOM_KEY = "FP.General.DisplaySoapCustom";
        private const string EDIT_NOTES_KEY = "FP.General.EditNotes";

        #endregion

        #region User Keys

        private const string PRACTICE_ID_KEY = "FP.User.PracticeId";
        private const string CLINIC_ID_KEY = "FP.User.ClinicId";
        private const string CLINIC_TIME_ID_KEY = "FP.User.ClinicTimeId";
        private const string DISCIPLINE_KEY = "FP.User.Discipline";
        private const string MAX_ROWS_KEY = "FP.User.MaxRows";
        private const string NAME_DISPLAY_FORMAT_KEY = "FP.User.NameDisplayFormat";
        private const string HIDE_MISSING_CONSENT_KEY = "FP.User.HideMissingConsent";
        private const string USER_SEND_EMAIL_NOTIFICATION_KEY = "FP.User.SendEmailNotification";
        private const string APPT_HIDE_PAST_KEY = "FP.User.ApptHidePast";
        private const string APPT_HIDE_NO_START_CHECKED_KEY = "FP.User.ApptHideNoStartChecked";
        private const string APPT_HIDE_START_CHECKED_KEY = "FP.User.ApptHideStartChecked";
        private const string APPT_HIDE_NO_UNAPPROVED_KEY = "FP.User.ApptHideNoUnapproved";
        private const string PROV_HIDE_NOT_APPROVED_KEY = "FP.User.ProvHideNotApproved";

        #endregion

        /// <summary>
        /// Caches every general setting (user 0) in the session; run when a session starts.
        /// </summary>
        public static void LoadGeneralSettings()
        {
            // Asks for user 0 and caches only the rows of general scope.
            foreach (var setting in SettingRepository.GetAllFSettings(0).Where(s => s.Scope == SettingScope.General))
            {
                CacheSetting(setting.Key, setting);
            }
        }

        /// <summary>
        /// Caches the general settings and then the user's own, so a user row wins over a general
        /// row of the same key. Returns false when the user has no settings of their own yet.
        /// </summary>
        public static bool PreloadAllSettings(int userId)
        {
            // One repository call returns both scopes for the user, so the two loops below share a
            // single query.
            var settings = SettingRepository.GetAllFSettings(userId);
            foreach (var setting in settings.Where(s => s.Scope == SettingScope.General))
            {
                CacheSetting(setting.Key, setting);
            }

            var userSettings = settings.Where(s => s.Scope == SettingScope.User).ToList();
            foreach (var setting in userSettings)
            {
                // This loop runs after the general one, so for a key present in both scopes the
                // user row is the one left in the session.
                CacheSetting(setting.Key, setting);
            }
            // Only user rows count: a user with general rows alone gets false.
            return userSettings.Count > 0;
        }

        public static void ClearCachedSettings()
        {
            var session = HttpContext.Current.Session;
            // The keys are copied first: removing from the session while enumerating it throws.
            var keys = session.Keys.Cast<string>().Where(k => k.StartsWith(SETTINGS_CACHE_PREFIX, StringComparison.Ordinal)).ToList();
            foreach (var key in keys)
            {
                session.Remove(key);
            }
        }

        /// <summary>
        /// The entry name carries no user id, so within one session a cached value answers for
        /// every userId later passed with that key.
        /// </summary>
        private static void CacheSetting(string key, FSettingDto value)
        {
            HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key] = value;
        }

        /// <summary>
        /// Reads the cache, then the repository; a setting that is not stored gives null.
        /// </summary>
        private static FSettingDto GetSetting(int userId, string key)
        {
            // The 'as' cast turns a missing entry, or one of another type, into null, which falls
            // through to the repository.
            var value = HttpContext.Current.Session[SETTINGS_CACHE_PREFIX + key] as FSettingDto;
            if (value == null)
            {
                value = SettingRepository.GetFSetting(userId, key);
                // A missing or Undefined setting is not cached, so each later read asks the
                // repository again.
                if (value == null || value.Type == SettingType.Undefined)
                {
                    return null;
                }
                CacheSetting(key, value);
            }
            return value;
        }

        /// <summary>
        /// The stored number, whichever value field the setting's type uses; defaultValue when
        /// the setting is not stored or its text is not a number.
        /// </summary>
        private static int GetInt(int userId, string key, int defaultValue)
        {
            var value = GetSetting(userId, key);
            if (value == null)
            {
                return defaultValue;
            }
            // An Int setting gives IntValue directly. Any other type has its text trimmed and
            // parsed, so " 15 " gives 15 and "abc" gives the default.
            if (value.Type == SettingType.Int)
            {
                return value.IntValue;
            }
            int result;
            return int.TryParse((value.TextValue ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        private static string GetText(int userId, string key, string defaultValue)
        {
            var value = GetSetting(userId, key);
            if (value == null)
            {
                return defaultValue;
            }
            // An Int setting is returned as invariant text, so 20 becomes "20"; a null text gives
            // the default.
            return value.Type == SettingType.Int ? value.IntValue.ToString(CultureInfo.InvariantCulture) : value.TextValue ?? defaultValue;
        }

        /// <summary>
        /// Yes/no settings hold "1" for yes.
        /// </summary>
        private static bool GetBool(int userId, string key)
        {
            // Anything other than 1 reads as no: "2" fails the comparison, while "true" or a
            // missing setting falls to GetInt's default of 0.
            return GetInt(userId, key, 0) == 1;
        }

        /// <summary>
        /// Saves a user's value and caches it; the session shows the value even if the save fails.
        /// </summary>
        private static void SaveUserSetting(int userId, string key, SettingType type, string value)
        {
            var setting = new FSettingDto { User = userId, Key = key, Type = type, Scope = SettingScope.User, TextValue = value };
            if (type == SettingType.Int)
            {
                // int.Parse throws on text that is not a number. The int overload below passes
                // invariant-formatted text, so -1 round-trips as "-1".
                setting.IntValue = int.Parse(value, CultureInfo.InvariantCulture);
            }
            CacheSetting(key, setting);
            SettingRepository.SaveFSetting(userId, key, type, value, SettingScope.User);
        }

        private static void SaveUserSetting(int userId, string key, int value)
        {
            SaveUserSetting(userId, key, SettingType.Int, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Every property here reads user 0 and goes through GetSetting on each access, so no value
        /// is held outside the session cache.
        /// </summary>
        public static class General
        {
            /// <summary>
            /// The site version the database objects were installed for; "" when not recorded.
            /// </summary>
            public static string Version => GetText(0, VERSION_KEY, "").Trim();

            public static bool ShowProviderCode => GetBool(0, SHOW_PROVIDER_CODE_KEY);

            /// <summary>
            /// 0 checks the level, 1 the role and 2 either.
            /// </summary>
            public static int AdministratorType => GetInt(0, ADMINISTRATOR_TYPE_KEY, 0);

            public static int AdministratorLevel => GetInt(0, ADMINISTRATOR_LEVEL_KEY, 0);

            public static int AdministratorRole => GetInt(0, ADMINISTRATOR_ROLE_KEY, 0);

            /// <summary>
            /// Stored as 0 (password), 1 (PIN) or 2 (Active Directory), the values of the admin
            /// settings page.
            /// </summary>
            public static LoginMode LoginMode => (LoginMode)GetInt(0, LOGIN_MODE_KEY, (int)LoginMode.Manual);

            public static string LoginDomain => GetText(0, LOGIN_DOMAIN_KEY, "").Trim();

            public static bool InstructorOnly => GetBool(0, INSTRUCTOR_ONLY_KEY);

            /// <summary>
            /// Minutes without a click before the logout countdown starts.
            /// </summary>
            public static int LogoutTime => GetInt(0, LOGOUT_TIME_KEY, 15);

            /// <summary>
            /// Seconds the logout countdown runs.
            /// </summary>
            public static int LogoutCount => GetInt(0, LOGOUT_COUNT_KEY, 30);

            public static bool SendEmailNotification => GetBool(0, SEND_EMAIL_NOTIFICATION_KEY);

            /// <summary>
            /// Read as a plain number, not a yes/no flag, with 0 when absent.
            /// </summary>
            public static int AllowClearNotification => GetInt(0, ALLOW_CLEAR_NOTIFICATION_KEY, 0);

            public static bool ShowOrthoVisitInAppointment => GetBool(0, SHOW_ORTHO_VISIT_IN_APPOINTMENT_KEY);

            /// <summary>
            /// Defaults to GradingType.All when nothing is stored.
            /// </summary>
            public static GradingType GradingType => (GradingType)GetInt(0, GRADING_TYPE_KEY, (int)GradingType.All);

            /// <summary>
            /// Each of the four keys is the base key with a digit appended, for example
            /// "FP.General.DisplayTxCustom1"; the note and SOAP flags below follow the same pattern
            /// with 1 and 2.
            /// </summary>
            public static bool DisplayTxCustom1 => GetBool(0, DISPLAY_TX_CUSTOM_KEY + "1");
            public static bool DisplayTxCustom2 => GetBool(0, DISPLAY_TX_CUSTOM_KEY + "2");
            public static bool DisplayTxCustom3 => GetBool(0, DISPLAY_TX_CUSTOM_KEY + "3");
            public static bool DisplayTxCustom4 => GetBool(0, DISPLAY_TX_CUSTOM_KEY + "4");
            public static bool DisplayNoteCustom1 => GetBool(0, DISPLAY_NOTE_CUSTOM_KEY + "1");
            public static bool DisplayNoteCustom2 => GetBool(0, DISPLAY_NOTE_CUSTOM_KEY + "2");
            public static bool DisplaySoapCustom1 => GetBool(0, DISPLAY_SOAP_CUSTOM_KEY + "1");
            public static bool DisplaySoapCustom2 => GetBool(0, DISPLAY_SOAP_CUSTOM_KEY + "2");

            /// <summary>
            /// True when any treatment custom field is shown.
            /// </summary>
            public static bool DisplayTxCustom => DisplayTxCustom1 || DisplayTxCustom2 || DisplayTxCustom3 || DisplayTxCustom4;

            public static bool DisplayNoteCustom => DisplayNoteCustom1 || DisplayNoteCustom2;

            public static bool DisplaySoapCustom => DisplaySoapCustom1 || DisplaySoapCustom2;

            /// <summary>
            /// 0: notes cannot be edited before approval; 1: they can; 2: they can, and the edit
            /// box of each line starts ticked.
            /// </summary>
            public static int EditNotes => GetInt(0, EDIT_NOTES_KEY, 0);

            public static class Eval
            {
                public static bool CanEdit => GetBool(0, EVAL_EDIT_KEY);

                public static bool IsPtCheckboxEnabled => GetBool(0, EVAL_PATIENT_CHECK_KEY);

                public static bool IsTxCheckboxEnabled => GetBool(0, EVAL_TREATMENT_CHECK_KEY);
            }
        }

        /// <summary>
        /// Binds one user id to the FP.User.* keys. Getters fall back to their defaults when
        /// nothing is stored, and each setter saves and caches at once through SaveUserSetting.
        /// Because cache entries carry no user id, two User objects in one session share cached
        /// values.
        /// </summary>
        public class User
        {
            private readonly int _userId;

            public User(int userId)
            {
                _userId = userId;
            }

            public int PracticeId
            {
                get { return GetInt(_userId, PRACTICE_ID_KEY, 0); }
                // Saving also caches the value, so the next get returns it without a repository
                // call.
                set { SaveUserSetting(_userId, PRACTICE_ID_KEY, value); }
            }

            public int ClinicId
            {
                get { return GetInt(_userId, CLINIC_ID_KEY, 0); }
                set { SaveUserSetting(_userId, CLINIC_ID_KEY, value); }
            }

            public int ClinicTimeId
            {
                get { return GetInt(_userId, CLINIC_TIME_ID_KEY, 0); }
                set { SaveUserSetting(_userId, CLINIC_TIME_ID_KEY, value); }
            }

            public string Discipline
            {
                get { return GetText(_userId, DISCIPLINE_KEY, ""); }
                // A null discipline is stored as empty text, and this setting is saved with type
                // Text rather than Int.
                set { SaveUserSetting(_userId, DISCIPLINE_KEY, SettingType.Text, value ?? ""); }
            }

            public int MaxRows
            {
                // Defaults to 20 rows when nothing is stored.
                get { return GetInt(_userId, MAX_ROWS_KEY, 20); }
                set { SaveUserSetting(_userId, MAX_ROWS_KEY, value); }
            }

            public NameFormatType NameDisplayFormat
            {
                // Enum settings are saved as their number and cast back on read; the default is
                // FirstName when nothing is stored.
                get { return (NameFormatType)GetInt(_userId, NAME_DISPLAY_FORMAT_KEY, (int)NameFormatType.FirstName); }
                set { SaveUserSetting(_userId, NAME_DISPLAY_FORMAT_KEY, (int)value); }
            }

            public int HideMissingConsent
            {
                get { return GetInt(_userId, HIDE_MISSING_CONSENT_KEY, 0); }
                set { SaveUserSetting(_userId, HIDE_MISSING_CONSENT_KEY, value); }
            }

            public SendEmailNotification SendEmailNotification
            {
                // Defaults to SendEmailNotification.No when nothing is stored.
                get { return (SendEmailNotification)GetInt(_userId, USER_SEND_EMAIL_NOTIFICATION_KEY, (int)SendEmailNotification.No); }
                set { SaveUserSetting(_userId, USER_SEND_EMAIL_NOTIFICATION_KEY, (int)value); }
            }

            public int ApptHidePast
            {
                get { return GetInt(_userId, APPT_HIDE_PAST_KEY, 0); }
                set { SaveUserSetting(_userId, APPT_HIDE_PAST_KEY, value); }
            }

            public int ApptHideNoStartChecked
            {
                get { return GetInt(_userId, APPT_HIDE_NO_START_CHECKED_KEY, 0); }
                set { SaveUserSetting(_userId, APPT_HIDE_NO_START_CHECKED_KEY, value); }
            }

            /// <summary>
            /// -1 hides start-checked appointments, 0 shows them.
            /// </summary>
            public int ApptHideStartChecked
            {
                get { return GetInt(_userId, APPT_HIDE_START_CHECKED_KEY, 0); }
                set { SaveUserSetting(_userId, APPT_HIDE_START_CHECKED_KEY, value); }
            }

            /// <summary>
            /// -1 hides appointments with nothing left to approve, 0 shows them.
            /// </summary>
            public int ApptHideNoUnapproved
            {
                get { return GetInt(_userId, APPT_HIDE_NO_UNAPPROVED_KEY, 0); }
                set { SaveUserSetting(_userId, APPT_HIDE_NO_UNAPPROVED_KEY, value); }
            }

            public int ProvHideNotApproved
            {
                // Stored and returned as a raw integer with default 0; nothing here gives the
                // values a meaning.
                get { return GetInt(_userId, PROV_HIDE_NOT_APPROVED_KEY, 0); }
                set { SaveUserSetting(_userId, PROV_HIDE_NOT_APPROVED_KEY, value); }
            }
        }
    }
}
