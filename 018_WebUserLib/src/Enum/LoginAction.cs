using System;

namespace WebUserLib.Enum
{
    /// <summary>
    /// Enum to determine the logged login action.
    /// </summary>
    public enum LoginAction
    {
        
        /// <summary>
        /// Explicit values keep each number fixed even if members are reordered.
        /// </summary>
        Login = 0,
        Logout = 1,
        Failed = 2
    }
}
