/*
 * Guards the admin pages that derive from it. Every request first gets headers that forbid
 * caching. A postback then only has to show a live ticket, and it reads the signed-in admin back
 * from session. A first GET runs the full check of login, role or level, and page permission, and
 * stores the admin in session. Any failure goes through Redirect, which sends the browser to the
 * login page unless the current page name equals one of the URL constants.
 */
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using System;
using System.Web;
using System.Web.UI;
using WebUserLib.DataTransferObject;
using CommonLib.Enum;

namespace MUDashboardModule.Code.BaseClasses
{
    public class AdminBasePage : Page
    {
        private const string LOGIN_PAGE_URL = "~/MUAdmin/Login.aspx";
        private const string LOGIN_REDIRECT_URL = "~/MUAdmin/Login.aspx";
        private const string LOGOUT_PAGE_URL = "~/MUAdmin/Login.aspx?op=Logout";
        private const string NOT_FOUND_PAGE_URL = "/404.aspx";
        private const string ERROR_PAGE_URL = "~/Error.aspx";
        public WebUserDto CurrUserAdmin;

        /// <summary>
        /// The session entry that AuthenticatePage writes on a first GET is what VerifyTicket reads
        /// back on later postbacks.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            SetCache();
            if (IsPostBack)
            {
                VerifyTicket();
            }
            else
            {
                AuthenticatePage();
                LoadPageTitle();
            }
            base.OnInit(e);
        }

        private void SetCache()
        {
            // Marks the response no-cache, expired an hour ago and no-store, so browsers and
            // proxies are told not to keep copies of admin pages.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache); Response.Cache.SetExpires(DateTime.Now.AddHours(-1));
            Response.Cache.SetNoStore();
        }

        private void VerifyTicket()
        {
            Authentication authenticationService = new Authentication(TerminalName.MUAdmin);
            long ticketId = authenticationService.GetTicketId();

            // A ticket id of 0 is treated as no valid ticket. Otherwise the admin is read from the
            // session key MUAdminCurrentUserAdmin, and CurrUserAdmin ends up null if the session
            // no longer holds it.
            if (ticketId == 0)
            {
                Redirect();
            }
            else
            {                
                CurrUserAdmin = (WebUserDto)Session[TerminalName.MUAdmin.ToString() + "CurrentUserAdmin"];                                
            }
        }

        private void AuthenticatePage()
        {
            Authentication authenticationService = new Authentication(CommonLib.Enum.TerminalName.MUAdmin);
            bool isAuthenticated = authenticationService.IsAuthenticated();

            // The admin role or level requirements are added from settings before redirecting,
            // depending on whether the type is Role, Level or Either: the dashboard's sign-in
            // writes the same ticket, so only an MU admin passes.
            CoordinatorType adminType = Settings.General.AdminType;

            if(adminType == CoordinatorType.Role || adminType == CoordinatorType.Either)
            {
                authenticationService.AddAdminRole(Settings.General.AdminRole);
            }

            if(adminType == CoordinatorType.Level || adminType == CoordinatorType.Either)
            {
                authenticationService.AddAdminLevel(Settings.General.AdminLevel);
            }

            // IsPageAllowed is asked only after the role and level requirements above are added,
            // while IsAuthenticated was read before them.
            if (!isAuthenticated || !authenticationService.IsPageAllowed(Request.Path))
            {
                Redirect();
            }
            else
            {
                CurrUserAdmin = authenticationService.Data;
                Session[TerminalName.MUAdmin.ToString() + "CurrentUserAdmin"] = CurrUserAdmin;
            }
        }

        private void Redirect()
        {
            // Takes the last path segment with its leading slash: for /MUAdmin/Users.aspx,
            // LastIndexOf gives 8 and the length is 19, so Substring(8, 11) yields /Users.aspx,
            // which is then compared with the URL constants, ignoring case.
            string strTemp = this.Request.Path.Substring(this.Request.Path.LastIndexOf('/'), this.Request.Path.Length - this.Request.Path.LastIndexOf('/'));

            if (strTemp.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                strTemp.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                strTemp.Equals(NOT_FOUND_PAGE_URL, StringComparison.OrdinalIgnoreCase) ||
                strTemp.Equals(ERROR_PAGE_URL, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            else
            {
                if (!strTemp.Equals(LOGOUT_PAGE_URL, StringComparison.OrdinalIgnoreCase) && !strTemp.Equals(LOGIN_PAGE_URL, StringComparison.OrdinalIgnoreCase))
                {
                    Response.Redirect(LOGIN_PAGE_URL);
                }
            }
        }

        private void LoadPageTitle()
        {
            this.Page.Header.Title = WebInfo.ProductName;
        }
    }
}
