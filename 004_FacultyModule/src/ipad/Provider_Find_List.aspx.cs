/*
 * Lists providers for a paged, sortable keyword search, then fills in each row's counts of
 * unapproved items in small batches during later asynchronous postbacks. The search keyword,
 * search field, inactive flag, sort order and current page are all kept in session, so they
 * survive postbacks and a return with PageRefresh=1. LoadList asks GUIRepository for a two-table
 * DataSet and binds its rows. DataBoundFunctions then gives each row a link and appends a token to
 * the UserList hidden field. UpdateClicked works through those tokens for about two seconds per
 * call, runs UpdateRow on each matching row, and writes back the rest for the client script to
 * request again.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using CommonLib.Parameter;
using CommonLib.Class;

namespace FacultyModule.iPad
{
	public partial class ProviderFindList : Code.BaseClasses.BasePage
	{
		private readonly GUIRepository _gr = new GUIRepository();
		private readonly GeneralFunction _gf = new GeneralFunction();
		/// <summary>
		/// Built again in every Page_Load because it wraps this request's pagination panel and
		/// click handlers; nothing of it is kept between requests.
		/// </summary>
		private WebPagination _pagination;
		protected HtmlGenericControl ScrollHeaderProv;
		protected Label ContentTitle;
		protected Panel PagePagination;

		protected Panel ProviderSearchPanel;
		protected TextBox ProviderSearchKeyword;
		protected HtmlInputButton ClearSearchKeywordBtn;
		protected DropDownList ProviderSearchOn;
		protected CheckBox SearchInactiveCheckBox;
		protected Button ProviderSearchButton;

		protected Button NameHeader;
		protected Label NameIcon;
		protected Repeater ProviderListGrid;
		protected Panel EmptyList;

		protected UpdatePanel UpdateRowsUpdatePanel;
		protected HiddenField UserList;
		protected Button AsyncUpdateButton;

		protected void Page_Load(object sender, EventArgs e)
		{
			// Set main and sub menu
			Master.MainNav = 1;
			Master.SubNav =2;

			// Set CurrUser
			Master.CurrUser = CurrUser;

            //Set UserSettings
            Master.UserSettings = UserSettings;

			// Set pagination
			_pagination = new WebPagination(PagePagination, PrevClick, NextClick, GoClick);
			_pagination.SetNavCss("", "paginationButton", "paginationOutput", "paginationButton");
			_pagination.SetPopupCss("paginationPopup", "paginationButton", "", "");

			var scriptManager = ScriptManager.GetCurrent(Page);
			// All of this setup is skipped during asynchronous postbacks, so the count updates do
			// not rebind the list, rebuild the dropdown or overwrite the session search values.
			// Without a ScriptManager none of it runs.
			if (scriptManager != null && !scriptManager.IsInAsyncPostBack)
			{
				if (IsPostBack)
				{
					// Page_Load runs before the click handlers, so on a full postback the search
					// and paging handlers use what is currently typed and selected.
					this.KeywordFindProv = ProviderSearchKeyword.Text;
					this.TypeFindProv = ProviderSearchOn.SelectedValue;
					this.SearchInactive = SearchInactiveCheckBox.Checked ? 1 : 0;
				}

				// Only a first visit without PageRefresh=1 resets the sort to ASC and the page to
				// 1. A postback, or a first visit with ?PageRefresh=1, keeps the session values,
				// for example staying on page 3.
				SortOrder = !IsPostBack && Request.QueryString["PageRefresh"] != "1" ? "ASC" : SortOrder;
				CurrentPage = !IsPostBack && Request.QueryString["PageRefresh"] != "1" ? 1 : CurrentPage;

                // On postbacks the list is not loaded here; the sort, search and paging handlers
                // call LoadList themselves.
                if (!IsPostBack)
				{ 
				    LoadList(GetSortBy(SortOrder), CurrentPage);
				}

				// Runs after the session values were updated above, so the dropdown, keyword box
				// and checkbox show the current criteria. The dropdown is rebuilt on every
				// non-async request.
				LoadSearchCriteria();
				ClearSearchKeywordBtn.Disabled = ProviderSearchKeyword.Text.Length == 0;
			}
		}
		/// <summary>
		/// Runs once per bound row. A row with a nonzero user id, or a non-blank provider code,
		/// gets a click link, hidden fields and a token in UserList, such as "u42;" or "p" plus the
		/// Base64 code and ";". A row with neither gets none of these, so UpdateClicked never
		/// updates it.
		/// </summary>
		protected void DataBoundFunctions(Object sender, RepeaterItemEventArgs e)
		{
     		// Binding the function - triggered for each repeater item database bind
			var item = (DataRowView)e.Item.DataItem;

			// Get ui controls
			var row = e.Item.FindControl("Row") as Panel;
			var nameLabel = e.Item.FindControl("NameLabel") as Label;
			var userIdField = e.Item.FindControl("UserIdField") as HiddenField;
			var providerCodeField = e.Item.FindControl("ProviderCodeField") as HiddenField;

			// If not null (not in edit mode)
			if (row != null && nameLabel != null && userIdField != null && providerCodeField != null)
			{
				// Variable
				var userId = WebConvert.ToInt(item["User"]);
				var inactive = WebConvert.ToBoolean(item["Inactive"]);
				var providerCode = WebConvert.ToString(item["Producer"]);
				var firstName = WebConvert.ToString(item["FirstName"]);
				var lastName = WebConvert.ToString(item["LastName"]);
				// The name is shortened with a limit of 22 passed to FormatService, and the
				// trimmed provider code is added only when the ShowProviderCode setting is on.
				var providerName = Settings.General.ShowProviderCode
						? FormatService.GetTrimmedShortName(firstName, lastName, providerCode.Trim(), 22, UserSettings.NameDisplayFormat)
						: FormatService.GetTrimmedShortName(firstName, lastName, 22, UserSettings.NameDisplayFormat);

				if (userId != 0 || !string.IsNullOrEmpty(providerCode.Trim()))
				{
					string qStr;
					string link;
					string valueName;

					// The user id takes precedence. A row with user 42 and a provider code links
					// with pUser and adds the token "u42;".
					if (userId != 0)
					{
						qStr = _gf.Base64Encode(userId.ToString(CultureInfo.InvariantCulture));
						link = "ProviderApproveList.aspx?s=ProviderFind&pUser=" + qStr;
						valueName = "u" + userId + ";";
					}
					else
					{
						qStr = _gf.Base64Encode(providerCode);
						link = "ProviderApproveList.aspx?s=ProviderFind&pProd=" + qStr;
						valueName = "p" + qStr + ";";
					}

					// Set row onclick event
					row.Attributes.Add("onclick", "location.href='" + link + "'; disableAnchor(this);");

					// Set control value
					userIdField.Value = WebConvert.ToString(userId);
					// The code is stored in the same Base64 form as the "p" token, so
					// UpdateClicked can compare the two strings directly; UpdateRow decodes it
					// again.
					providerCodeField.Value = _gf.Base64Encode(providerCode);
					nameLabel.Text = HttpUtility.HtmlEncode(providerName);
					nameLabel.CssClass = inactive ? "ProvFindInactiveName" : "";

					// Add to user list
					UserList.Value += valueName;
				}
			}
		}

		/// <summary>
		/// Each call always processes the first token, then keeps processing while less than two
		/// seconds have passed. For example, with 50 tokens of which 20 finish in time, the other
		/// 30 are written back and LoadItemCounters() is registered to run in the browser. When
		/// none remain, no script is registered.
		/// </summary>
		protected void UpdateClicked(Object sender, EventArgs e)
		{
			// The deadline is checked only before each token, so a slow count query can run past
			// it.
			var timeLimit = DateTime.Now.AddSeconds(2);
			// Fetched once per call and passed to every UpdateRow.
			var medicaidCode = _gr.GetMedicaidCodes();
			var users = UserList.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			var remainingUsers = "";

			foreach (var user in users)
			{
				// Update item link count (At least 1 to update at a time)
				if (users[0] == user || DateTime.Now < timeLimit)
				{
					var type = user.Substring(0, 1);
					var userId = type.Equals("u") ? WebConvert.ToInt(user.Substring(1)) : 0;
					// The query below finds the first repeater item whose hidden field equals the
					// token. For "u" it compares the id text; for "p" it compares the encoded
					// code. Items lacking any of the three controls are skipped, and a token with
					// no match updates nothing.
					var providerCode = type.Equals("p") ? user.Substring(1) : "";

					// Get control related to the updated user id
					var control = ProviderListGrid.Items
						.Cast<Control>()
						.Select(ctrl => new {ctrl, row = ctrl.FindControl("Row") as Panel})
						.Select(@t => new {@t, userIdField = @t.ctrl.FindControl("UserIdField") as HiddenField})
						.Select(@t => new {@t, providerCodeField = @t.@t.ctrl.FindControl("ProviderCodeField") as HiddenField})
						.Where(@t => @t.@t.@t.row != null && @t.@t.userIdField != null && @t.providerCodeField != null)
						.Where(@t => (type.Equals("u") && @t.@t.userIdField.Value == userId.ToString(CultureInfo.InvariantCulture)) || (type.Equals("p") && @t.providerCodeField.Value == providerCode))
						.Select(@t => @t.t.t.ctrl)
						.FirstOrDefault();

					// Update the current item row only
					if (control != null) UpdateRow(control, medicaidCode);
				}
				else
				{
					// Tokens not reached before the deadline keep their order for the next call.
					remainingUsers += user + ";";
				}
			}

			// Save remaining users
			if (remainingUsers.Length > 0)
			{
				UserList.Value = remainingUsers;

				// Count remaining items
				ScriptManager.RegisterClientScriptBlock(UpdateRowsUpdatePanel, UpdateRowsUpdatePanel.GetType(), "AsyncScript", "LoadItemCounters();", true);
			}
		}
		/// <summary>
		/// Fetches the row's unapproved counts and sets each of the six icons. A count above zero
		/// shows the number with the coloured image; zero hides the label and uses the grey image.
		/// The row text is black when Total is above zero and grey otherwise. Finally the loading
		/// image is hidden and the row's own UpdatePanel is refreshed so the partial response
		/// carries the change. The casts assume every named control exists in the item.
		/// </summary>
		protected void UpdateRow(Control control, string medicaidCode)
		{
			if (control != null)
			{
				var userIdField = (HiddenField)control.FindControl("UserIdField");
				var providerCodeField = (HiddenField)control.FindControl("ProviderCodeField");
				var userId = WebConvert.ToInt(userIdField.Value);
				// Reverses the Base64 encoding applied in DataBoundFunctions.
				var providerCode = _gf.Base64Decode(providerCodeField.Value);

				// Controls
				var row = (Panel)control.FindControl("Row");
				var updatePanel = (UpdatePanel)control.FindControl("UpdatePanel");
				var txImage = (Image)row.FindControl("TxImage");
				var txCountLabel = (Label)row.FindControl("TxCount");
				var notesImage = (Image)row.FindControl("NotesImage");
				var notesCountLabel = (Label)row.FindControl("NotesCount");
				var formsImage = (Image)row.FindControl("FormsImage");
				var formsCountLabel = (Label)row.FindControl("FormsCount");
				var findingsImage = (Image)row.FindControl("FindingsImage");
				var findingsCountLabel = (Label)row.FindControl("FindingsCount");
				var perioImage = (Image)row.FindControl("PerioImage");
				var perioCountLabel = (Label)row.FindControl("PerioCount");
				var lettersImage = (Image)row.FindControl("LettersImage");
				var lettersCountLabel = (Label)row.FindControl("LettersCount");
				var loadingImage = (Image)row.FindControl("LoadingImage");

				// A row with neither a user id nor a provider code gets empty counts, so every icon
				// shows grey and no count is visible.
				var counter = userId > 0 || !string.IsNullOrEmpty(providerCode.Trim())
					? ProviderRepository.GetProvUnapprovedCount(userId, providerCode, medicaidCode, CurrUser.Id)
					: new ProviderRepository.ItemCounts();

				// Treatments and ortho visits share one icon; for example, 3 treatments and 2
				// ortho visits show 5.
				var txCount = counter.Treatments + counter.OrthoVisits;
				if (txCount > 0)
				{
					txCountLabel.Visible = true;
					txCountLabel.Text = WebConvert.ToString(txCount);
					txImage.ImageUrl = "~/images/IconUnapproveTx.png";
				}
				else
				{
					txCountLabel.Visible = false;
					txImage.ImageUrl = "~/images/IconUnapproveTxGrey.png";
				}

				if (counter.Notes > 0)
				{
					notesCountLabel.Visible = true;
					notesCountLabel.Text = WebConvert.ToString(counter.Notes);
					notesImage.ImageUrl = "~/images/IconNotes.png";
				}
				else
				{
					notesCountLabel.Visible = false;
					notesImage.ImageUrl = "~/images/IconNotesGrey.png";
				}

				if (counter.Forms > 0)
				{
					formsCountLabel.Visible = true;
					formsCountLabel.Text = WebConvert.ToString(counter.Forms);
					formsImage.ImageUrl = "~/images/IconForms.png";
				}
				else
				{
					formsCountLabel.Visible = false;
					formsImage.ImageUrl = "~/images/IconFormsGrey.png";
				}

				if (counter.Findings > 0)
				{
					findingsCountLabel.Visible = true;
					findingsCountLabel.Text = WebConvert.ToString(counter.Findings);
					findingsImage.ImageUrl = "~/images/IconFinding.png";
				}
				else
				{
					findingsCountLabel.Visible = false;
					findingsImage.ImageUrl = "~/images/IconFindingGrey.png";
				}

				if (counter.Perios > 0)
				{
					perioCountLabel.Visible = true;
					perioCountLabel.Text = WebConvert.ToString(counter.Perios);
					perioImage.ImageUrl = "~/images/IconPerio.png";
				}
				else
				{
					perioCountLabel.Visible = false;
					perioImage.ImageUrl = "~/images/IconPerioGrey.png";
				}
			
				if (counter.Letters > 0)
				{
					lettersCountLabel.Visible = true;
					lettersCountLabel.Text = WebConvert.ToString(counter.Letters);
					lettersImage.ImageUrl = "~/images/IconAttach.png";
				}
				else
				{
					lettersCountLabel.Visible = false;
					lettersImage.ImageUrl = "~/images/IconAttachGrey.png";
				}

				// Highlight item counts if there is an item
				row.Attributes.Add("style", counter.Total > 0 ? "color:#000;" : "color:#999;");

				// Hide the loading icon
				loadingImage.Visible = false;

				// Update ui
				updatePanel.Update();
			}
		}

		protected void SortNameClick(Object sender, EventArgs e)
		{
			// Flips the direction and reloads the same page.
			SortOrder = SortOrder == "ASC" ? "DESC" : "ASC";
			LoadList(GetSortBy(SortOrder), CurrentPage);
		}
		protected void ProviderSearchClick(Object sender, EventArgs e)
		{
			CurrentPage = 1;	// Reset to 1 for searching
			LoadList(GetSortBy(SortOrder), CurrentPage);
		}

		protected void PrevClick(Object sender, EventArgs e)
		{
			// The page is not clamped here. LoadList stores the vCurrentPage that the query
			// returns, so the session ends up with the page actually shown.
			CurrentPage--;
			LoadList(GetSortBy(SortOrder), CurrentPage);
		}
		protected void NextClick(Object sender, EventArgs e)
		{
			CurrentPage++;
			LoadList(GetSortBy(SortOrder), CurrentPage);
		}
		protected void GoClick(Object sender, EventArgs e)
		{
			// GetGoTo receives the current page and returns the page to load.
			CurrentPage = _pagination.GetGoTo(CurrentPage);
			LoadList(GetSortBy(SortOrder), CurrentPage);
		}

		/// <summary>
		/// The dropdown values are the field names stored in TypeFindProv and passed to the search
		/// query. LoadDefault then restores the saved selection.
		/// </summary>
		private void LoadSearchCriteria()
		{
			var ds = new DataSet();

			var dt = ds.Tables.Add();
			dt.Columns.Add("Value", typeof(string));
			dt.Columns.Add("Text", typeof(string));

			dt.Rows.Add(new object[] { "Producer", "Provider #" });
			dt.Rows.Add(new object[] { "LastName", "Last Name" });
			dt.Rows.Add(new object[] { "FirstName", "First Name" });
			dt.Rows.Add(new object[] { "Year", "Year" });
			dt.Rows.Add(new object[] { "PGroup", "Group" });

			ProviderSearchOn.DataSource = ds;
			ProviderSearchOn.DataTextField = "Text";
			ProviderSearchOn.DataValueField = "Value";
			ProviderSearchOn.DataBind();

			// Load default

			LoadDefault();
		}
		private void LoadDefault()
		{
			ProviderSearchKeyword.Text = KeywordFindProv;
			foreach (ListItem f in ProviderSearchOn.Items) f.Selected = false; // Reset them all first

			// If TypeFindProv matches no value, as on a first visit when it is empty, nothing is
			// selected and the dropdown shows its first item.
			foreach (ListItem f in ProviderSearchOn.Items)
				f.Selected = f.Value == TypeFindProv;

			SearchInactiveCheckBox.Checked = SearchInactive == 1;
		}
		/// <summary>
		/// Table 1 holds the rows to bind. Row 0 of table 0 holds vTotalPage and vCurrentPage;
		/// int.Parse throws if either is missing or not numeric.
		/// </summary>
		private void LoadList(string sortBy, int currentPage)
		{
			var param = new ListParam {IsPaged = true, ItemsPerPage = UserSettings.MaxRows, OrderBy = sortBy, Page = currentPage};

			var ds = GetData(param);

			ProviderListGrid.DataSource = ds.Tables[1];
			ProviderListGrid.DataBind();

			var totalPage = int.Parse(ds.Tables[0].Rows[0]["vTotalPage"].ToString());
			var current = int.Parse(ds.Tables[0].Rows[0]["vCurrentPage"].ToString());

			_pagination.Output(current, totalPage);
			CurrentPage = current;

			NameIcon.Text = SortOrder == "ASC" ? "&#9650;" : "&#9660;";

			// Shown only when the current page has no rows.
			EmptyList.Visible = ProviderListGrid.Items.Count <= 0;
		}
		private DataSet GetData(ListParam param)
		{
			return _gr.GetProvFindList(KeywordFindProv, TypeFindProv, param, SearchInactive);
		}
		private string GetSortBy(string sortOrder) {
			// The sort key follows the name display. For example, FirstName with "DESC"
			// gives "FIRST_DESC", and any other format gives "LAST_DESC".
			return UserSettings.NameDisplayFormat != Code.Enums.NameFormatType.FirstName ? "LAST_" + sortOrder.ToUpper() : "FIRST_" + sortOrder.ToUpper();
		}

		private string SortOrder
		{
			// Reads as "ASC" when the session has no value yet.
			get { var obj = Session["OrderField"]; return obj == null ? "ASC" : (string) obj; }
			set { Session["OrderField"] = value; }
		}
		private string KeywordFindProv
		{
			// A keyword made only of whitespace reads as empty; otherwise the stored text is
			// returned untrimmed.
			get { var obj = Session["FindProvSearch_Keyword"]; return obj != null && obj.ToString().Trim() != "" ? (string)obj : ""; }
			set { Session["FindProvSearch_Keyword"] = value; }
		}
		private string TypeFindProv
		{
			get { var obj = Session["FindProvSearch_Type"]; return obj != null ? (string)obj : ""; }
			set { Session["FindProvSearch_Type"] = value; }
		}
		private int SearchInactive
		{
			// 1 when the inactive checkbox was checked, otherwise 0, and 0 when unset.
			get { var obj = Session["SearchInactive"]; return obj != null ? Convert.ToInt32(obj) : 0; }
			set { Session["SearchInactive"] = value; }
		}
		private int CurrentPage
		{
			// Reads as 0 when unset, so LoadList can receive page 0 before any reset. Session.Add
			// replaces an existing value under the same key.
			get { var obj = HttpContext.Current.Session["ProviderFind_currentPage"]; return obj != null ? Convert.ToInt32(obj) : 0; }
			set { HttpContext.Current.Session.Add("ProviderFind_currentPage", value); }
		}

		// Master Page
		public new Masters.Main Master
		{
			// The cast throws if the page runs under a different master page.
			get { return (Masters.Main)base.Master; }
		}
	}
}
