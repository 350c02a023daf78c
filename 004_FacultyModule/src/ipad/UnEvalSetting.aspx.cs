/*
 * Pre-fills a grouping and sorting dialog, shown in a mask window of the parent page, from the gb,
 * gd, sb and sd query parameters. Page_Load wires the Clear, Search and Cancel buttons to
 * client-side script that returns false, so none of them posts back. It then selects, in each
 * drop-down, the first item whose trimmed value equals the matching parameter.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FacultyModule.iPad
{
    public partial class UnEvalSetting : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Event for the clear button
            ClearButton.Attributes.Add("onclick", "clearFields(); return false;");
            SearchButton.Attributes.Add("onclick", "updateFields(); return false;");
            CancelButton.Attributes.Add("onclick", "window.parent.closeMaskPage('UnEvalSettingWindow'); return false;");

            //Get querystring
            string groupby = Request.QueryString["gb"].ToString().Trim();
            // All four parameters must be present, because a missing key gives null and ToString
            // then throws.
            string groupdir = Request.QueryString["gd"].ToString().Trim();
            string sortby = Request.QueryString["sb"].ToString().Trim();
            string sortdir = Request.QueryString["sd"].ToString().Trim();

            //Select value to design
            foreach (ListItem li in GroupBy.Items)
            {
                // Values are matched exactly and case-sensitively; with no match, the list keeps
                // whatever item the markup selects.
                string the_rel = li.Value.Trim();
                if (the_rel == groupby)
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in GroupDir.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel == groupdir)
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in SortBy.Items)
            {
                string the_rel = li.Value.Trim();
                if ((the_rel == sortby))
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in SortDir.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel == sortdir)
                {
                    li.Selected = true;
                    break;
                }
            }
        }
    }
}
