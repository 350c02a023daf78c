using System;

namespace WebUserLib.Enum
{
    /// <summary>
    /// Enum to determine login status responses.
    /// </summary>
    public enum LoginStatus
    {
        
        /// <summary>
        /// Valid is the first member, so default(LoginStatus) reads as Valid.
        /// </summary>
        Valid,
        InvalidCredential,
        Deleted,
        Locked,
        NotActive,
        Expired,
        InvalidHour,
        InvalidLevel,
        InvalidPermission,
    }
}
