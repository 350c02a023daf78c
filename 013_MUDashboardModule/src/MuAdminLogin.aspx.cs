/*
 * Serves the admin login page: on each request it turns off caching, sets up the shared
 * Authentication instance with the admin role and/or level from configuration, and shapes the
 * second field for password or PIN entry. A logout query string logs out, clears the admin session
 * entry and redirects. On a form post, ASP.NET runs Page_Load before the TryLogin handler, so the
 * role and level setup is already in place. TryLogin then checks field lengths, builds a
 * LoginParam and either redirects on a Valid status or shows an error message.
 */
using System;
using System.Web;
using CommonLib.Enum;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using WebUserLib.Enum;
using WebUserLib.Parameter;
using TerminalName = CommonLib.Enum.TerminalName;
using LoginStatus = WebUserLib.Enum.LoginStatus;

namespace MUDashboardModule
{

    public class MuAdminLogin : System.Web.UI.Page
    {
        private const string FIELD_TEXT_PIN = "PIN";
        private const string FIELD_TEXT_PW = "Password";

        private const string ERROR_REQUIRED_MSG = "You must enter both a username and a password/PIN.";
        private const string ERROR_INVALID_CRED_PW_MSG = "Invalid username or password.";
        private const string ERROR_INVALID_CRED_PIN_MSG = "Invalid username or PIN.";

        protected System.Web.UI.WebControls.Panel LoginBox;

        protected System.Web.UI.HtmlControls.HtmlGenericControl authTypeLbl;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.HiddenField LoginModeValue;
        protected System.Web.UI.WebControls.Label UserNameLabel;
        protected System.Web.UI.WebControls.TextBox UserName;
        protected System.Web.UI.WebControls.Label paswordLabel;
        protected System.Web.UI.WebControls.TextBox Password;
        protected System.Web.UI.HtmlControls.HtmlInputSubmit submitButton;
        protected System.Web.UI.HtmlControls.HtmlGenericControl ErrorMuAdminText;
        protected System.Web.UI.WebControls.Literal Literal2;
        protected System.Web.UI.WebControls.Literal Literal3;
        protected System.Web.UI.WebControls.Literal Literal4;

        /// <summary>
        /// One Authentication per page instance, bound to the MUAdmin terminal; Page_Load adds
        /// admin roles and levels to it, and TryLogin logs in through it.
        /// </summary>
        private readonly Authentication _auth;

        protected MuAdminLogin()
        {
            _auth = new Authentication(TerminalName.MUAdmin);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Together these three calls tell browsers and proxies not to cache or store the page,
            // and the expiry is set an hour in the past.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
            Settings.ClearSettings();

            // Either adds both the configured role and the configured level, while Role or Level
            // adds only one of them.
            var adminType = Settings.General.AdminType;
            // Add admin roles and/or levels based on type set in configuration.
            if (adminType == CoordinatorType.Role || adminType == CoordinatorType.Either)
            {
                _auth.AddAdminRole(Settings.General.AdminRole);
            }
            if (adminType == CoordinatorType.Level || adminType == CoordinatorType.Either)
            {
                _auth.AddAdminLevel(Settings.General.AdminLevel);
            }
            // Set the authentication input type
            switch (Settings.General.LoginMode)
            {
                case LoginMode.Password:
                    paswordLabel.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    UserName.MaxLength = 16;
                    Password.MaxLength = 30;
                    break;

                case LoginMode.Pin:
                    paswordLabel.Text = FIELD_TEXT_PIN;
                    LoginModeValue.Value = "0";
                    UserName.MaxLength = 16;
                    Password.MaxLength = 10;
                    Password.Attributes.Add("pattern", "[0-9]*");
                    // The Contains check keeps " Pin" from being appended again when CssClass
                    // already includes it.
                    Password.CssClass += Password.CssClass.Contains("Pin") ? "" : " Pin";
                    authTypeLbl.InnerText = FIELD_TEXT_PIN;
                    break;
            }

            // Response.Redirect with its default endResponse ends the request, so on logout
            // nothing after it in Page_Load runs.
            if (Request.QueryString["op"] == "Logout")
            {
                _auth.Logout();
                Session.Remove(TerminalName.MUAdmin +  "CurrentUserAdmin");
                System.Web.HttpContext.Current.Response.Redirect("~/MUAdmin/Default.aspx");
            }
            if (!IsPostBack)
            {
                // The button is disabled only on the first GET; postbacks do not change it here.
                submitButton.Disabled = true;
            }

            this.Page.Header.Title = WebInfo.ProductName;
        }

        /// <summary>
        /// This method will validate the username.
        /// </summary>
        /// <param name="userName">Username</param>
        /// <returns>true if validated..., false if not</returns>
        public bool IsValidUserName(string userName)
        {
            return userName.Length <= 16;
        }

        /// <summary>
        /// This method will validate the password
        /// </summary>
        /// <param name="passTxt">Password test.</param>
        /// <param name="loginMode">Login Mode.</param>
        /// <returns>true if successfully validated..., false if not</returns>
        public bool IsValidPassword(string passTxt, LoginMode loginMode)
        {
            // PIN mode allows up to 45 characters and password mode up to 61, measured on the
            // trimmed text TryLogin passes in.
            return loginMode != LoginMode.Password ? passTxt.Length <= 45 : passTxt.Length <= 61;
        }

        /// <summary>
        /// Will atttempt to authenticate the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void TryLogin(object sender, EventArgs e)
        {
            // A failed length check shows the same message as a rejected login, so the user is not
            // told which field was too long.
            if (!IsValidUserName(UserName.Text.Trim()) || !IsValidPassword(Password.Text.Trim(), Settings.General.LoginMode))
            {
                ErrorMuAdminText.InnerText = Settings.General.LoginMode == LoginMode.Password ? ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
                return;
            }

            var userParam = new LoginParam
            {
                LoginMode = Settings.General.LoginMode,
                Logon = UserName.Text.Trim(),
            };

            // An empty username passes the earlier length check, so emptiness is caught here and
            // gets the "required" message instead.
            if (userParam.Logon.Length == 0)
            {
                ErrorMuAdminText.InnerText = ERROR_REQUIRED_MSG;
                return;
            }

            if (userParam.LoginMode == LoginMode.Password)
            {
                userParam.Password = Password.Text.Trim();
            }
            else if (userParam.LoginMode == LoginMode.Pin)
            {
                // If the text is not an integer, such as "12a", TryParse sets pin to 0, and that 0
                // is what Login receives.
                int.TryParse(Password.Text.Trim(), out var pin);
                userParam.Pin = pin;
            }

            // Every status other than Valid shows the current mode's invalid-credentials message;
            // on Valid the redirect ends the request, so the break is not reached.
            var result = _auth.Login(userParam);
            switch (result)
            {
                case LoginStatus.Valid:
                    HttpContext.Current.Response.Redirect("~/MUAdmin/Settings.aspx");
                    break;
                default:
                    ErrorMuAdminText.InnerText = userParam.LoginMode == LoginMode.Password ? ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
                    break;
            }
        }
    }
}
