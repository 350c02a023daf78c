/*
 * Shows a paged, sortable and filterable list of providers in one of two modes chosen by the `s`
 * query value, then fills in each row's unapproved-item counters over later partial postbacks. A
 * full request syncs the search inputs with session values, binds the list through LoadList and
 * GetData, and DataBoundFunctions records each shown user id in the UserList hidden field.
 * UpdateClicked works through that list in rounds of about two seconds, calling UpdateRow for each
 * matching repeater item. It registers a LoadItemCounters() call for as long as ids remain. Sort
 * order, page number and the search filters live in session, and the filters use the same keys
 * ProviderSearch writes.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using FacultyModule.Masters;

// ReSharper disable once CheckNamespace
namespace FacultyModule.iPad
{
    public class ProviderList : BasePage
    {
        /// <summary>
        /// Supplies the provider list data, the option lists for the search dropdowns and the
        /// Medicaid codes passed to each counter query.
        /// </summary>
        private readonly GUIRepository _gr = new GUIRepository();
        private readonly GeneralFunction _gf = new GeneralFunction();
        /// <summary>
        /// Rebuilt on every Page_Load, including partial postbacks, so the previous, next and go
        /// handlers are attached before postback events are raised.
        /// </summary>
        private WebPagination _pagination;

        protected Label ContentTitle;
        protected Panel PagePagination;
        protected Button NameHeader;
        protected Label NameIcon;
        protected ImageButton SearchButton;
        protected Repeater ProviderListGrid;
        protected Panel EmptyList;
        protected UpdatePanel UpdateRowsUpdatePanel;
        /// <summary>
        /// Semicolon-separated ids still waiting for counters, e.g. "5;9;12;". DataBoundFunctions
        /// appends to it and UpdateClicked shrinks it round by round.
        /// </summary>
        protected HiddenField UserList;
        protected Button AsyncUpdateButton;
        protected Panel ProviderSearchWindow;
        protected Button SearchClearButton;
        protected Button SearchCancelButton;
        protected Button SearchOKButton;
        protected TextBox SearchKeywordInput;
        /// <summary>
        /// This field and the other Temp* fields hold the filters last stored in session. Each is
        /// passed to the cancelSearchWindow script next to the client id of its matching input.
        /// </summary>
        protected HiddenField TempSearchKeyword;
        protected DropDownList SearchTypeField;
        protected HiddenField TempSearchType;
        protected DropDownList ProviderTypeField;
        protected HiddenField TempProviderType;
        protected DropDownList ProviderGroupField;
        protected HiddenField TempProviderGroup;

        /// <summary>
        /// Steps run in a set order: pick the mode, build pagination, then (on full requests only)
        /// move the inputs into session before any click handler reads them.
        /// </summary>
        protected void Page_Load(Object sender, EventArgs e)
        {
            Master.MainNav = 1;
            // Takes 0 or 1 from the PageType values, or -1 when the mode is None.
            Master.SubNav = (int)Mode;
            Master.CurrUser = CurrUser;
            Master.UserSettings = UserSettings;

            if (Mode == PageType.None)
            {
                Response.Redirect("~/HTML404.htm");
            }

            // Wires the previous, next and go buttons to PrevClick, NextClick and GoClick.
            _pagination = new WebPagination(PagePagination, PrevClick, NextClick, GoClick);
            _pagination.SetNavCss("", "paginationButton", "paginationOutput", "paginationButton");
            _pagination.SetPopupCss("paginationPopup", "paginationButton", "", "");

            ContentTitle.Text = GetPageTitle();

            //If the endpoint is normal page load or refresh, LoadDefault save values to session.
            var scriptManager = ScriptManager.GetCurrent(Page);
            // Partial postbacks skip this whole block, so counter rounds leave the list, the
            // filters and session untouched. A page without a ScriptManager also skips it.
            if (scriptManager != null && !scriptManager.IsInAsyncPostBack)
            {
                // On a full postback the submitted inputs become the session filters, so
                // SearchClick and the paging handlers load with the new values.
                if (IsPostBack)
                {
                    SearchKeyword = SearchKeywordInput.Text;
                    SearchType = SearchTypeField.SelectedValue;
                    ProviderType = ProviderTypeField.SelectedValue;
                    ProviderGroup = ProviderGroupField.SelectedValue;
                }

                TempSearchKeyword.Value = SearchKeyword;
                TempSearchType.Value = SearchType;
                TempProviderType.Value = ProviderType;
                TempProviderGroup.Value = ProviderGroup;

                // A first load without PageRefresh=1 restarts at page 1 in ascending order. For
                // example, ProviderSearch returns here with PageRefresh=0, so a new search begins
                // on page 1. Postbacks and PageRefresh=1 keep the session values.
                SortOrder = !IsPostBack && Request.QueryString["PageRefresh"] != "1" ? "ASC" : SortOrder;
                CurrentPage = !IsPostBack && Request.QueryString["PageRefresh"] != "1" ? 1 : CurrentPage;

                if (!IsPostBack)
                {
                    // Postbacks do not load here; the handler that raised the postback calls
                    // LoadList itself.
                    LoadList(GetSortBy(SortOrder), CurrentPage);
                }

                // Rebinds the three dropdowns on every full request, then reselects them from
                // session.
                LoadSearchCriteria();
            }
        }

        /// <summary>
        /// Runs for each repeater item. Items that lack any of the four named controls are skipped.
        /// </summary>
        protected void DataBoundFunctions(Object sender, RepeaterItemEventArgs e)
        {
            var r = (DataRowView)e.Item.DataItem;
            var row = e.Item.FindControl("Row") as Panel;
            var nameLabel = e.Item.FindControl("NameLabel") as Label;
            var userIdField = e.Item.FindControl("UserIdField") as HiddenField;
            var producerField = e.Item.FindControl("ProviderCodeField") as HiddenField;

            if (row != null
                && nameLabel != null
                && userIdField != null
                && producerField != null)
            {
                var userId = WebConvert.ToInt(r["User"]);
                var providerCode = WebConvert.ToString(r["Producer"]);
                var firstName = WebConvert.ToString(r["FirstName"]);
                var lastName = WebConvert.ToString(r["LastName"]);
                // Names are trimmed to 22 characters in the user's display format, with the
                // provider code included when the setting asks for it.
                var displayName = Settings.General.ShowProviderCode
                    ? FormatService.GetTrimmedShortName(firstName, lastName, providerCode.Trim(), 22, UserSettings.NameDisplayFormat)
                    : FormatService.GetTrimmedShortName(firstName, lastName, 22, UserSettings.NameDisplayFormat);

                // Rows whose user id is 0 get no link, no name and no UserList entry, so their
                // counters are never loaded.
                if (userId != 0)
                {
                    // The id is formatted with the invariant culture, then Base64-encoded for the
                    // pUser value of the approval page link.
                    var providerUserId = _gf.Base64Encode(userId.ToString(CultureInfo.InvariantCulture));
                    var link = "ProviderApproveList.aspx?s=" + Mode + "&pUser=" + providerUserId;

                    row.Attributes.Add("onclick", "location.href='" + link + "'; disableAnchor(this);");
                    userIdField.Value = WebConvert.ToString(userId);
                    // Stored Base64-encoded; UpdateRow decodes it before querying the counts.
                    producerField.Value = _gf.Base64Encode(providerCode);
                    nameLabel.Text = HttpUtility.HtmlEncode(displayName);
                    // Appends the id in the "id;" form that UpdateClicked splits, e.g. ids 5 and 9
                    // give "5;9;".
                    UserList.Value += userId + ";";
                }
            }
        }

        /// <summary>
        /// Handles one round of counter loading. Ids reached before a two-second deadline are
        /// updated, and the rest are written back to UserList for the next round.
        /// </summary>
        protected void UpdateClicked(Object sender, EventArgs e)
        {
            var start = DateTime.Now.AddSeconds(2);
            var medicaidCode = _gr.GetMedicaidCodes();
            var users = UserList.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var list = "";

            foreach (var u in users)
            {
                // The first entry always runs, even after the deadline, so every round makes
                // progress. The check compares values, so a later duplicate of the first id also
                // runs. Example: with "5;9;12;", if 12 is reached after two seconds, UserList
                // becomes "12;".
                if (users[0] == u || DateTime.Now < start)
                {
                    var userId = WebConvert.ToInt(u);
                    // Finds the repeater item whose UserIdField holds this id, ignoring items that
                    // lack a Row panel or that field.
                    var label = ProviderListGrid.Items.Cast<Control>()
                        .Select(ctrl => new { ctrl, row = (Panel)ctrl.FindControl("Row") })
                        .Select(b => new { b, userIdField = (HiddenField)b.ctrl.FindControl("UserIdField") })
                        .Where(b => b.b.row != null && b.userIdField != null)
                        .Where(b => b.userIdField.Value == userId.ToString(CultureInfo.InvariantCulture))
                        .Select(b => b.b.ctrl)
                        .FirstOrDefault();

                    // An id with no matching item is dropped rather than requeued.
                    if (label != null)
                    {
                        UpdateRow(label, medicaidCode);
                    }
                }
                else
                {
                    list += u + ";";
                }
            }

            // When every id has been handled no script is registered, which ends the client-driven
            // rounds. UserList then keeps its previous value.
            if (list.Length > 0)
            {
                UserList.Value = list;

                // Registered against UpdateRowsUpdatePanel so the call reaches the browser in the
                // partial response.
                ScriptManager.RegisterClientScriptBlock(UpdateRowsUpdatePanel, UpdateRowsUpdatePanel.GetType(), "AsyncScript", "LoadItemCounters();", true);
            }
        }

        /// <summary>
        /// Fills one row's six counters from a single count query and refreshes that row's
        /// UpdatePanel. The row must contain every named control, because the casts are used
        /// without checks.
        /// </summary>
        protected void UpdateRow(Control control, string medicaidCode)
        {
            if (control != null)
            {
                var userIdField = (HiddenField)control.FindControl("UserIdField");
                var producerField = (HiddenField)control.FindControl("ProviderCodeField");
                var userId = WebConvert.ToInt(userIdField.Value);
                var producer = _gf.Base64Decode(producerField.Value);
                var row = (Panel)control.FindControl("Row");
                var updatePanel = (UpdatePanel)control.FindControl("UpdatePanel");

                var txImage = (Image)row.FindControl("TxImage");
                var txCount = (Label)row.FindControl("TxCount");
                var notesImage = (Image)row.FindControl("NotesImage");
                var notesCount = (Label)row.FindControl("NotesCount");
                var formsImage = (Image)row.FindControl("FormsImage");
                var formsCount = (Label)row.FindControl("FormsCount");
                var findingsImage = (Image)row.FindControl("FindingsImage");
                var findingsCount = (Label)row.FindControl("FindingsCount");
                var perioImage = (Image)row.FindControl("PerioImage");
                var perioCount = (Label)row.FindControl("PerioCount");
                var lettersImage = (Image)row.FindControl("LettersImage");
                var lettersCount = (Label)row.FindControl("LettersCount");
                var loadingImage = (Image)row.FindControl("LoadingImage");

                // A single call returns all the counts for this provider, filtered by the Medicaid
                // codes and the current user.
                var itemCounts = ProviderRepository.GetProvUnapprovedCount(userId, producer, medicaidCode, CurrUser.Id);

                // The treatment badge combines two counts, e.g. 3 treatments and 2 ortho visits
                // show 5.
                var txItems = itemCounts.Treatments + itemCounts.OrthoVisits;
                // In each block, a positive count shows its number with the coloured icon; zero
                // hides the number and shows the grey icon.
                if (txItems > 0)
                {
                    txCount.Visible = true;
                    txCount.Text = txItems.ToString();
                    txImage.ImageUrl = "~/images/IconUnapproveTx.png";
                }
                else
                {
                    txCount.Visible = false;
                    txImage.ImageUrl = "~/images/IconUnapproveTxGrey.png";
                }

                if (itemCounts.Notes > 0)
                {
                    notesCount.Visible = true;
                    notesCount.Text = itemCounts.Notes.ToString();
                    notesImage.ImageUrl = "~/images/IconNotes.png";
                }
                else
                {
                    notesCount.Visible = false;
                    notesImage.ImageUrl = "~/images/IconNotesGrey.png";
                }

                if (itemCounts.Forms > 0)
                {
                    formsCount.Visible = true;
                    formsCount.Text = itemCounts.Forms.ToString();
                    formsImage.ImageUrl = "~/images/IconForms.png";
                }
                else
                {
                    formsCount.Visible = false;
                    formsImage.ImageUrl = "~/images/IconFormsGrey.png";
                }

                if (itemCounts.Findings > 0)
                {
                    findingsCount.Visible = true;
                    findingsCount.Text = itemCounts.Findings.ToString();
                    findingsImage.ImageUrl = "~/images/IconFinding.png";
                }
                else
                {
                    findingsCount.Visible = false;
                    findingsImage.ImageUrl = "~/images/IconFindingGrey.png";
                }

                if (itemCounts.Perios > 0)
                {

                    perioCount.Visible = true;
                    perioCount.Text = itemCounts.Perios.ToString();
                    perioImage.ImageUrl = "~/images/IconPerio.png";
                }
                else
                {
                    perioCount.Visible = false;
                    perioImage.ImageUrl = "~/images/IconPerioGrey.png";
                }

                if (itemCounts.Letters > 0)
                {
                    lettersCount.Visible = true;
                    lettersCount.Text = itemCounts.Letters.ToString();
                    lettersImage.ImageUrl = "~/images/IconAttach.png";
                }
                else
                {
                    lettersCount.Visible = false;
                    lettersImage.ImageUrl = "~/images/IconAttachGrey.png";
                }

                // The row text colour follows Total, which is read as its own field rather than
                // summed here.
                row.Attributes.Add("style", itemCounts.Total > 0 ? "color:#000;" : "color:#999;");

                // Hides the placeholder once the counts are in place.
                loadingImage.Visible = false;

                // Pushes this row's changes into the current partial response.
                updatePanel.Update();
            }
        }

        /// <summary>
        /// Flips between ASC and DESC and reloads the same page.
        /// </summary>
        protected void SortNameClick(Object sender, EventArgs e)
        {
            SortOrder = SortOrder == "ASC" ? "DESC" : "ASC";
            LoadList(GetSortBy(SortOrder), CurrentPage);
        }

        /// <summary>
        /// Page_Load has already stored the submitted filters, so only the page needs resetting.
        /// </summary>
        protected void SearchClick(Object sender, EventArgs e)
        {
            CurrentPage = 1;
            LoadList(GetSortBy(SortOrder), CurrentPage);
        }

        /// <summary>
        /// No range check here; LoadList stores back whatever page the data layer reports.
        /// </summary>
        protected void PrevClick(Object sender, EventArgs e)
        {
            CurrentPage--;
            LoadList(GetSortBy(SortOrder), CurrentPage);
        }

        protected void NextClick(Object sender, EventArgs e)
        {
            CurrentPage++;
            LoadList(GetSortBy(SortOrder), CurrentPage);
        }

        /// <summary>
        /// GetGoTo receives the current page and returns the page to load.
        /// </summary>
        protected void GoClick(Object sender, EventArgs e)
        {
            CurrentPage = _pagination.GetGoTo(CurrentPage);
            LoadList(GetSortBy(SortOrder), CurrentPage);
        }

        private string GetPageTitle()
        {
            switch (Mode)
            {
                case PageType.ProviderMyList:
                    return "My Providers";
                case PageType.ProviderAllList:
                    return "Today's Providers";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Rebuilds the dropdown contents from scratch. This must run before LoadDefault, which
        /// selects among these items.
        /// </summary>
        private void LoadSearchCriteria()
        {
            var ds = new DataSet();
            var dt = ds.Tables.Add();
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("Text", typeof(string));
            // Values are the search type codes kept in session; the text is what the user sees.
            dt.Rows.Add("Producer", "Provider #");
            dt.Rows.Add("LastName", "Last Name");
            dt.Rows.Add("FirstName", "First Name");
            dt.Rows.Add("Year", "Year");

            SearchTypeField.DataSource = ds;
            SearchTypeField.DataTextField = "Text";
            SearchTypeField.DataValueField = "Value";
            SearchTypeField.DataBind();

            // An "All" entry with an empty value goes first, matching the empty session default
            // meaning no filter.
            var providerGroupList = _gr.GetProviderGroupList();
            var drPGroup = providerGroupList.Tables[0].NewRow();
            drPGroup["Description"] = "All";
            drPGroup["PGroup"] = "";
            providerGroupList.Tables[0].Rows.InsertAt(drPGroup, 0);

            ProviderGroupField.DataSource = providerGroupList;
            ProviderGroupField.DataTextField = "Description";
            ProviderGroupField.DataValueField = "PGroup";
            ProviderGroupField.DataBind();

            var providerTypeList = _gr.GetProviderTypeList();
            var drCode = providerTypeList.Tables[0].NewRow();
            drCode["Description"] = "All";
            drCode["Code"] = "";
            providerTypeList.Tables[0].Rows.InsertAt(drCode, 0);

            ProviderTypeField.DataSource = providerTypeList;
            ProviderTypeField.DataTextField = "Description";
            ProviderTypeField.DataValueField = "Code";
            ProviderTypeField.DataBind();

            LoadDefault();
            // Client click scripts are attached only on the first request.
            if (!IsPostBack)
            {
                SearchClearButton.OnClientClick = "clearSearchWindow('" +
                                                SearchKeywordInput.ClientID + "','" +
                                                SearchTypeField.ClientID + "','" +
                                                ProviderTypeField.ClientID + "','" +
                                                ProviderGroupField.ClientID + "'); return false;";
                SearchCancelButton.OnClientClick = "cancelSearchWindow('" + SearchKeywordInput.ClientID +
                                                "','" + TempSearchKeyword.ClientID +
                                                "','" + SearchTypeField.ClientID + "','" + TempSearchType.ClientID +
                                                "','" + ProviderTypeField.ClientID + "','" + TempProviderType.ClientID +
                                                "','" + ProviderGroupField.ClientID + "','" + TempProviderGroup.ClientID + "'); return false;";
            }
        }

        /// <summary>
        /// Clears every selection before selecting the session value, so no earlier selection is
        /// left behind. A value with no matching item leaves the list with nothing selected.
        /// </summary>
        private void LoadDefault()
        {
            SearchKeywordInput.Text = SearchKeyword;

            foreach (ListItem item in SearchTypeField.Items)
            {
                item.Selected = false;
            }

            foreach (ListItem item in ProviderTypeField.Items)
            {
                item.Selected = false;
            }

            foreach (ListItem item in ProviderGroupField.Items)
            {
                item.Selected = false;
            }

            foreach (ListItem item in SearchTypeField.Items)
            {
                item.Selected = (item.Value == SearchType);
            }

            foreach (ListItem item in ProviderTypeField.Items)
            {
                item.Selected = (item.Value == ProviderType);
            }

            foreach (ListItem item in ProviderGroupField.Items)
            {
                item.Selected = (item.Value == ProviderGroup);
            }
        }

        /// <summary>
        /// Binds one page of providers and updates the pager, search icon, sort arrow and
        /// empty-list panel to match.
        /// </summary>
        private void LoadList(string sortBy, int currentPage)
        {
            var totalPage = 1;
            var vCurrPage = 1;

            var param = new CommonLib.Parameter.ListParam
            {
                IsPaged = true,
                ItemsPerPage = UserSettings.MaxRows,
                OrderBy = sortBy,
                Page = currentPage
            };

            // The result must carry the paging summary in table 0, row 0 and the provider rows in
            // table 1.
            var ds = GetData(param);
            // A null result (mode None) leaves the pager at page 1 of 1 with an empty list.
            if (ds != null)
            {
                ProviderListGrid.DataSource = ds.Tables[1];
                ProviderListGrid.DataBind();

                totalPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
                vCurrPage = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());
            }

            _pagination.Output(vCurrPage, totalPage);
            // The page the data layer reports replaces the requested one in session.
            CurrentPage = vCurrPage;

            // Only keyword, group and type mark the search as active; the search type alone does
            // not.
            SearchButton.CssClass = SearchKeyword != "" || ProviderGroup != "" || ProviderType != ""
                ? "SearchButtonSelected"
                : "SearchButton";

            // These entities render as an up triangle for ASC and a down triangle for DESC.
            NameIcon.Text = SortOrder == "ASC" ? "&#9650;" : "&#9660;";

            EmptyList.Visible = ProviderListGrid.Items.Count <= 0;
        }

        /// <summary>
        /// Selects the query for the current mode. Both queries take the same filters from session
        /// and the paging settings in param.
        /// </summary>
        private DataSet GetData(CommonLib.Parameter.ListParam param)
        {
            switch (Mode)
            {
                case PageType.ProviderMyList:
                    return _gr.GetProviderMyList(CurrUser.Id, UserSettings.ClinicId, UserSettings.ClinicTimeId, ProviderType, ProviderGroup, SearchKeyword, SearchType, param);
                case PageType.ProviderAllList:
                    return _gr.GetProviderAllList(CurrUser.Id, UserSettings.ClinicId, UserSettings.ClinicTimeId, ProviderType, ProviderGroup, SearchKeyword, SearchType, param);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the sort key from the user's name format, e.g. "asc" with first-name display
        /// gives "FIRST_ASC", and anything else gives "LAST_ASC".
        /// </summary>
        private string GetSortBy(string sortOrder)
        {
            if (UserSettings.NameDisplayFormat == Code.Enums.NameFormatType.FirstName)
            {
                return "FIRST_" + sortOrder.ToUpper();
            }
            return "LAST_" + sortOrder.ToUpper();
        }

        /// <summary>
        /// Kept under a key that includes the mode, e.g. "ProviderMyList_currentPage", so the two
        /// lists page independently. A missing value reads as 0.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                var value = HttpContext.Current.Session[Mode + "_currentPage"];

                return value != null ? Convert.ToInt32(value) : 0;
            }
            set
            {
                HttpContext.Current.Session.Add(Mode + "_currentPage", value);
            }
        }

        /// <summary>
        /// Unlike CurrentPage, one key is shared by both modes, and it defaults to ASC.
        /// </summary>
        private string SortOrder
        {
            get
            {
                var value = Session["OrderField"];

                return value != null ? (string)value : "ASC";
            }
            set
            {
                Session["OrderField"] = value;
            }
        }

        /// <summary>
        /// A null or whitespace-only stored value reads as "". Any other value is returned
        /// untrimmed.
        /// </summary>
        private string SearchKeyword
        {
            get
            {
                var value = Session["ProvSearch_Keyword"];

                return value != null && value.ToString().Trim() != "" ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_Keyword"] = value;
            }
        }

        /// <summary>
        /// Defaults to "Producer" here, while ProviderSearch reads the same missing key as "".
        /// </summary>
        private string SearchType
        {
            get
            {
                var value = Session["ProvSearch_Type"];

                return value != null ? (string)value : "Producer";
            }
            set
            {
                Session["ProvSearch_Type"] = value;
            }
        }

        private string ProviderType
        {
            get
            {
                var value = Session["ProvSearch_TypeCode"];

                return value != null ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_TypeCode"] = value;
            }
        }

        private string ProviderGroup
        {
            get
            {
                var value = Session["ProvSearch_PGroup"];

                return value != null ? (string)value : "";
            }
            set
            {
                Session["ProvSearch_PGroup"] = value;
            }
        }

        /// <summary>
        /// Recomputed on every access from an exact, case-sensitive match on the `s` query value.
        /// Anything else is None.
        /// </summary>
        private PageType Mode
        {
            get
            {
                switch (Request.QueryString["s"])
                {
                    case "ProviderMyList":
                        return PageType.ProviderMyList;
                    case "ProviderAllList":
                        return PageType.ProviderAllList;
                    default:
                        return PageType.None;
                }
            }
        }

        /// <summary>
        /// The numbers also serve as the master page's SubNav value.
        /// </summary>
        private enum PageType
        {
            ProviderMyList = 0,
            ProviderAllList = 1,
            None = -1
        }

        /// <summary>
        /// Typed access to the Main master page for the navigation and user settings set in
        /// Page_Load.
        /// </summary>
        public new Main Master => (Main)base.Master;
    }
}
