using CommonLib.Enum;
using WebUserLib.DataTransferObject;

namespace WebUserLib.Class
{
    /// <summary>
    /// Page access of the signed-in user (part 004's Authentication.IsPageAllowed).
    /// </summary>
    public partial class WebUserLibLite
    {
        /// <summary>
        /// True when the request's ticket names a user who may use this terminal: the same level,
        /// role and approval checks as at login. Every page of a terminal has the same rule; an
        /// empty route names no page and is refused.
        /// </summary>
        public bool IsPageAllowed(string route)
        {
            if (string.IsNullOrEmpty(route))
            {
                return false;
            }

            WebUserDto webUser = GetCurrentUser();
            if (webUser == null || webUser.IsDeleted || webUser.IsLocked)
            {
                return false;
            }

            switch (_terminalName)
            {
                case TerminalName.Tc:
                    return CanApprove(webUser);
                case TerminalName.Web:
                    return IsValidLevel(webUser) || HasAdminRole(webUser);
                case TerminalName.WebPortal:
                    return (webUser.IsProvider && webUser.Provider.IsMUEligible) || IsCoordLevel(webUser) || HasCoordRole(webUser);
                case TerminalName.PatPortal:
                    return IsMuAdminLevel(webUser) || HasMuAdminRole(webUser);
                default:
                    return true;
            }
        }
    }
}
