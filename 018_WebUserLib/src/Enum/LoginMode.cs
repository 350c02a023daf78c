using System;

namespace WebUserLib.Enum
{
    /// <summary>
    /// Enum for Login mode, by password or by PIN.
    /// </summary>
    public enum LoginMode
    {
        
        /// <summary>
        /// Explicit values keep each number fixed even if members are reordered.
        /// </summary>
        Password = 0,
        Pin = 1
    }
}
