/*
 * Base class for popup windows that repeats BasePage's sign-in flow. Partial postbacks check the
 * ticket and reload the user from session, while full requests turn off caching, authenticate and
 * save the user to session. Unlike BasePage it skips the version check and the page title. Its
 * constants are root-relative paths with no ~ prefix, and logout uses a separate /Logout.aspx
 * page.
 */
using System;
using FacultyModule.Code.Services;
using System.Web;
using System.Web.UI;
using static FacultyModule.Code.Services.Settings;
using DataModel.DataTransferObject.Clinic.UserAccounts;

namespace FacultyModule.Code.BaseClasses
{
    public class PopupPage : Page
    {
        #region Constants
        private const string LOGIN_PAGE_URL = "/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "/Login.aspx";
        /// <summary>
        /// Redirect compares these with the last segment of Request.Path, which starts with a
        /// slash.
        /// </summary>
        private const string LOGOUT_PAGE_URL = "/Logout.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "/Error.aspx";
        #endregion

        #region Fields
        public UserDetailDto CurrUser;
        public User UserSettings;
        #endregion

       
        #region Events
        protected override void OnInit(EventArgs e)
        {
            // Pages without a ScriptManager get null here and are treated as full requests.
            var isPartialPostback = ScriptManager.GetCurrent(this.Page) != null && ScriptManager.GetCurrent(this.Page).IsInAsyncPostBack;

            if (isPartialPostback)
            {
                VerifyTicket();
            }
            else
            {
                SetCache();
                AuthenticatePage();
            }
            // Runs after authentication so Init handlers of derived popups see the user fields.
            base.OnInit(e);
        }

        private void SetCache()
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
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
            // Reads the session keys AuthenticatePage writes; a lost session leaves both fields
            // null.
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
            // UserSettings is rebuilt from the user id on each full request, not reused from
            // session.
            this.UserSettings = new User(a.Data.Id);

            Session["CurrentUser"] = CurrUser;
            Session["UserSettings"] = UserSettings;
        }

        /// <summary>
        /// Redirects a page to the appropriate page if a ticket has not been issued already
        /// </summary>
        private void Redirect()
        {
            // For /Popups/Note.aspx the last slash is at 7 and the length is 17-7=10, giving
            // /Note.aspx.
            var curPage = Request.Path.Substring(Request.Path.LastIndexOf('/'),
                Request.Path.Length - Request.Path.LastIndexOf('/'));

            // Don't redirect on log in/out/error pages, it causes infinite loop and breaks browser.

            if (curPage.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                curPage.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                return;

            // If not on a direct logout url, but ticket is thrown away, send to form login page
            if (!curPage.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) &&
                !curPage.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                Response.Redirect(LOGIN_REDIRECT_URL);
        }
        #endregion

    }
}
