/*
 * Shows one checkbox for hiding unapproved items. The checkbox is seeded from
 * UserSettings.ProvHideNotApproved on the first load and written back as 1 or 0 when OK is
 * clicked. After saving, the page registers a script that sends the parent window to the stored
 * return page, with that page's PageRefresh query value forced to 1.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;

namespace FacultyModule.iPad
{
    public partial class ProviderSetting : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Seeding only on the first request keeps the posted checkbox state from being
            // overwritten before OKClick reads it.
            if (!IsPostBack)
            {
                LoadDefault();
            }
        }

        protected void LoadDefault()
        {
            // Only a stored value of exactly 1 checks the box; any other value leaves the checkbox
            // in its markup default.
            if (UserSettings.ProvHideNotApproved.Equals(1))
            {
                HideNoUnapproved.Checked = true;
            }
        }

        protected void OKClick(object sender, EventArgs e)
        {
            var hideNotApproved = HideNoUnapproved.Checked ? 1 : 0;
            UserSettings.ProvHideNotApproved = hideNotApproved;

            // refresh parent page to reflect settings changes
            var openWindow = "window.parent.location.href='" + ReturnPage + "'";
            // The script is emitted in this postback's response, so the parent navigates only
            // after the setting is saved; the final true makes ASP.NET add the script tags.
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "refreshParentPage", openWindow, true);
        }

        public string ReturnPage
        {
            get
            {
                var sessionObj = new FPSession();

                var returnPage = sessionObj.GetSession("ReturnPage");
                // A missing or empty session value falls back to the default page, returned with
                // no PageRefresh value added.
                if ((returnPage == null) || (returnPage.ToString() == ""))
                {
                    return ResolveClientUrl("~/default.aspx");
                }

                var s = returnPage;

                // Example: page.aspx?id=5&PageRefresh=0 becomes page.aspx?id=5&PageRefresh=1,
                // page.aspx becomes page.aspx?PageRefresh=1, and a URL already holding
                // PageRefresh=1 is returned unchanged.
                if (s.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                {
                    s = s.Replace("PageRefresh=0", "PageRefresh=1");
                }
                else if (s.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                {
                    if (s.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        s += "?PageRefresh=1";
                    }
                    else
                    {
                        s += "&PageRefresh=1";
                    }
                }

                return s;
            }
        }
    }
}
