/*
 * Runs the login page for the MU terminal. Each load turns off caching, gives the shared
 * Authentication object its coordinator role and level from settings, and sets up the password box
 * for password or PIN entry. A request with op=Logout signs the user out instead. On postback,
 * ASP.NET runs Page_Load before the TryLogin handler, so the coordinator rules are already set
 * when TryLogin checks input lengths, builds a LoginParam and calls Login.
 */
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using System;
using Services = MUDashboardModule.Code.Services;
using Authentication = MUDashboardModule.Code.Services.Authentication;
using TerminalName = CommonLib.Enum.TerminalName;
using LoginStatus = WebUserLib.Enum.LoginStatus;
using SettingOptions = WebUserLib.Enum.LoginMode;

namespace MUDashboardModule
{
    public partial class Login : System.Web.UI.Page
    {
        private const string FIELD_TEXT_PIN = "PIN";
        private const string FIELD_TEXT_PW = "Password";
        private const string ERROR_REQUIRED_MSG = "You must enter both a username and a password/PIN.";
        private const string ERROR_INVALID_CRED_PW_MSG = "Invalid username or password.";
        private const string ERROR_INVALID_CRED_PIN_MSG = "Invalid username or PIN.";

        /// <summary>
        /// Created again with each page instance, so coordinator rules added in Page_Load apply
        /// only to the current request.
        /// </summary>
        private readonly Authentication _auth;


        protected Login()
        {
            _auth = new Authentication(TerminalName.MuTerminal);
        }

        /// <summary>
        /// Called when the page is loading
        /// </summary>
        /// <param name="sender">Object that called the event.</param>
        /// <param name="e">Arguments used for the event.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Turn off caching so the back button will not redisplay 
            // protected content
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            // An expiry an hour in the past marks any stored copy as already stale.
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();

            Services.Settings.ClearSettings();

            CoordinatorType coordType = Services.Settings.General.CoordinatorType;

            // Either adds both a role and a level, Role or Level adds only one, and any other
            // value adds neither.
            if (coordType == CoordinatorType.Role || coordType == CoordinatorType.Either)
            {
                _auth.AddCoordRole(Services.Settings.General.CoordinatorRole);
            }

            if (coordType == CoordinatorType.Level || coordType == CoordinatorType.Either)
            {
                _auth.AddCoordLevel(Services.Settings.General.CoordinatorLevel);
            }

            // A login mode other than Password or Pin leaves the label, limits and hidden field as
            // the markup set them.
            switch (Services.Settings.General.LoginMode)
            {
                case SettingOptions.Password:

                    paswordLabel.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    // These limits match IsValidUserName (16) and IsValidPassword (30 for password
                    // mode).
                    UserName.MaxLength = 16;
                    Password.MaxLength = 30;

                    break;

                case SettingOptions.Pin:

                    paswordLabel.Text = FIELD_TEXT_PIN;
                    LoginModeValue.Value = "0";
                    UserName.MaxLength = 16;
                    // Matches the 10-character PIN limit in IsValidPassword.
                    Password.MaxLength = 10;
                    Password.Attributes.Add("pattern", "[0-9]*");
                    // The Contains check stops repeated loads from adding " Pin" to the class more
                    // than once.
                    Password.CssClass += Password.CssClass.Contains("Pin") ? "" : " Pin";
                    authTypeLbl.InnerText = "PIN";

                    break;
            }

            if (Request.QueryString["op"] == "Logout")
            {
                _auth.Logout();
                // Session keys are the terminal name followed by a suffix, the same way they are
                // built elsewhere for this terminal.
                Session.Remove(TerminalName.MuTerminal.ToString() + "CurrentUser");
                Session.Remove(TerminalName.MuTerminal.ToString() + "CurrentProvider");
                Session.Remove(TerminalName.MuTerminal.ToString() + "MUCoordinator");
                // Response.Redirect(string) ends the response, so the rest of Page_Load does not
                // run after a logout.
                System.Web.HttpContext.Current.Response.Redirect("~/Default.aspx");
            }

            if (!IsPostBack)
            {
                // Only the first render disables the button; postbacks leave its state alone.
                submitButton.Disabled = true;
            }

            // Set the page title
            Page.Header.Title = WebInfo.ProductName;
        }

        public bool IsValidUserName(string userName)
        {
            // Only an upper limit is checked. An empty name passes here and is caught later in
            // TryLogin.
            return userName.Length <= 16;
        }

        public bool IsValidPassword(string passTxt, WebUserLib.Enum.LoginMode loginMode)
        {
            // Any mode other than Password gets the 10-character PIN limit.
            return loginMode == WebUserLib.Enum.LoginMode.Password ? passTxt.Length <= 30 : passTxt.Length <= 10;
        }

        protected void TryLogin(object sender, EventArgs e)
        {
            // An input that is too long, such as a 17-character user name, gets the same message
            // as a failed login.
            if (!IsValidUserName(UserName.Text.Trim()) || !IsValidPassword(Password.Text.Trim(), Services.Settings.General.LoginMode))
            {
                ErrorMuAdminText.InnerText = Services.Settings.General.LoginMode == WebUserLib.Enum.LoginMode.Password ? ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
                return;
            }

            var login = new
                WebUserLib.Parameter.LoginParam
            {
                LoginMode = Services.Settings.General.LoginMode,
                Logon = UserName.Text.Trim()
            };

            // Only the user name is checked for emptiness. An empty password or PIN still goes on
            // to Login.
            if (login.Logon.Length == 0)
            {
                ErrorMuAdminText.InnerText = ERROR_REQUIRED_MSG;
                return;
            }

            switch (login.LoginMode)
            {
                case SettingOptions.Password:

                    login.Password = Password.Text.Trim();

                    break;

                case SettingOptions.Pin:

                    int pin;
                    // Input that does not parse as a number leaves pin at 0, so "12a4" is sent as
                    // 0. Leading zeros are also lost, so "0123" becomes 123.
                    int.TryParse(Password.Text.Trim(), out pin);
                    login.Pin = pin;

                    break;
            }

            LoginStatus result = _auth.Login(login);

            // Every status other than Valid shows the same invalid-credentials message for the
            // current mode.
            if (result == LoginStatus.Valid)
            {
                System.Web.HttpContext.Current.Response.Redirect("~/SelectReportingYear.aspx");
            }
            else
            {
                ErrorMuAdminText.InnerText = login.LoginMode == WebUserLib.Enum.LoginMode.Password ? ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
            }
        }
    }
}
