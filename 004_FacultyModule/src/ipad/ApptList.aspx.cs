/*
 * Renders one of three appointment lists (own, watched, or all for today), chosen by the "s" query
 * value, as a paged and sortable repeater on an ASP.NET Web Forms page. Sort field, sort order,
 * page number, search text and notification-state filters live in session. The hide-past and
 * hide-no-start-check switches live in UserSettings, so they survive postbacks and the
 * PageRefresh=1 reload. Each full request rebuilds the search and settings popups, then LoadList
 * fetches rows from AppointRepository, slices out the current page and binds it, while
 * DataBoundFunctions fills each row and queues its id in the AppointmentList hidden field. A later
 * async postback runs UpdateClicked, which fills start-check counts into rows through UpdateRow,
 * in rounds limited by a two-second budget.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CommonLib.Parameter;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Masters;

using DataModel.DataTransferObject.Clinic.UserAccounts;
using CommonLib.Class;
using static FacultyModule.Code.Services.Settings;

using Image = System.Web.UI.WebControls.Image;

namespace FacultyModule.iPad
{
   public partial class ApptList : BasePage
   {
      /// <summary>
      /// Values double as the master page's SubNav index through the cast in Page_Load; None (-1)
      /// marks an unrecognized query value.
      /// </summary>
      private enum PageType { MyApptList = 0, WatchingApptList = 1, AllApptList = 2, None = -1 }
      /// <summary>
      /// Time is the default field; ChairState is always sorted descending and gets no direction
      /// icon.
      /// </summary>
      private enum SortFieldType { Provider, Patient, Time, Clinic, ChairState };
      /// <summary>
      /// Stored in session as its int value by the SortOrder property.
      /// </summary>
      private enum SortOrderType { Ascending, Decending };
      /// <summary>
      /// Tracks the "No notification" checkbox: NotDefined until the settings popup first stores a
      /// choice, and treated like Yes wherever the list is queried or checkboxes are selected.
      /// </summary>
      public enum EnumIncludeApptWithoutNotif { Yes, No, NotDefined };

      /// <summary>
      /// Used by GetStartCheckDetail for per-appointment counts.
      /// </summary>
      private readonly GUIRepository _gr = new GUIRepository();
      /// <summary>
      /// Helper for Base64 encoding, time, sex, age and colour conversions used when rows are
      /// rendered.
      /// </summary>
      private readonly GeneralFunction _gf = new GeneralFunction();
      /// <summary>
      /// Supplies the CN state table for the notification-state checkbox list.
      /// </summary>
      private readonly ChairRepository _cr = new ChairRepository();
      /// <summary>
      /// Recreated on every Page_Load so its prev, next and go handlers are wired for each request.
      /// </summary>
      private WebPagination _pagination;

      /// <summary>
      /// Width arguments passed to FormatService.GetTrimmedShortName for the provider and patient
      /// columns.
      /// </summary>
      private const int NAME_WIDTH = 25;
      private const int PATIENT_WIDTH = 12;

      /// <summary>
      /// Search text kept in session; null and empty both read back as "", and anything else is
      /// trimmed.
      /// </summary>
      private string SearchKeyword
      {
         set { Session["ApptSearch_Keyword"] = value; }
         get
         {
            var o = Session["ApptSearch_Keyword"];
            return (o == null || ((string)o) == string.Empty) ? "" : o.ToString().Trim();
         }
      }

      /// <summary>
      /// Falls back to "ProviderFirstName" when nothing is stored or when SearchKeyword is empty,
      /// so a stale type is ignored once the keyword is cleared.
      /// </summary>
      private string SearchType
      {
         set { Session["ApptSearch_Type"] = value; }
         get
         {
            var o = Session["ApptSearch_Type"];
            return (o == null || ((string)o) == string.Empty || string.IsNullOrEmpty(SearchKeyword)) ? "ProviderFirstName" : o.ToString().Trim();
         }
      }

      /// <summary>
      /// Comma-separated CN state values from the settings popup, kept in session; when empty,
      /// every state checkbox is treated as selected when the list is rebuilt.
      /// </summary>
      private string SettingStateNotif
      {
         set { Session["SettingStateNotif"] = value; }
         get
         {
            var o = Session["SettingStateNotif"];
            if (o != null)
            {
               if ((string)o != string.Empty)
               {
                  return o.ToString().Trim();
               }
               return "";
            }
            return "";
         }
      }

      /// <summary>
      /// One-based page number in session, defaulting to 1; LoadList writes back the clamped page,
      /// so out-of-range values left by the prev and next handlers are corrected on the next load.
      /// </summary>
      private int CurrentPage
      {
         get
         {
            var o = Context.Session["ApptList_CurrentPage"];
            return o == null ? 1 : Convert.ToInt32(o);
         }
         set
         {
            Context.Session.Add("ApptList_CurrentPage", value);
         }
      }

      /// <summary>
      /// Persisted through UserSettings rather than session; only GetData's all-appointments query
      /// uses it.
      /// </summary>
      private bool IsHidePast
      {
         //Database value - 1 meaning checked & 0 for unchecked
         get { return UserSettings.ApptHidePast == 1; }
         set { UserSettings.ApptHidePast = value ? 1 : 0; }
      }

      private bool IsHideNoStartCheck
      {
         //Database value - 1 meaning checked & 0 for unchecked
         get { return UserSettings.ApptHideNoStartChecked == 1; }
         set { UserSettings.ApptHideNoStartChecked = value ? 1 : 0; }
      }

      /// <summary>
      /// Stored as an int in session; a missing value defaults to Time.
      /// </summary>
      private SortFieldType SortField
      {
         set { Session["SortField"] = (int)value; }
         get
         {
            var o = Session["SortField"];
            if (o == null)
            {
               return SortFieldType.Time; //Default
            }
            return (SortFieldType)WebConvert.ToInt(o);
         }
      }

      private SortOrderType SortOrder
      {
         set { Session["OrderField"] = (int)value; }
         get
         {
            var o = Session["OrderField"];
            if (o == null)
            {
               return SortOrderType.Ascending; //Default
            }
            return (SortOrderType)WebConvert.ToInt(o);
         }
      }

      /// <summary>
      /// Stored as the boxed enum, so the getter casts it straight back; a missing value means
      /// NotDefined.
      /// </summary>
      private EnumIncludeApptWithoutNotif IncludeApptWithoutNotif
      {
         set { Session["IncludeApptWithoutNotif"] = value; }
         get
         {
            var o = Session["IncludeApptWithoutNotif"];
            if (o == null)
            {
               return EnumIncludeApptWithoutNotif.NotDefined; //Default
            }
            return (EnumIncludeApptWithoutNotif)o;
         }
      }      

      /// <summary>
      /// Recomputed from the "s" query value on every read; any other or missing value gives None.
      /// </summary>
      private PageType Mode
      {
         get
         {
            switch (Request.QueryString["s"])
            {
               case "MyApptList"       : { return PageType.MyApptList; }
               case "WatchingApptList" : { return PageType.WatchingApptList; }
               case "AllApptList"      : { return PageType.AllApptList; }
            }
            return PageType.None;
         }
      }

      /// <summary>
      /// Typed access to the Main master page, so nav indexes, user and settings can be set on it.
      /// </summary>
      public new Main Master => (Main)base.Master;

      protected void Page_Load(object sender, EventArgs e)
      {
         Master.MainNav = 0;
         Master.SubNav = (int)Mode;
         Master.CurrUser = CurrUser;
         Master.UserSettings = UserSettings;

         // Response.Redirect with a single argument ends the response, so nothing below runs for
         // an unknown mode.
         if (Mode == PageType.None)
         {
            Response.Redirect("~/HTML404.htm");
         }
         
         // Prev, Next and Go events from the pagination panel are routed to the handlers below.
         _pagination = new WebPagination(
            PagePagination, 
            PrevClick,
            NextClick,
            GoClick);

         _pagination.SetNavCss("", "paginationButton", "paginationOutput", "paginationButton");
         _pagination.SetPopupCss("paginationPopup", "paginationButton", "", "");

         ContentTitle.Text = GetPageTitle();

         // Popups and the list are rebuilt only on full requests; during an async postback neither
         // the session filters nor the repeater are reloaded here. With no ScriptManager on the
         // page, nothing is loaded.
         var manager = ScriptManager.GetCurrent(Page);
         if (manager != null && !manager.IsInAsyncPostBack)
         {
            // The popups load before LoadList because they copy posted search and setting values
            // into session, which GetData then reads.
            LoadSearchPopup();
            LoadSettingPopup();

            if (!IsPostBack)
            {
               // A PageRefresh=1 link keeps the sort and page already in session; any other first
               // visit resets them to time ascending on page 1.
               if (Request.QueryString["PageRefresh"] != "1")
               {
                  SortField = SortFieldType.Time;
                  SortOrder = SortOrderType.Ascending;
                  CurrentPage = 1;
               }
               LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
            }
         }
      }

      /// <summary>
      /// Repeater ItemDataBound handler: turns one data row into an AppointmentDetail, fills the
      /// row's labels with HTML-encoded text, wires click navigation to ApptView.aspx, and appends
      /// the id to AppointmentList for the later UpdateClicked pass.
      /// </summary>
      protected void DataBoundFunctions(Object sender, RepeaterItemEventArgs e)
      {
         var legend = (DataRowView)e.Item.DataItem;
         var row = (Panel)e.Item.FindControl("Row");
         var startTimeLabel = (Label)e.Item.FindControl("StartTime");
         var lengthLabel = (Label)e.Item.FindControl("ApptLength");
         var statusLabel = (Label)e.Item.FindControl("ApptListStatus");
         var providerLabel = (Label)e.Item.FindControl("ApptListProvider");
         var patientLabel = (Label)e.Item.FindControl("ApptListPatient");
         var watchedBox = (Panel)e.Item.FindControl("ApptListWatchStatus");
         var clinicLabel = (Label)e.Item.FindControl("ApptListClinic");
         var chairLabel = (Label)e.Item.FindControl("ApptListChair");
         var reasonLabel = (Label)e.Item.FindControl("ApptListReason");
         var chairState = (HtmlInputImage)e.Item.FindControl("StateImgBtn");
         var apptIdField = (HiddenField)e.Item.FindControl("AppointmentIdField");

         var items = GetAppointmentDetail(legend);

         // The id is Base64-encoded before going into the view URL, and Mode is written as its
         // enum name, e.g. s=AllApptList.
         var apptId = _gf.Base64Encode(items.AppointmentId.ToString(CultureInfo.InvariantCulture));
         var viewUrl = "ApptView.aspx?s=" + Mode + "&ApptID=" + apptId;
         // With ShowProviderCode on, the provider code is passed to the name formatter as an extra
         // argument.
         var trimmedProviderName = Settings.General.ShowProviderCode
                                          ? FormatService.GetTrimmedShortName(items.ProviderFirstName, items.ProviderLastName, items.ProviderCode, NAME_WIDTH, UserSettings.NameDisplayFormat)
                                          : FormatService.GetTrimmedShortName(items.ProviderFirstName, items.ProviderLastName, NAME_WIDTH, UserSettings.NameDisplayFormat);
         // Sex and age codes are concatenated and passed along with the patient name.
         var fsaCode = _gf.ConvertSex(items.PatientSex) + _gf.ConvertAge(items.PatientBirth);
         var trimmedPatientName = FormatService.GetTrimmedShortName(items.PatientFirstName, items.PatientLastName, fsaCode, PATIENT_WIDTH, UserSettings.NameDisplayFormat);
         var startTime = _gf.ConvertTime(items.StartTime.ToString(CultureInfo.InvariantCulture));
         // The end time is StartTime plus Length, added as integers before conversion.
         var endTime = _gf.ConvertTime((items.StartTime + items.Length).ToString(CultureInfo.InvariantCulture));

         // Type "1" gives Checked In and "2" gives Checked Out; any other type falls back to the
         // confirmation flag, e.g. type "0" with IsConfirmed true gives Confirmed.
         var stateTxt = items.Type == "1" ? "Checked In" : items.Type == "2" ? "Checked Out" : items.IsConfirmed ? "Confirmed" : "Not Confirmed";

         row.Attributes.Add("onclick", "location.href='" + viewUrl + "'; disableAnchor(this);");

         apptIdField.Value = WebConvert.ToString(items.AppointmentId);
         providerLabel.Text = HttpUtility.HtmlEncode(trimmedProviderName);
         patientLabel.Text = HttpUtility.HtmlEncode(trimmedPatientName);
         startTimeLabel.Text = HttpUtility.HtmlEncode(startTime);
         lengthLabel.Text = HttpUtility.HtmlEncode(endTime);
         clinicLabel.Text = HttpUtility.HtmlEncode(items.ClinicTimeName);
         chairLabel.Text = HttpUtility.HtmlEncode(items.ChairName);
         reasonLabel.Text = HttpUtility.HtmlEncode(items.Reason);
         statusLabel.Text = HttpUtility.HtmlEncode(stateTxt);
         // Returning false stops the image input from submitting the form, so only the navigation
         // happens.
         chairState.Attributes.Add("onclick", "location.href='" + viewUrl + "'; return false;");

         if (items.IsWatched)
         {
            // UpdateRow later checks for this class to make the watch marker visible.
            watchedBox.CssClass += " Watched";
         }

         // A zero or negative colour means no swatch; leaving the style unset also makes UpdateRow
         // hide the chair-state panel.
         if (items.CnBackgroundColor > 0)
         {
            // The stored colour is a Win32 colour value, converted with ColorTranslator.FromWin32
            // before it is formatted as hex.
            var color = ColorTranslator.FromWin32(WebConvert.ToInt(items.CnBackgroundColor));
            var style = "background-color:" + _gf.ColorToHex(color) + "; height:20px; width:15px;";
            chairState.Attributes.Add("style", style);
         }

         // Builds a ';'-separated id list in bind order, e.g. "12;15;", which UpdateClicked splits
         // up to fill in counts.
         AppointmentList.Value += items.AppointmentId + ";";
      }

      /// <summary>
      /// Works through the queued ids in AppointmentList: the first id is always handled, and the
      /// rest only until two seconds have passed since the call began.
      /// </summary>
      protected void UpdateClicked(Object sender, EventArgs e)
      {
         var timeout = DateTime.Now.AddSeconds(2);
         // RemoveEmptyEntries drops the empty piece left after the trailing ';'.
         var items = AppointmentList.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
         var stillPending = "";
         foreach (var item in items)
         {
            // Always handling the first entry means each round makes progress, even if a single
            // lookup takes longer than the two-second budget.
            if (items[0] == item || DateTime.Now < timeout)
            {
               var appointmentId = WebConvert.ToInt(item);
               // Finds the repeater item whose id field matches; items without a Row panel or an
               // id field are skipped.
               var control = ApptListGrid.Items.Cast<Control>()
                  .Select(ctrl => new { ctrl, row = (Panel)ctrl.FindControl("Row") })
                  .Select(b => new { b.ctrl, b.row, appointmentIdField = (HiddenField)b.ctrl.FindControl("AppointmentIdField") })
                  .Where(b => b.row != null && b.appointmentIdField != null)
                  .Where(b => b.appointmentIdField.Value == appointmentId.ToString(CultureInfo.InvariantCulture))
                  .Select(b => b.ctrl)
                  .FirstOrDefault();
               // An id with no matching item is dropped rather than queued again.
               if (control != null)
               {
                  UpdateRow(control);
               }
            }
            else
            {
               // Once the budget is spent, each remaining id is queued again in its original
               // order.
               stillPending += item + ";";
            }
         }

         // Leftover ids replace the hidden field's value, and a client call to LoadItemCounters is
         // registered with the async response.
         if (stillPending.Length > 0)
         {
            AppointmentList.Value = stillPending;
            ScriptManager.RegisterClientScriptBlock(UpdateRowsUpdatePanel, UpdateRowsUpdatePanel.GetType(), "AsyncScript", "LoadItemCounters();", true);
         }
      }

      /// <summary>
      /// Fills one repeater item with start-check data: treatment and note counts, grey icons for
      /// zero counts, and highlight classes by start-check state. It then refreshes only that
      /// item's UpdatePanel.
      /// </summary>
      protected void UpdateRow(Control control)
      {
         if (control != null)
         {
            var container = (UpdatePanel)control.FindControl("UpdatePanel");
            var mainRow = (Panel)control.FindControl("Row");
            var apptIdField = (HiddenField)control.FindControl("AppointmentIdField");
            var txCountLabel = (Label)control.FindControl("TxCount");
            var txImage = (Image)control.FindControl("TxImage");
            var notesCountLabel = (Label)control.FindControl("NotesCount");
            var notesImage = (Image)control.FindControl("NotesImage");
            var rampMainBox = (Panel)control.FindControl("ApptListMainBox");
            var counter = (Panel)control.FindControl("Counts");
            var watchingStatus = (Panel)control.FindControl("ApptListWatchStatus");
            var chairImage = (HtmlInputImage)control.FindControl("StateImgBtn");
            var chairState = (Panel)control.FindControl("ApptListChairState");
            // The loading image is looked up inside the Row panel rather than in the item itself.
            var loadingImage = (Image)mainRow.FindControl("LoadingImage");

            var appointmentId = WebConvert.ToInt(apptIdField.Value);
            var item = GetStartCheckDetail(appointmentId);
            // When ShowOrthoVisitInAppointment is on, ortho visits are added in, e.g. 3 treatments
            // plus 2 visits show 5.
            var txCount = Settings.General.ShowOrthoVisitInAppointment ? item.TreatmentCount + item.OrthoVisitCount : item.TreatmentCount;
            var noteCount = Settings.General.ShowOrthoVisitInAppointment ? item.TreatmentNoteCount + item.OrthoVisitNoteCount : item.TreatmentNoteCount;

            txCountLabel.Text = HttpUtility.HtmlEncode(txCount.ToString(CultureInfo.InvariantCulture));
            notesCountLabel.Text = HttpUtility.HtmlEncode(noteCount.ToString(CultureInfo.InvariantCulture));
            // Chair state is shown only when DataBoundFunctions gave the image a background style.
            chairState.Visible = !string.IsNullOrEmpty(chairImage.Attributes["style"]);

            // A zero count hides the number and swaps in the grey icon.
            if (txCount == 0)
            {
               txCountLabel.Visible = false;
               txImage.ImageUrl = "~/images/IconTxGrey.png";
            }
            if (noteCount == 0)
            {
               notesCountLabel.Visible = false;
               notesImage.ImageUrl = "~/images/IconNotesGrey.png";
            }
            if (watchingStatus.CssClass.Contains("Watched"))
            {
               watchingStatus.Visible = true;
            }
            // Row class rules: no start check required gives the plain class, and a last start
            // check by the current user gives MyStudent. A start check by any other user id above
            // zero gives the plain class again. Otherwise, with a zero or negative user id, the
            // row gets NoStartChk.
            if (!item.RequireStartCheck)
            {
               rampMainBox.CssClass = @"ApptListMainBox";
            }
            else if (item.LastStartCheckUser == CurrUser.Id)
            {
               rampMainBox.CssClass = @"ApptListMainBox MyStudent";
            }
            else if (item.LastStartCheckUser > 0)
            {
               rampMainBox.CssClass = @"ApptListMainBox";
            }
            else
            {
               rampMainBox.CssClass = @"ApptListMainBox NoStartChk";
            }
            // The counter is flagged separately when start checks are required and at least one
            // treatment lacks one.
            if (item.RequireStartCheck && item.TreatementMissingStartCheckCount > 0)
            {
               counter.CssClass += " NoStartChk";
            }

            // The explicit text colour and the hidden loading image mark the row as loaded.
            mainRow.Attributes.Add("style", "color:#000;");
            loadingImage.Visible = false;
            // Pushes this item's UpdatePanel content into the async response.
            container.Update();
         }
      }

      /// <summary>
      /// Removes every watched item for the current user, then reloads with the same page and sort;
      /// LoadList clamps the page if it no longer exists.
      /// </summary>
      protected void UnwatchAllClick(Object sender, EventArgs e)
      {
         AppointRepository.DeleteAllWatchedItems(CurrUser.Id);
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// Reloads using the sort and page currently in session.
      /// </summary>
      protected void RefreshClick(Object sender, EventArgs e)
      {
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// Clicking the active column toggles its direction, while clicking another column switches
      /// to it in ascending order. The time, patient and clinic handlers follow the same pattern.
      /// </summary>
      protected void SortNameClick(object sender, EventArgs e)
      {
         if (SortField == SortFieldType.Provider)
         {
            SortOrder = (SortOrder == SortOrderType.Ascending) ? SortOrderType.Decending : SortOrderType.Ascending;
         }
         else
         {
            SortField = SortFieldType.Provider;
            SortOrder = SortOrderType.Ascending;
         }
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      protected void SortTimeClick(object sender, EventArgs e)
      {
         if (SortField == SortFieldType.Time)
         {
            SortOrder = (SortOrder == SortOrderType.Ascending) ? SortOrderType.Decending : SortOrderType.Ascending;
         }
         else
         {
            SortField = SortFieldType.Time;
            SortOrder = SortOrderType.Ascending;
         }
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      protected void SortPatientClick(object sender, EventArgs e)
      {
         if (SortField == SortFieldType.Patient)
         {
            SortOrder = (SortOrder == SortOrderType.Ascending) ? SortOrderType.Decending : SortOrderType.Ascending;
         }
         else
         {
            SortField = SortFieldType.Patient;
            SortOrder = SortOrderType.Ascending;
         }
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      protected void SortClinicClick(object sender, EventArgs e)
      {
         if (SortField == SortFieldType.Clinic)
         {
            SortOrder = (SortOrder == SortOrderType.Ascending) ? SortOrderType.Decending : SortOrderType.Ascending;
         }
         else
         {
            SortField = SortFieldType.Clinic;
            SortOrder = SortOrderType.Ascending;
         }
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// Chair state has no toggle: it always resets to descending.
      /// </summary>
      protected void SortStateClick(object sender, EventArgs e)
      {
         SortField = SortFieldType.ChairState;
         SortOrder = SortOrderType.Decending;
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// The page may drop below 1 or pass the last page here; LoadList clamps it and stores the
      /// result.
      /// </summary>
      protected void PrevClick(object sender, EventArgs e)
      {
         CurrentPage--;
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      protected void NextClick(object sender, EventArgs e)
      {
         CurrentPage++;
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// The requested page comes from the pagination helper and is clamped by LoadList, as with
      /// prev and next.
      /// </summary>
      protected void GoClick(object sender, EventArgs e)
      {
         CurrentPage = _pagination.GetGoTo(CurrentPage);
         LoadList(GetSortBy(SortField, SortOrder), CurrentPage);
      }

      /// <summary>
      /// One title per mode; None gives an empty string, although Page_Load redirects in that case.
      /// </summary>
      private string GetPageTitle()
      {
         switch (Mode)
         {
            case PageType.MyApptList       : { return "My Appointments"; }
            case PageType.WatchingApptList : { return "Watched Appointments"; }
            case PageType.AllApptList      : { return "Today's Appointments"; }
         }
         return "";
      }

      /// <summary>
      /// Fetches rows for the current mode, clamps the requested page and binds only that page's
      /// rows. It then updates pagination, the empty-list panel, header styles, sort icons and the
      /// mode-specific setting controls.
      /// </summary>
      private void LoadList(string sortBy, int currentPage)
      {
         var maxPageCount = 1;
         var pageIndex = 1;
         var param = new ListParam
         {
            IsPaged = true,
            ItemsPerPage = UserSettings.MaxRows,
            OrderBy = sortBy,
            Page = currentPage
         };
         var dataSet = GetData(param);
         if (dataSet != null)
         {
            // Paging is applied here on the full table, with MaxRows used both for the page count
            // and for the slice.
            var rowsTotal = dataSet.Tables[0].Rows.Count;
            if (rowsTotal > 0)
            {
               // E.g. 23 rows with MaxRows 10 give Ceiling(2.3) = 3 pages; a request for page 5
               // clamps to 3, and page 0 clamps to 1.
               maxPageCount = (Int32)Math.Ceiling((double)rowsTotal / UserSettings.MaxRows);
               if (maxPageCount < currentPage)
               {
                  pageIndex = maxPageCount;
               }
               else if (currentPage < 1)
               {
                  pageIndex = 1;
               }
               else
               {
                  pageIndex = currentPage;
               }

               // Inclusive index range for the page: page 3 with MaxRows 10 covers indexes 20 to
               // 29, so rows 20 to 22 of the 23 are bound.
               var minIndex = (pageIndex - 1) * UserSettings.MaxRows;
               var maxIndex = (pageIndex * UserSettings.MaxRows) - 1;
               var result = dataSet.Tables[0].AsEnumerable().Where((row, index) => index >= minIndex && index <= maxIndex);

               // The clamped page always holds at least one row here, which CopyToDataTable needs
               // because it rejects an empty sequence.
               ApptListGrid.DataSource = result.CopyToDataTable();
            }
            else
            {
               // Binding null clears the repeater when the query returns no rows.
               ApptListGrid.DataSource = null;
            }
            ApptListGrid.DataBind();
         }

         // When GetData returns null, the repeater is not rebound and pagination shows page 1 of
         // 1.
         _pagination.Output(pageIndex, maxPageCount);
         // Stores the clamped page so later prev and next clicks start from a valid value.
         CurrentPage = pageIndex;

         EmptyList.Visible = (ApptListGrid.Items.Count <= 0);

         // The search button is highlighted while a keyword is active.
         SearchButton.CssClass = string.IsNullOrEmpty(SearchKeyword) ? "SearchButton" : "SearchButtonSelected";
         NameHeader.CssClass = (SortField == SortFieldType.Provider) ? "NoFrameButtonSelect" : "NoFrameButton";
         PatientHeader.CssClass = (SortField == SortFieldType.Patient) ? "NoFrameButtonSelect" : "NoFrameButton";
         TimeHeader.CssClass = (SortField == SortFieldType.Time) ? "NoFrameButtonSelect" : "NoFrameButton";
         ClinicHeader.CssClass = (SortField == SortFieldType.Clinic) ? "NoFrameButtonSelect" : "NoFrameButton";
         StateHeader.CssClass = (SortField == SortFieldType.ChairState) ? "NoFrameButtonCenterSelect" : "NoFrameButtonCenter";

         // Only the active sort column's icon label gets the AscDescIcon class.
         NameIcon.CssClass = (SortField == SortFieldType.Provider) ? "AscDescIcon" : "";
         PatientIcon.CssClass = (SortField == SortFieldType.Patient) ? "AscDescIcon" : "";
         TimeIcon.CssClass = (SortField == SortFieldType.Time) ? "AscDescIcon" : "";
         ClinicIcon.CssClass = (SortField == SortFieldType.Clinic) ? "AscDescIcon" : "";
         // &#9650; is an up triangle for ascending and &#9660; a down triangle for descending. The
         // state column gets no icon because its direction is fixed.
         NameIcon.Text = (SortField == SortFieldType.Provider) ? (SortOrder == SortOrderType.Ascending ? "&#9650;" : "&#9660;") : "";
         PatientIcon.Text = (SortField == SortFieldType.Patient) ? (SortOrder == SortOrderType.Ascending ? "&#9650;" : "&#9660;") : "";
         TimeIcon.Text = (SortField == SortFieldType.Time) ? (SortOrder == SortOrderType.Ascending ? "&#9650;" : "&#9660;") : "";
         ClinicIcon.Text = (SortField == SortFieldType.Clinic) ? (SortOrder == SortOrderType.Ascending ? "&#9650;" : "&#9660;") : "";

         // Only the all-appointments mode shows the hide-past and hide-no-start-check options.
         // Only the watched mode shows Unwatch All, which is disabled when the list is empty.
         switch (Mode)
         {
            case PageType.MyApptList:
               HideAppointDiv.Visible = false;
               AppointmentSettingWindow.CssClass = "Appt_SettingOnlyNotifWindow";
               NotificationTitlePanel.CssClass = @"NotificationSettingTitleTop";
               UnwatchAllButton.Visible = false;
               break;
            case PageType.AllApptList:
               HideAppointDiv.Visible = true;
               AppointmentSettingWindow.CssClass = "Appt_SettingWindow";
               NotificationTitlePanel.CssClass = @"NotificationSettingTitle";
               UnwatchAllButton.Visible = false;
               break;
            case PageType.WatchingApptList:
               HideAppointDiv.Visible = false;
               AppointmentSettingWindow.CssClass = "Appt_SettingOnlyNotifWindow";
               NotificationTitlePanel.CssClass = @"NotificationSettingTitleTop";
               UnwatchAllButton.Visible = true;
               UnwatchAllButton.Enabled = (ApptListGrid.Items.Count > 0);
               break;
         }
      }

      /// <summary>
      /// Each mode calls a different AppointRepository query with the same clinic, search and state
      /// filters. IncludeApptWithoutNotif is passed as 0 only for No, so NotDefined includes such
      /// appointments. None leaves the result null.
      /// </summary>
      private DataSet GetData(ListParam param)
      {
         DataSet data = null;
         switch (Mode)
         {
            case PageType.MyApptList:
               data = AppointRepository.GetAppointmentMyList(CurrUser.Id, UserSettings.ClinicId, UserSettings.ClinicTimeId, (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.No) ? 0 : 1, SearchKeyword, SearchType, SettingStateNotif, param);
               break;
            case PageType.WatchingApptList:
               data = AppointRepository.GetAppointmentWatchedList(CurrUser.Id, UserSettings.ClinicId, UserSettings.ClinicTimeId, (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.No) ? 0 : 1, SearchKeyword, SearchType, SettingStateNotif, param);
               break;
            case PageType.AllApptList:
               // Only the all-appointments list passes the hide-past flag, as 1 or 0, and the
               // hide-no-start-check flag.
               data = AppointRepository.GetAppointmentAllList(CurrUser.Id, UserSettings.ClinicId, UserSettings.ClinicTimeId, IsHidePast ? 1 : 0, IsHideNoStartCheck, (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.No) ? 0 : 1, SearchKeyword, SearchType, SettingStateNotif, param);
               break;
         }
         return data;
      }

      /// <summary>
      /// Maps the bound row's columns to an AppointmentDetail; the watched flag costs one
      /// repository call per row.
      /// </summary>
      private AppointmentDetail GetAppointmentDetail(DataRowView dataItem)
      {
         var legend = dataItem;

         var appointmentId = WebConvert.ToInt(legend["Appointment"]);
         var startTime = WebConvert.ToInt(legend["StartTime"]);
         var length = WebConvert.ToInt(legend["ApptLength"]);
         var providerFirstName = WebConvert.ToString(legend["FirstName"]);
         var providerLastName = WebConvert.ToString(legend["LastName"]);
         var providerCode = WebConvert.ToString(legend["Producer"]);
         var patientFirstName = WebConvert.ToString(legend["First"]);
         var patientLastName = WebConvert.ToString(legend["Last"]);
         var patientSex = WebConvert.ToString(legend["Sex"]);
         var patientBirth = WebConvert.ToString(legend["Birth"]);
         var clinicTimeName = WebConvert.ToString(legend["ClinicTimeName"]);
         var chairName = WebConvert.ToString(legend["Chair"]);
         var reason = WebConvert.ToString(legend["Reason"]);
         var type = WebConvert.ToString(legend["ApptType"]);
         var isConfirmed = WebConvert.ToBoolean(legend["ApptIsConfirm"]);
         var cnBackgroundColor = WebConvert.ToInt(legend["CNBkgColor"]);
         var isWatched = AppointRepository.IsWatchedItem(appointmentId, CurrUser.Id);

         return new AppointmentDetail
         {
            AppointmentId = appointmentId,
            StartTime = startTime,
            Length = length,
            ProviderFirstName = providerFirstName,
            ProviderLastName = providerLastName,
            ProviderCode = providerCode,
            PatientFirstName = patientFirstName,
            PatientLastName = patientLastName,
            PatientSex = patientSex,
            PatientBirth = patientBirth,
            ClinicTimeName = clinicTimeName,
            ChairName = chairName,
            Reason = reason,
            Type = type,
            IsConfirmed = isConfirmed,
            CnBackgroundColor = cnBackgroundColor,
            IsWatched = isWatched
         };
      }

      /// <summary>
      /// Reads counts for one appointment from the first row of the first table that
      /// GetApptApproveCount returns, so that row must exist.
      /// </summary>
      private StartCheckDetail GetStartCheckDetail(int appointmentId)
      {
         var dataset = _gr.GetApptApproveCount(appointmentId);
         var legend = dataset.Tables[0].Rows[0];

         var requireStartCheck = WebConvert.ToBoolean(legend["RequireStartCheck"]);
         var lastStartCheckUser = WebConvert.ToInt(legend["LastStartChkUser"]);
         var treatmentCount = WebConvert.ToInt(legend["NumTrx"]);
         var orthoVisitCount = WebConvert.ToInt(legend["NumOrthoVisit"]);
         var treatmentNoteCount = WebConvert.ToInt(legend["NumNotes"]);
         var orthoVisitNoteCount = WebConvert.ToInt(legend["NumOrthoVisitNotes"]);
         var noStartCheckTreatmentCount = WebConvert.ToInt(legend["TxMissingStartChk"]);

         return new StartCheckDetail
         {
            RequireStartCheck = requireStartCheck,
            LastStartCheckUser = lastStartCheckUser,
            TreatmentCount = treatmentCount,
            TreatmentNoteCount = treatmentNoteCount,
            OrthoVisitCount = orthoVisitCount,
            OrthoVisitNoteCount = orthoVisitNoteCount,
            TreatementMissingStartCheckCount = noStartCheckTreatmentCount
         };
      }

      /// <summary>
      /// Builds the order key passed to the repository. E.g. Provider ascending with
      /// NameDisplayFormat 0 gives "PROVIDERFIRST_ASC", and any other format value gives
      /// "PROVIDERLAST_ASC". ChairState returns "CHAIRSTATE" with no direction, and Time takes the
      /// default branch.
      /// </summary>
      private string GetSortBy(SortFieldType sortField, SortOrderType sortOrder)
      {
         string field;
         switch (sortField)
         {
            case SortFieldType.Provider:
               field = (UserSettings.NameDisplayFormat == 0 ? "PROVIDERFIRST" : "PROVIDERLAST");
               field += (sortOrder == SortOrderType.Ascending ? "_ASC" : "_DESC");
               break;
            case SortFieldType.Clinic:
               field = "CLINIC";
               field += (sortOrder == SortOrderType.Ascending ? "_ASC" : "_DESC");
               break;
            case SortFieldType.Patient:
               field = (UserSettings.NameDisplayFormat == 0 ? "PATIENTFIRST" : "PATIENTLAST");
               field += (sortOrder == SortOrderType.Ascending ? "_ASC" : "_DESC");
               break;
            case SortFieldType.ChairState:
               field = "CHAIRSTATE";
               break;
            default:
               field = (UserSettings.NameDisplayFormat == 0 ? "TIMEFIRST" : "TIMELAST");
               field += (sortOrder == SortOrderType.Ascending ? "_ASC" : "_DESC");
               break;
         }
         return field;
      }

      /// <summary>
      /// Syncs the search popup with session: on postback the typed keyword and chosen type are
      /// saved first. The controls, the Temp hidden copies and the type list are then rebuilt from
      /// session.
      /// </summary>
      private void LoadSearchPopup()
      {
         if (IsPostBack)
         {
            // Because the SearchType getter ignores the type when there is no keyword, saving an
            // empty keyword makes the type read back as ProviderFirstName.
            SearchKeyword = SearchKeywordInput.Text;
            SearchType = SearchTypeField.SelectedValue;
         }

         // The Temp fields hold the committed values so the cancel script can restore the inputs.
         TempSearchKeyword.Value = SearchKeyword;
         TempSearchType.Value = SearchType;

         SearchKeywordInput.Attributes.Add("onkeypress", "return disableEnter(this,event)");

         // The search type options are built in memory; their values are the keys later sent to
         // the repository as SearchType.
         var dataSet = new DataSet();
         var table = dataSet.Tables.Add();
         table.Columns.Add("Value", typeof(String));
         table.Columns.Add("Text", typeof(String));
         table.Rows.Add("ProviderFirstName", "Provider First Name");
         table.Rows.Add("ProviderLastName", "Provider Last Name");
         table.Rows.Add("Producer", "Provider #");
         table.Rows.Add("PatientFirstName", "Patient First Name");
         table.Rows.Add("PatientLastName", "Patient Last Name");
         
         SearchTypeField.DataSource = dataSet;
         SearchTypeField.DataTextField = "Text";
         SearchTypeField.DataValueField = "Value";
         SearchTypeField.DataBind();

         SearchKeywordInput.Text = SearchKeyword;

         // All selections are cleared first, because a DropDownList with more than one selected
         // item throws during render; a leftover selection from the bind could otherwise clash
         // with the one set next.
         foreach (ListItem item in SearchTypeField.Items)
         {
            item.Selected = false;
         }
         foreach (ListItem item in SearchTypeField.Items)
         {
            item.Selected = (item.Value == SearchType);
         }

         // OnClientClick is kept in view state, so the popup scripts are set only on the first
         // request.
         if (!IsPostBack)
         {
            var clientOnClickOpenSearch = string.Format("openSearchWindow('{0}','{1}'); return false;", AppointmentSearchWindow.ClientID, AppointmentSettingWindow.ClientID);
            var clientOnClickClearSearch = string.Format("clearSearchWindow('{0}','{1}'); return false;", SearchKeywordInput.ClientID, SearchTypeField.ClientID);
            var clientOnClickCancelSearch = string.Format("cancelSearchWindow('{0}','{1}','{2}','{3}','{4}'); return false;",
               AppointmentSearchWindow.ClientID, SearchKeywordInput.ClientID, TempSearchKeyword.ClientID, SearchTypeField.ClientID, TempSearchType.ClientID);

            SearchButton.OnClientClick = clientOnClickOpenSearch;
            SearchClearButton.OnClientClick = clientOnClickClearSearch;
            SearchCancelButton.OnClientClick = clientOnClickCancelSearch;
         }
      }

      /// <summary>
      /// Syncs the settings popup: on postback the hide checkboxes are written to UserSettings, and
      /// Temp copies are made for cancel. The state checklist is filled on the first load, then
      /// either read into session or restored from it.
      /// </summary>
      private void LoadSettingPopup()
      {
         if (IsPostBack)
         {
            IsHidePast = HidePast.Checked;
            IsHideNoStartCheck = HideNoStartCheck.Checked;
         }
         TempHidePast.Value = IsHidePast ? "1" : "0";
         TempHideNoStartCheck.Value = IsHideNoStartCheck ? "1" : "0";

         // Stored values only ever check these boxes here; they are never unchecked by this code.
         if (IsHidePast)
         {
            HidePast.Checked = true;
         }
         if (IsHideNoStartCheck)
         {
            HideNoStartCheck.Checked = true;
         }

         // Binding only on the first request relies on view state to keep the items afterwards.
         if (!IsPostBack)
         {
            LoadDplStates(ChkListStates);
         }

         // A value of 1 in this field marks a confirmed OK, and only then are the checked states
         // committed to session; otherwise the list is reset to the saved choice, discarding
         // unconfirmed clicks.
         if (HdnOkSettingDone.Value == "1")
         {
            SettingStateNotif = GetCheckedItems(ChkListStates);
         }
         else
         {
            SetCheckedCheckBoxItems(ChkListStates);
         }
         // Reset so the next postback does not commit again unless OK is pressed.
         HdnOkSettingDone.Value = "0";
         // ListItem attributes are not kept in view state, so the click handlers are reattached on
         // every load.
         ChkListStateOnClick(ChkListStates);

         if (!IsPostBack)
         {
            var clientOnClickOpenSetting = string.Format("openSettingWindow('{0}', '{1}'); return false;", AppointmentSearchWindow.ClientID, AppointmentSettingWindow.ClientID);
            var clientOnClickClearSetting = string.Format("clearSettingWindow('{0}','{1}','{2}','{3}'); return false;", HidePast.ClientID, HideNoStartCheck.ClientID, ChkListStates.ClientID, SettingOkButton.ClientID);
            var clientOnClickCancelSetting = string.Format("cancelSettingWindow('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}'); return false;",
               AppointmentSettingWindow.ClientID, HidePast.ClientID, TempHidePast.ClientID, HideNoStartCheck.ClientID, TempHideNoStartCheck.ClientID, 
               ChkListStates.ClientID, TempChkListStates.ClientID, SettingOkButton.ClientID);
            var clientOnClickSetOkSettingDone = string.Format("setOkSettingDone('{0}','{1}');return false;", HdnOkSettingDone.ClientID, HdnSettingOkButton.ClientID);
            
            SettingButton.OnClientClick = clientOnClickOpenSetting;
            SettingClearButton.OnClientClick = clientOnClickClearSetting;
            SettingCancelButton.OnClientClick = clientOnClickCancelSetting;
            SettingOkButton.OnClientClick = clientOnClickSetOkSettingDone;
         }
      }

      /// <summary>
      /// Each state item calls ChkListStatesOnClick with the client ids of the OK button and the
      /// list.
      /// </summary>
      private void ChkListStateOnClick(CheckBoxList chkList)
      {
         foreach (ListItem item in chkList.Items)
         {
            item.Attributes.Add("onclick", "ChkListStatesOnClick('" + SettingOkButton.ClientID + "','" + ChkListStates.ClientID + "')");
         }
      }

      /// <summary>
      /// Binds the CN states with coloured labels and inserts the No notification item at index 0
      /// with value NNOTIF. It then selects items from session values and writes the resulting
      /// selection back.
      /// </summary>
      private void LoadDplStates(CheckBoxList chkList)
      {
         var strSelectedState = "";
         var chkNoNotif = false;
         var dtCnState = _cr.GetCnState();
         chkList.DataSource = FormatDescriptionWithColor(dtCnState);
         chkList.DataValueField = "CNState";
         chkList.DataTextField = "DescripFormat";
         chkList.DataBind();

         chkList.Items.Insert(0, new ListItem("<label>No notification</label>", "NNOTIF"));
         var i = 0;
         foreach (ListItem item in chkList.Items)
         {
            if (i == 0)
            {
               // Index 0 reflects IncludeApptWithoutNotif, with NotDefined counting as checked.
               item.Selected = (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.Yes) || (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.NotDefined);
               chkNoNotif = item.Selected;
            }
            else
            {
               // With no saved states every item starts checked; otherwise an item is checked when
               // its value occurs in the saved comma list.
               item.Selected = string.IsNullOrEmpty(SettingStateNotif) || (SettingStateNotif.Contains(item.Value.Trim()));
            }

            if (item.Selected)
            {
               // Unlike GetCheckedItems, this includes NNOTIF when index 0 is checked, e.g.
               // "NNOTIF,A,B" when everything is checked.
               strSelectedState += item.Value.Trim() + ",";
            }
            i = i + 1;
         }

         // NotDefined becomes Yes or No here, so the setting is defined after the first load.
         IncludeApptWithoutNotif = chkNoNotif ? EnumIncludeApptWithoutNotif.Yes : EnumIncludeApptWithoutNotif.No;
         strSelectedState = strSelectedState.TrimEnd(',');
         SettingStateNotif = strSelectedState;
         SetAttributesToDropDownControls(chkList);
      }

      /// <summary>
      /// Reads the checklist after OK: index 0 sets IncludeApptWithoutNotif, and the other checked
      /// values form the returned comma list. TempChkListStates records the checked items for the
      /// cancel script.
      /// </summary>
      private string GetCheckedItems(CheckBoxList chkList)
      {
         var i = 0;
         var strSelectedState = "";
         TempChkListStates.Value = "";
         foreach (ListItem item in chkList.Items)
         {
            if (i == 0)
            {
               IncludeApptWithoutNotif = item.Selected ? EnumIncludeApptWithoutNotif.Yes : EnumIncludeApptWithoutNotif.No;
            }
            else
            {
               if (item.Selected) strSelectedState += item.Value.Trim() + ",";
            }

            if (item.Selected)
            {
               // Entries are the list ID plus the item index, e.g.
               // "ChkListStates_0,ChkListStates_2" when items 0 and 2 are checked.
               TempChkListStates.Value += chkList.ID + "_" + i.ToString() + ",";
            }
            i = i + 1;
         }
         strSelectedState = strSelectedState.TrimEnd(',');
         TempChkListStates.Value = TempChkListStates.Value.TrimEnd(',');
         return strSelectedState;
      }

      /// <summary>
      /// Restores the selection from session using the same rules as LoadDplStates, and rebuilds
      /// TempChkListStates in the same ID_index form.
      /// </summary>
      private void SetCheckedCheckBoxItems(CheckBoxList chkList)
      {
         var i = 0;
         TempChkListStates.Value = "";
         foreach (ListItem item in chkList.Items)
         {
            item.Selected = i == 0 ? ((IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.Yes) || (IncludeApptWithoutNotif == EnumIncludeApptWithoutNotif.NotDefined)) : 
               string.IsNullOrEmpty(SettingStateNotif) || SettingStateNotif.Contains(item.Value.Trim());
            
            if (item.Selected)
            {
               TempChkListStates.Value += chkList.ID + "_" + i.ToString() + ",";
            }
            i = i + 1;
         }
         if (i > 0)
         {
            TempChkListStates.Value = TempChkListStates.Value.TrimEnd(',');
         }
      }

      /// <summary>
      /// Adds a DescripFormat column holding HTML for each state: a label, grey for any Inactive
      /// value other than 0, followed by an img swatch coloured from the Win32 BkgColor value.
      /// </summary>
      private DataSet FormatDescriptionWithColor(DataSet ds)
      {
         if (ds.Tables[0] != null)
         {
            ds.Tables[0].Columns.Add("DescripFormat", typeof(String));
            foreach (DataRow r in ds.Tables[0].Rows)
            {
               var color = ColorTranslator.FromWin32(Convert.ToInt32(r["BkgColor"]));
               var colorStyle = "&nbsp;<img style=\"background-color:" + _gf.ColorToHex(color) + "; height:20px; width:15px;\" />";
               var inactive = Convert.ToInt32(r["Inactive"]);
               r["DescripFormat"] = (inactive == 0 ? "<label >" : "<label style='color:gray'>") + r["Description"] + "</label>" + colorStyle;
            }
         }
         return ds;
      }
      
      private void SetAttributesToDropDownControls(WebControl control)
      {
         control.Attributes.Add("onclick", "this.focus(); this.click();");
      }

      /// <summary>
      /// Per-row values read by GetAppointmentDetail from the list query's columns and consumed by
      /// DataBoundFunctions.
      /// </summary>
      private class AppointmentDetail
      {
         public int AppointmentId { get; set; }
         public int StartTime { get; set; }
         public int Length { get; set; }
         public string ProviderFirstName { get; set; }
         public string ProviderLastName { get; set; }
         public string ProviderCode { get; set; }
         public string PatientFirstName { get; set; }
         public string PatientLastName { get; set; }
         public string PatientSex { get; set; }
         public string PatientBirth { get; set; }
         public string ClinicTimeName { get; set; }
         public string ChairName { get; set; }
         public string Reason { get; set; }
         public string Type { get; set; }
         public bool IsConfirmed { get; set; }
         public int CnBackgroundColor { get; set; }
         public bool IsWatched { get; set; }
      }

      /// <summary>
      /// Counts and start-check state read by GetStartCheckDetail and applied to a row by
      /// UpdateRow.
      /// </summary>
      private class StartCheckDetail
      {
         public bool RequireStartCheck { get; set; }
         public int LastStartCheckUser { get; set; }
         public int TreatmentCount { get; set; }
         public int TreatmentNoteCount { get; set; }
         public int OrthoVisitCount { get; set; }
         public int OrthoVisitNoteCount { get; set; }
         public int TreatementMissingStartCheckCount { get; set; }
      }
   }
}
