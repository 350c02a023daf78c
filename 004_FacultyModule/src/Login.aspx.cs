/*
 * Login page that shapes its form to the configured login mode and signs the user in. Page_Load
 * runs on every request, including postbacks before the TryLogin click handler. It clears the
 * temporary session keys, sets labels and length limits, handles op=Logout and writes version
 * text. TryLogin checks lengths and builds a LoginRequestDto from the boxes for the mode. It then
 * calls Login on the shared _auth instance and either redirects or shows one of the messages
 * above.
 */
using System;
using System.Linq;
using DataAccessLib;
using DataModel.Enum.Authentication;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using Library;
using DataModel.DataTransferObject.Authentication;
using DataModel.Enum.Common;
using CommonLib.Enum;
using System.Configuration;
using DataModel;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using Oracle.ManagedDataAccess.Client;
using System.Web;
using System.Web.UI;

namespace FacultyModule
{
    public partial class Login : Page
    {
        private const string FIELD_TEXT_PIN = "PIN";
        private const string FIELD_TEXT_PW = "Password";

        private const string ERROR_REQUIRED_PW_MSG = "Please enter your username and password.";
        private const string ERROR_REQUIRED_PIN_MSG = "Please enter your username and PIN.";

        private const string ERROR_INVALID_CRED_PW_MSG = "Cannot login with the specified credentials. Please note that usernames and passwords are case sensitive.";
        private const string ERROR_INVALID_CRED_PIN_MSG = "Cannot login with the specified credentials. Please note that usernames are case sensitive.";

        private const string ERROR_LOCKED_MSG = "Your account PIN has been locked out possibly because you have exceeded the maximum number of incorrect login attempts. Please Contact Support to have your account unlocked.";

        private const string ERROR_DELETED_PW_MSG = "Cannot login with the specified credentials. Please note that usernames and passwords are case sensitive.";
        private const string ERROR_DELETED_PIN_MSG = "Cannot login with the specified credentials. Please note that usernames are case sensitive.";

        private const string ERROR_NOT_ACTIVE_MSG = "Your account is not yet active.";
        private const string ERROR_EXPIRED_MSG = "Your account has expired.";
        private const string ERROR_INVALID_HOUR_MSG = "You cannot access the system outside of your accessible hours.";
        private const string ERROR_INVALID_PERMISSION_MSG = "Your account does not have sufficient permissions to log in.";
        private const string ERROR_DEFAULT_MSG = "An unknown error occurred. Please try again.";

        /// <summary>
        /// Username box limit for PIN and manual modes; Active Directory uses 81 instead.
        /// </summary>
        private const int MAX_USER_LENGTH = 16;
        private const int MAX_DOMAIN_LENGTH = 64;


        /// <summary>
        /// One Authentication per page instance, made in the constructor. TryLogin logs in through
        /// it and then reads Data.Id, and the logout branch of Page_Load logs out through it.
        /// </summary>
        private readonly Authentication _auth;
        protected LoginMode FaLoginMode
        {
            get;
            set;
        }

