/*
 * Base class for admin Web Forms pages that, during init, turns off caching, checks that the
 * application versions match and then authenticates the user. On a first request it authenticates
 * through Authentication for the faculty admin terminal, stores the user in session and sets the
 * page title. On a postback it only checks the ticket and rereads that session entry. A failed
 * check sends the browser to the login page, except on the login, logout, 404 and error pages
 * themselves.
 */
using System;
using System.Web;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using System.Web.UI;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using CommonLib.Enum;

namespace FacultyModule.Code.BaseClasses
{
    /// <summary>
    /// Basic page class that handles session checking and other common admin tasks.
    /// </summary>
    public class AdminBasePage : System.Web.UI.Page
    {
        private const string LOGIN_PAGE_URL = "~/FAAdmin/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "~/FAAdmin/Login.aspx";
        private const string LOGOUT_PAGE_URL = "~/FAAdmin/Login.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/FAAdmin/404.aspx";
        private const string ERROR_PAGE_URL = "~/FAAdmin/Error.aspx";
        /// <summary>
        /// Set by AuthenticatePage or VerifyTicket, and left unset when either one takes the
        /// redirect path.
        /// </summary>
        public UserDetailDto CurrUserAdmin;

        protected override void OnInit(EventArgs e)
        {
            // The version check runs before authentication, so a version mismatch redirects even
            // users who are not logged in.
            SetCache();
            CheckApplicationVersion();

            //Autheticate user from page access
            if (IsPostBack)
                VerifyTicket();
            else
            {
                AuthenticatePage();
                LoadPageTitle();
            }

            base.OnInit(e);
        }

        private void SetCache()
        {
            // Together these three calls stop browsers and proxies from keeping or reusing admin
            // pages, and the past expiry marks any stored copy as already stale.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
        }

        private void VerifyTicket()
        {
            Authentication authentication = new Authentication(TerminalName.FACULTY_ADMIN);
            // A ticket id of 0 counts as no ticket, and the session user is not read in that case.
            if (authentication.GetTicketId() == 0)
            {
                Redirect();
                return;
            }

            // Reads the user that AuthenticatePage stored on an earlier first request, so a
            // postback with no such earlier request gets null.
            CurrUserAdmin =
                (UserDetailDto)
                    Session[TerminalName.FACULTY_ADMIN.ToString() + "CurrentUserAdmin"];
        }

        private void AuthenticatePage()
        {
            Authentication authentication = new Authentication(TerminalName.FACULTY_ADMIN);

            if (!authentication.IsAuthenticated())
            {
                Redirect();
                return;
            }
            CurrUserAdmin = authentication.Data;
            // The key is the terminal name plus a suffix, and it is the same key that VerifyTicket
            // reads on postbacks.
            Session[TerminalName.FACULTY_ADMIN.ToString() + "CurrentUserAdmin"] = CurrUserAdmin;
        }

        private void Redirect()
        {
            // Takes the last path segment with its leading slash, so "/FAAdmin/Login.aspx" gives
            // "/Login.aspx".
            var pageName = Request.Path.Substring(Request.Path.LastIndexOf('/'),
                Request.Path.Length - Request.Path.LastIndexOf('/'));

            // Pages whose name ends any of the four URLs are left alone, so the login and error
            // pages never redirect to themselves.
            if (LOGOUT_PAGE_URL.EndsWith(pageName, StringComparison.OrdinalIgnoreCase) || LOGIN_PAGE_URL.EndsWith(pageName, StringComparison.OrdinalIgnoreCase) || NOT_FOUND_PAGE_URL.EndsWith(pageName, StringComparison.OrdinalIgnoreCase) || ERROR_PAGE_URL.EndsWith(pageName, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (!pageName.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) && !pageName.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                // Response.Redirect with one argument ends the current response, so the rest of
                // OnInit does not run.
                Response.Redirect(LOGIN_PAGE_URL);
            }
        }

        private void LoadPageTitle()
        {
            this.Page.Header.Title = WebInfo.ProductAdminName;
        }

        private void CheckApplicationVersion()
        {
            VersionCheck versionCheckService = new VersionCheck();
            if (!versionCheckService.Validate())
            {
                //Send user to an error page
                var url = "~/ErrorVersionIncompatible.htm" + "?fa_ver=" + Server.UrlEncode(versionCheckService.ApplicationVersion.FullVersion) + "&fa_majorVer=" + Server.UrlEncode(versionCheckService.ApplicationVersion.AxiumVersion) + "&axium_ver=" + Server.UrlEncode(versionCheckService.AxiumVersionFormatedComplete()) + "&axium_majorVer=" + Server.UrlEncode(versionCheckService.AxiumVersionFormated()) + "&fa_dbVer=" + Server.UrlEncode(versionCheckService.DatabaseVersion.FullVersion) + "&fa_dbMayorVer=" + Server.UrlEncode(versionCheckService.DatabaseVersion.AxiumVersion);
                // Each version value is URL-encoded into the query string of the static
                // incompatibility page.
                Response.Redirect(url);
            }
        }
    }
}
