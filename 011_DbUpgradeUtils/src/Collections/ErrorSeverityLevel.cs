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
    }
}
