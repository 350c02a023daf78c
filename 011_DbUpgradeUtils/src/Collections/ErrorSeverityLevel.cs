using System;

namespace DbUpgradeUtils.Collections
{
    /// <summary>
    /// Enum of error severity levels
    /// </summary>
    public enum ErrorSeverityLevel
    {
        /// <summary>
        /// Each nonzero level is a distinct bit, so levels can be combined and tested bitwise. Info
        /// is 0 and cannot be tested that way.
        /// </summary>
        SysAll = 64,
        SQL = 32,
        System = 16,
        Fatal = 8,
        Error = 4,
        Warning = 2,
        Info = 0,
        /// <summary>
        /// Detail written when verbose logging is on.
        /// </summary>
        Debug = 1,
        // Other spellings that the upgrade engine, its steps and the forms use.
        DEBUG = Debug,
        VERBOSE = Debug,
        Information = Info,
        INFO = Info,
        SEV_INFORMATIONAL = Info,
        InformationalRequired = Info,
        Notice = Info,
        NOTIFY_ONLY = Info,
        MESSAGE = Info,
        Standard = Info,
        None = Info,
        ErrorSeverityLevel_0 = Info,
        Warn = Warning,
        WARNING = Warning,
        SEV_WARNING = Warning,
        Medium = Warning,
        ErrorSeverityLevel_2 = Warning,
        Exception = Error,
        Critical = Fatal,
        Severe = Fatal,
        SEV_FATAL = Fatal,
    }
}
