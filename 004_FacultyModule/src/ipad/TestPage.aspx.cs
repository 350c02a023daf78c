/*
 * Builds a provider detail page that lists chart lines from a paged repeater, with per-category
 * unapproved counters and a side panel filled later. Page_Load clears three evaluation session
 * entries and sets up the master navigation. It then loads the provider either by the decoded
 * numeric "pUser" value or by the decoded "pProd" string, before building the header, the
 * side-panel hooks and the list body in that order. Each bound row passes through
 * ConvertListItems, which uses _listHeaderValue to insert a patient header whenever the patient
 * changes. It also bumps the counter labels for unapproved lines and adds type-specific detail
 * controls from ApproveItem. SetPageSide writes two hidden fields that LoadSidePanelClick later
 * reads to choose which side controls to load.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using CommonLib.Enum;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using FacultyModule.Controls;
using FacultyModule.Masters;
using WebString = FacultyModule.Code.Classes.WebString;

namespace FacultyModule.iPad
{
	public partial class TestPage : BasePage
	{
		/// <summary>
		/// One repository instance serves the provider lookup, the line data, the Medicaid codes
		/// and the per-row evaluated-today checks.
		/// </summary>
		private readonly GUIRepository _gr = new GUIRepository();
		/// <summary>
		/// Must be assigned in Page_Load before SetPageHeader runs, since the header reads its
		/// FirstName, LastName and Code.
		/// </summary>
		private Code.Classes.Provider _prov;
		/// <summary>
		/// Holds the patient name of the last row that emitted a header. It starts null, so the
		/// first bound row always gets one, and rows must arrive grouped by patient or a header
		/// repeats.
		/// </summary>
		private string _listHeaderValue;

		protected string PageType
		{
			get
			{
				var value = Request.QueryString["s"];
				return value == null ? string.Empty : value.ToString();
			}
		}

		/// <summary>
		/// Maps the "s" query value to the master SubNav index, e.g. "ProviderAllList" gives 1. Any
		/// other value, including the empty string from a missing key, gives -1.
		/// </summary>
		protected int PageTypeID
		{
			get
			{
				switch (PageType)
				{
					case "ProviderMyList":
						return 0;
					case "ProviderAllList":
						return 1;
					case "ProviderFind":
						return 2;
					default:
						return -1;
				}
			}
		}

		/// <summary>
		/// Recomputed on every access from the query string. A missing "pUser" or a decoded value
		/// that is not an integer yields 0, while exceptions other than FormatException propagate.
		/// </summary>
		protected int ProvID
		{
			get
			{
				int result;
				string decoded;

				var encoded = EncodedProvID;

				if (encoded == "")
				{
					return 0;
				}

				decoded = WebString.Base64Decode(encoded);

				try
				{
					result = int.Parse(decoded);
				}
				catch (FormatException)
				{
					return 0;
				}

				return result;
			}
		}

		protected string EncodedProvID
		{
			get
			{
				var value = Request.QueryString["pUser"];
				return value == null ? string.Empty : value.ToString();
			}
		}

		/// <summary>
		/// Unlike ProvID, the decoded "pProd" value is returned as a string without parsing, and a
		/// missing key gives "".
		/// </summary>
		protected string ProdId
		{
			get
			{
				var encoded = EncodedProducerId;

				if (encoded == "") return "";

				return WebString.Base64Decode(encoded);
			}
		}

		protected string EncodedProducerId
		{
			get
			{
				var value = Request.QueryString["pProd"];
				return value == null ? string.Empty : value.ToString();
			}
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// These session entries are cleared on every load, postbacks included.
			WebSession.ResetSession("Eval_Treatments");
			WebSession.ResetSession("Eval_ProcessedPatients");
			WebSession.ResetSession("Eval_ProcessedTreatments");
			Master.MainNav = 1;
			Master.SubNav = PageTypeID;
			Master.CurrUser = CurrUser;
			Master.UserSettings = UserSettings;

			// "pUser" takes precedence, and "pProd" is used only when "pUser" is absent or empty.
			_prov = !string.IsNullOrEmpty(EncodedProvID) ? _gr.GetProvDetail(ProvID) : _gr.GetProvDetail(ProdId);

			// SetPageHeader needs _prov, and SetPageBody triggers row binding, so this order must
			// hold.
			SetPageHeader();
			SetPageSide();
			SetPageBody();
		}

		private void SetPageHeader()
		{
			HyperLink backLink;
			// The "ProviderFind" page type links back to the find list, and every other type links
			// back to ProviderList. Both links carry the page type and PageRefresh=1.
			if (PageType != "ProviderFind")
			{
				backLink = new HyperLink { NavigateUrl = "ProviderList.aspx?s=" + PageType + "&PageRefresh=1" };
			}
			else
			{
				backLink = new HyperLink { NavigateUrl = "ProviderFindList.aspx?s=" + PageType + "&PageRefresh=1" };
			}
			backLink.Attributes.Add("onclick", "disableClicks()");
			backLink.CssClass = "OrangeButton";
			backLink.Controls.Add(new LiteralControl("◄ Back"));

			// The Message button is always constructed but is added only when a "pUser" value
			// exists, and it forwards that value still encoded.
			var btnMessage = new Button
			{
				PostBackUrl = "MessageCompose.aspx?s=ProvApprov&a=S&UserID=" + EncodedProvID,
				OnClientClick = "disableAnchor(this)",
				Text = "Message",
				CssClass = "GreenButton"
			};

			PageNavigation.Controls.Add(backLink);
			PageNavigation.Controls.Add(new LiteralControl(" "));

			if (!string.IsNullOrEmpty(EncodedProvID))
			{
				PageNavigation.Controls.Add(btnMessage);
			}

			// Names are HTML-decoded before trimming to 20 characters so that entities are not
			// counted as several characters. The result is encoded once again when it is written
			// to the title.
			var firstName = HttpUtility.HtmlDecode(_prov.FirstName);
			var lastName = HttpUtility.HtmlDecode(_prov.LastName);
			var shortName = HttpUtility.HtmlDecode(_prov.Code);

			var providerName = (Settings.General.ShowProviderCode ?
				FormatService.GetTrimmedShortName(firstName, lastName, shortName, 20, UserSettings.NameDisplayFormat) :
				FormatService.GetTrimmedShortName(firstName, lastName, 20, UserSettings.NameDisplayFormat));

			PageTitle.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(providerName)));

			// Approve and Evaluate exist only for providers reached through "pUser".
			if (!string.IsNullOrEmpty(EncodedProvID))
			{
				var btnApproveAll = new Button
				{
					CssClass = "AquaButton",
					Text = "Approve",
					PostBackUrl = "ProviderApprove.aspx?pUser=" + EncodedProvID,
					OnClientClick = "displayProcessWindow()"
				};
				// Approve is rendered with a disabled attribute and a fixed id, so it starts
				// inactive in the browser whatever its server-side state.
				btnApproveAll.Attributes.Add("disabled", "disabled");
				btnApproveAll.Attributes.Add("id", "ApproveButton");
				PageAction.Controls.Add(btnApproveAll);

				var btnEvaluateAll = new Button
				{
					CssClass = "GreenButton",
					Text = "Evaluate",
					PostBackUrl = "EvalSelection.aspx?ProvID=" + EncodedProvID,
					OnClientClick = "displayProcessWindow()"
				};
				PageActionRight.Controls.Add(btnEvaluateAll);
				// Evaluate is enabled only when the current user has CanEvaluate.
				btnEvaluateAll.Enabled = CurrUser.CanEvaluate;
			}
		}

		/// <summary>
		/// Cast to int and stored in ProviderTypeField as 0, 1 or 2, which LoadSidePanelClick casts
		/// back.
		/// </summary>
		protected enum ProviderType
		{
			Current, Archived, None
		}

		private void SetPageSide()
		{
			var sm = ScriptManager.GetCurrent(Page);

			// This skips work when there is no ScriptManager or during an async postback, so the
			// hidden fields keep their values and the startup script is not re-registered while
			// the side panel itself updates.
			if (sm == null || sm.IsInAsyncPostBack)
			{
				return;
			}

			// The type is Current if ProvID parses to non-zero, otherwise Archived if ProdId is
			// non-empty, otherwise None. For example, a "pUser" that decodes to a non-number gives
			// ProvID 0, and the type then falls to Archived or None depending on "pProd".
			var type = ProvID != 0 ? ProviderType.Current :
						(!string.IsNullOrEmpty(ProdId) ? ProviderType.Archived : ProviderType.None);

			ProviderTypeField.Value = ((int)type).ToString(CultureInfo.InvariantCulture);
			ProviderIdField.Value = type == ProviderType.Archived ? ProdId :
								(type == ProviderType.Current ? ProvID.ToString(CultureInfo.InvariantCulture) : "");
			// The side panel is not built here. LoadSidePanelClick builds it later from the two
			// hidden fields written above.
			ScriptManager.RegisterStartupScript(Page, Page.GetType(), "asyncLoad", "loadSidePanel();", true);
		}

		private void SetPageBody()
		{
			var codes = _gr.GetMedicaidCodes();
			// Without "pUser", an empty table with the expected columns is used, so the pagination
			// and the repeater still bind with zero rows.
			var linesData = string.IsNullOrEmpty(EncodedProvID) ? GetClearLines() :
							_gr.GetProvLines(ProvID, UserSettings.PracticeId, (int)UserSettings.NameDisplayFormat, UserSettings.HideMissingConsent, codes);
			var page = new Pagination("ProviderView", linesData, ApprovalList, PagePagination, UserSettings.MaxRows);

			// On a first load without PageRefresh=1, the list starts at page 0. With
			// PageRefresh=1, currentPage is left as Pagination set it.
			if (Request.QueryString["PageRefresh"] != "1" && !IsPostBack)
			{
				page.currentPage = 0;
			}

			// Only the first load binds rows, so only then do the Add*Count calls run. On postback
			// no rows are rebound and the counters are forced back to zero.
			if (!IsPostBack)
			{
				page.DataBind();	
			}
			else
			{
				ResetCount();
			}

			// EmptyList stays visible unless the repeater holds at least one item.
			if (ApprovalList.Items.Count > 0)
			{
				EmptyList.Visible = false;
			}
		}

		/// <summary>
		/// The columns match the fields that the repeater rows read, such as PtFirstName, PtChart
		/// and GeneralRequireGrading. This lets an empty list bind without missing-column errors.
		/// </summary>
		private DataSet GetClearLines()
		{
			var dataSet = new DataSet();
			var linesTable = dataSet.Tables.Add();

			linesTable.Columns.Add("Code", typeof(string));
			linesTable.Columns.Add("Description", typeof(string));
			linesTable.Columns.Add("TxStatus", typeof(string));
			linesTable.Columns.Add("Site", typeof(string));
			linesTable.Columns.Add("SiteAsNumber", typeof(int));
			linesTable.Columns.Add("Site2", typeof(string));
			linesTable.Columns.Add("Site2AsNumber", typeof(int));
			linesTable.Columns.Add("Surface", typeof(string));
			linesTable.Columns.Add("TxDate", typeof(string));
			linesTable.Columns.Add("LineType", typeof(int));
			linesTable.Columns.Add("TrxTreatme2", typeof(int));
			linesTable.Columns.Add("Approved", typeof(int));
			linesTable.Columns.Add("ItemKey", typeof(string));
			linesTable.Columns.Add("ChartLnk", typeof(int));
			linesTable.Columns.Add("TxHasReqConsent", typeof(int));
			linesTable.Columns.Add("Patient", typeof(string));
			linesTable.Columns.Add("PtFullName", typeof(string));
			linesTable.Columns.Add("PtFirstName", typeof(string));
			linesTable.Columns.Add("PtLastName", typeof(string));
			linesTable.Columns.Add("PtChart", typeof(string));
			linesTable.Columns.Add("PtAge", typeof(string));
			linesTable.Columns.Add("PtGender", typeof(char));
			linesTable.Columns.Add("RequireGrading", typeof(int));
			linesTable.Columns.Add("GeneralRequireGrading", typeof(int));
			linesTable.Columns.Add("IsOrthoNote", typeof(int));

			return dataSet;
		}

		protected void LoadSidePanelClick(object sender, EventArgs e)
		{
			var jsScript = "";
			// Clearing first keeps repeated loads from stacking a second set of dynamically loaded
			// controls.
			SideContent.Controls.Clear();
			// The values 0, 1 and 2 map to Current, Archived and None. None adds no controls and
			// registers no script.
			var type = (ProviderType)WebConvert.ToInt(ProviderTypeField.Value);

			switch (type)
			{
				case ProviderType.Current:
					var provId = WebConvert.ToInt(ProviderIdField.Value);

					var details = (ProviderDetailControl)LoadControl("~/Controls/ProviderDetailControl.ascx");
					details.UserId = provId;
					details.NameFormat = UserSettings.NameDisplayFormat;
					SideContent.Controls.Add(details);

					SideContent.Controls.Add(new LiteralControl("<div style=\"height: 10px; overflow:hidden;\">&nbsp;</div>"));

					var details2 = (AppointmentDetailControl)LoadControl("~/Controls/AppointmentDetailControl.ascx");
					details2.UserId = provId;
					details2.NameFormat = UserSettings.NameDisplayFormat;
					details2.OpenReasonScript = "OpenReasonWindow();";
					SideContent.Controls.Add(details2);

					var reason = "";

					// The reason is trimmed, HTML-encoded, has its line breaks turned into "<br
					// />", and is then made safe for a JavaScript string literal. Encoding after
					// the replacement would escape the inserted tags. For example, "a\r\nb"
					// becomes "a<br />b".
					if (details2.AppointmentDetail != null)
					{
						reason = details2.AppointmentDetail.Reason.Trim();
						reason = HttpUtility.HtmlEncode(reason);
						reason = reason.Replace("\n", "<br />").Replace("\r", "");
						reason = CommonLib.Class.WebString.SanitizeForJs(reason);
					}

					// Current always registers SidePanelLoaded, even with an empty reason, whereas
					// Archived leaves jsScript empty and registers nothing.
					jsScript += "SidePanelLoaded('" + reason + "'); ";
					break;
				case ProviderType.Archived:
					var code = WebConvert.ToString(ProviderIdField.Value);
					var arciveDetails = (ProviderDetailControl)LoadControl("~/Controls/ProviderDetailControl.ascx");
					arciveDetails.ProviderCode = code;
					arciveDetails.NameFormat = UserSettings.NameDisplayFormat;
					SideContent.Controls.Add(arciveDetails);
					break;
			}

			if (jsScript != "")
			{
				// Registering against the UpdatePanel control lets the block run on partial
				// postbacks of that panel.
				ScriptManager.RegisterClientScriptBlock(SidePanel, SidePanel.GetType(), "testing", jsScript, true);
			}
		}

		//NOTE: Patient row is missing here. It gets added in this method.
		protected void ConvertListItems(object sender, RepeaterItemEventArgs e)
		{
			var dataRowView = (DataRowView)e.Item.DataItem;

			var lineKey = (Label)e.Item.FindControl("LineKey");
			var lineApproved = (Label)e.Item.FindControl("LineApproved");
			var lineDescription = (Label)e.Item.FindControl("LineDescription");
			var lineType = (Label)e.Item.FindControl("LineType");
			var lineDetails = (Label)e.Item.FindControl("LineDetails");
			var customContainer = (Panel)e.Item.FindControl("CustomContainer");
			var customInfo = (Panel)e.Item.FindControl("CustomInfo");
			var lineApproveCheckbox = (Panel)e.Item.FindControl("LineApproveCheckBox");
			var lineApproveImage = (Image)e.Item.FindControl("LineApproveImage");
			var chartLnk = (Label)e.Item.FindControl("ChartLnk");
			var lineConsent = (Label)e.Item.FindControl("LineConsent");
			var lineConsentImage = (Image)e.Item.FindControl("LineConsentImage");
			var patientName = (Label)e.Item.FindControl("PatientName");
			var linkToOrthoNote = (Label)e.Item.FindControl("IsOrthoNote");
			var trxTreatme = (Label)e.Item.FindControl("TrxTreatme2");
			var trxStatus = (Label)e.Item.FindControl("Status");
			var evalGradeBox = (Panel)e.Item.FindControl("EvalBox");
			var requireGrading = (Label)e.Item.FindControl("RequireGrading");
			var listHeader = (Panel)e.Item.FindControl("ListHeader");
			var evalToday = (Panel)e.Item.FindControl("EvaluatedToday");
			var subArrowIconImage = (Image)e.Item.FindControl("SubArrowIconImage");

			// Most values come from the item's bound Labels rather than from the DataRowView. The
			// patient header parts further down are the exception and are read from the
			// DataRowView.
			var key = Convert.ToInt32(lineKey.Text);
			var approved = Convert.ToInt32(lineApproved.Text);
			var type = Convert.ToInt32(lineType.Text);
			var trx = Convert.ToInt32(chartLnk.Text);
			var consent = Convert.ToInt32(lineConsent.Text);
			var status = trxStatus.Text;
			var reqGrading = Convert.ToInt32(requireGrading.Text);
			var pName = patientName.Text;
			var orthoNote = linkToOrthoNote.Text.Equals("1");
			var treatme = Convert.ToInt32(trxTreatme.Text);

			// For example, rows with patient names A, A, B show headers on the first and third
			// rows only.
			if (pName != _listHeaderValue)
			{
				var pFirstName = HttpUtility.HtmlDecode(dataRowView["PtFirstName"].ToString());
				var pLastName = HttpUtility.HtmlDecode(dataRowView["PtLastName"].ToString());
				// Gender and age are concatenated as strings, e.g. 'F' and "34" give "F34".
				var pGender = dataRowView["PtGender"] + dataRowView["PtAge"].ToString();
				var chart = HttpUtility.HtmlDecode(dataRowView["PtChart"].ToString());

				var patient = FormatService.GetFullName(pFirstName, pLastName, pGender, UserSettings.NameDisplayFormat) + " - " + chart;

				listHeader.Controls.Add(new LiteralControl("Patient: " + HttpUtility.HtmlEncode(patient)));
				listHeader.Visible = true;
				_listHeaderValue = pName;
			}
			else
			{
				listHeader.Visible = false;
			}

			lineDescription.CssClass = "PrvViewApproveName";

			// Only unapproved rows count toward the badges. Types 0–2 and 14–15 count as Tx, 3–5
			// as notes, 6–7 as findings, 8–9 and 16–17 as forms, 10–11 as perio and 12–13 as
			// letters. Other types are not counted.
			if (approved == 0)
			{
				lineDescription.CssClass += " NotApproved";
				lineApproveCheckbox.Visible = true;
				lineApproveImage.Visible = false;

				switch (type)
				{
					case 0:
					case 1:
					case 2:
						AddTxCount();
						break;
					case 3:
					case 4:
					case 5:
						AddNoteCount();
						break;
					case 6:
					case 7:
						AddFindCount();
						break;
					case 8:
					case 9:
						AddFormCount();
						break;
					case 10:
					case 11:
						AddPerioCount();
						break;
					case 12:
					case 13:
						AddLetterCount();
						break;
					case 14:
					case 15:
						AddTxCount();
						break;
					case 16:
					case 17:
						AddFormCount();
						break;
				}
			}
			else
			{
				lineApproveCheckbox.Visible = false;
				lineApproveImage.Visible = true;
			}

			if (approved == 1)
			{
				if ((type == 0) || (type == 1))
					if ((status == "C") || (status == "I"))
						if (reqGrading == 1)
						{
							var checkBox = new CheckBox
							{
								ID = "AllTreatments"
							};
							checkBox.InputAttributes.Add("value", key.ToString(CultureInfo.InvariantCulture));
							checkBox.CssClass = "CheckBox";
							checkBox.Enabled = true;
							evalGradeBox.Controls.Add(checkBox);
						}
			}
			// The evaluated-today badge applies to types 0–2 whether approved or not. Results 0, 1
			// and 2 choose the text and style, and any other result adds nothing.
			if ((type == 0) || (type == 1) || (type == 2))
				if ((status == "C") || (status == "I"))
					if (reqGrading == 1)
					{
						switch (_gr.ValidateTxEvaluatedToday(CurrUser.Id, key))
						{
							case 0:
								if (dataRowView["GeneralRequireGrading"].ToString() == "0")
									evalToday.CssClass += " ApptViewEvalNotRequired";
								else
									evalToday.CssClass += " ApptViewEvalByNone";
								evalToday.Controls.Add(new LiteralControl("Not Evaluated\nToday"));
								break;
							case 1:
								evalToday.CssClass += " ApptViewEvalByMe";
								evalToday.Controls.Add(new LiteralControl("Evaluated\nby Me"));
								break;
							case 2:
								evalToday.CssClass += " ApptViewEvalByOther";
								evalToday.Controls.Add(new LiteralControl("Evaluated\nToday"));
								break;
						}
					}

			// A new ApproveItem is created for each row and scoped to the practice.
			var item = new ApproveItem(UserSettings.PracticeId);

			// Types 8 and 9 are counted above but get no detail here. Where a custom container is
			// shown, clicking it calls showHideLines with the row key.
			switch (type)
			{
				case 0:
				case 1:
				case 2:

					if (Settings.General.DisplayTxCustom)
					{
						var details = item.GetTrxCustomDetail(key, trx, type);
						customInfo.Controls.Add(details);
						customContainer.Attributes.Add("onclick", "showHideLines('" + key + "')");
						customContainer.Visible = true;
					}
					else
					{
						customContainer.Visible = false;
					}

					var txDetail = item.GetTrxDetail(key, trx, type, UserSettings.NameDisplayFormat, treatme);
					lineDetails.Controls.Add(txDetail);
					break;
				case 3:
				case 4:

					if (Settings.General.DisplayNoteCustom)
					{
						var details = item.GetNoteCustomDetail(key);
						customInfo.Controls.Add(details);
						customContainer.Attributes.Add("onclick", "showHideLines('" + key + "')");
						customContainer.Visible = true;
					}
					else
					{
						customContainer.Visible = false;
					}

					var noteDetail = item.GetNoteDetail(key, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(noteDetail);
					// item.Text is read only after GetNoteDetail has run on the same item.
					lineDescription.Text = lineDescription.Text + " - " + item.Text;
					break;
				case 5:

					if (Settings.General.DisplaySoapCustom)
					{
						var details = item.GetSoapCustomDetail(key);
						customInfo.Controls.Add(details);
						customContainer.Attributes.Add("onclick", "showHideLines('" + key + "')");
						customContainer.Visible = true;
					}
					else
					{
						customContainer.Visible = false;
					}

					var soapDetail = item.GetSoapDetail(key, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(soapDetail);
					lineDescription.Text = lineDescription.Text + " - " + item.Text;
					break;
				case 6:
				case 7:
					var findingDetail = item.GetFindingDetail(key, trx, approved, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(findingDetail);
					break;
				case 10:
				case 11:
					var anitOrg = false;
					var perioDetail = item.GetPerioDetail(key, UserSettings.NameDisplayFormat, ref anitOrg);
					lineDetails.Controls.Add(perioDetail);
					break;
				case 12:
				case 13:
					var letterDetail = item.GetLetterDetail(key, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(letterDetail);
					break;
				case 14:
				case 15:

					// Ortho visits share the DisplayTxCustom switch with treatment lines.
					if (Settings.General.DisplayTxCustom)
					{
						var details = item.GetOrthoVisitsCustomDetail(key, type);
						customInfo.Controls.Add(details);
						customContainer.Attributes.Add("onclick", "showHideLines('" + key + "')");
						customContainer.Visible = true;
					}
					else
					{
						customContainer.Visible = false;
					}

					var orthoVisitDetail = item.GetOrthoVisitDetail(key, type, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(orthoVisitDetail);
					break;
				case 16:
				case 17:
					var classicFormDetail = item.GetClassicFormDetail(key, UserSettings.NameDisplayFormat);
					lineDetails.Controls.Add(classicFormDetail);
					break;
			}

			subArrowIconImage.Visible = orthoNote;

			// Descriptions whose GetWidth exceeds 29 get the ApproveMultiLine class and are cut by
			// WebString.Trim with 29 and 2.
			if (WebString.GetWidth(lineDescription.Text) > 29)
			{
				var currText = lineDescription.Text;
				lineDescription.CssClass += " ApproveMultiLine";
				lineDescription.Text = WebString.Trim(currText, 29, 2);
			}

			// A consent value of 1 hides the consent image, and any other value leaves its markup
			// visibility unchanged.
			if (consent == 1)
			{
				lineConsentImage.Visible = false;
			}
		}

		/// <summary>
		/// The count is parsed from the label's current text. A blank label, which is what
		/// Set*Count writes for zero, throws and yields 1. For example, "3" becomes 4. The other
		/// Add*Count methods follow the same pattern.
		/// </summary>
		private void AddTxCount()
		{
			int count;
			try
			{
				count = int.Parse(TxCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetTxCount(count);
		}

		private void AddNoteCount()
		{
			int count;
			try
			{
				count = int.Parse(NoteCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetNoteCount(count);
		}

		private void AddFormCount()
		{
			int count;
			try
			{
				count = int.Parse(FormCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetFormCount(count);
		}

		private void AddFindCount()
		{
			int count;
			try
			{
				count = int.Parse(FindCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetFindCount(count);
		}

		private void AddPerioCount()
		{
			int count;
			try
			{
				count = int.Parse(PerioCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetPerioCount(count);
		}

		private void AddLetterCount()
		{
			int count;
			try
			{
				count = int.Parse(LetterCount.Text) + 1;
			}
			catch
			{
				count = 1;
			}
			SetLetterCount(count);
		}

		/// <summary>
		/// This zeroes all six counters, turning every icon grey and blanking every number.
		/// </summary>
		private void ResetCount()
		{
			SetTxCount(0);
			SetNoteCount(0);
			SetFindCount(0);
			SetFormCount(0);
			SetPerioCount(0);
			SetLetterCount(0);
		}

		/// <summary>
		/// A positive count shows the coloured icon and the number. Zero or less shows the grey
		/// icon and blank text, which is why the Add*Count methods treat a parse failure as a count
		/// of zero. The other Set*Count methods behave the same way.
		/// </summary>
		private void SetTxCount(int count)
		{
			if (count > 0)
			{
				TxImage.ImageUrl = "~/images/IconUnapproveTx.png";
				TxCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			TxImage.ImageUrl = "~/images/IconUnapproveTxGrey.png";
			TxCount.Text = "";
		}

		private void SetNoteCount(int count)
		{
			if (count > 0)
			{
				NoteImage.ImageUrl = "~/images/IconNotes.png";
				NoteCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			NoteImage.ImageUrl = "~/images/IconNotesGrey.png";
			NoteCount.Text = "";
		}

		private void SetFormCount(int count)
		{
			if (count > 0)
			{
				FormImage.ImageUrl = "~/images/IconForms.png";
				FormCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			FormImage.ImageUrl = "~/images/IconFormsGrey.png";
			FormCount.Text = "";
		}

		private void SetFindCount(int count)
		{
			if (count > 0)
			{
				FindImage.ImageUrl = "~/images/IconFinding.png";
				FindCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			FindImage.ImageUrl = "~/images/IconFindingGrey.png";
			FindCount.Text = "";
		}

		private void SetPerioCount(int count)
		{
			if (count > 0)
			{
				PerioImage.ImageUrl = "~/images/IconPerio.png";
				PerioCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			PerioImage.ImageUrl = "~/images/IconPerioGrey.png";
			PerioCount.Text = "";
		}

		private void SetLetterCount(int count)
		{
			if (count > 0)
			{
				LetterImage.ImageUrl = "~/images/IconAttach.png";
				LetterCount.Text = count.ToString(CultureInfo.InvariantCulture);
				return;
			}
			LetterImage.ImageUrl = "~/images/IconAttachGrey.png";
			LetterCount.Text = "";
		}
	}
}
