/*
 * Authenticates web users and tracks their login tickets for one terminal type. Callers first fill
 * the admin, coordinator and MU admin level and role sets, which CheckCredentials consults
 * according to the terminal given at construction. Login encrypts the submitted secret, loads the
 * user, checks credentials and account state, logs the outcome through WebUserRepository, then
 * opens a ticket, hands its id to AddTicket and caches the user. GetCurrentUser and Logout resolve
 * the user from the id that GetTicket returns. The WebPortal and PatPortal terminals use the
 * repository's Mu ticket calls, while every other terminal uses the plain ones.
 */
using CommonLib.Enum;
using DataAccessLib.Class;
using DataAccessLib.Parameter;
using Library;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using WebUserLib.DataTransferObject;
using WebUserLib.Enum;
using WebUserLib.Parameter;
using WebUserLib.Repository;

namespace WebUserLib.Class
{
    public partial class WebUserLibLite
    {
        private HttpContext _httpContext;
        private readonly DataAccessLibLite _connection;
        private readonly TerminalName _terminalName;
        private const string TICKET_COOKIE_NAME = "Ticket";
        /// <summary>
        /// Set only by a successful Login; GetCurrentUser returns it ahead of any ticket lookup,
        /// and Logout does not reset it.
        /// </summary>
        private WebUserDto _data;

        /// <summary>
        /// Levels accepted on the Web terminal, together with _adminRoles; both sets start empty,
        /// so until something is added every Web login gets InvalidPermission.
        /// </summary>
        private readonly List<int> _adminLevels = new List<int>();

        private readonly List<int> _adminRoles = new List<int>();

        /// <summary>
        /// Level and role sets consulted on the WebPortal terminal, after the MU-eligible provider
        /// check.
        /// </summary>
        private readonly List<int> _coordLevels = new List<int>();
        private readonly List<int> _coordRoles = new List<int>();

        /// <summary>
        /// Level and role sets consulted on the PatPortal terminal.
        /// </summary>
        private readonly List<int> _muAdminLevels = new List<int>();
        private readonly List<int> _muAdminRoles = new List<int>();

        public WebUserLibLite(DbParam dbParam, TerminalName terminalName)
        {
            // Builds its own data access object from the parameters, unlike the other constructor,
            // which uses the connection the caller passes in.
            _connection = new DataAccessLibLite(dbParam);
            _terminalName = terminalName;
        }

        public WebUserLibLite(DataAccessLibLite connection, TerminalName terminalName)
        {
            _connection = connection;
            _terminalName = terminalName;
        }

        public void SetHttpContext(HttpContext httpContext)
        {
            _httpContext = httpContext;
        }

        public void AddAdminLevel(int level)
        {
            // The Contains guard keeps each set free of duplicates, so the Remove in the matching
            // Delete method takes out the only copy.
            if (!_adminLevels.Contains(level))
            {
                _adminLevels.Add(level);
            }
        }

        public void DeleteAdminLevel(int level)
        {
            if (_adminLevels.Contains(level))
            {
                _adminLevels.Remove(level);
            }
        }

        public void ClearAdminLevels()
        {
            _adminLevels.Clear();
        }

        public void AddAdminRole(int role)
        {
            if (!_adminRoles.Contains(role))
            {
                _adminRoles.Add(role);
            }
        }

        public void DeleteAdminRole(int role)
        {
            if (_adminRoles.Contains(role))
            {
                _adminRoles.Remove(role);
            }
        }

        public void ClearAdminRoles()
        {
            _adminRoles.Clear();
        }

        public void AddCoordLevel(int level)
        {
            if (!_coordLevels.Contains(level))
            {
                _coordLevels.Add(level);
            }
        }

        public void DeleteCoordLevel(int level)
        {
            if (_coordLevels.Contains(level))
            {
                _coordLevels.Remove(level);
            }
        }

        public void ClearCoordLevels()
        {
            _coordLevels.Clear();
        }

        public void AddCoordRole(int role)
        {
            if (!_coordRoles.Contains(role))
            {
                _coordRoles.Add(role);
            }
        }

        public void DeleteCoordRole(int role)
        {
            if (_coordRoles.Contains(role))
            {
                _coordRoles.Remove(role);
            }
        }

        public void ClearCoordRoles()
        {
            _coordRoles.Clear();
        }

