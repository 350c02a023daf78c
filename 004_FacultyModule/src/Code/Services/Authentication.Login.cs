using System.Collections.Generic;
using System.Globalization;
using DataModel.DataTransferObject.Authentication;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.Enum.Authentication;
using WebUserLib.Enum;
using WebUserLib.Parameter;
using LoginMode = DataModel.Enum.Authentication.LoginMode;

namespace FacultyModule.Code.Services
{
    /// <summary>
    /// Sign-in and sign-out. The credentials are checked by part 018, which opens the ticket and
    /// writes the "Ticket" cookie; the signed-in user's details come from the clinic client.
    /// </summary>
    public partial class Authentication
    {
        /// <summary>
        /// The ticket id from the request's "Ticket" cookie (TICKET_COOKIE_NAME, read by part
        /// 018); 0 when there is none or it is not a number.
        /// </summary>
        public int GetTicketId()
        {
            return _lib.GetTicketId();
        }

        /// <summary>
        /// Signs in a faculty user. On success Data holds the user and the result lists the
        /// accounts that match the logon.
        /// </summary>
        public LoginResultDto Login(LoginRequestDto loginRequest)
        {
            var result = new LoginResultDto();
            var loginParam = new LoginParam
            {
                LoginMode = loginRequest.LoginMode == LoginMode.Pin ? WebUserLib.Enum.LoginMode.Pin : WebUserLib.Enum.LoginMode.Password,
                // A directory sign-in is checked against the user's own password: no directory
                // server is reached from here.
                Logon = loginRequest.LoginMode == LoginMode.ActiveDirectory ? loginRequest.AdLogon : loginRequest.Logon,
                Password = loginRequest.Password,
                InstructorOnly = loginRequest.InstructorOnly
            };

            if (loginParam.LoginMode == WebUserLib.Enum.LoginMode.Pin)
            {
                long pin;
                if (!long.TryParse(loginRequest.Pin, NumberStyles.None, CultureInfo.InvariantCulture, out pin))
                {
                    result.LoginResult = LoginResult.Fail_InvalidCredentials;
                    return result;
                }
                loginParam.Pin = pin;
            }

            var status = _lib.Login(loginParam);
            result.LoginResult = ToLoginResult(status);
            if (status != LoginStatus.Valid)
            {
                return result;
            }

            var user = _lib.GetCurrentUser();
            List<UserDetailDto> details;
            using (var client = new axiUmTELLELIN.Client.Clinic(false))
            {
                client.Init(DbCredentialsDto, null);
                details = client.GetUserDetailList(user.Id);
            }

            result.UserDetails = details ?? new List<UserDetailDto>();
            Data = result.UserDetail;
            return result;
        }

        /// <summary>
        /// Signs in an administrator: the user must hold the level and/or role that the
        /// "FP.General.Administrator*" settings name (type 0 level, 1 role, 2 either).
        /// </summary>
        public LoginResultDto LoginAdmin(LoginRequestDto loginRequest)
        {
            var type = Settings.General.AdministratorType;
            if (type == 0 || type == 2)
            {
                _lib.AddAdminLevel(Settings.General.AdministratorLevel);
            }
            if (type == 1 || type == 2)
            {
                _lib.AddAdminRole(Settings.General.AdministratorRole);
            }

            return Login(loginRequest);
        }

        /// <summary>
        /// Closes the ticket and removes the cookie; nothing happens without a valid ticket.
        /// </summary>
        public void Logout()
        {
            _lib.Logout();
            Data = null;
        }

        private static LoginResult ToLoginResult(LoginStatus status)
        {
            switch (status)
            {
                case LoginStatus.Valid:
                    return LoginResult.Success;
                case LoginStatus.Locked:
                    return LoginResult.Locked;
                case LoginStatus.Deleted:
                    return LoginResult.Fail_UserRemoved;
                case LoginStatus.NotActive:
                    return LoginResult.Fail_UserInactive;
                case LoginStatus.Expired:
                    return LoginResult.Fail_UserExpired;
                case LoginStatus.InvalidHour:
                    return LoginResult.Fail_OutsideAccessHours;
                case LoginStatus.InvalidLevel:
                case LoginStatus.InvalidPermission:
                    return LoginResult.Fail_UnAuthorized;
                default:
                    return LoginResult.Fail_InvalidCredentials;
            }
        }
    }
}