        protected Login()
        {
            _auth = new Authentication();
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // No-cache, an expiry one hour in the past and no-store keep the browser from showing
            // a stored copy of the login page.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();

            // These keys carry a multi-account login to the user selection page. Clearing them on
            // each load, postbacks included, keeps a stale pair from surviving a return here.
            Session.Remove("FA_TEMP_LOGINPARAM");
            Session.Remove("FA_TEMP_LOGINRESULT");

            //Clean up session
            Settings.ClearCachedSettings();

            //Check to see if users are only allowed to use iPad
            if (ConfigurationManager.AppSettings["RestrictToIPad"] == "1")
            {
                // A request with no user agent skips the check. Any other agent lacking "ipad" in
                // any letter case is sent away, and the one-argument Redirect ends the response.
                if (HttpContext.Current.Request.UserAgent != null)
                {
                    if (!HttpContext.Current.Request.UserAgent.ToLower().Contains("ipad"))
                    {
                        Response.Redirect("NotIPad.aspx");
                    }
                }
            }
            //If not, CONTINUE as usual...

            LoadVersionInfo();

            // Each case sets the label, the hidden mode flag and the MaxLength limits; PIN mode,
            // for example, allows 16 username and 10 PIN characters. A mode with no case keeps the
            // markup defaults.
            FaLoginMode = Settings.General.LoginMode;

            switch (Settings.General.LoginMode)
            {
                case LoginMode.Pin:

                    FieldTitle.Text = FIELD_TEXT_PIN;
                    LoginModeValue.Value = "0";
                    UserName.MaxLength = MAX_USER_LENGTH;
                    Password.MaxLength = 10;

                    break;

                case LoginMode.ActiveDirectory:

                    LoginDomain.Visible = true;
                    FieldTitle.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    UserName.MaxLength = 81;
                    Password.MaxLength = 30;
                    Domain.InnerText = Settings.General.LoginDomain;

                    // The domain comes from settings, but the FA_DOMAIN cookie written after a
                    // successful Active Directory login overrides it.
                    var cookie = Request.Cookies.Get("FA_DOMAIN");

                    if (cookie != null)
                    {                        
                        Domain.InnerText = cookie.Value;
                    }

                    break;

                case LoginMode.Manual:

                    FieldTitle.Text = FIELD_TEXT_PW;
                    LoginModeValue.Value = "1";
                    UserName.MaxLength = MAX_USER_LENGTH;
                    Password.MaxLength = 30;
                    LoginDomain.Visible = false;

                    break;
            }

            // Runs after the form setup above. It ends the authentication, deletes the schedule
            // terminal's session variables and redirects to Default.aspx, which ends this
            // response.
            if (Request.QueryString["op"] == "Logout")
            {
                _auth.Logout();

                WebSession.DeleteSessionVariables(TerminalName.AxiumSchedule.ToString());

                HttpContext.Current.Response.Redirect("~/Default.aspx");
            }

            //FALCON-30152
            this.Page.Header.Title = WebInfo.ProductName;

            Output.Controls.Add(new LiteralControl(WebInfo.ProductName + ". Version " + WebInfo.GetVersion(true) + "<br />"));
            Output.Controls.Add(new LiteralControl("Copyright © 2011-2024 Pelnomex Group. All rights reserved."));
        }
        //Displays version info for ASP.NET and DB and the driver currently being used
        protected void LoadVersionInfo()
        {
            // Convert.ToInt32 gives 0 for a missing setting, which falls to "Error", while a
            // non-numeric value throws here.
            int dbEngine = Convert.ToInt32(ConfigurationManager.AppSettings["DBEngine"]);
            string engineString;

            switch (dbEngine)
            {
                case 3:
                    engineString = "OO4O";
                    break;
                case 4:
                    engineString = "SQLAPI";
                    break;
                case 5:
                    engineString = "OCCI";
                    break;
                default:
                    engineString = "Error";
                    break;
            }

            VersionInfo.Controls.Add(new LiteralControl("<br />ASP.NET: " + Environment.Version));

            //This is part of ODP.net
            OracleConnectionStringBuilder myconnStr = new OracleConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            // The DB line shows the user id parsed from AxiumConnectionString, not a server name.
            VersionInfo.Controls.Add(new LiteralControl("<br />DB: " + myconnStr.UserID));
            VersionInfo.Controls.Add(new LiteralControl("<br />Engine: " + engineString));
        }
    

        public bool IsValidUserName(string userName)
        {
            // The server-side limit is 81 characters in every mode.
            return (userName.Length <= 81);
        }

        /// <summary>
        /// Manual and Active Directory allow 30 characters and PIN 10, so an 11-character value
        /// fails only in PIN mode. Any other mode is accepted without a length check.
        /// </summary>
        public bool IsValidPassword(string passTxt, LoginMode loginMode)
        {
            switch (loginMode)
            {
                case LoginMode.Manual:
                case LoginMode.ActiveDirectory:
                    return (passTxt.Length <= 30);
                case LoginMode.Pin:
                    return (passTxt.Length <= 10);
            }

            return true;
        }