        public void AddMuAdminLevel(int level)
        {
            if (!_muAdminLevels.Contains(level))
            {
                _muAdminLevels.Add(level);
            }
        }

        public void DeleteMuAdminLevel(int level)
        {
            if (_muAdminLevels.Contains(level))
            {
                _muAdminLevels.Remove(level);
            }
        }

        public void ClearMuAdminLevels()
        {
            _muAdminLevels.Clear();
        }

        public void AddMuAdminRole(int role)
        {
            if (!_muAdminRoles.Contains(role))
            {
                _muAdminRoles.Add(role);
            }
        }

        public void DeleteMuAdminRole(int role)
        {
            if (_muAdminRoles.Contains(role))
            {
                _muAdminRoles.Remove(role);
            }
        }

        public void ClearMuAdminRoles()
        {
            _muAdminRoles.Clear();
        }

        /// <summary>
        /// Checks credentials and account state and returns the resulting login status.
        /// </summary>
        /// <param name="webUser">The user as passed.</param>
        /// <param name="loginParam">The login parameters.</param>
        /// <returns>The login status.</returns>
        public LoginStatus CheckCredentials(WebUserDto webUser, LoginParam loginParam)
        {
            // Ensure provided parameters / results are valid

            if (webUser == null)
            {
                // A null user is reported the same way as an unknown user in Login.
                return LoginStatus.InvalidCredential;
            }

            // The secret is compared before any account-state check, so a deleted or locked
            // account given a wrong password still returns InvalidCredential. Both sides hold
            // encrypted values; Login fills loginParam.Encrypted before calling here.
            if ((loginParam.LoginMode == LoginMode.Password) && webUser.EncryptedPassword != loginParam.Encrypted)
            {
                return LoginStatus.InvalidCredential;
            }
            if ((loginParam.LoginMode == LoginMode.Pin) && (webUser.EncryptedPin != loginParam.Encrypted))
            {
                return LoginStatus.InvalidCredential; // bad pin
            }

            // The state checks run in a fixed order and the first one that fails decides the
            // result; for example, a user who is both locked and expired gets Locked.
            if (webUser.IsDeleted)
            {
                return LoginStatus.Deleted;
            }

            if (webUser.IsLocked)
            {
                return LoginStatus.Locked;
            }

            // The PIN lock only applies to PIN logins; a password login ignores IsPinLocked.
            if (loginParam.LoginMode == LoginMode.Pin && webUser.IsPinLocked)
            {
                return LoginStatus.Locked;
            }

            if (!webUser.IsEffective)
            {
                return LoginStatus.NotActive;
            }

            if (webUser.IsExpired)
            {
                return LoginStatus.Expired;
            }

            if (!webUser.HasAccess)
            {
                return LoginStatus.InvalidHour;
            }

            // Only users who pass every earlier check reach the permission check, and the terminal
            // chosen at construction selects which rule applies.
            switch (_terminalName)
            {
                case TerminalName.Tc:
                    // Because && binds tighter than ||, this fails when the user has none of the
                    // approval flags, or when the request is InstructorOnly and the user is not an
                    // instructor. For example, CanApprove true, IsInstructor false and
                    // InstructorOnly true gives InvalidPermission.
                    if (!CanApprove(webUser) || !webUser.IsInstructor && loginParam.InstructorOnly)
                    {
                        return LoginStatus.InvalidPermission;
                    }
                    // A Tc user who passes falls through to the final Valid.
                    break;
                case TerminalName.Web:
                    // Either a listed level or one shared role is enough.
                    if (IsValidLevel(webUser) || HasAdminRole(webUser))
                    {
                        return LoginStatus.Valid;
                    }
                    return LoginStatus.InvalidPermission;
                case TerminalName.WebPortal:
                    // An MU-eligible provider is accepted before the coordinator sets are
                    // consulted. Provider is read only when IsProvider is true, because &&
                    // short-circuits.
                    if (webUser.IsProvider && webUser.Provider.IsMUEligible)
                    {
                        return LoginStatus.Valid;
                    }
                    if (IsCoordLevel(webUser) || HasCoordRole(webUser))
                    {
                        return LoginStatus.Valid;
                    }
                    return LoginStatus.InvalidPermission;
                case TerminalName.PatPortal:
                    if (IsMuAdminLevel(webUser) || HasMuAdminRole(webUser))
                    {
                        return LoginStatus.Valid;
                    }
                    return LoginStatus.InvalidPermission;
            }

            // Reached by Tc users who pass and by any terminal not named in the switch; those
            // terminals get no permission check.
            return LoginStatus.Valid;
        }

