/*
 * Base class for signed-in pages. An async partial postback only checks that a ticket exists, then
 * reloads the signed-in user from session. A full request turns off caching, checks the
 * application version, authenticates, saves the user to session and sets the page title. Both
 * paths share Redirect, which sends unauthenticated requests to the login page unless the last
 * path segment equals one of the constants. CurrUser and UserSettings are filled in before
 * base.OnInit raises the Init event.
 */
using System;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using System.Web;
using System.Web.UI;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using static FacultyModule.Code.Services.Settings;

namespace FacultyModule.Code.BaseClasses
{
    public class BasePage : Page
    {
        #region Constants
        private const string LOGIN_PAGE_URL = "~/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "~/Login.aspx";
        private const string LOGOUT_PAGE_URL = "~/Login.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "~/Error.aspx";
        #endregion

        #region Fields
        /// <summary>
        /// Set during OnInit; stays null when Redirect returns without redirecting.
        /// </summary>
        public UserDetailDto CurrUser;
        public User UserSettings;
        #endregion

      

        #region Events

        protected override void OnInit(EventArgs e)
        {
            // GetCurrent returns null on pages without a ScriptManager, so those pages always take
            // the full-request path.
            var isPartialPostback = ScriptManager.GetCurrent(this.Page) != null && ScriptManager.GetCurrent(this.Page).IsInAsyncPostBack;
                
            if (isPartialPostback)
            {
                VerifyTicket();
            }
            else
            {
                // Response.Redirect ends the response, so an unsupported version stops here before
                // authentication runs.
                SetCache();
                CheckApplicationVersion();
                AuthenticatePage();
                LoadPageTitle();
            }

            // Called last so Init handlers of derived pages already see CurrUser and UserSettings.
            base.OnInit(e);
        }


        private void SetCache()
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // An expiry one hour in the past marks the response as already stale.
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
        }

        private void VerifyTicket()
        {
            var v = new Authentication();
            if (v.GetTicketId() == 0)
            {
                Redirect();
                return;
            }
            // Partial postbacks skip re-authentication and rely on the entries AuthenticatePage
            // wrote; a missing entry gives null.
            CurrUser = (UserDetailDto)Session["CurrentUser"];
            UserSettings = (User)Session["UserSettings"];
        }

        private void AuthenticatePage()
        {
            var a = new Authentication();
            if (a.IsAuthenticated() == false)
            {
                Redirect();
                return;
            }

            this.CurrUser = a.Data;
            this.UserSettings = new User(a.Data.Id);

            // These keys must match the ones VerifyTicket reads back.
            Session["CurrentUser"] = CurrUser;
            Session["UserSettings"] = UserSettings;
        }

        /// <summary>
        /// Redirects a page to the appropriate page if a ticket has not been issued already
        /// </summary>
        private void Redirect()
        {
            // Keeps the last segment with its slash: for /Faculty/Default.aspx the index is 8 and
            // the length 21-8=13, giving /Default.aspx.
            var curPage = Request.Path.Substring(Request.Path.LastIndexOf('/') ,
                            Request.Path.Length - Request.Path.LastIndexOf('/'));

            // Don't redirect on log in/out/error pages, it causes infinite loop and breaks browser.
            if (curPage.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                return;

            // If not on a direct logout url, but ticket is thrown away, send to form login page
            if (
                !curPage.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) &&
                !curPage.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                Response.Redirect(LOGIN_REDIRECT_URL);
        }

        private void LoadPageTitle()
        {
           this.Page.Header.Title = WebInfo.ProductName;
        }

        private void CheckApplicationVersion()
        {
            var v = new VersionCheck();
            var isSupported = v.Validate();

            if (isSupported == false)
            {
                Response.Redirect(ERROR_PAGE_URL);
            }
        }
        #endregion

       
    }
}
