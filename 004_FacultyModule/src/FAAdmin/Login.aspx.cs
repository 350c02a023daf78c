/*
 * Renders and processes the admin sign-in form in one of three login modes read from
 * Settings.General. Page_Load clears leftover session state, shapes the form fields for the
 * current mode and handles the Logout query operation. TryLogin, an event handler, checks field
 * lengths, builds a LoginRequestDto for the mode and passes it to Authentication.LoginAdmin. A
 * success with one matching user goes straight to SettingsApp.aspx. When several users match, the
 * request and result are kept in the FAADMIN_TEMP_LOGINPARAM and FAADMIN_TEMP_LOGINRESULT session
 * keys and control passes to SelectUser.aspx. The FA_DOMAIN cookie written after a Windows logon
 * fills in the domain on later visits.
 */
using System;
using System.Web;
using CommonLib.Enum;
using DataModel.DataTransferObject.Authentication;
using DataModel.Enum;
using DataModel.Enum.Authentication;
using DataModel.Enum.Common;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;

namespace FacultyModule.FAAdmin
{
    public partial class Login : System.Web.UI.Page
    {
        private const string FIELD_TEXT_PIN = "PIN";
        private const string FIELD_TEXT_PW = "Password";
        private const string ERROR_REQUIRED_MSG = "You must enter both a username and a password/PIN.";
        private const string ERROR_INVALID_CRED_PW_MSG = "There is no user in the database with the supplied credentials, or the user entered does not have access. Please note that usernames and passwords are case sensitive.";
        private const string ERROR_INVALID_CRED_PIN_MSG = "There is no user in the database with the supplied credentials, or the user entered does not have access. Please note that usernames are case sensitive.";
        private const int MAX_USER_LENGTH = 16;
        private const int MAX_DOMAIN_LENGTH = 64;
        private readonly FacultyModule.Code.Services.Authentication _auth;

        protected Login()
        {
            // One Authentication instance per page object, tied to the FAADMIN terminal, serves
            // both the Logout operation and TryLogin.
            _auth = new FacultyModule.Code.Services.Authentication(TerminalName.FAADMIN);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // An expiry an hour in the past, together with no-store, keeps browsers from showing a
            // cached copy of the login form.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();

            // Every load, postbacks included, drops the temporary pair that TryLogin leaves for
            // SelectUser.aspx; on a postback TryLogin runs after Page_Load and may set the pair
            // again.
            Session.Remove("FAADMIN_TEMP_LOGINPARAM");
            Session.Remove("FAADMIN_TEMP_LOGINRESULT");

            Settings.ClearCachedSettings();

            // Each mode sets the password label, a hidden flag (0 for PIN, 1 for both password
            // modes), length limits that match IsValidUserName and IsValidPassword, and whether
            // the domain is shown; an unlisted mode leaves the markup defaults.
            switch (Settings.General.LoginMode)
            {
                case LoginMode.PIN:
                    paswordLabel.Text = FIELD_TEXT_PIN;
                    LoginModeValue.Value = "0";
                    UserName.MaxLength = MAX_USER_LENGTH;
                    Password.MaxLength = 10;
                    Password.Attributes.Add("pattern", "[0-9]*");
                    // CssClass is kept in view state, so without this check every postback would
                    // append another " Pin".
                    Password.CssClass += Password.CssClass.Contains("Pin") ? "" : " Pin";
                    DomainTitle.Visible = false;
                    break;
                case LoginMode.FAPasswordDb:
                    paswordLabel.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    UserName.MaxLength = MAX_USER_LENGTH;
                    Password.MaxLength = 30;
                    DomainTitle.Visible = false;
                    break;
                case LoginMode.WindowsLogon:
                    paswordLabel.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    UserName.MaxLength = MAX_USER_LENGTH + MAX_DOMAIN_LENGTH + 1;
                    Password.MaxLength = 30;
                    // The configured default domain is shown unless an FA_DOMAIN cookie from an
                    // earlier successful Windows logon replaces it.
                    Domain.InnerText = Settings.General.LoginDomain;
                    var cookie = Request.Cookies.Get("FA_DOMAIN");
                    if (cookie != null)
                    {
                        Domain.InnerText = cookie.Value;
                    }
                    break;
            }

            // Logging out calls Authentication.Logout, removes the FAADMINCurrentUserAdmin session
            // entry and redirects to Default.aspx, which forwards to SettingsApp.aspx;
            // Response.Redirect ends the response, so the rest of this load does not run.
            if (Request.QueryString["op"] == "Logout")
            {
                _auth.Logout();
                Session.Remove(TerminalName.FAADMIN.ToString() + "CurrentUserAdmin");
                HttpContext.Current.Response.Redirect("~/FAAdmin/Default.aspx");
            }
            if (!IsPostBack)
            {
                submitButton.Disabled = true;
            }
            Page.Header.Title = WebInfo.ProductAdminName;
        }

