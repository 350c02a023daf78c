/*
 * Popup base page with the same OnInit flow as BasePage, but it sets no page title. Full requests
 * disable caching, authenticate and store the user and a new User settings object in session.
 * Async postbacks only check the ticket and read both objects back. Its listed paths are
 * root-relative without "~", and its logout path differs.
 */
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Services;
using static MUDashboardModule.Code.Services.Settings;
using System;
using System.Web;
using System.Web.UI;
using WebUserLib.DataTransferObject;

namespace MUDashboardModule.Code.BaseClasses
{
    public class PopupPage : Page
    {
        #region Constants

        // Paths
        private const string LOGIN_PAGE_URL = "/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "/Login.aspx";
        private const string LOGOUT_PAGE_URL = "/Logout.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "/Error.aspx";

        #endregion Constants

        /// <summary>
        /// Stays null when a check fails and Redirect returns without redirecting.
        /// </summary>
        public WebUserDto CurrUser;
        public User UserSettings;

        #region Methods


        protected override void OnInit(EventArgs e)
        {
            var currScript = ScriptManager.GetCurrent(Page);

            // Pages without a ScriptManager get null here and take the full authentication path.
            if (currScript != null && currScript.IsInAsyncPostBack)
            {
                VerifyTicket();
            }
            else
            {
                SetCache();
                AuthenticatePage();
            }
            base.OnInit(e);
        }

        private void SetCache()
        {
            // No-cache, a past expiry and no-store together stop reuse of the authenticated
            // response.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
        }

        // This method checks the authentication ticket before Page Init stage in async post back
        private void VerifyTicket()
        {
            var authService = new Authentication();

            if (authService.GetTicketId() == 0)
            {
                Redirect();
                return;
            }

            // Depends on a previous full request having stored these session values; a missing
            // value gives null.
            CurrUser = (WebUserDto)Session["CurrentUser"];
            UserSettings = (User)Session["UserSettings"];
        }

        private void AuthenticatePage()
        {
            var authService = new Authentication();

            if (!authService.IsAuthenticated())
            {
                Redirect();
                return;
            }

            CurrUser = authService.Data;
            UserSettings = new User(authService.Data.Id);

            Session["CurrentUser"] = CurrUser;
            Session["UserSettings"] = UserSettings;
        }

        private void Redirect()
        {
            // Redirect to login
            string redirectPageUrl = Request.Path.Substring(Request.Path.LastIndexOf('/'), Request.Path.Length - Request.Path.LastIndexOf('/'));

            // Compares the last path segment with its leading slash, e.g. /popup/Edit.aspx gives
            // /Edit.aspx; any listed match returns without redirecting.
            if (redirectPageUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (!redirectPageUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) &&
                !redirectPageUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                //Redirect to the Login Page.
                Response.Redirect(LOGIN_REDIRECT_URL);
            }
        }

        #endregion Methods
    }
}
