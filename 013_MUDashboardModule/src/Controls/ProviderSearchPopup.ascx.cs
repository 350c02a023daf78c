/*
 * Provides a popup that searches providers by keyword, search field and active status, shows one
 * page of results as clickable rows, and lets the user pick one. During postbacks the search
 * settings live in hidden fields. LoadList copies them to Session each time it runs, and the first
 * load restores them, so the popup reopens with the last search. The paging and sort handlers only
 * change the hidden page or sort values and then call LoadList, which reruns the search through
 * GUIRepository and rebuilds the rows. Clicking a row fills temporary hidden fields on the client
 * and clicks the select button. SelectClick then sets the current provider for coordinators and
 * redirects.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CommonLib.Class;
using CommonLib.Enum;
using MUDashboardModule.Code.Classes;
using MUDashboardModule.Code.DataAccess;
using MUDashboardModule.Code.Services;
using WebUserLib.DataTransferObject;
using WebString = MUDashboardModule.Code.Classes.WebString;

namespace MUDashboardModule.Controls
{
    public class ProviderSearchPopup : UserControl
    {
        /// <summary>
        /// Created in Page_Load and checked by LoadList, which does nothing until this field
        /// exists.
        /// </summary>
        private WebPagination _providerPag;
        protected Panel SearchWindow;
        protected Panel SearchBody;
        protected Panel SearchPanel;
        protected DropDownList SearchOn;
        protected TextBox SearchKeyword;
        protected HiddenField DefaultOn;
        protected RadioButton SearchAllProv;
        protected RadioButton SearchInactive;
        protected RadioButton SearchActive;
        protected HiddenField DefaultInactive;
        protected HiddenField DefaultExpired;
        protected Button SearchButton;
        protected Button SearchResetBtn;
        protected Panel PaginationPanel;
        protected Panel ListHeader;
        protected Button Provider;
        protected Button LastName;
        protected Button FirstName;
        protected Button Group;
        protected Button Status;
        protected Panel List;
        protected Panel ListScroll;
        protected Panel ListEmpty;
        protected HiddenField SelectedUserId;
        protected HiddenField SelectedProviderId;
        protected HiddenField SelectedFirstName;
        protected HiddenField SelectedLastName;
        protected HiddenField SelectedFullName;
        protected Button SearchSelectBtn;
        protected HiddenField TempProvider;
        protected HiddenField TempUser;
        protected HiddenField TempFirstName;
        protected HiddenField TempLastName;
        /// <summary>
        /// Holds the requested page number between postbacks. LoadList reads it directly and later
        /// overwrites it with the page the search returned.
        /// </summary>
        protected HiddenField SearchPage;
        protected HiddenField TotalCount;
        /// <summary>
        /// Holds the sort column code and direction. Direction 0 is ascending and any other value
        /// is descending, as the header CSS in LoadList shows.
        /// </summary>
        protected HiddenField SortBy;
        protected HiddenField SortDir;
        protected HiddenField RedirectUrl;

        /// <summary>
        /// Reads the page from SearchPage and falls back to 1 when the text is not a number. The
        /// paging handlers change it before they call LoadList.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                try
                {
                    return int.Parse(SearchPage.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set => SearchPage.Value = value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Holds the total page count from the last search, with the same fallback to 1 for text
        /// that is not a number. LastClick reads it.
        /// </summary>
        private int TotalPages
        {
            get
            {
                try
                {
                    return int.Parse(TotalCount.Value);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
            set => TotalCount.Value = value.ToString(CultureInfo.InvariantCulture);
        }
        public Button SelectBtn => SearchSelectBtn;

        public Button SearchBtn => SearchButton;

        public HtmlInputButton OpenBtn { get; set; }

        public Button ClearBtn { get; set; }

        public Button RefreshBtn { get; set; }

        public Label SelectedProviderLabel { get; set; }

        /// <summary>
        /// The host page may point these at its own fields. Page_Load sets any that are still null
        /// to this control's hidden fields.
        /// </summary>
        public HiddenField SelectedUserIdField { get; set; }

        public Control SelectedProviderIdField { get; set; }

        public Control SelectedFirstNameField { get; set; }

        public Control SelectedLastNameField { get; set; }

        public Control SelectedFullNameField { get; set; }

        public string RedirectUrlValue
        {
            get => RedirectUrl.Value;
            set => RedirectUrl.Value = value.ToString(CultureInfo.InvariantCulture);
        }

        public string SelectPostClientAction { get; set; }

        public bool ShowCode { get; set; }

        /// <summary>
        /// The Selected*Field properties are defaulted before building the refresh script, because
        /// that script uses the ClientID of SelectedFullNameField and SelectedUserIdField.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (SelectedUserIdField == null)
            {
                SelectedUserIdField = SelectedUserId;
            }
            if (SelectedProviderIdField == null)
            {
                SelectedProviderIdField = SelectedProviderId;
            }
            if (SelectedFirstNameField == null)
            {
                SelectedFirstNameField = SelectedFirstName;
            }
            if (SelectedLastNameField == null)
            {
                SelectedLastNameField = SelectedLastName;
            }
            if (SelectedFullNameField == null)
            {
                SelectedFullNameField = SelectedFullName;
            }
            SelectBtn.CssClass = "Hidden";
            _providerPag = new WebPagination(PaginationPanel, PrevClick, NextClick, GoClick, FirstClick, LastClick);
            _providerPag.SetNavCss("Eval_PaginationBox", "Eval_Button Eval_PaginationFirstButton", "Eval_Button Eval_PaginationPrevButton", "Eval_Button Eval_PaginationLastButton", "Eval_Button Eval_PaginationNextButton");
            _providerPag.SetPopupCss("Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput", "Eval_PaginationGotoText");

            // The refresh script runs only when the host supplied a RefreshBtn. It shows the
            // picked name, copies the temporary user id into the selected user id field, and then
            // clicks the refresh button.
            if (RefreshBtn != null)
            {
                string refreshScript = 
                    "showProvName('" + SearchWindow.ClientID + "','" + TempFirstName.ClientID + "','" + TempLastName.ClientID + "','" + SelectedFullNameField.ClientID + "'); " +
                    "SelectSearchProv ('" + TempUser.ClientID + "','" + SelectedUserIdField.ClientID + "');" + 
                    "ClickButton('" + RefreshBtn.ClientID + "');";
                // OnClientClick is kept in view state, so without the Contains check every
                // postback would append the same script again.
                if (!SearchSelectBtn.OnClientClick.Contains(refreshScript))
                {
                    SearchSelectBtn.OnClientClick += refreshScript;
                }
            }
            // On later postbacks nothing is restored here. The list is rebuilt only when an event
            // handler calls LoadList.
            if (!IsPostBack)
            {
                // Clears the search inputs in the browser, and the trailing "return false" stops
                // the postback.
                SearchResetBtn.OnClientClick += "clearSearchWindow('" + SearchKeyword.ClientID + "', '" + SearchOn.ClientID + "', '" + SearchAllProv.ClientID + "'); return false;";
                if (Session[TerminalName.MU + "ProvSearchKeyword"] != null)
                {
                    SearchKeyword.Text = (string)Session[TerminalName.MU + "ProvSearchKeyword"];
                }
                if (Session[TerminalName.MU + "ProvSearchOn"] != null)
                {
                    SearchOn.SelectedIndex = (int)Session[TerminalName.MU + "ProvSearchOn"];
                }
                // Restores the status filter using the same codes LoadList stores: negative means
                // all providers, positive means inactive only, and 0 means active only.
                if (Session[TerminalName.MU + "ProvSearchInactive"] != null)
                {
                    int providerSearchInactive = (int)Session[TerminalName.MU + "ProvSearchInactive"];
                    if (providerSearchInactive < 0)
                    {
                        SearchAllProv.Checked = true;
                    }
                    else if (providerSearchInactive > 0)
                    {
                        SearchInactive.Checked = true;
                        SearchAllProv.Checked = false;
                    }
                    else
                    {
                        SearchActive.Checked = true;
                        SearchAllProv.Checked = false;
                    }
                }
                if (Session[TerminalName.MU + "ProvSearchSortBy"] != null)
                {
                    SortBy.Value = ((int)Session[TerminalName.MU + "ProvSearchSortBy"]).ToString(CultureInfo.InvariantCulture);
                }
                if (Session[TerminalName.MU + "ProvSearchSortDir"] != null)
                {
                    SortDir.Value = ((int)Session[TerminalName.MU + "ProvSearchSortDir"]).ToString(CultureInfo.InvariantCulture);
                }
                if (Session[TerminalName.MU + "ProvSearchPage"] != null)
                {
                    SearchPage.Value = ((int)Session[TerminalName.MU + "ProvSearchPage"]).ToString(CultureInfo.InvariantCulture);
                }
                LoadList();
            }
            SearchKeyword.Focus();
        }

        /// <summary>
        /// Runs the search with the values currently held in the inputs and hidden fields. It
        /// redraws the pager and the header sort styles, adds one row panel per result, and saves
        /// the inputs to Session so the next first load can restore them.
        /// </summary>
        public void LoadList()
        {
            if (_providerPag == null)
            {
                return;
            }
            // Clears any earlier pick, so a rebuilt list starts with nothing selected.
            if (SelectedUserId != null)
            {
                SelectedUserId.Value = "";
            }
            string currentProviderCode = "";
            // The session's current provider is used only to highlight that provider's row. When
            // it is absent the code stays empty.
            WebUserDto currentProvider = (WebUserDto)Session[TerminalName.MU + "CurrentProvider"];
            if (currentProvider != null)
            {
                currentProviderCode = currentProvider.ProviderCode;
            }
            string keyword = SearchKeyword.Text;
            // TryParse leaves a value that does not parse as 0, so a blank sort or page field
            // sends 0 to the search.
            int.TryParse(SearchOn.SelectedValue, out var on);
            // Inactive only gives 1 and active only gives 0. The All radio overrides both with -1.
            int inactive = SearchInactive.Checked ? 1 : 0;
            if (SearchAllProv.Checked)
            {
                inactive = -1;
            }
            int.TryParse(SortBy.Value, out var sortBy);
            int.TryParse(SortDir.Value, out var sortDir);
            int.TryParse(SearchPage.Value, out var displayPage);
            DataSet dataSet = _gr.DoProviderSearch(keyword, on, inactive, 0, sortBy, sortDir, 10, displayPage);
            // The first table carries paging totals in its first row, and the second table carries
            // the result rows.
            int totalPage = int.Parse(dataSet.Tables[0].Rows[0]["vTotalPage"].ToString());
            int currentPage = int.Parse(dataSet.Tables[0].Rows[0]["vCurrentPage"].ToString());
            _providerPag.Output(currentPage, totalPage);
            // The page number returned by the search is written back to the hidden fields, so the
            // Prev and Next handlers start from it.
            CurrentPage = currentPage;
            TotalPages = totalPage;
            DataTable table = dataSet.Tables[1];
            bool alt = false;
            if (table.Rows.Count > 0)
            {
                ListEmpty.Visible = false;
                foreach (DataRow row in table.Rows)
                {
                    int searchUserId = WebConvert.ToInt(row["User"]);
                    // Each text is cut by WebString.Trim to the lengths shown (10, 26, 22 and 10)
                    // before display. The onclick handler below passes the full, untrimmed values.
                    var searchProvCode = WebString.Trim(Convert.ToString(row["Producer"].ToString()), 10, 1);
                    var searchLn = WebString.Trim(row["LastName"].ToString(), 26, 1);
                    string searchFn = WebString.Trim(row["FirstName"].ToString(), 22, 1);
                    string searchGrp = WebString.Trim(row["PGroup"].ToString(), 10, 1);
                    string searchStatus = WebConvert.ToInt(row["Inactive"]) > 0 ? "Inactive" : "Active";
                    Panel body;
                    // The code is HTML-decoded and trailing spaces are trimmed on both sides, so
                    // padded codes still match the current provider.
                    if (HttpUtility.HtmlDecode(row["Producer"].ToString()).TrimEnd() == currentProviderCode.TrimEnd())
                    {
                        body = new Panel() { CssClass = "ListRowSelected" };
                    }
                    else if (ReferenceEquals(row, table.Rows[0]))
                    {
                        body = new Panel() { CssClass = "FirstListRow" };
                    }
                    else
                    {
                        body = alt ? new Panel() { CssClass = "ListRow2" } : new Panel() { CssClass = "ListRow" };
                    }
                    alt = !alt;
                    // The row id is built from the decoded provider code, so the client can find a
                    // provider's row by its code.
                    body.Attributes.Add("id", "ProviderRow_" + HttpUtility.HtmlDecode(row["Producer"].ToString()));
                    ListScroll.Controls.Add(body);
                    Panel f1 = new Panel();
                    Panel f2 = new Panel();
                    Panel f3 = new Panel();
                    Panel f5 = new Panel();
                    Panel f6 = new Panel();
                    // Greying checks for the exact text "1", while the Status column checks for
                    // any value above 0.
                    if (row["Inactive"].ToString() == "1")
                    {
                        f1.CssClass = "Eval_ProviderSearchListProvider GrayFont";
                        f2.CssClass = "Eval_ProviderSearchListLastName GrayFont";
                        f3.CssClass = "Eval_ProviderSearchListFirstName GrayFont";
                        f5.CssClass = "Eval_ProviderSearchListGroup GrayFont";
                        f6.CssClass = "Eval_ProviderSearchListStatus GrayFont";
                    }
                    else
                    {
                        f1.CssClass = "Eval_ProviderSearchListProvider";
                        f2.CssClass = "Eval_ProviderSearchListLastName";
                        f3.CssClass = "Eval_ProviderSearchListFirstName";
                        f5.CssClass = "Eval_ProviderSearchListGroup";
                        f6.CssClass = "Eval_ProviderSearchListStatus";
                    }
                    // A click passes the user id and the JS-escaped code and names into the
                    // temporary hidden fields, then clicks the select button and disables the
                    // controls, so the pick posts back to SelectClick.
                    body.Attributes.Add("onclick", "SelectSearchUser(" + searchUserId + ", '" + WebString.JSSafeString(WebConvert.ToString(row["Producer"])) + "', '" + WebString.JSSafeString(WebConvert.ToString(row["FirstName"])) + "', '" + WebString.JSSafeString(WebConvert.ToString(row["LastName"])) + "', '" + TempUser.ClientID + "', '" + TempProvider.ClientID + "', '" + TempFirstName.ClientID + "', '" + TempLastName.ClientID + "', '" + SelectBtn.ClientID + "', '" + ListScroll.ClientID + "');  ClickButton('" + SearchSelectBtn.ClientID + "');disableControls(); ");
                    f1.Controls.Add(new LiteralControl(searchProvCode));
                    f2.Controls.Add(new LiteralControl(searchLn));
                    f3.Controls.Add(new LiteralControl(searchFn));
                    f5.Controls.Add(new LiteralControl(searchGrp));
                    f6.Controls.Add(new LiteralControl(searchStatus));
                    body.Controls.Add(f1);
                    body.Controls.Add(f2);
                    body.Controls.Add(f3);
                    body.Controls.Add(f5);
                    body.Controls.Add(f6);
                }
            }
            else
            {
                ListEmpty.Visible = true;
            }
            // Only the column whose code equals sortBy gets an arrow class. For example, sortBy 1
            // with sortDir 1 gives LastName HeaderButtonDESC, and every other header gets plain
            // HeaderButton.
            Provider.CssClass = (sortBy != 0 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") + " Eval_ProviderSearchListHeaderProvider";
            LastName.CssClass = (sortBy != 1 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") + " Eval_ProviderSearchListHeaderLastName";
            FirstName.CssClass = (sortBy != 2 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") + " Eval_ProviderSearchListHeaderFirstName";
            Group.CssClass = (sortBy != 4 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") + " Eval_ProviderSearchListHeaderGroup";
            Status.CssClass = (sortBy != 6 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") + " Eval_ProviderSearchListHeaderStatus";
            // The select button starts disabled after every rebuild, until a row is clicked.
            SearchSelectBtn.Attributes.Add("disabled", "disabled");
            DefaultOn.Value = on.ToString(CultureInfo.InvariantCulture);
            DefaultInactive.Value = SearchInactive.Checked ? "1" : "0";
            Session[TerminalName.MU + "ProvSearchKeyword"] = keyword;
            Session[TerminalName.MU + "ProvSearchOn"] = on;
            Session[TerminalName.MU + "ProvSearchInactive"] = inactive;
            Session[TerminalName.MU + "ProvSearchSortBy"] = sortBy;
            Session[TerminalName.MU + "ProvSearchSortDir"] = sortDir;
            // The page saved here is the requested page, not the page the search returned.
            Session[TerminalName.MU + "ProvSearchPage"] = displayPage;
        }

        /// <summary>
        /// Only a session flagged as coordinator with a numeric temporary user id replaces
        /// CurrentProvider with the user loaded by that id. Every other session keeps its current
        /// provider and is only redirected.
        /// </summary>
        protected void SelectClick(object sender, EventArgs e)
        {
            Authentication authentication = new Authentication(TerminalName.MU);
            if ((bool)Session[TerminalName.MU + "MUCoordinator"] && int.TryParse(TempUser.Value, out var userId))
            {
                Session[TerminalName.MU + "CurrentProvider"] = authentication.GetWebUserDtoFromId(userId);
            }
            // If the hidden redirect field is not null, the page goes to SelectReportingYear.aspx,
            // and an HttpException during that redirect sends it to Dashboard.aspx instead. If the
            // field is null, Dashboard.aspx is used.
            if (RedirectUrl.Value != null)
            {
                try
                {
                    Response.Redirect("SelectReportingYear.aspx");
                }
                catch (HttpException)
                {
                    Response.Redirect("Dashboard.aspx");
                }
            }
            else
            {
                Response.Redirect("Dashboard.aspx");
            }
        }

        /// <summary>
        /// Resets only the inputs on the server and does not rerun the search.
        /// </summary>
        protected void ResetClick(object sender, EventArgs e)
        {
            SearchKeyword.Text = "";
            SearchOn.SelectedIndex = 1;
            SearchAllProv.Checked = true;
        }

        protected void SearchClick(object sender, EventArgs e)
        {
            CurrentPage = 1;
            LoadList();
        }

        /// <summary>
        /// Each paging handler changes only the hidden page value, then calls LoadList, which sends
        /// that number to the search and stores the page the search returns.
        /// </summary>
        protected void PrevClick(object sender, EventArgs e)
        {
            CurrentPage--;
            LoadList();
        }

        protected void NextClick(object sender, EventArgs e)
        {
            CurrentPage++;
            LoadList();
        }

        protected void FirstClick(object sender, EventArgs e)
        {
            CurrentPage = 1;
            LoadList();
        }

        protected void LastClick(object sender, EventArgs e)
        {
            // Uses the page count from the last search, with 1 as the lower bound.
            CurrentPage = TotalPages > 0 ? TotalPages : 1;
            LoadList();
        }

        protected void GoClick(object sender, EventArgs e)
        {
            // The pager turns the typed target into a page number, given the current page.
            CurrentPage = _providerPag.GetGoTo(CurrentPage);
            LoadList();
        }

        /// <summary>
        /// Clicking the column already used for sorting flips its direction, and clicking a new
        /// column sorts it ascending. For example, with sortBy 2 and sortDir 0, FirstName gives
        /// direction 1, while Status gives sortBy 6 and direction 0. The page number is not reset.
        /// </summary>
        protected void SortClick(object sender, EventArgs e)
        {
            var button = (Button)sender;
            int.TryParse(SortBy.Value, out var sortBy);
            int.TryParse(SortDir.Value, out var sortDir);
            switch (button.ID)
            {
                case "Provider":
                    if (sortBy == 0)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "0";
                        SortDir.Value = "0";
                    }
                    break;
                case "LastName":
                    if (sortBy == 1)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "1";
                        SortDir.Value = "0";
                    }
                    break;
                case "FirstName":
                    if (sortBy == 2)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "2";
                        SortDir.Value = "0";
                    }
                    break;
                case "Year":
                    if (sortBy == 3)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "3";
                        SortDir.Value = "0";
                    }
                    break;
                case "Group":
                    if (sortBy == 4)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "4";
                        SortDir.Value = "0";
                    }
                    break;
                case "Grading":
                    if (sortBy == 5)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "5";
                        SortDir.Value = "0";
                    }
                    break;
                case "Status":
                    if (sortBy == 6)
                    {
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    }
                    else
                    {
                        SortBy.Value = "6";
                        SortDir.Value = "0";
                    }
                    break;
            }
            LoadList();
        }

        /// <summary>
        /// Runs the provider search for LoadList.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
    }
}
