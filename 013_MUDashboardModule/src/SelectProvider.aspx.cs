/*
 * Shows the page for picking a provider. On every request it shows the signed-in user's
 * HTML-encoded name and clears the stored reporting year. On first load it hands
 * ProviderSearchPopup a return URL when the visitor came from another page of this application
 * other than Login.aspx. The body gets the logout timer and click reset on each request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MUDashboardModule.Code;
using MUDashboardModule.Code.BaseClasses;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.Enums;
using MUDashboardModule.Code.Services;
using CommonLib.Enum;
using MUDashboardModule.Code.DataAccess;

namespace MUDashboardModule
{
	public partial class SelectProvider : MuBasePage
    {
        /// <summary>
        /// One repository per page instance.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        
        protected void Page_Load(object sender, EventArgs e)
        {
            string adminName = HttpUtility.HtmlEncode(FormatService.GetFullName(CurrUser.FirstName, CurrUser.LastName, NameFormatType.FirstName));

            adminFullName.Text = adminName;

            // Runs on postbacks too, so no reporting year chosen earlier stays in session while a
            // provider is being picked.
            Session.Remove(TerminalName.MU.ToString() + "Year");

            if (!IsPostBack)
            {
                // The referrer counts only when its text contains the application's absolute base
                // URL, built from the request URL and ApplicationPath. Login.aspx referrers are
                // skipped.
                if (Request.UrlReferrer != null && (!Request.UrlReferrer.ToString().Contains("Login.aspx") && Request.ApplicationPath != null))
                {
                    string appBaseUrl = new Uri(Page.Request.Url, Request.ApplicationPath).AbsoluteUri;

                    if (Request.UrlReferrer.ToString().Contains(appBaseUrl))
                    {
                        ProviderPopup.RedirectUrlValue = Request.UrlReferrer.ToString();
                    }
                }
                
                LoadList();
            }

            // Focus is set on every request, not only the first load.
            ProviderPopup.Focus();

            HtmlBody.Attributes.Add("onload", "initPage(); logOutAdminTimer(" + Settings.General.LogoutTime + "," + Settings.General.LogoutCount + ");");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }

        public void LoadList()
        {
        }

        protected void RefreshClick(object sender, EventArgs e)
        {
            LoadList();
        }
    }
}