        public LoginStatus Login(LoginParam loginParam)
        {
            // Fills loginParam.Encrypted before the lookup, so both GetUser and CheckCredentials
            // see the encrypted form.
            EncryptPassword(ref loginParam);
            WebUserDto webUser = WebUserRepository.GetUser(_connection, loginParam);

            if (webUser == null)
            {
                // Write to log
                WebUserRepository.LogFailed(_connection, _terminalName, null, loginParam);
                return LoginStatus.InvalidCredential; // failed login
            }

            LoginStatus loginStatus = CheckCredentials(webUser, loginParam);

            if (loginStatus != LoginStatus.Valid)
            {
                // Write to log
                WebUserRepository.LogFailed(_connection, _terminalName, webUser, loginParam);
                return loginStatus;
            }
            // Write to log
            WebUserRepository.LogLogin(_connection, _terminalName, webUser);

            // The ticket is opened only after the success is logged, so a failed login never
            // creates one.
            int ticketId = OpenTicket(webUser);

            // The invariant culture keeps the text independent of the server's locale; id 1234
            // always becomes "1234".
            string ticketValue = ticketId.ToString(CultureInfo.InvariantCulture);

            AddTicket(ticketValue);

            // Caching here lets GetCurrentUser on the same instance skip the ticket lookup.
            _data = webUser;

            return LoginStatus.Valid;
        }

        private int OpenTicket(WebUserDto webUser)
        {
            int result;
            // The portal terminals keep tickets through the Mu repository calls. CheckTicket and
            // CloseTicket branch the same way, so a ticket is always read and closed by the same
            // family of calls that opened it, and the three branches must change together.
            if (_terminalName == TerminalName.WebPortal || _terminalName == TerminalName.PatPortal)
            {
                result = WebUserRepository.MuOpenTicket(_connection, webUser);
            }
            else
            {
                result = WebUserRepository.OpenTicket(_connection, webUser);
            }
            return result;
        }

        /// <summary>
        /// Gets a User by ID.
        /// </summary>
        /// <param name="userId">User ID.</param>
        /// <returns>User or null if not found.</returns>
        public WebUserDto GetUser(int userId)
        {
            return WebUserRepository.GetUser(_connection, userId);
        }

        public void Logout()
        {
            // The ticket id is resolved to a user first; when no user comes back, nothing is
            // logged, closed or deleted.
            int ticketId = GetTicket();
            WebUserDto webUser = CheckTicket(ticketId);
            if (webUser == null)
            {
                return;
            }
            // Write to log
            WebUserRepository.LogLogout(_connection, _terminalName, webUser);
            // The logout is written while the user is still known, then the ticket is closed and
            // DeleteTicket is called.
            CloseTicket(ticketId);
            DeleteTicket();
        }

        private void CloseTicket(int ticketId)
        {
            if (_terminalName == TerminalName.WebPortal || _terminalName == TerminalName.PatPortal)
            {
                WebUserRepository.MuCloseTicket(_connection, ticketId);
            }
            else
            {
                WebUserRepository.CloseTicket(_connection, ticketId);
            }
        }

        private WebUserDto CheckTicket(int ticketId)
        {
            WebUserDto result;
            if (_terminalName == TerminalName.WebPortal || _terminalName == TerminalName.PatPortal)
            {
                result = WebUserRepository.MuCheckTicket(_connection, ticketId);
            }
            else
            {
                result = WebUserRepository.CheckTicket(_connection, ticketId);
            }
            return result;
        }

        public WebUserDto GetCurrentUser()
        {
            // After a successful Login on this instance, the cached user is returned even if
            // Logout has run since.
            if (_data != null)
            {
                return _data;
            }
            int ticketId = GetTicket();
            return CheckTicket(ticketId);
        }

        public int GetTicketId()
        {
            return GetTicket();
        }

