/*
 * Shows a paged, sortable list of providers inside a popup and passes the chosen provider back to
 * fields on the host page through client-side script. The host sets UserSettings, OpenBtn and
 * ClearBtn, directly or through Map, before Page_Load runs. Page_Load points any unset target
 * field at the control's own hidden fields, rebuilds the pagination, writes the client click
 * scripts and, on the first request, fills the list. The search, paging and sort handlers change
 * the page and sort values kept in hidden fields, then call LoadList and RegisterScrollScript.
 * LoadList queries the repository and builds one clickable row per provider, along with header
 * styles and the saved search criteria.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Enums;
using static FacultyModule.Code.Services.Settings;

namespace FacultyModule.Controls
{
    public partial class ProviderSearchPopup : UserControl
    {
        /// <summary>
        /// Repository used only by LoadList to run the provider search.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        /// <summary>
        /// Created anew in every Page_Load; LoadList returns early while this is null, so a
        /// LoadList call made before Page_Load does nothing.
        /// </summary>
        private WebPagination _providerPag;

        /// <summary>
        /// The page number lives in the SearchPage hidden field so it survives postbacks.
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
                    // Text that is not a number, such as an empty value, reads as page 1.
                    return 1;
                }
            }

            // Written with the invariant culture so that int.Parse in the getter and in LoadList
            // reads it back.
            set { SearchPage.Value = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Must be set before a non-async Page_Load, because NameDisplayFormat is read while
        /// building the select script, and MaxRows is read by every LoadList call.
        /// </summary>
        public User UserSettings { get; set; }
        public Button SelectBtn => SearchSelectBtn;
        /// <summary>
        /// Write-only for outside code; Page_Load attaches onclick to this button on the first
        /// request without a null check, so it must be set by then, as must ClearBtn.
        /// </summary>
        public Button OpenBtn { private get; set; }
        public Button CancelBtn => SearchCancelBtn;
        public Button ClearBtn { private get; set; }
        /// <summary>
        /// Target fields that receive the selection; each one left null is pointed at the matching
        /// hidden field inside this control during Page_Load.
        /// </summary>
        public Control SelectedUserIdField { get; set; }
        public Control SelectedProviderIdField { get; set; }
        public Control SelectedFirstNameField { get; set; }
        public Control SelectedLastNameField { get; set; }
        public Control SelectedFullNameField { get; set; }
        public Control SelectedRequireGradingField { get; set; }
        public Control SelectedRequireGradingDescField { get; set; }
        /// <summary>
        /// Extra script text placed after the UpdateSearchUser call and before "return false;" in
        /// the select button's client click.
        /// </summary>
        public string SelectPostClientAction { get; set; }
        /// <summary>
        /// Emitted into the select script as a lowercase JavaScript literal, true or false.
        /// </summary>
        public bool ShowCode { get; set; }

        /// <summary>
        /// Kept in the FilterGradingType hidden field; any value that does not parse as an integer
        /// reads as All, and an integer such as "2" is cast straight to GradingType.
        /// </summary>
        public GradingType GradingType
        {
            get
            {
                int val;
                return int.TryParse(FilterGradingType.Value.ToString(), out val)
                    ? (GradingType) val
                    : GradingType.All;
            }
            set { FilterGradingType.Value = ((int) value).ToString(CultureInfo.InvariantCulture); }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The fallbacks run first so that every ClientID used in the scripts below refers to a
            // real control.
            if (SelectedUserIdField == null) SelectedUserIdField = SelectedUserId;
            if (SelectedProviderIdField == null) SelectedProviderIdField = SelectedProviderId;
            if (SelectedFirstNameField == null) SelectedFirstNameField = SelectedFirstName;
            if (SelectedLastNameField == null) SelectedLastNameField = SelectedLastName;
            if (SelectedFullNameField == null) SelectedFullNameField = SelectedFullName;
            if (SelectedRequireGradingField == null) SelectedRequireGradingField = SelectedRequireGrading;
            if (SelectedRequireGradingDescField == null) SelectedRequireGradingDescField = SelectedRequireGradingDesc;

            // Built before either early return below, because dynamically created controls must be
            // recreated on each request for their click events (PrevClick, NextClick, GoClick) to
            // be raised.
            _providerPag = new WebPagination(PaginationPanel, PrevClick, NextClick, GoClick);
            _providerPag.SetNavCss(
                "Eval_PaginationBox", "Eval_Button Eval_PaginationPrevButton", "Eval_PaginationText",
                "Eval_Button Eval_PaginationNextButton"
            );
            _providerPag.SetPopupCss(
                "Eval_PaginationGotoBox", "Eval_Button Eval_PaginationGoButton", "Eval_PaginationGotoInput",
                "Eval_PaginationGotoText"
            );
            // The option to include non-matching providers is offered only when the grading filter
            // is narrower than All.
            SearchInvalid.Visible = GradingType != GradingType.All;

            // Partial postbacks skip the script wiring and the list load; the event handler that
            // caused the postback reloads the list itself.
            if (IsInAsyncPostBack())
            {
                return;
            }

            // The argument order here must match the parameters of the client UpdateSearchUser
            // function: popup, the seven target fields, the five temp fields, then each search
            // criterion paired with its Default field, and finally the name display format as an
            // integer and ShowCode.
            SearchSelectBtn.OnClientClick += "UpdateSearchUser(" +
                                             $"'{SearchWindow.ClientID}', " +
                                             $"'{SelectedUserIdField.ClientID}'," +
                                             $"'{SelectedProviderIdField.ClientID}'," +
                                             $"'{SelectedFullNameField.ClientID}'," +
                                             $"'{SelectedFirstNameField.ClientID}'," +
                                             $"'{SelectedLastNameField.ClientID}'," +
                                             $"'{SelectedRequireGradingField.ClientID}'," +
                                             $"'{SelectedRequireGradingDescField.ClientID}'," +
                                             $"'{TempUser.ClientID}', " +
                                             $"'{TempProvider.ClientID}', " +
                                             $"'{TempFirstName.ClientID}', " +
                                             $"'{TempLastName.ClientID}', " +
                                             $"'{TempRequireGrading.ClientID}', " +
                                             $"'{SearchKeyword.ClientID}', " +
                                             $"'{DefaultKeyword.ClientID}', " +
                                             $"'{SearchOn.ClientID}', " +
                                             $"'{DefaultOn.ClientID}', " +
                                             $"'{SearchInactive.ClientID}', " +
                                             $"'{DefaultInactive.ClientID}', " +
                                             $"'{SearchInvalid.ClientID}', " +
                                             $"'{DefaultInvalid.ClientID}', " +
                                             $"'{((int) UserSettings.NameDisplayFormat).ToString()}', " +
                                             $"{ShowCode.ToString().ToLower()} ); " +
                                             SelectPostClientAction +
                                             "return false;";

            // Cancel passes the popup, the temp fields and the criteria pairs, but no target field
            // IDs.
            SearchCancelBtn.OnClientClick += "CloseSearchPopup(" +
                                             $"'{SearchWindow.ClientID}', " +
                                             $"'{TempUser.ClientID}', " +
                                             $"'{TempProvider.ClientID}', " +
                                             $"'{TempFirstName.ClientID}', " +
                                             $"'{TempLastName.ClientID}', " +
                                             $"'{TempRequireGrading.ClientID}', " +
                                             $"'{SearchKeyword.ClientID}', " +
                                             $"'{DefaultKeyword.ClientID}', " +
                                             $"'{SearchOn.ClientID}', " +
                                             $"'{DefaultOn.ClientID}', " +
                                             $"'{SearchInactive.ClientID}', " +
                                             $"'{DefaultInactive.ClientID}', " +
                                             $"'{SearchInvalid.ClientID}', " +
                                             $"'{DefaultInvalid.ClientID}' ); return false;";

            // The open and clear handlers and the first list load happen only on the initial,
            // non-postback request.
            if (IsPostBack)
            {
                return;
            }

            // 'ProviderListScroll' names the global JavaScript variable that RegisterScrollScript
            // creates.
            OpenBtn.Attributes.Add("onclick",
                $"OpenSearchPopup('{SearchWindow.ClientID}', '{SearchSelectBtn.ClientID}', 'ProviderListScroll'); return false;");
            // Clear receives six target fields; the grading description field is not among them.
            ClearBtn.Attributes.Add("onclick", "ClearSearchUser(" +
                                               $"'{SelectedUserIdField.ClientID}'," +
                                               $"'{SelectedProviderIdField.ClientID}'," +
                                               $"'{SelectedFullNameField.ClientID}'," +
                                               $"'{SelectedFirstNameField.ClientID}'," +
                                               $"'{SelectedLastNameField.ClientID}'," +
                                               $"'{SelectedRequireGradingField.ClientID}'); return false;");

            // The list is built before the scroll script is registered, so the script starts over
            // rows that are already rendered.
            LoadList();
            RegisterScrollScript();
        }

        /// <summary>
        /// Copies the host's controls from the input into this control's properties; call it before
        /// Page_Load. SelectedRequireGradingDescField is not assigned here, so it falls back to the
        /// control's own field unless it is set separately.
        /// </summary>
        public void Map(User userSettings, ProviderSearchInput input)
        {
            UserSettings = userSettings;
            OpenBtn = input.SearchBtn;
            ClearBtn = input.ClearBtn;
            SelectedUserIdField = input.UserIdField;
            SelectedProviderIdField = input.ProviderIdField;
            SelectedFullNameField = input.NameField;
            SelectedFirstNameField = input.TemporaryFirstName;
            SelectedLastNameField = input.TemporaryLastName;
            SelectedRequireGradingField = input.TemporaryRequireGrading;
        }

        public void LoadList()
        {
            // Guards against calls made before Page_Load has created the pagination.
            if (_providerPag == null)
            {
                return;
            }

            string searchKeyWord = SearchKeyword.Text;
            // SearchOn, SortBy, SortDir and SearchPage must hold integer text; int.Parse throws on
            // anything else.
            int searchOn = int.Parse(SearchOn.SelectedValue);
            int inactive = SearchInactive.Checked ? 1 : 0;
            // Passes All when the include checkbox is ticked or there is no filter, and otherwise
            // the filter itself; for example, with a Sessional filter and the box unticked,
            // (int)GradingType.Sessional is sent.
            int invalid = SearchInvalid.Checked || GradingType == GradingType.All ? (int) GradingType.All : (int) GradingType;
            int sortBy = int.Parse(SortBy.Value);
            int sortDir = int.Parse(SortDir.Value);
            int currentPage = int.Parse(SearchPage.Value);

            // The requested page may lie outside the valid range; the query reports back the page
            // it actually used.
            var data = _gr.DoEvalProviderSearch(searchKeyWord, searchOn, inactive, invalid, sortBy, sortDir,
                UserSettings.MaxRows, currentPage);

            // Table 0, row 0 carries the paging totals, and table 1 holds the provider rows.
            int totalPage = int.Parse(data.Tables[0].Rows[0]["vTotalPage"].ToString());
            int validCurrentPage = int.Parse(data.Tables[0].Rows[0]["vCurrentPage"].ToString());

            _providerPag.Output(validCurrentPage, totalPage);

            // Storing the page the query reports means the next Prev or Next click steps from a
            // page that exists.
            CurrentPage = validCurrentPage;

            var providers = data.Tables[1];
            if (providers.Rows.Count > 0)
            {
                ListEmpty.Visible = false;

                foreach (DataRow row in providers.Rows)
                {
                    // Displayed values pass through WebString.Trim, while the click script below
                    // uses the untrimmed column values.
                    int userId = WebConvert.ToInt(row["User"]);
                    string provider = WebString.Trim(row["Producer"].ToString(), 8, 1);
                    string lastName = WebString.Trim(row["LastName"].ToString(), 17, 1);
                    string firstName = WebString.Trim(row["FirstName"].ToString(), 17, 1);
                    string year = WebString.Trim(row["Year"].ToString(), 10, 1);
                    string pgroup = WebString.Trim(row["PGroup"].ToString(), 10, 1);
                    var requireGrading = (RequireGrading) WebConvert.ToInt(row["RequireGrading"]);
                    string requireGradingDesc;
                    // Unrecognised RequireGrading values are shown as "Error" and are not
                    // rejected.
                    switch (requireGrading)
                    {
                        case RequireGrading.No:
                            requireGradingDesc = "Not Req";
                            break;
                        case RequireGrading.Sessional:
                            requireGradingDesc = "Sessional";
                            break;
                        case RequireGrading.Periodic:
                            requireGradingDesc = "Periodic";
                            break;
                        default:
                            requireGradingDesc = "Error";
                            break;
                    }

                    var itemPanel = new Panel {CssClass = "ListRow"};
                    // The row id is built from the HTML-decoded Producer value.
                    itemPanel.Attributes.Add("id", "ProviderRow_" + HttpUtility.HtmlDecode(row["Producer"].ToString()));
                    ListScroll.Controls.Add(itemPanel);

                    var providerPanel = new Panel();
                    var lastNamePanel = new Panel();
                    var firstNamePanel = new Panel();
                    var yearPanel = new Panel();
                    var pgroupPanel = new Panel();
                    var requireGradingPanel = new Panel();

                    // Marks whether the provider's grading matches the filter: All enables every
                    // row, SessionalAndPeriodic accepts either kind, and any GradingType not
                    // listed leaves the row disabled.
                    var enable = false;

                    switch (GradingType)
                    {
                        case GradingType.All:
                            enable = true;
                            break;
                        case GradingType.Sessional:
                            if (requireGrading == RequireGrading.Sessional) enable = true;
                            break;
                        case GradingType.Periodic:
                            if (requireGrading == RequireGrading.Periodic) enable = true;
                            break;
                        case GradingType.SessionalAndPeriodic:
                            if (requireGrading == RequireGrading.Sessional ||
                                requireGrading == RequireGrading.Periodic)
                                enable = true;
                            break;
                    }

                    // Inactive is checked first, so an inactive provider is shown gray even when
                    // its grading does not match; active non-matching rows get RedGrayFont. Only
                    // the styling differs, because the click handler below is attached to every
                    // row.
                    if (row["Inactive"].ToString() == "1")
                    {
                        providerPanel.CssClass = "Eval_ProviderSearchListProvider GrayFont";
                        lastNamePanel.CssClass = "Eval_ProviderSearchListLastName GrayFont";
                        firstNamePanel.CssClass = "Eval_ProviderSearchListFirstName GrayFont";
                        yearPanel.CssClass = "Eval_ProviderSearchListYear GrayFont";
                        pgroupPanel.CssClass = "Eval_ProviderSearchListGroup GrayFont";
                        requireGradingPanel.CssClass = "Eval_ProviderSearchListGrading GrayFont";
                    }
                    else if (!enable)
                    {
                        providerPanel.CssClass = "Eval_ProviderSearchListProvider RedGrayFont";
                        lastNamePanel.CssClass = "Eval_ProviderSearchListLastName RedGrayFont";
                        firstNamePanel.CssClass = "Eval_ProviderSearchListFirstName RedGrayFont";
                        yearPanel.CssClass = "Eval_ProviderSearchListYear RedGrayFont";
                        pgroupPanel.CssClass = "Eval_ProviderSearchListGroup RedGrayFont";
                        requireGradingPanel.CssClass = "Eval_ProviderSearchListGrading RedGrayFont";
                    }
                    else
                    {
                        providerPanel.CssClass = "Eval_ProviderSearchListProvider";
                        lastNamePanel.CssClass = "Eval_ProviderSearchListLastName";
                        firstNamePanel.CssClass = "Eval_ProviderSearchListFirstName";
                        yearPanel.CssClass = "Eval_ProviderSearchListYear";
                        pgroupPanel.CssClass = "Eval_ProviderSearchListGroup";
                        requireGradingPanel.CssClass = "Eval_ProviderSearchListGrading";
                    }

                    // A click copies the raw values into the temp fields; the select button and
                    // list IDs are passed so the client code can act on them.
                    itemPanel.Attributes.Add("onclick",
                        $"SelectSearchUser({userId.ToString()}, '{WebString.JSSafeString(row["Producer"].ToString())}', '{WebString.JSSafeString(row["FirstName"].ToString())}', " +
                        $"'{WebString.JSSafeString(row["LastName"].ToString())}', '{WebString.JSSafeString(((int) row["RequireGrading"]).ToString(CultureInfo.InvariantCulture))}', '{TempUser.ClientID}', " +
                        $"'{TempProvider.ClientID}', '{TempFirstName.ClientID}', '{TempLastName.ClientID}', " +
                        $"'{TempRequireGrading.ClientID}', '{SelectBtn.ClientID}', '{ListScroll.ClientID}');"
                    );

                    // Database text is HTML-encoded before rendering; the grading label comes from
                    // the fixed strings above.
                    providerPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(provider)));
                    lastNamePanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(lastName)));
                    firstNamePanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(firstName)));
                    yearPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(year)));
                    pgroupPanel.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(pgroup)));
                    requireGradingPanel.Controls.Add(new LiteralControl(requireGradingDesc));

                    itemPanel.Controls.Add(providerPanel);
                    itemPanel.Controls.Add(lastNamePanel);
                    itemPanel.Controls.Add(firstNamePanel);
                    itemPanel.Controls.Add(yearPanel);
                    itemPanel.Controls.Add(pgroupPanel);
                    itemPanel.Controls.Add(requireGradingPanel);
                }
            }
            else
            {
                ListEmpty.Visible = true;
            }

            // update column head
            Provider.CssClass = (sortBy != 0 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                " Eval_ProviderSearchListHeaderProvider";
            // Column indexes 0 to 5 match the cases in SortClick, and a sortDir of 0 means
            // ascending. For example, sortBy 3 with sortDir 1 gives Year HeaderButtonDESC, while
            // every other header gets HeaderButton.
            LastName.CssClass = (sortBy != 1 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                " Eval_ProviderSearchListHeaderLastName";
            FirstName.CssClass = (sortBy != 2 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                                 " Eval_ProviderSearchListHeaderFirstName";
            Year.CssClass = (sortBy != 3 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                            " Eval_ProviderSearchListHeaderYear";
            Group.CssClass = (sortBy != 4 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                             " Eval_ProviderSearchListHeaderGroup";
            Grading.CssClass = (sortBy != 5 ? "HeaderButton" : sortDir == 0 ? "HeaderButtonASC" : "HeaderButtonDESC") +
                               " Eval_ProviderSearchListHeaderGrading";

            // Set default button to disable
            SearchSelectBtn.Attributes.Add("disabled", "disabled");

            // Keep the default searching criteria
            DefaultKeyword.Value = searchKeyWord;
            // Checkbox states are saved as "1" or "0"; these Default fields are the ones passed to
            // the client select and cancel scripts.
            DefaultOn.Value = searchOn.ToString(CultureInfo.InvariantCulture);
            DefaultInactive.Value = SearchInactive.Checked ? "1" : "0";
            DefaultInvalid.Value = SearchInvalid.Checked ? "1" : "0";
        }

        /// <summary>
        /// A new search always starts from page 1.
        /// </summary>
        protected void SearchClick(object sender, EventArgs e)
        {
            CurrentPage = 1;
            LoadList();
            RegisterScrollScript();
        }

        protected void PrevClick(object sender, EventArgs e)
        {
            // No bounds check happens here: from page 1 this asks for page 0, and LoadList then
            // replaces it with the page the query reports.
            CurrentPage--;
            LoadList();
            RegisterScrollScript();
        }

        protected void NextClick(object sender, EventArgs e)
        {
            CurrentPage++;
            LoadList();
            RegisterScrollScript();
        }

        protected void GoClick(object sender, EventArgs e)
        {
            // The current page is passed to GetGoTo, and its result becomes the requested page.
            CurrentPage = _providerPag.GetGoTo(CurrentPage);
            LoadList();
            RegisterScrollScript();
        }

        /// <summary>
        /// Clicking the column already sorted flips its direction; clicking a different column
        /// sorts by it ascending. For example, with sortBy 1 and sortDir 0, LastName gives sortDir
        /// 1, and Year gives sortBy 3 with sortDir 0. The current page is kept.
        /// </summary>
        protected void SortClick(object sender, EventArgs e)
        {
            var button = (Button) sender;
            var sortBy = int.Parse(SortBy.Value);
            var sortDir = int.Parse(SortDir.Value);

            // Cases match the header button IDs; an unknown ID leaves the sort unchanged but still
            // reloads the list.
            switch (button.ID)
            {
                case "Provider":
                    if (sortBy == 0)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "0";
                        SortDir.Value = "0";
                    }

                    break;
                case "LastName":
                    if (sortBy == 1)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "1";
                        SortDir.Value = "0";
                    }

                    break;
                case "FirstName":
                    if (sortBy == 2)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "2";
                        SortDir.Value = "0";
                    }

                    break;
                case "Year":
                    if (sortBy == 3)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "3";
                        SortDir.Value = "0";
                    }

                    break;
                case "Group":
                    if (sortBy == 4)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "4";
                        SortDir.Value = "0";
                    }

                    break;
                case "Grading":
                    if (sortBy == 5)
                        SortDir.Value = sortDir == 0 ? "1" : "0";
                    else
                    {
                        SortBy.Value = "5";
                        SortDir.Value = "0";
                    }

                    break;
            }

            LoadList();
            RegisterScrollScript();
        }

        #region RegisterScript

        private void RegisterClientStartupScript(string scriptKey, string scriptText)
        {
            // Registering through ScriptManager makes the script run after both full and partial
            // postbacks, and the final true wraps it in script tags.
            ScriptManager.RegisterStartupScript(
                Page, Page.GetType(),
                scriptKey, scriptText, true
            );
        }

        public void RegisterScrollScript()
        {
            // The fixed key means that within one request this script is registered only once. It
            // creates the scroller over the List element, calling resetTimer, and then
            // LockSearchButton receives the temp provider field and the select button.
            RegisterClientStartupScript("iScrollJs",
                "var ProviderListScroll = new IScroll('#" + List.ClientID + "', function() { resetTimer() }); " +
                "LockSearchButton('" + TempProvider.ClientID + "','" + SelectBtn.ClientID + "');"
            );
        }

        #endregion

        private bool IsInAsyncPostBack()
        {
            // Returns true only when the page has a ScriptManager and the current request is a
            // partial postback; without a ScriptManager it returns false.
            var sm = ScriptManager.GetCurrent(Page);
            if (sm != null && sm.IsInAsyncPostBack)
            {
                return true;
            }

            return false;
        }
    }
}
