/*
 * Runs an instructor search page: the search box, filters, sort headers and pagination controls
 * feed one repository query, and each result row becomes a clickable panel. Paging, sort column
 * and sort direction are kept in hidden fields, so every postback re-reads them before querying
 * again. The template id taken from the query string on first load is also stored in a hidden
 * field. GetAccessGrading uses that template id to check whether the chosen instructor's level has
 * access, then passes the outcome to client script.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using FacultyModule.Code;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using Settings = FacultyModule.Code.Services.Settings;

namespace FacultyModule.iPad
{
    public partial class EvalInstructorSearch : Code.BaseClasses.BasePage
    {
        /// <summary>
        /// Repository used both for the paged instructor search and for the instructor and template
        /// access lookups.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Built again on every request in Page_Load, because the Prev, Next and Go handlers depend
        /// on it after Page_Load has run.
        /// </summary>
        private WebPagination _pag;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The pagination controls are created on postbacks too, not only on first load, so
            // their click events can be wired and raised.
            _pag = new WebPagination(PaginationPanel,
                                     PrevClick,
                                     NextClick,
                                     GoClick);

            _pag.SetNavCss("Eval_PaginationBox",
                           "Eval_Button Eval_PaginationPrevButton",
                           "Eval_PaginationText",
                           "Eval_Button Eval_PaginationNextButton");

            _pag.SetPopupCss("Eval_PaginationGotoBox",
                             "Eval_Button Eval_PaginationGoButton",
                             "Eval_PaginationGotoInput",
                             "Eval_PaginationGotoText");

            if (!IsPostBack)
            {
                // The template id is read only on first load; later postbacks get it from
                // HiddenTemplateId, because the query string is not re-read.
                string templateId = Request.QueryString["t"];
                templateId = Server.UrlDecode(templateId);
                HiddenTemplateId.Value = templateId;

                LoadSearchResult();
            }
        }

        protected void GetAccessGrading(object sender, EventArgs e)
        {
            string templateId = HiddenTemplateId.Value;
            
            // HiddenInstructorId must hold an integer when this postback fires; Convert.ToInt32
            // gives 0 for a null value and throws on non-numeric text.
            int instructorId = Convert.ToInt32(HiddenInstructorId.Value);
            var instructor = _gr.GetInstructorDetail(instructorId);
            var instructorLevel = Convert.ToInt32(instructor.Level);
            // Access is decided by the template together with the instructor's level, not by the
            // instructor id alone.
            var access = _gr.GetEvalTemplateDetail(templateId, instructorLevel);
            var accessGradingOk = access.HasAccess ? "1" : "0";
            
            int showProviderCode = Settings.General.ShowProviderCode ? 1 : 0;

            // The flags are sent as "1"/"0" strings. Only the name and provider id are escaped
            // with JSSafeString, because the other arguments are integers.
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "holdInstructor",
                "HoldInstructor('" + accessGradingOk + "','" + instructorId + "','" + WebString.JSSafeString(HiddenInstructorName.Value) + "','" + WebString.JSSafeString(HiddenInstructorProvId.Value) + "','" + showProviderCode + "')", true);
        }

        protected void SearchClick(object sender, EventArgs e)
        {
            LoadSearchResult();
        }

        protected void PrevClick(object sender, EventArgs e)
        {
            // This can request page 0 when already on page 1. LoadSearchResult then stores the
            // page the search reports back, not this requested value.
            CurrentPage--;
            LoadSearchResult();
        }

        protected void NextClick(object sender, EventArgs e)
        {
            CurrentPage++;
            LoadSearchResult();
        }

        protected void GoClick(object sender, EventArgs e)
        {
            // GetGoTo receives the current page, so it can return a value based on it when the
            // typed entry is not usable.
            CurrentPage = _pag.GetGoTo(CurrentPage);
            LoadSearchResult();
        }

        /// <summary>
        /// Each header button maps to a sort code from 0 to 5. Clicking the active column flips the
        /// direction between 0 and 1; clicking another column makes it active with direction 0.
        /// Example: sorted on Last Name (2) with direction 0, a click on Last Name gives direction
        /// 1, and a click on Level then gives sort 4 with direction 0.
        /// </summary>
        protected void SortClick(object sender, EventArgs e)
        {
            var button = (Button)sender;

            switch (button.ID)
            {
                case "Instructor_User":     //"User ID"
                    if (CurrentSort == 0)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 0;
                        CurrentDir = 0;
                    }

                    break;

                case "Instructor_Logon":    //"Logon"
                    if (CurrentSort == 1)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 1;
                        CurrentDir = 0;
                    }

                    break;

                case "Instructor_LastName":     //"Last Name"
                    if (CurrentSort == 2)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 2;
                        CurrentDir = 0;
                    }

                    break;

                case "Instructor_FirstName":     //"First Name"
                    if (CurrentSort == 3)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 3;
                        CurrentDir = 0;
                    }

                    break;

                case "Instructor_Level":     //"Level"
                    if (CurrentSort == 4)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 4;
                        CurrentDir = 0;
                    }

                    break;

                case "Instructor_Provider":     //"Provider"
                    if (CurrentSort == 5)
                        CurrentDir = (CurrentDir == 0 ? 1 : 0);
                    else
                    {
                        CurrentSort = 5;
                        CurrentDir = 0;
                    }

                    break;

            }

            LoadSearchResult();
        }

        /// <summary>
        /// Page number stored as text in the SearchPage hidden field; non-numeric text reads as
        /// page 1.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                try
                {
                    return Int32.Parse(SearchPage.Value); 
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set
            {
                // Written with the invariant culture so Int32.Parse in the getter can read it
                // back.
                SearchPage.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Sort column code; non-numeric text falls back to 3, the First Name column in SortClick.
        /// </summary>
        private int CurrentSort
        {
            get
            {
                try
                {
                    return Int32.Parse(SortBy.Value);
                }
                catch (FormatException)
                {
                    return 3;
                }
            }
            set
            {
                SortBy.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Sort direction, where 0 is treated as ascending by the header styling and any other
        /// value as descending. Non-numeric text reads as 0.
        /// </summary>
        private int CurrentDir
        {
            get
            {
                try
                {
                    return Int32.Parse(SortDir.Value);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
            set
            {
                SortDir.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        protected void LoadSearchResult()
        {
            var keyWord = SearchKeyword.Text;
            // SearchOn must hold a numeric value, or int.Parse throws.
            var searchOn = int.Parse(SearchOn.SelectedValue);
            var includeDeleted = SearchDeleted.Checked ? 1 : 0;
            var includeNotEffective = SearchExpired.Checked ? 1 : 0;

            var sortBy = CurrentSort;
            var sortDir = CurrentDir;
            var currentPage = CurrentPage;
            
            // Returns two tables. Table 0 has one row with the total page count and the page
            // actually served; table 1 holds the instructor rows for that page. The page size
            // comes from the user's MaxRows setting.
            var tbl = _gr.DoEvalInstructorSearch(keyWord, searchOn, includeDeleted, includeNotEffective, sortBy, sortDir, UserSettings.MaxRows, currentPage);

            // Assumes table 0 always has at least one row; an empty table here would throw.
            var totalPage = int.Parse(tbl.Tables[0].Rows[0]["vTotalPage"].ToString());
            var showPage = int.Parse(tbl.Tables[0].Rows[0]["vCurrentPage"].ToString());

            _pag.Output(showPage, totalPage);
            // Keeping the served page rather than the requested one lets the next Prev or Next
            // start from what is actually displayed.
            CurrentPage = showPage;

            CreateList(tbl.Tables[1]);

            // Each header class is fully reassigned here before a suffix is appended below, so the
            // suffixes do not pile up across postbacks. The active column gets HeaderButtonASC for
            // direction 0 and HeaderButtonDESC otherwise; all other columns get HeaderButton.
            Instructor_User.CssClass = (CurrentSort == 0) ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC" : "HeaderButton";
            Instructor_Logon.CssClass = (CurrentSort == 1) ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC" : "HeaderButton";
            Instructor_LastName.CssClass = (CurrentSort == 2)
                ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC"
                : "HeaderButton";
            Instructor_FirstName.CssClass = (CurrentSort == 3) ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC" : "HeaderButton";
            Instructor_Level.CssClass = (CurrentSort == 4)
                ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC"
                : "HeaderButton";
            Instructor_Provider.CssClass = (CurrentSort == 5)
                ? (CurrentDir == 0) ? "HeaderButtonASC" : "HeaderButtonDESC"
                : "HeaderButton";

            Instructor_User.CssClass += " Eval_InstructorSearchListHeaderID";
            Instructor_Logon.CssClass += " Eval_InstructorSearchListHeaderLogon";
            Instructor_LastName.CssClass += " Eval_InstructorSearchListHeaderLastName";
            Instructor_FirstName.CssClass += " Eval_InstructorSearchListHeaderFirstName";
            Instructor_Level.CssClass += " Eval_InstructorSearchListHeaderLevel";
            Instructor_Provider.CssClass += " Eval_InstructorSearchListHeaderProvider";
        }

        /// <summary>
        /// Rows are added as dynamic controls, so they exist only in the response of the request
        /// that calls this method.
        /// </summary>
        private void CreateList(DataTable dt)
        {
            // When there are no rows, only the empty-list panel is shown.
            if (dt.Rows.Count > 0)
            {
                InstructorListEmpty.Visible = false;
                foreach (DataRow row in dt.Rows)
                {
                    var outside = new Panel { CssClass = "ListRow" };
                    // The element id and the onclick call both embed the raw User value. In the
                    // onclick it is passed unquoted, so it is written into the script as a bare
                    // literal, while the names and producer are quoted and escaped.
                    outside.Attributes.Add("id", "InstructorRow_" + row["User"]);
                    outside.Attributes.Add("onclick", "SelectInstructor(" + row["User"] + ", '" + WebString.JSSafeString(row["FirstName"].ToString()) + "', '" + WebString.JSSafeString(row["LastName"].ToString()) + "', " + ((int)UserSettings.NameDisplayFormat).ToString() + ", '" + WebString.JSSafeString(row["Producer"].ToString()) + "');");
                    // The row is attached to the scroll container first; its column panels are
                    // added to it at the end of the loop body.
                    InstructorListScroll.Controls.Add(outside);


                    // Display text is trimmed per column (8, 10, 17, 17, 10, 10). The onclick call
                    // above still receives the untrimmed names and producer.
                    var instructorId = WebString.Trim(row["User"].ToString(), 8, 1);
                    var instructorLogon = WebString.Trim(row["Logon"].ToString(), 10, 1);
                    var instructorLastName = WebString.Trim(row["LastName"].ToString(), 17, 1);
                    var instructorFirstName = WebString.Trim(row["FirstName"].ToString(), 17, 1);
                    var instructorLevel = WebString.Trim(row["Level"].ToString(), 10, 1);
                    var instructorProvider = WebString.Trim(row["Producer"].ToString(), 10, 1);


                    var columnId = new Panel();
                    var columnLogon = new Panel();
                    var columnLastName = new Panel();
                    var columnFirstName = new Panel();
                    var columnLevel = new Panel();
                    var columnProvider = new Panel();

                    // A row is grayed if any one of Deleted, NotEffective or Expired is exactly
                    // the string "1"; other values, such as "True", leave it in normal style.
                    if (row["Deleted"].ToString() == "1" || row["NotEffective"].ToString() == "1" || row["Expired"].ToString() == "1")
                    {
                        columnId.CssClass = "Eval_InstructorSearchListID GrayFont";
                        columnLogon.CssClass = "Eval_InstructorSearchListLogon GrayFont";
                        columnLastName.CssClass = "Eval_InstructorSearchListLastName GrayFont";
                        columnFirstName.CssClass = "Eval_InstructorSearchListFirstName GrayFont";
                        columnLevel.CssClass = "Eval_InstructorSearchListLevel GrayFont";
                        columnProvider.CssClass = "Eval_InstructorSearchListProvider GrayFont";
                    }
                    else
                    {
                        columnId.CssClass = "Eval_InstructorSearchListID";
                        columnLogon.CssClass = "Eval_InstructorSearchListLogon";
                        columnLastName.CssClass = "Eval_InstructorSearchListLastName";
                        columnFirstName.CssClass = "Eval_InstructorSearchListFirstName";
                        columnLevel.CssClass = "Eval_InstructorSearchListLevel";
                        columnProvider.CssClass = "Eval_InstructorSearchListProvider";
                    }

                    columnId.Controls.Add(new LiteralControl(instructorId));
                    columnLogon.Controls.Add(new LiteralControl(instructorLogon));
                    columnLastName.Controls.Add(new LiteralControl(instructorLastName));
                    columnFirstName.Controls.Add(new LiteralControl(instructorFirstName));
                    columnLevel.Controls.Add(new LiteralControl(instructorLevel));
                    columnProvider.Controls.Add(new LiteralControl(instructorProvider));

                    // The order in which the columns are added must match the order of the header
                    // buttons, so the values line up under their headers.
                    outside.Controls.Add(columnId);
                    outside.Controls.Add(columnLogon);
                    outside.Controls.Add(columnLastName);
                    outside.Controls.Add(columnFirstName);
                    outside.Controls.Add(columnLevel);
                    outside.Controls.Add(columnProvider);
                    
                }
            }
            else
            {
                // InstructorListEmpty is toggled in both branches, so a previous state cannot leak
                // into a new search.
                InstructorListEmpty.Visible = true;
            }
        }
    }
}