        protected void TryLogin(object sender, EventArgs e)
        {

            //validate the input
            if (!this.IsValidUserName(UserName.Text.Trim()) || !this.IsValidPassword(Password.Text.Trim(), Settings.General.LoginMode))
            {
                ErrorText.Text = (Settings.General.LoginMode == LoginMode.Manual) ?
                    ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
                LoginErrMsg.Visible = true;
                return;
            }

            // The shared fields come from settings; the credential fields are filled per mode
            // below from trimmed box text.
            LoginRequestDto loginParam = new LoginRequestDto
            {
                CallingApplication = CallingApplication.FacultyPortal,
                Terminal = CallingApplication.FacultyPortal.ToString(),
                LoginMode = Settings.General.LoginMode,
                InstructorOnly = Settings.General.InstructorOnly
            };

            if (loginParam.LoginMode == LoginMode.Manual)
            {

                loginParam.Logon = UserName.Text.Trim();
                loginParam.Password = Password.Text.Trim();
            }
            else if (loginParam.LoginMode == LoginMode.Pin)
            {
                // In PIN mode the Password box carries the PIN, so Password stays unset.
                loginParam.Pin = Password.Text.Trim();
                loginParam.Logon = UserName.Text.Trim();
            }
            else if (loginParam.LoginMode == LoginMode.ActiveDirectory)
            {
                loginParam.AdLogon = UserName.Text.Trim();
                loginParam.Domain = Domain.InnerText.Trim();
                loginParam.Password = Password.Text.Trim();

                //check if the user username is in the format of domain\username
                string[] aduser = UserName.Text.Trim().Split('\\');

                if (aduser.Count() > 1)
                {
                    loginParam.AdLogon = aduser[1].Trim();
                    loginParam.Domain = aduser[0].Trim();

                }
            }

            // Make sure a logon account and password is used
            if (string.IsNullOrEmpty(loginParam.Logon)
                && string.IsNullOrEmpty(loginParam.AdLogon))
            {
                // Manual and PIN fill Logon and Active Directory fills AdLogon, so both empty
                // means a blank username; the password or PIN is not checked here.
                ErrorText.Text = 
                    Settings.General.LoginMode == LoginMode.Pin ? ERROR_REQUIRED_PIN_MSG : ERROR_REQUIRED_PW_MSG;
                LoginErrMsg.Visible = true;
                return;
            }

            var loginResult = _auth.Login(loginParam);

            switch (loginResult.LoginResult)
            {

                case LoginResult.Success:

                    //If we are on ActiveDirectory, write cookie to store domain
                    if (loginParam.LoginMode == LoginMode.ActiveDirectory)
                    {
                        //Create a cookie containing domain information
                        HttpCookie myCookie = new HttpCookie("FA_DOMAIN", loginParam.Domain);
                        // With no expiry the cookie lasts for the browser session, and HttpOnly
                        // hides it from page scripts.
                        myCookie.HttpOnly = true;
                        Response.Cookies.Add(myCookie);
                    }

                    //axiUm FALCON-31285
                    if (loginResult.UserDetails.Count > 1)
                    {
                        // Several matching accounts: the request and result wait in session for
                        // the selection page. The redirect ends this response, so settings are not
                        // preloaded here.
                        Session["FA_TEMP_LOGINPARAM"] = loginParam;
                        Session["FA_TEMP_LOGINRESULT"] = loginResult;
                        HttpContext.Current.Response.Redirect("~/iPad/SelectUser.aspx");
                    }
                    else
                    {
                        Session.Remove("FA_TEMP_LOGINPARAM");
                        Session.Remove("FA_TEMP_LOGINRESULT");
                    }

                    // A false result from loading the user's settings sends them to the settings
                    // page instead of Default.aspx.
                    if (!Settings.PreloadAllSettings(_auth.Data.Id))
                    {
                        HttpContext.Current.Response.Redirect("~/iPad/SettingUser.aspx");
                    }

                    // Each redirect here ends the response, so on success neither the break nor
                    // the final line runs.
                    HttpContext.Current.Response.Redirect("~/Default.aspx");
                    break;
                case LoginResult.Fail_InvalidCredentials:
                    ErrorText.Text = (loginParam.LoginMode == LoginMode.Manual) ?
                        ERROR_INVALID_CRED_PW_MSG : ERROR_INVALID_CRED_PIN_MSG;
                    break;
                case LoginResult.Locked:
                    ErrorText.Text = ERROR_LOCKED_MSG;
                    break;
                case LoginResult.Fail_UserRemoved:
                    ErrorText.Text = (loginParam.LoginMode == LoginMode.Manual) ?
                        ERROR_DELETED_PW_MSG : ERROR_DELETED_PIN_MSG;
                    break;
                case LoginResult.Fail_UserInactive:
                    ErrorText.Text = ERROR_NOT_ACTIVE_MSG;
                    break;
                case LoginResult.Fail_UserExpired:
                    ErrorText.Text = ERROR_EXPIRED_MSG;
                    break;
                case LoginResult.Fail_OutsideAccessHours:
                    ErrorText.Text = ERROR_INVALID_HOUR_MSG;
                    break;
                case LoginResult.Fail_UnAuthorized:
                    ErrorText.Text = ERROR_INVALID_PERMISSION_MSG;
                    break;
                default:
                    ErrorText.Text = ERROR_DEFAULT_MSG;
                    break;
            }

            // Reached only by failure results, each of which has set ErrorText.
            LoginErrMsg.Visible = true;
        }
    }
}
