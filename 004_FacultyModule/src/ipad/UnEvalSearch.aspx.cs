/*
 * Fills a search form, shown in a mask window of the parent page, with the provider, instructor
 * and date-range criteria passed in its query string. Page_Load writes the server time into a
 * hidden field and binds the Clear, Search and Cancel buttons to client-side script instead of
 * postbacks. It limits the day and year boxes to digits, then copies each criterion into its text
 * box or selects the matching drop-down item. An empty date falls back to the current server date.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using FacultyModule.Code.DataAccess;
using System.Web;
using FacultyModule.Code.Classes;

namespace FacultyModule.iPad
{
    public partial class UnEvalSearch : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //set current datetime to client side
            GUIRepository guiRep = new GUIRepository();
            HiddenServerDate.Value = guiRep.GetServerTime().Trim();

            // Event for the clear button
            ClearButton.Attributes.Add("onclick", "clearFields(); return false;");
            // Each handler ends with return false, so no button posts the form back; Cancel closes
            // the UnEvalSearchWindow mask through the parent window.
            SearchButton.Attributes.Add("onclick", "updateFields(); return false;");
            CancelButton.Attributes.Add("onclick", "window.parent.closeMaskPage('UnEvalSearchWindow'); return false;");

            //only valid number accepted
            DateFrom_Day.Attributes.Add("pattern", "[0-9]*");
            DateFrom_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
            // Day boxes take 2 digits and year boxes take 4, matching the day and year parts split
            // from the df and dt values below.
            DateFrom_Day.MaxLength = 2;
            DateFrom_Year.Attributes.Add("pattern", "[0-9]*");
            DateFrom_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
            DateFrom_Year.MaxLength = 4;
            DateTo_Day.Attributes.Add("pattern", "[0-9]*");
            DateTo_Day.Attributes.Add("onkeypress", "return allowNumberOnly();");
            DateTo_Day.MaxLength = 2;
            DateTo_Year.Attributes.Add("pattern", "[0-9]*");
            DateTo_Year.Attributes.Add("onkeypress", "return allowNumberOnly();");
            DateTo_Year.MaxLength = 4;

            //month
            string[] month = new string[12] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };

            //Get querystring
            string providerString = Request.QueryString["pss"].ToString().Trim();
            // All seven keys must be present, because a missing key makes QueryString return null
            // and ToString then throws. The pss and iss values fill the search boxes, pso, iso and
            // don pick drop-down items, and df and dt are the from and to dates.
            string providerOn = Request.QueryString["pso"].ToString().Trim();
            string instructorString = Request.QueryString["iss"].ToString().Trim();
            string instructorOn = Request.QueryString["iso"].ToString().Trim();
            string tDay = Request.QueryString["df"].ToString().Trim();
            string tTo = Request.QueryString["dt"].ToString().Trim();
            string tOn = Request.QueryString["don"].ToString().Trim();

            //get current date information
            DateTimeServer Servdate = new DateTimeServer();
            DateTime currentDate = Servdate.DateTimeNow();

            //Assign value to design
            string[] month1 = tDay.Split('-');
            // A date is read day first and may be separated by dashes or slashes; if splitting on
            // '-' gives fewer than three parts, '/' is tried. A non-empty value that still has
            // fewer than three parts makes the indexing below throw.
            if (month1.Length < 3)
                month1 = tDay.Split('/');

            // An empty df uses the current server date, with the month as its upper-cased
            // abbreviated name so it can match an entry of the month array.
            String day1 = tDay != "" ? month1[0] : currentDate.ToString("dd");
            String mth1 = tDay != "" ? month1[1] : currentDate.ToString("MMM").ToUpper();
            String yr1 = tDay != "" ? month1[2] : currentDate.ToString("yyyy");

            string[] month2 = tTo.Split('-');
            if (month2.Length < 3)
                month2 = tTo.Split('/');

            // The to-date follows the same rules as the from-date, with dt as its source.
            String day2 = tTo != "" ? month2[0] : currentDate.ToString("dd");
            String mth2 = tTo != "" ? month2[1] : currentDate.ToString("MMM").ToUpper();
            String yr2 = tTo != "" ? month2[2] : currentDate.ToString("yyyy");

            ProviderSearchString.Text = providerString;
            InstructorSearchString.Text = instructorString;
            DateFrom_Day.Text = day1;
            DateFrom_Year.Text = yr1;
            DateTo_Day.Text = day2;
            DateTo_Year.Text = yr2;

            //Select value to design
            foreach (ListItem li in DateFrom_Month.Items)
            {
                string the_rel = li.Value.Trim();
                // Month drop-down values are positions counted from 0: MAR has index 2, so the
                // item with value "2" is selected. The comparison is case-sensitive, and an
                // unknown abbreviation gives -1, which matches only an item with that value.
                if (the_rel == Array.IndexOf<string>(month, mth1).ToString())
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in DateTo_Month.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel == Array.IndexOf<string>(month, mth2).ToString())
                {
                    li.Selected = true;
                    break;
                }
            }

            // The remaining lists select the first item whose trimmed value equals the query value
            // exactly; with no match, the list keeps its markup default.
            foreach (ListItem li in ProviderSearchOn.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel.Trim() == providerOn)
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in InstructorSearchOn.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel.Trim() == instructorOn)
                {
                    li.Selected = true;
                    break;
                }
            }

            foreach (ListItem li in DateOn.Items)
            {
                string the_rel = li.Value.Trim();
                if (the_rel.Trim() == tOn)
                {
                    li.Selected = true;
                    break;
                }
            }
        }
    }
}
