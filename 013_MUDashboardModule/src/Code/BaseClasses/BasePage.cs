/*
 * Base page that authenticates requests in OnInit and exposes the signed-in user and their
 * settings. A full request marks the response uncacheable, authenticates through Authentication,
 * stores the user and a new User settings object in session, and sets the title. An async postback
 * only checks the ticket and reads both objects back from session, so it relies on an earlier full
 * request having stored them. When a check fails, Redirect sends the browser to login unless the
 * current page is one of the listed pages.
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
    public class BasePage : Page
    {
        #region Constants

        // Paths
        private const string LOGIN_PAGE_URL = "~/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "~/Login.aspx";
        private const string LOGOUT_PAGE_URL = "~/Login.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "~/Error.aspx";

        #endregion Constants

        /// <summary>
        /// Set by AuthenticatePage or VerifyTicket; stays null when the check fails and Redirect
        /// returns without redirecting.
        /// </summary>
        public WebUserDto CurrUser;
        public User UserSettings;

        #region Methods

        protected override void OnInit(EventArgs e)
        {
            var currScript = ScriptManager.GetCurrent(Page);

            // ScriptManager.GetCurrent gives null on pages without a ScriptManager, and those
            // pages take the full-request path.
            if (currScript != null && currScript.IsInAsyncPostBack)
            {
                VerifyTicket();
            }
            else
            {
                SetCache();
                AuthenticatePage();
                LoadPageTitle();
            }
            base.OnInit(e);
        }

        private void SetCache()
        {
            // No-cache, an expiry an hour in the past and no-store together keep browsers and
            // proxies from reusing the authenticated response.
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

            // Reads what AuthenticatePage stored on a full request; a missing session value gives
            // null.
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
            // A new settings object is built on each full request and replaces the session copy.
            UserSettings = new User(authService.Data.Id);

            Session["CurrentUser"] = CurrUser;
            Session["UserSettings"] = UserSettings;
        }

        private void Redirect()
        {
            // Redirect to login
            string redirectPageUrl = Request.Path.Substring(Request.Path.LastIndexOf('/'), Request.Path.Length - Request.Path.LastIndexOf('/'));

            if (redirectPageUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                redirectPageUrl.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            // Response.Redirect with one argument ends the response, so code after the calling
            // method is not reached.
            if (!redirectPageUrl.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) &&
                !redirectPageUrl.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                //Redirect to the Login Page.
                Response.Redirect(LOGIN_REDIRECT_URL);
            }
        }

        private void LoadPageTitle()
        {
            // Page.Header is only available when the page has a head element with runat=server.
            Page.Header.Title = WebInfo.ProductName;
        }

        #endregion Methods
    }
}
