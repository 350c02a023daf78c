/*
 * Edits four appointment-list filters held in UserSettings through checkboxes and, on OK, saves
 * them and sends the parent window back to the stored return page. LoadDefault fills the
 * checkboxes only on the first request, so later postbacks keep what the user ticked. The settings
 * use two encodings: the past and no-start-check flags store 1 when ticked, while the
 * start-checked and no-unapproved flags store -1; each stores 0 when cleared.
 */
using System;
using FacultyModule.Code.Classes;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Services;

namespace FacultyModule.iPad
{
    public class ApptSetting : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadDefault();
            }
        }

        protected void LoadDefault()
        {
            // Only ticks boxes; a stored value other than the expected 1 or -1 leaves a box at its
            // markup default.
            if (UserSettings.ApptHidePast.Equals(1)) 
            { HidePast.Checked = true; }

            if (UserSettings.ApptHideNoStartChecked.Equals(1)) 
            { HideNoStartCheck.Checked = true; }

            if (UserSettings.ApptHideStartChecked.Equals(-1)) 
            { HideStartChecked.Checked = true; }

            if (UserSettings.ApptHideNoUnapproved.Equals(-1))
            { HideNoUnapproved.Checked = true; }
        }

        protected void OKClick(object sender, EventArgs e)
        {
            // Must mirror LoadDefault's encodings: storing 1 where -1 is expected would make that
            // box load unticked next time.
            int hidePast = HidePast.Checked ? 1 : 0;
            int hideNoStartCheck = HideNoStartCheck.Checked ? 1 : 0;
            int hideStartChecked = HideStartChecked.Checked ? -1 : 0;
            int hideNoUnapproved = HideNoUnapproved.Checked ? -1 : 0;

            UserSettings.ApptHidePast = hidePast;
            UserSettings.ApptHideNoStartChecked = hideNoStartCheck;
            UserSettings.ApptHideStartChecked = hideStartChecked;
            UserSettings.ApptHideNoUnapproved = hideNoUnapproved;


            // The key and page type identify the script block, so registering it again in the same
            // request adds no second copy.
            var csname = "refreshParentPage";
            var cstype = GetType();
            var cs = Page.ClientScript;
            var cstext = "window.parent.location.href='" + ReturnPage + "'";
            cs.RegisterClientScriptBlock(cstype, csname, cstext, true);
        }

        public string ReturnPage
        {
            get
            {
                var fs = new FPSession();
                var loc = fs.GetSession("ReturnPage");

                // An empty or missing return page falls back to the site's default page.
                if (loc == null || loc.ToString() == "")
                {
                    return ResolveClientUrl("~/default.aspx");
                }

                var location = loc;
                // Ensures the URL carries PageRefresh=0: a value of 1 is swapped to 0, and an
                // absent flag is appended after '?' or '&', e.g. 'Appts.aspx?v=2' becomes
                // 'Appts.aspx?v=2&PageRefresh=0'.
                if (location.IndexOf("PageRefresh=1", StringComparison.Ordinal) != -1)
                {
                    location = location.Replace("PageRefresh=1", "PageRefresh=0");
                }
                else if (location.IndexOf("PageRefresh=0", StringComparison.Ordinal) == -1)
                {
                    if (location.IndexOf("?", StringComparison.Ordinal) == -1)
                    {
                        location += "?PageRefresh=0";
                    }
                    else
                    {
                        location += "&PageRefresh=0";
                    }
                }

                return location;
            }
        }

        #region Control Declarations
        // Control declarations.
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        /// <summary>
        /// form2 control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        /// <summary>
        /// SearchButton control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button SearchButton;

        /// <summary>
        /// HidePast control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox HidePast;

        /// <summary>
        /// HideNoStartCheck control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox HideNoStartCheck;

        /// <summary>
        /// HideStartChecked control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox HideStartChecked;

        /// <summary>
        /// HideNoUnapproved control.
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox HideNoUnapproved;

        /// <summary>
        /// Output control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel Output;

        #endregion
    }
}