        private void EncryptPassword(ref LoginParam loginParam)
        {
            // The repository flag selects the encryption method. The stored EncryptedPassword and
            // EncryptedPin are compared in CheckCredentials, so they must have been produced by
            // the method chosen here.
            if (WebUserRepository.IsAdvancedEncryption(_connection))
            {
                // Any mode other than Password encrypts the PIN, formatted with the invariant
                // culture so that PIN 1234 is always encrypted as "1234".
                loginParam.Encrypted = TELLELINEncrypt.Encrypt(loginParam.LoginMode == LoginMode.Password ? loginParam.Password : loginParam.Pin.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                loginParam.Encrypted = TELLELINEncrypt.Encrypt(loginParam.LoginMode == LoginMode.Password ? loginParam.Password : loginParam.Pin.ToString(CultureInfo.InvariantCulture), DataModel.Enum.Common.EncryptionMethod.FormsAuthentication);
            }
        }

        /// <summary>
        /// Checks whether the given user has a valid level based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's level is valid, false otherwise.</returns>
        private bool IsValidLevel(WebUserDto webUser)
        {
            int userLevel = webUser.Level;
            // True only when the user's single Level equals one of the configured admin levels; an
            // empty set always gives false.
            return _adminLevels.Any(level => level == userLevel);
        }

        /// <summary>
        /// Checks whether the given user has a valid role based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's role is valid, false otherwise.</returns>
        public bool HasAdminRole(WebUserDto webUser)
        {
            if (webUser.Roles == null)
            {
                return false;
            }
            List<int> roles = webUser.Roles;
            // An empty user role list or an empty admin role set gives false without searching.
            if (roles.Count == 0 || _adminRoles.Count == 0)
            {
                return false;
            }
            // True when at least one of the user's roles is in the admin set; for example, roles
            // [3, 7] with admin roles [7] gives true.
            return roles.Any(userRole => _adminRoles.Contains(userRole));
        }

        /// <summary>
        /// Checks whether the given user has a coordinator level based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's level is coordinator, false otherwise.</returns>
        public bool IsCoordLevel(WebUserDto webUser)
        {
            int userLevel = webUser.Level;
            // Same level match as IsValidLevel, but against the coordinator set used by WebPortal.
            return _coordLevels.Any(level => level == userLevel);
        }

        /// <summary>
        /// Checks whether the given user has a MU Admin level based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's level is MuAdmin, false otherwise.</returns>
        public bool IsMuAdminLevel(WebUserDto webUser)
        {
            int userLevel = webUser.Level;
            // Same level match, but against the MU admin set used by PatPortal.
            return _muAdminLevels.Any(level => level == userLevel);
        }

        /// <summary>
        /// Checks whether the given user has a coordinator role based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's role is coordinator, false otherwise.</returns>
        public bool HasCoordRole(WebUserDto webUser)
        {
            if (webUser.Roles == null)
            {
                return false;
            }
            List<int> roles = webUser.Roles;
            // Null or empty user roles, or an empty coordinator set, give false.
            if (roles.Count == 0 || _coordRoles.Count == 0)
            {
                return false;
            }
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (int userRole in roles)
            {
                // The first user role found in the coordinator set ends the search with true.
                if (_coordRoles.Contains(userRole))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether the given user has a MU Admin role based on the context of the apllication.
        /// </summary>
        /// <param name="webUser">User to check.</param>
        /// <returns>True if the user's role is mu admin, false otherwise.</returns>
        public bool HasMuAdminRole(WebUserDto webUser)
        {
            if (webUser.Roles == null)
            {
                return false;
            }
            List<int> roles = webUser.Roles;
            // Null or empty user roles, or an empty MU admin set, give false.
            if (roles.Count == 0 || _muAdminRoles.Count == 0)
            {
                return false;
            }
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (int userRole in roles)
            {
                // The first user role found in the MU admin set ends the search with true.
                if (_muAdminRoles.Contains(userRole))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if the user has an approval pemission, false otherwise.
        /// </summary>
        /// <param name="webUser">The user to check.</param>
        /// <returns>True if the user has an approval permission, false otherwise.</returns>
        private bool CanApprove(WebUserDto webUser)
        {
            // Any single one of these ten approval flags is enough; only a user with all ten false
            // fails the Tc terminal check.
            if (webUser.CanApprovePlannedTx || webUser.CanApproveCompTx || webUser.CanApproveExistingTx ||
                webUser.CanApproveNote || webUser.CanApproveEhrForms || webUser.CanApproveProblems || webUser.CanApproveStartChks ||
                webUser.CanApproveLetter || webUser.CanApprovePerio || webUser.CanApproveConditionTx)
            {
                return true;
            }
            return false;
        }
    }
}