        public bool IsValidUserName(string userName)
        {
            return userName.Length <= MAX_USER_LENGTH + MAX_DOMAIN_LENGTH + 1;
        }

        /// <summary>
        /// Mirrors the MaxLength values set in Page_Load: 30 for the two password modes and 10 for
        /// PIN, with no limit for any other mode. The check is needed because MaxLength is only
        /// enforced by the browser.
        /// </summary>
        public bool IsValidPassword(string passTxt, LoginMode loginMode)
        {
            switch (loginMode)
            {
                case LoginMode.FAPasswordDb:
                case LoginMode.WindowsLogon:
                    return passTxt.Length <= 30;
                case LoginMode.PIN:
                    return passTxt.Length <= 10;
                default:
                    return true;
            }
        }

        protected void TryLogin(object sender, EventArgs e)
        {
            // Both fields are trimmed before they are measured. Input that is too long gets the
            // same invalid-credentials text as a rejected login, with the wording chosen by PIN
            // mode versus password mode.
            if (!IsValidUserName(UserName.Text.Trim()) || !IsValidPassword(Password.Text.Trim(), Settings.General.LoginMode))
            {
                ErrorFaAdminText.InnerText = Settings.General.LoginMode == LoginMode.PIN
                    ? ERROR_INVALID_CRED_PIN_MSG
                    : ERROR_INVALID_CRED_PW_MSG;
                return;
            }

            var loginRequestParams = new LoginRequestDto
            {
                LoginMode = Settings.General.LoginMode,
                CallingApplication = CallingApplication.FAADMIN,
                Terminal = CallingApplication.FAADMIN.ToString()
            };

            // Each mode fills different request fields: PIN and database-password modes use Logon,
            // and Windows mode uses AdLogon and Domain.
            if (loginRequestParams.LoginMode == LoginMode.FAPasswordDb)
            {
                loginRequestParams.Password = Password.Text.Trim();
                loginRequestParams.LoginMode = LoginMode.FAPasswordDb;
                loginRequestParams.Logon = UserName.Text.Trim();
            }
            else if (loginRequestParams.LoginMode == LoginMode.PIN)
            {
                loginRequestParams.Logon = UserName.Text.Trim();
                loginRequestParams.Pin = Password.Text.Trim();
            }
            else if (loginRequestParams.LoginMode == LoginMode.WindowsLogon)
            {
                loginRequestParams.AdLogon = UserName.Text.Trim();
                loginRequestParams.Domain = Domain.InnerText.Trim();
                loginRequestParams.Password = Password.Text.Trim();

                var delimitedUsername = UserName.Text.Trim().Split('\\');
                if (delimitedUsername.Length > 1)
                {
                    loginRequestParams.AdLogon = delimitedUsername[1].Trim();
                    loginRequestParams.Domain = delimitedUsername[0].Trim();
                }
            }

            // Only the username side is tested here; since just one of Logon or AdLogon is set per
            // mode, an empty trimmed username ends the attempt.
            if (string.IsNullOrEmpty(loginRequestParams.Logon) && string.IsNullOrEmpty(loginRequestParams.AdLogon))
            {
                ErrorFaAdminText.InnerText = ERROR_REQUIRED_MSG;
                return;
            }

            var loginResult = _auth.LoginAdmin(loginRequestParams);
            if (loginResult.LoginResult == LoginResult.Success)
            {
                if (loginRequestParams.LoginMode == LoginMode.WindowsLogon)
                {
                    // HttpOnly keeps page script from reading the remembered domain; Page_Load
                    // reads it back on the server.
                    var cookie = new HttpCookie("FA_DOMAIN",
                        loginRequestParams.Domain) { HttpOnly = true };
                    Response.Cookies.Add(cookie);
                }

                // Response.Redirect without an endResponse argument ends the response, so the
                // SelectUser redirect is not followed by the SettingsApp redirect below. With a
                // single user, the temporary session pair is cleared first.
                if (loginResult.UserDetails.Count > 1)
                {
                    Session["FAADMIN_TEMP_LOGINPARAM"] = loginRequestParams;
                    Session["FAADMIN_TEMP_LOGINRESULT"] = loginResult;
                    HttpContext.Current.Response.Redirect("~/FAAdmin/SelectUser.aspx");
                }
                else
                {
                    Session.Remove("FAADMIN_TEMP_LOGINPARAM");
                    Session.Remove("FAADMIN_TEMP_LOGINRESULT");
                }
                HttpContext.Current.Response.Redirect("~/FAAdmin/SettingsApp.aspx");
            }
            else
            {
                ErrorFaAdminText.InnerText = loginRequestParams.LoginMode == LoginMode.FAPasswordDb
                    ? ERROR_INVALID_CRED_PW_MSG
                    : ERROR_INVALID_CRED_PIN_MSG;
            }
        }
    }
}
