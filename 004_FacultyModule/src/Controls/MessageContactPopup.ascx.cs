/*
 * Backs a popup for choosing message recipients: it shows the recipients already picked and a
 * paged, sortable search over users, groups and patients. On the first request Page_Load binds
 * RecipientList through RecipientListDataBound, which writes each recipient into hidden fields as
 * strings joined by the two separator constants. SearchListDataBound later reads those fields to
 * disable rows already chosen, or, for patients, every patient row once any patient is present.
 * Sort and page state live in hidden fields, so each button handler changes one of them and then
 * calls GetSearchList, which fetches, sorts in memory, slices one page and rebinds the search
 * repeater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Communication.Messenger;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using CommonLib.DataTransferObject;
using CommonLib.Enum;
using FacultyModule.Code.Enums;
using static FacultyModule.Code.Services.Settings;
using FacultyModule.Controllers;

namespace FacultyModule.Controls
{
    /// <summary>
    /// The host must set CurrUser and UserSettings before Page_Load, because Page_Load reads
    /// CurrUser.Id and every data-bound handler reads UserSettings.NameDisplayFormat.
    /// </summary>
    public class MessageContactPopup : UserControl
    {
        /// <summary>
        /// Its Id is read in Page_Load and passed to every MessengerController search call.
        /// </summary>
        public UserDetailDto CurrUser { get; set; }
        /// <summary>
        /// NameDisplayFormat decides the name order shown in rows and the middle part of user and
        /// patient sort codes.
        /// </summary>
        public User UserSettings { get; set; }

        /// <summary>
        /// Recipients already on the message, bound into RecipientRepeater only on the first,
        /// non-postback load; a null or empty list shows the empty-list panel instead.
        /// </summary>
        public List<RecipientDto> RecipientList { get; set; }

        /// <summary>
        /// The member names double as the values compared against
        /// RecipientTypeDropDown.SelectedValue, and they are written with ToString into each row's
        /// type field and label.
        /// </summary>
        public enum MessageContactSearchType
        {
            User,
            Group,
            Patient
        }

        /// <summary>
        /// Parsed from RecipientGroupDropDown by the _RecipientGroupField property, where the
        /// dropdown value "Name" maps to Description.
        /// </summary>
        public enum RecipientGroupField
        {
            Code,
            Description
        }

        /// <summary>
        /// Parsed from RecipientPatientDropDown by _RecipientPatientField; any unknown value falls
        /// back to FirstName.
        /// </summary>
        public enum RecipientPatientField
        {
            FirstName,
            LastName,
            Chart
        }
        /// <summary>
        /// Set on every request in Page_Load before SetPermission reads it, so the Patient option's
        /// enabled state is recomputed on each postback.
        /// </summary>
        private bool _canSendToPatient;

        /// <summary>
        /// Added to EmptySearchList when a search returns no rows; GetSearchList chooses one text
        /// per search type.
        /// </summary>
        private const string EmptySearchListUserText = "There are no users";
        private const string EmptySearchListGroupText = "There are no groups";
        private const string EmptySearchListPatientText = "There are no patients";
        /// <summary>
        /// ItemSeperator chains whole entries inside the list hidden fields, and PropertySeperator
        /// joins the fields of one entry. A user entry reads id, PropertySeperator, U,
        /// PropertySeperator, and then four encoded values.
        /// </summary>
        private const string ItemSeperator = "[is]";
        private const string PropertySeperator = "[us]";
        /// <summary>
        /// One of these letters is the second field of every entry built here; CheckHasPatientAdded
        /// looks for the patient letter in that position.
        /// </summary>
        private const string UserIdentifier = "U";
        private const string GroupIdentifier = "G";
        private const string PatientIdentifier = "P";

        /// <summary>
        /// Page size for the search list: with 23 matches, GetSearchList yields 3 pages of 10, 10
        /// and 3 rows.
        /// </summary>
        private const int NumberOfItems = 10;

        /// <summary>
        /// Protected fields matched by ID to the controls declared in the control's markup, as in
        /// standard Web Forms code-behind.
        /// </summary>
        protected Panel ContactWindow;
        /// <summary>
        /// RecipientListDataBound fills the RecipientList*Field and Temporary*Field sets with the
        /// same entries; only the Temporary ones are read back in this class.
        /// </summary>
        protected HiddenField RecipientListToField;
        protected HiddenField RecipientListCcField;
        protected HiddenField RecipientListBccField;
        protected HiddenField RecipientListAllField;
        protected Panel SearchBody;
        protected UpdatePanel SearchUpdatePanel;
        protected HiddenField PageLoaded;
        protected HiddenField CurrentPageField;
        protected HiddenField OrderByField;
        protected DropDownList RecipientTypeDropDown;
        protected DropDownList RecipientUserDropDown;
        protected DropDownList RecipientGroupDropDown;
        protected DropDownList RecipientPatientDropDown;
        protected TextBox KeywordField;
        protected Button SearchButton;
        protected Button ResetButton;
        protected Button ResetButtonHidden;
        protected Panel SearchListTitle;
        protected Panel SearchListUserHeader;
        protected Button SortUserName;
        protected Button SortUserGroup;
        protected Button SortUserCode;
        protected Panel SearchListGroupHeader;
        protected Button SortGroupCode;
        protected Button SortGroupName;
        protected Panel SearchListPatientHeader;
        protected Button SortPatientName;
        protected Button SortPatientChart;
        protected Panel SearchListBox;
        protected Panel ListBoxLoading;
        protected Panel SearchResults;
        protected Repeater ContactRepeater;
        protected Panel EmptySearchList;
        protected Button SearchListFirst;
        protected Button SearchListPrev;
        protected Label SearchListPageNumber;
        protected Label SearchListTotalPageNumber;
        protected Button SearchListNext;
        protected Button SearchListLast;
        protected HiddenField TemporaryToField;
        protected HiddenField TemporaryCcField;
        protected HiddenField TemporaryBccField;
        protected HiddenField TemporaryAllField;
        protected Repeater RecipientRepeater;
        protected Panel EmptyRecipientList;
        protected Button RecipientListFirstButton;
        protected Button RecipientListPrevButton;
        protected Label RecipientListPageNumber;
        protected Label RecipientListTotalPageNumber;
        protected Button RecipientListNextButton;
        protected Button RecipientListLastButton;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Fetched before SetPermission, which enables or disables the Patient option of the
            // type dropdown from this value.
            _canSendToPatient = MessengerController.CanMessagePatient(CurrUser.Id);

            SetPermission();

            // Only the first request binds the chosen recipients. RecipientListDataBound appends
            // to the posted-back hidden field values, so rebinding on a postback would add each
            // entry again. The paging buttons start disabled because no search has run yet.
            if (!IsPostBack)
            {
                LoadRecipientList();

                SearchListFirst.Enabled = false;
                SearchListPrev.Enabled = false;
                SearchListNext.Enabled = false;
                SearchListLast.Enabled = false;
            }
        }

        /// <summary>
        /// Fills one search-result row. It writes the entry string, id and type into hidden fields,
        /// shows the matching one of three row panels, and adds the disabled class when the row is
        /// already on a To, Cc or Bcc list.
        /// </summary>
        protected void SearchListDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Every truncation call in this handler measures text against this font, so changing
            // it changes where names and groups are cut.
            var f = new FontDto("Apple-Gothic, Myriad Pro Light, Arial", 14);
            // Maps the user's display preference onto the name order used by
            // WebFormat.GetTruncFullName.
            var nameFormatType = UserSettings.NameDisplayFormat == NameFormatType.FirstName ? NameFormat.FirstNameFirst : NameFormat.LastNameFirst;

            var data = (RecipientDto)e.Item.DataItem;
            // Repeater header, footer and separator items carry no DataItem, so they return here.
            if (data == null) { return; }

            var itemRow = (Panel)e.Item.FindControl("ItemRow");
            var itemId = (HiddenField)e.Item.FindControl("ItemId");
            var itemData = (HiddenField)e.Item.FindControl("ItemData");
            var itemNameField = (HiddenField)e.Item.FindControl("ItemNameField");
            var itemCodeField = (HiddenField)e.Item.FindControl("ItemCodeField");
            var itemTypeField = (HiddenField)e.Item.FindControl("ItemTypeField");

            // If any expected template control is missing, the handler stops quietly and leaves
            // the row as the markup renders it.
            if (itemRow == null) { return; }
            if (itemId == null) { return; }
            if (itemData == null) { return; }
            if (itemNameField == null) { return; }
            if (itemCodeField == null) { return; }
            if (itemTypeField == null) { return; }

            // Splitting an empty field yields one empty string, so these lists are never null.
            // User ids are compared as invariant text, and group ids in the same Base64 form built
            // below.
            var exUserIdList = TemporaryToField.Value.Split(new[] { ItemSeperator }, StringSplitOptions.None).ToList();
            var exUserCcIdList = TemporaryCcField.Value.Split(new[] { ItemSeperator }, StringSplitOptions.None).ToList();
            var exUserBccIdList = TemporaryBccField.Value.Split(new[] { ItemSeperator }, StringSplitOptions.None).ToList();

            // A User-typed recipient can still be a patient, so the User case splits on UserType.
            // Group has its own branch, and any other type leaves the row unfilled.
            switch (data.RecipientType)
            {
                case RecipientType.User:
                    //NOTE: Exclude Patient
                    if (data.User.UserType != UserType.Patient)
                    {
                        // Both names use width 155 here, while the patient branch shows a wider
                        // 300 name. The truncated name goes into the entry string and
                        // ItemNameField.
                        var userNameTruncated = WebFormat.GetTruncFullName(data.User.FirstName, data.User.LastName, 155, f, nameFormatType);
                        var userName = WebFormat.GetTruncFullName(data.User.FirstName, data.User.LastName, 155, f, nameFormatType);
                        var group = WebString.TruncText(data.ProviderGroupDesc, 125, f);
                        var provId = WebString.TruncText(data.User.ProviderId, 85, f);
                        // Entry layout: id, U, then Base64 of the HTML-encoded first name, last
                        // name, truncated name and group, all joined by PropertySeperator. The
                        // literal [us] pieces equal that constant.
                        var values = data.User.Id + "[us]U[us]" + WebString.EncodeBase64(HttpUtility.HtmlEncode(data.User.FirstName)) +
                            PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(data.User.LastName)) +
                            PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(userNameTruncated)) +
                            PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(group));

                        // Invariant culture keeps this text identical to the id
                        // RecipientListDataBound writes, so the Contains checks below can match.
                        var userId = data.User.Id.ToString(CultureInfo.InvariantCulture);

                        itemData.Value = values;
                        itemId.Value = userId;
                        itemTypeField.Value = MessageContactSearchType.User.ToString();

                        itemRow.Attributes.Add("onclick", "selectSearchRow(this, false)");
                        // A user already on any delivery list keeps its onclick handler but gets
                        // the searchRowDisabled class.
                        if (exUserIdList.Contains(userId) || exUserCcIdList.Contains(userId) || exUserBccIdList.Contains(userId))
                        {
                            itemRow.CssClass += " searchRowDisabled";
                        }

                        // Each recipient type has its own row panel in the item template; only the
                        // matching one is made visible.
                        var rowPanel = (Panel)e.Item.FindControl("SearchListUserRow");
                        var userLabel = (Label)e.Item.FindControl("UserName");
                        var groupLabel = (Label)e.Item.FindControl("UserProvGroup");
                        var provLabel = (Label)e.Item.FindControl("UserProvId");

                        if (rowPanel == null) { return; }
                        if (userLabel == null) { return; }
                        if (groupLabel == null) { return; }
                        if (provLabel == null) { return; }

                        rowPanel.Visible = true;
                        // Values are HTML-encoded before going into labels and hidden fields, just
                        // as the entry string encodes them before Base64.
                        itemNameField.Value = HttpUtility.HtmlEncode(userNameTruncated);
                        userLabel.Text = HttpUtility.HtmlEncode(userName);
                        groupLabel.Text = HttpUtility.HtmlEncode(group);
                        itemCodeField.Value = HttpUtility.HtmlEncode(group);
                        provLabel.Text = HttpUtility.HtmlEncode(provId);
                    }
                    else
                    {
                        var patientNameTruncated = WebFormat.GetTruncFullName(data.User.FirstName, data.User.LastName, 155, f, nameFormatType);
                        var patientName = WebFormat.GetTruncFullName(data.User.FirstName, data.User.LastName, 300, f, nameFormatType);
                        var patientChart = WebString.TruncText(data.Chart, 95, f);
                        // Uses the same six-field layout with P as the type and an empty last
                        // value, since no group is shown for patients.
                        var values = data.User.Id + "[us]P[us]" + WebString.EncodeBase64(HttpUtility.HtmlEncode(data.User.FirstName)) +
                                PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(data.User.LastName)) +
                                PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(patientNameTruncated)) +
                                PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(""));

                        var userId = data.User.Id.ToString(CultureInfo.InvariantCulture);

                        itemData.Value = values;
                        itemId.Value = userId;
                        itemTypeField.Value = MessageContactSearchType.Patient.ToString();

                        // Patient rows pass true to selectSearchRow where other rows pass false,
                        // and they also get the searchRowPatient class.
                        itemRow.Attributes.Add("onclick", "selectSearchRow(this, true)");
                        itemRow.CssClass += " searchRowPatient";
                        // Unlike user rows, patient rows are disabled once any patient entry
                        // exists in TemporaryAllField, not only when this particular patient was
                        // picked.
                        if (CheckHasPatientAdded())
                        {
                            itemRow.CssClass += " searchRowDisabled"; 
                        }

                        var rowPanel = (Panel)e.Item.FindControl("SearchListPatienRow");
                        var ptName = (Label)e.Item.FindControl("PtName");
                        var ptChart = (Label)e.Item.FindControl("PtChart");

                        if (rowPanel == null) { return; }
                        if (ptName == null) { return; }
                        if (ptChart == null) { return; }

                        rowPanel.Visible = true;
                        itemNameField.Value = HttpUtility.HtmlEncode(patientNameTruncated);
                        ptName.Text = HttpUtility.HtmlEncode(patientName);
                        ptChart.Text = HttpUtility.HtmlEncode(patientChart);
                    }
                    break;
                case RecipientType.Group:
                    // The description is truncated twice, at 155 for the stored name and 225 for
                    // the shown name, and the id is shown truncated to 165.
                    var groupNameTruncated = WebString.TruncText(data.Group.Description, 155, f);
                    var groupCode = WebString.TruncText(data.Group.Id, 165, f);
                    var groupName = WebString.TruncText(data.Group.Description, 225, f);
                    // Group entries keep the six-field layout: encoded id, G, encoded description,
                    // an empty slot where users have a last name (hence two separators in a row),
                    // the truncated name, and an empty group value.
                    var groupValues = WebString.EncodeBase64(HttpUtility.HtmlEncode(data.Group.Id)) + "[us]G[us]" +
                           WebString.EncodeBase64(HttpUtility.HtmlEncode(data.Group.Description)) + "[us][us]" +
                           WebString.EncodeBase64(HttpUtility.HtmlEncode(groupNameTruncated)) +
                           PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(""));

                    // The group id is stored as Base64 of its HTML-encoded form, as
                    // RecipientListDataBound does, so the exclusion check below compares values in
                    // the same form.
                    var groupId = WebString.EncodeBase64(HttpUtility.HtmlEncode(data.Group.Id));

                    itemData.Value = groupValues;
                    itemId.Value = groupId;
                    itemTypeField.Value = MessageContactSearchType.Group.ToString();

                    itemRow.Attributes.Add("onclick", "selectSearchRow(this, false)");
                    if (exUserIdList.Contains(groupId) || exUserCcIdList.Contains(groupId) || exUserBccIdList.Contains(groupId))
                    {
                        itemRow.CssClass += " searchRowDisabled";
                    }

                    var rowPanelGroup = (Panel)e.Item.FindControl("SearchListGroupRow");
                    var grpCode = (Label)e.Item.FindControl("GrpCode");
                    var grpName = (Label)e.Item.FindControl("GrpName");

                    if (rowPanelGroup == null) { return; }
                    if (grpCode == null) { return; }
                    if (grpName == null) { return; }

                    rowPanelGroup.Visible = true;
                    itemNameField.Value = HttpUtility.HtmlEncode(groupNameTruncated);
                    grpCode.Text = HttpUtility.HtmlEncode(groupCode);
                    grpName.Text = HttpUtility.HtmlEncode(groupName);
                    break;
            }
        }

        /// <summary>
        /// Fills one row of already chosen recipients. As a side effect, it appends the entry to
        /// both All fields and its id to the To or Cc pair; the search list reads these to know
        /// which rows to disable.
        /// </summary>
        protected void RecipientListDataBound(object sender, RepeaterItemEventArgs e)
        {
            var f = new FontDto("Apple-Gothic, Myriad Pro Light, Arial", 14);
            var nameFormatType = UserSettings.NameDisplayFormat == NameFormatType.FirstName ? NameFormat.FirstNameFirst : NameFormat.LastNameFirst;

            var data = (RecipientDto)e.Item.DataItem;
            if (data == null) { return; }

            var row = (Panel)e.Item.FindControl("Row");
            var rItemId = (HiddenField)e.Item.FindControl("ItemId");
            var rItemData = (HiddenField)e.Item.FindControl("ItemData");
            var rSend = (Label)e.Item.FindControl("Send");
            var rName = (Label)e.Item.FindControl("Name");
            var rContactGroup = (Label)e.Item.FindControl("ProvGroup");
            var rType = (Label)e.Item.FindControl("Type");

            if (row == null) { return; }
            if (rItemId == null) { return; }
            if (rItemData == null) { return; }
            if (rSend == null) { return; }
            if (rName == null) { return; }
            if (rContactGroup == null) { return; }
            if (rType == null) { return; }

            // These defaults stay empty for any recipient type other than User or Group, so such
            // an entry is still written, with empty fields.
            bool isPatient = false;
            string itemType = "", itemTypeValue = "", itemId = "", itemName = "", itemCode = "", itemValues = "", firstName = "", lastName = "";

            switch (data.RecipientType)
            {
                case RecipientType.User:
                    // Patients are stored as users, so the entry's type letter and label come from
                    // UserType.
                    isPatient = data.User.UserType == UserType.Patient;

                    itemType = isPatient ? PatientIdentifier : UserIdentifier;
                    itemTypeValue = isPatient ? MessageContactSearchType.Patient.ToString() : MessageContactSearchType.User.ToString();
                    itemId = data.User.Id.ToString(CultureInfo.InvariantCulture);
                    itemName = WebFormat.GetTruncFullName(data.User.FirstName, data.User.LastName, 160, f, nameFormatType);
                    // ProviderGroupDesc can be null here, so it is replaced with an empty string
                    // before truncation.
                    itemCode = WebString.TruncText(data.ProviderGroupDesc ?? "", 130, f);
                    firstName = data.User.FirstName;
                    lastName = data.User.LastName;
                    break;
                case RecipientType.Group:
                    itemType = GroupIdentifier;
                    itemTypeValue = MessageContactSearchType.Group.ToString();
                    // Uses the same Base64-of-HTML-encoded id that SearchListDataBound builds for
                    // groups. The description fills the first-name slot, and last name and code
                    // stay empty.
                    itemId = WebString.EncodeBase64(HttpUtility.HtmlEncode(data.Group.Id));
                    itemName = WebString.TruncText(data.Group.Description, 160, f);
                    firstName = data.Group.Description;
                    break;
            }

            // Only the visible send label is set here; a delivery type other than To, Cc or Bcc
            // leaves the template's text.
            switch (data.DeliveryType)
            {
                case DeliveryType.To:
                    rSend.Text = "To";
                    break;
                case DeliveryType.Cc:
                    rSend.Text = "Cc";
                    break;
                case DeliveryType.Bcc:
                    rSend.Text = "Bcc";
                    break;
            }

            // Builds the same six-field entry as the search rows, so entries from both lists share
            // one format. For example, a user with id 42 gives 42, PropertySeperator, U, and then
            // four Base64 values.
            itemValues = itemId + PropertySeperator + itemType + PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(firstName)) +
                    PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(lastName)) +
                    PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(itemName)) +
                    PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(itemCode));

            // Every recipient row uses the same click handler; patients differ only by the
            // recipientRowPatient class.
            row.Attributes.Add("onclick", "selectRecipientRow(this)");
            if (isPatient)
            {
                row.CssClass += " recipientRowPatient";
            }
            rItemData.Value = itemValues;
            rItemId.Value = itemId;
            rName.Text = HttpUtility.HtmlEncode(itemName);
            rContactGroup.Text = HttpUtility.HtmlEncode(itemCode);
            rType.Text = itemTypeValue;
            // The separator is added only after the first entry: an empty field becomes A, then A
            // plus ItemSeperator plus B, so no leading separator appears.
            RecipientListAllField.Value += RecipientListAllField.Value.Equals("") ? itemValues : ItemSeperator + itemValues;
            TemporaryAllField.Value += TemporaryAllField.Value.Equals("") ? itemValues : ItemSeperator + itemValues;
            // Ids go only into the To and Cc fields; a Bcc recipient is recorded in the All fields
            // alone.
            switch (data.DeliveryType)
            {
                case DeliveryType.To:
                    RecipientListToField.Value += RecipientListToField.Value.Equals("") ? itemId : ItemSeperator + itemId;
                    TemporaryToField.Value += TemporaryToField.Value.Equals("") ? itemId : ItemSeperator + itemId;
                    break;
                case DeliveryType.Cc:
                    RecipientListCcField.Value += RecipientListCcField.Value.Equals("") ? itemId : ItemSeperator + itemId;
                    TemporaryCcField.Value += TemporaryCcField.Value.Equals("") ? itemId : ItemSeperator + itemId;
                    break;
            }
        }

        protected void SearchFirstClick(object sender, EventArgs e)
        {
            // GetSearchList rebuilds the page from scratch, so each paging handler only sets
            // CurrentPage first.
            CurrentPage = 1;
            GetSearchList();
        }

        protected void SearchPrevClick(object sender, EventArgs e)
        {
            // Nothing here stops the page going below 1; GetSearchList disables the Prev button on
            // page 1, which prevents that click.
            CurrentPage -= 1;
            GetSearchList();
        }

        protected void SearchNextClick(object sender, EventArgs e)
        {
            // If the page passes the end, GetSearchList clamps it back to the last page.
            CurrentPage += 1;
            GetSearchList();
        }

        protected void SearchLastClick(object sender, EventArgs e)
        {
            // Larger than any real page count; GetSearchList clamps it to TotalPages, so with 23
            // matches it lands on page 3.
            CurrentPage = 9999999;
            GetSearchList();
        }

        /// <summary>
        /// Chooses a default ascending sort for the selected search field, then starts at page 1.
        /// </summary>
        protected void SearchClick(object sender, EventArgs e)
        {
            switch (RecipientTypeDropDown.SelectedValue)
            {
                case "User":
                    // FirstName and LastName both map to UserNameAsc. GetSearchList later decides
                    // between first and last name from the display setting and this dropdown.
                    switch (RecipientUserField)
                    {
                        case "FirstName":
                            OrderBy = "UserNameAsc";
                            break;
                        case "LastName":
                            OrderBy = "UserNameAsc";
                            break;
                        case "ProviderGroup":
                            OrderBy = "UserGroupAsc";
                            break;
                        case "ProviderId":
                            OrderBy = "UserCodeAsc";
                            break;
                    }
                    break;
                case "Group":
                    // The group dropdown value Name maps to Description and sorts by GroupNameAsc;
                    // any other value sorts by code.
                    switch (_RecipientGroupField)
                    {
                        case RecipientGroupField.Code:
                            OrderBy = "GroupCodeAsc";
                            break;
                        case RecipientGroupField.Description:
                            OrderBy = "GroupNameAsc";
                            break;
                    }
                    break;
                case "Patient":
                    // _RecipientPatientField falls back to FirstName, so an unknown field still
                    // sorts by patient name.
                    switch (_RecipientPatientField)
                    {
                        case RecipientPatientField.FirstName:
                            OrderBy = "PatientNameAsc";
                            break;                            
                        case RecipientPatientField.LastName:
                            OrderBy = "PatientNameAsc";
                            break;
                        case RecipientPatientField.Chart:
                            OrderBy = "PatientChartAsc";
                            break;
                    }
                    break;
            }

            CurrentPage = 1;
            GetSearchList();
        }

        /// <summary>
        /// Returns to a user search sorted by name, with all field dropdowns on their first item
        /// and no keyword. CurrentPage is not reset, so GetSearchList keeps the stored page,
        /// clamped to the new page count.
        /// </summary>
        protected void ResetClick(object sender, EventArgs e)
        {
            OrderBy = "UserNameAsc";
            SetRecipientDropDown(MessageContactSearchType.User, true);

            KeywordField.Text = "";
            SetSearchType(MessageContactSearchType.User);
            GetSearchList();
        }

        protected void UserNameClick(object sender, EventArgs e)
        {
            // Toggles between ascending and descending for this column. A click on a different
            // column starts ascending, because OrderBy will not equal that column's Asc name.
            OrderBy = OrderBy == "UserNameAsc" ? "UserNameDesc" : "UserNameAsc";
            GetSearchList();
        }

        protected void UserProvGroupClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "UserGroupAsc" ? "UserGroupDesc" : "UserGroupAsc";
            GetSearchList();
        }

        protected void UserProvCodeClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "UserCodeAsc" ? "UserCodeDesc" : "UserCodeAsc";
            GetSearchList();
        }

        protected void GroupCodeClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "GroupCodeAsc" ? "GroupCodeDesc" : "GroupCodeAsc";
            GetSearchList();
        }

        protected void GroupNameClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "GroupNameAsc" ? "GroupNameDesc" : "GroupNameAsc";
            GetSearchList();
        }

        protected void PatientNameClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "PatientNameAsc" ? "PatientNameDesc" : "PatientNameAsc";
            GetSearchList();
        }
            
        protected void PatientChartClick(object sender, EventArgs e)
        {
            OrderBy = OrderBy == "PatientChartAsc" ? "PatientChartDesc" : "PatientChartAsc";
            GetSearchList();
        }

        private void LoadRecipientList()
        {
            // A null or empty RecipientList is treated as an empty list and falls into the branch
            // that shows the empty panel.
            var recipientList = RecipientList != null && RecipientList.Count > 0 ? RecipientList : new List<RecipientDto>();

            if (recipientList.Count > 0)
            {
                RecipientRepeater.DataSource = recipientList;
                RecipientRepeater.DataBind();
                // EmptyRecipientList is toggled through its CSS display rather than Visible, so it
                // is always rendered into the markup.
                EmptyRecipientList.Style.Add(HtmlTextWriterStyle.Display,"none");
            }
            else
            {
                EmptyRecipientList.Style.Add(HtmlTextWriterStyle.Display, "block");
            }
        }

        /// <summary>
        /// Runs the current search. It reads the type from RecipientTypeDropDown, turns OrderBy
        /// into a sort code, fetches all matches from MessengerController, sorts and pages them in
        /// memory, then rebinds ContactRepeater and sets the paging labels and buttons.
        /// </summary>
        private void GetSearchList()
        {
            string emptyListText = "";
            // Each case below that reads sorts assigns it first.
            string[] sorts = new List<string>().ToArray();

            var recipientType = RecipientTypeDropDown.SelectedValue;
            List<RecipientDto> recipientList;

            PagingDto paging = new PagingDto()
            {
                IsPaged = true,
                ItemsPerPage = NumberOfItems,
                Page = CurrentPage
            };

            switch (recipientType)
            {                
                case "User":
                    // User codes have three parts (key, name order, direction), so the direction
                    // is sorts[2]; for example, UserNameDesc with last-name display gives
                    // NAME_LAST_DESC.
                    sorts = GetOrderByCode(MessageContactSearchType.User).Split('_');
                    emptyListText = EmptySearchListUserText;

                    SetRecipientDropDown(MessageContactSearchType.User, false);
                    SetSearchType(MessageContactSearchType.User);
                    // User and patient searches both pass RecipientType.User and differ only by
                    // the final flag, false here and true for patients.
                    recipientList = MessengerController.SearchRecipients(CurrUser.Id, Keyword, RecipientUserDropDown.SelectedValue, RecipientType.User, false);

                    // First name is sorted on only when the display is first-name-first and the
                    // search field is not LastName. For example, first-name display with the
                    // LastName field still sorts by last name.
                    if (sorts[0] == "NAME")
                       {
                        if (sorts[1] == "FIRST" && RecipientUserDropDown.SelectedValue != "LastName")
                            {
                            recipientList = recipientList.OrderBy(x => x.User.FirstName).ToList();
                            }
                        else
                            {
                            recipientList = recipientList.OrderBy(x => x.User.LastName).ToList();
                            }
                        // Descending order is the ascending result reversed in place, so items
                        // with equal keys also come out reversed.
                        if (sorts[2] == "DESC") {recipientList.Reverse();}
                       }
                    else if (sorts[0] == "PGROUP")
                       {
                        recipientList = recipientList.OrderBy(x => x.ProviderGroupDesc).ToList();
                        if (sorts[2] == "DESC") {recipientList.Reverse();}
                       }
                    else if (sorts[0] == "PRODUCER")
                       {
                        // This sorts on RecipientDto.ProviderId, while the row shows
                        // User.ProviderId.
                        recipientList = recipientList.OrderBy(x => x.ProviderId).ToList();
                        if (sorts[2] == "DESC") {recipientList.Reverse();}
                       }

                    break;
                case "Group":
                    // Group codes have two parts (key, direction), so here the direction is
                    // sorts[1].
                    sorts = GetOrderByCode(MessageContactSearchType.Group).Split('_');
                    emptyListText = EmptySearchListGroupText;
                    
                    SetRecipientDropDown(MessageContactSearchType.Group, false);
                    SetSearchType(MessageContactSearchType.Group);
                    recipientList = MessengerController.SearchRecipients(CurrUser.Id, Keyword, RecipientGroupDropDown.SelectedValue, RecipientType.Group);

                    if (sorts[0] == "NAME")
                    {
                        recipientList = recipientList.OrderBy(x => x.Group.Description).ToList();
                        if (sorts[1] == "DESC") { recipientList.Reverse(); }
                    }
                    else if (sorts[0] == "CODE")
                    {
                        recipientList = recipientList.OrderBy(x => x.Group.Id).ToList();
                        if (sorts[1] == "DESC") { recipientList.Reverse(); }
                    }

                    break;
                case "Patient":
                    sorts = GetOrderByCode(MessageContactSearchType.Patient).Split('_');
                    emptyListText = EmptySearchListPatientText;

                    SetRecipientDropDown(MessageContactSearchType.Patient, false);
                    SetSearchType(MessageContactSearchType.Patient);
                    recipientList = MessengerController.SearchRecipients(CurrUser.Id, Keyword, RecipientPatientDropDown.SelectedValue, RecipientType.User, true);

                    // Patients follow the same first-or-last rule as users, with the patient field
                    // dropdown in place of the user one.
                    if (sorts[0] == "NAME")
                    {
                        if(sorts[1] == "FIRST" && RecipientPatientDropDown.SelectedValue != "LastName")
                        {
                            recipientList = recipientList.OrderBy(x => x.User.FirstName).ToList();
                        }
                        else
                        {
                            recipientList = recipientList.OrderBy(x => x.User.LastName).ToList();
                        }
                        if (sorts[2] == "DESC") { recipientList.Reverse(); }
                    }
                    else if (sorts[0] == "CHART")
                    {
                        // Patient codes keep three parts like user codes, so the direction is
                        // again sorts[2].
                        recipientList = recipientList.OrderBy(x => x.Chart).ToList();
                        if (sorts[2] == "DESC") { recipientList.Reverse(); }
                    }

                    break;
                default:
                    // The returned code is not used. The call still runs for its side effects: it
                    // resets an unrecognised OrderBy to UserNameAsc and refreshes the sort button
                    // marks.
                    GetOrderByCode(MessageContactSearchType.User);
                    emptyListText = EmptySearchListUserText;

                    SetRecipientDropDown(MessageContactSearchType.User, true);
                    SetSearchType(MessageContactSearchType.User);
                    // The list stays empty, so an unknown type shows the empty-users message.
                    recipientList = new List<RecipientDto>();
                    recipientList = recipientList.OrderBy(x => x.User.FirstName).ToList();
                    break;
            }

            // Ceiling division: 23 rows at 10 per page gives 2 + 1 = 3 pages, 20 rows gives
            // exactly 2, and 0 rows gives 0.
            paging.TotalPages = (recipientList.Count / paging.ItemsPerPage) + (recipientList.Count % paging.ItemsPerPage > 0 ? 1 : 0);
            // A requested page past the end is clamped to the last one. With no rows TotalPages is
            // 0, so Page becomes 0 and the Skip count goes negative, which LINQ treats as skipping
            // nothing.
            paging.Page = CurrentPage > paging.TotalPages ? paging.TotalPages : CurrentPage;
            recipientList = recipientList.Skip(paging.ItemsPerPage * (paging.Page - 1)).Take(paging.ItemsPerPage).ToList();

            ContactRepeater.DataSource = recipientList;
            ContactRepeater.DataBind();

            // Writes the clamped page back, so the next Prev or Next click starts from a real
            // page.
            CurrentPage = paging.Page;

            if (recipientList.Count > 0)
            {
                EmptySearchList.Visible = false;
                SearchListPageNumber.Text = paging.Page.ToString(CultureInfo.InvariantCulture);
                SearchListTotalPageNumber.Text = paging.TotalPages.ToString(CultureInfo.InvariantCulture);

                // First and Prev are disabled on the first page, and Next and Last on the last, so
                // these buttons cannot step outside 1 to TotalPages.
                if (CurrentPage <= 1)
                {
                    SearchListFirst.Enabled = false;
                    SearchListPrev.Enabled = false;
                }
                else
                {
                    SearchListFirst.Enabled = true;
                    SearchListPrev.Enabled = true;
                }

                if (CurrentPage >= paging.TotalPages)
                {
                    SearchListNext.Enabled = false;
                    SearchListLast.Enabled = false;
                }
                else
                {
                    SearchListNext.Enabled = true;
                    SearchListLast.Enabled = true;
                }
            }
            else
            {
                EmptySearchList.Visible = true;
                // A new literal with the empty-list text is added on each empty search.
                EmptySearchList.Controls.Add(new LiteralControl(emptyListText));
                SearchListPageNumber.Text = "1";
                SearchListTotalPageNumber.Text = "1";
                SearchListFirst.Enabled = false;
                SearchListPrev.Enabled = false;
                SearchListNext.Enabled = false;
                SearchListLast.Enabled = false;
            }

            // Clears the loading indicator's class and hides it once the results are bound.
            ListBoxLoading.CssClass = "";
            ListBoxLoading.Attributes.Add("style", "display:none;");
        }

        private void SetPermission()
        {
            // FindByValue returns null when the dropdown has no Patient item, and then nothing is
            // changed.
            var patientType = RecipientTypeDropDown.Items.FindByValue("Patient");
            if (patientType != null) { patientType.Enabled = _canSendToPatient;  }
        }

        private void SetSearchType(MessageContactSearchType type)
        {
            // Clearing first means repeated calls in one request, as in ResetClick followed by
            // GetSearchList, still leave a single title. Each case shows exactly one of the three
            // column headers.
            SearchListTitle.Controls.Clear();
            switch (type)
            {
                case MessageContactSearchType.User:
                    SearchListTitle.Controls.Add(new LiteralControl("Search by User"));
                    SearchListUserHeader.Visible = true;
                    SearchListGroupHeader.Visible = false;
                    SearchListPatientHeader.Visible = false;
                    break;
                case MessageContactSearchType.Group:
                    SearchListTitle.Controls.Add(new LiteralControl("Search by Group"));
                    SearchListUserHeader.Visible = false;
                    SearchListGroupHeader.Visible = true;
                    SearchListPatientHeader.Visible = false;
                    break;
                case MessageContactSearchType.Patient:
                    SearchListTitle.Controls.Add(new LiteralControl("Search by Patient"));
                    SearchListUserHeader.Visible = false;
                    SearchListGroupHeader.Visible = false;
                    SearchListPatientHeader.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Removes any earlier arrow and selected class before adding new ones, so calling this on
        /// every refresh leaves at most one arrow per button. The button gets the up arrow when
        /// OrderBy equals ascText and the down arrow when it equals descText.
        /// </summary>
        private void SetOrderByButtonText(Button button, string ascText, string descText)
        {
            button.Text = button.Text.Replace("  ▴", "").Replace("  ▾", "");
            button.CssClass = button.CssClass.Replace(" selected", "");

            if (OrderBy == ascText)
            {
                button.Text += "  ▴";
                button.CssClass += " selected";
            }
            else if (OrderBy == descText)
            {
                button.Text += "  ▾";
                button.CssClass += " selected";
            }
        }

        /// <summary>
        /// Selects the type dropdown item by position, which requires its items to be ordered User,
        /// Group, Patient, and shows only the matching field dropdown through inline display
        /// styles. With isReset, all three field dropdowns go back to their first item.
        /// </summary>
        private void SetRecipientDropDown(MessageContactSearchType type, bool isReset)
        {

            int dropDownSelectedIndex = 0;

            switch (type)
            {
                case MessageContactSearchType.User:
                    dropDownSelectedIndex = 0;
                    break;
                case MessageContactSearchType.Group:
                    dropDownSelectedIndex = 1;
                    break;
                case MessageContactSearchType.Patient:
                    dropDownSelectedIndex = 2;
                    break;
            }

            RecipientTypeDropDown.SelectedIndex = dropDownSelectedIndex;
            RecipientUserDropDown.Style.Add(HtmlTextWriterStyle.Display, dropDownSelectedIndex == 0 ? "inline" : "none");
            RecipientGroupDropDown.Style.Add(HtmlTextWriterStyle.Display, dropDownSelectedIndex == 1 ? "inline" : "none");
            RecipientPatientDropDown.Style.Add(HtmlTextWriterStyle.Display, dropDownSelectedIndex == 2 ? "inline" : "none");

            if (isReset)
            {
                RecipientUserDropDown.SelectedIndex = 0;
                RecipientGroupDropDown.SelectedIndex = 0;
                RecipientPatientDropDown.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Scans every entry in TemporaryAllField and returns true when any entry's second field,
        /// the type letter, is P. Empty entries and entries without a PropertySeperator are
        /// skipped.
        /// </summary>
        private bool CheckHasPatientAdded()
        {
            bool hasPatient = false;
            
            if (TemporaryAllField.Value != null)
            {
                var exAllList = TemporaryAllField.Value.Split(new[] { ItemSeperator }, StringSplitOptions.None);
                foreach (string all in exAllList)
                {
                    if (!string.IsNullOrEmpty(all))
                    {
                        var exAll = all.Split(new[] { PropertySeperator }, StringSplitOptions.None);
                        if (exAll.Length > 1)
                        {
                            if (exAll[1].Equals("P"))
                            {
                                hasPatient = true;
                            }
                        }
                    }
                }
            }
            return hasPatient;
        }

        #region Properties
        /// <summary>
        /// Kept in a hidden field so the page survives postbacks. An empty or non-numeric value
        /// reads as 1, but the 0 written after an empty search reads back as 0.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                int page;
                return Int32.TryParse(CurrentPageField.Value, out page) ? page : 1;
            }
            set
            {
                CurrentPageField.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        private string Keyword
            {
            get {return KeywordField.Text;}
            }

        /// <summary>
        /// Holds sort names such as UserNameAsc in OrderByField, so the chosen sort persists across
        /// postbacks.
        /// </summary>
        private string OrderBy
        {
            get { return OrderByField.Value; }
            set { OrderByField.Value = value; }
        }

        /// <summary>
        /// Converts OrderBy into an underscore code that GetSearchList splits. If OrderBy holds
        /// nothing or a name from another type, it is reset to that type's default; all seven sort
        /// buttons are then refreshed. For example, a Group search while OrderBy is UserNameAsc
        /// sets GroupCodeAsc and returns CODE_ASC.
        /// </summary>
        private string GetOrderByCode(MessageContactSearchType type)
        {
            string code = "";
            var isFirstNameFirst = UserSettings.NameDisplayFormat == NameFormatType.FirstName;
            switch (type)
            {
                case MessageContactSearchType.User:
                    switch (OrderBy)
                    {
                        case "UserNameAsc":
                            // The middle part records the display preference; GetSearchList reads
                            // it only for NAME codes.
                            code = isFirstNameFirst ? "NAME_FIRST_ASC" : "NAME_LAST_ASC";
                            break;
                        case "UserNameDesc":
                            code = isFirstNameFirst ? "NAME_FIRST_DESC" : "NAME_LAST_DESC";
                            break;
                        case "UserGroupAsc":
                            code = isFirstNameFirst ? "PGROUP_FIRST_ASC" : "PGROUP_LAST_ASC";
                            break;
                        case "UserGroupDesc":
                            code = isFirstNameFirst ? "PGROUP_FIRST_DESC" : "PGROUP_LAST_DESC";
                            break;
                        case "UserCodeAsc":
                            code = isFirstNameFirst ? "PRODUCER_FIRST_ASC" : "PRODUCER_LAST_ASC";
                            break;
                        case "UserCodeDesc":
                            code = isFirstNameFirst ? "PRODUCER_FIRST_DESC" : "PRODUCER_LAST_DESC";
                            break;
                        default:
                            OrderBy = "UserNameAsc";
                            code = isFirstNameFirst ? "NAME_FIRST_ASC" : "NAME_LAST_ASC";
                            break;
                    }                
                break;
                case MessageContactSearchType.Group:
                    switch (OrderBy)
                    {
                        case "GroupCodeAsc":
                            code = "CODE_ASC";
                            break;
                        case "GroupCodeDesc":
                            code = "CODE_DESC";
                            break;
                        case "GroupNameAsc":
                            code = "NAME_ASC";
                            break;
                        case "GroupNameDesc":
                            code = "NAME_DESC";
                            break;
                        default:
                            OrderBy = "GroupCodeAsc";
                            code = "CODE_ASC";
                            break;
                    }
                break;
                case MessageContactSearchType.Patient:
                    switch (OrderBy)
                    {
                        case "PatientNameAsc":
                            code = isFirstNameFirst ? "NAME_FIRST_ASC" : "NAME_LAST_ASC";
                            break;
                        case "PatientNameDesc":
                            code = isFirstNameFirst ? "NAME_FIRST_DESC" : "NAME_LAST_DESC";
                            break;
                        case "PatientChartAsc":
                            code = isFirstNameFirst ? "CHART_FIRST_ASC" : "CHART_LAST_ASC";
                            break;
                        case "PatientChartDesc":
                            code = isFirstNameFirst ? "CHART_FIRST_DESC" : "CHART_LAST_DESC";
                            break;
                        default:
                            OrderBy = "PatientNameAsc";
                            code = isFirstNameFirst ? "NAME_FIRST_ASC" : "NAME_LAST_ASC";
                            break;
                    }
                break;
            }

            // All seven buttons are refreshed whatever the type, so only the button matching the
            // final OrderBy keeps an arrow.
            SetOrderByButtonText(SortUserName, "UserNameAsc", "UserNameDesc");
            SetOrderByButtonText(SortUserGroup, "UserGroupAsc", "UserGroupDesc");
            SetOrderByButtonText(SortUserCode, "UserCodeAsc", "UserCodeDesc");
            SetOrderByButtonText(SortGroupCode, "GroupCodeAsc", "GroupCodeDesc");
            SetOrderByButtonText(SortGroupName, "GroupNameAsc", "GroupNameDesc");
            SetOrderByButtonText(SortPatientName, "PatientNameAsc", "PatientNameDesc");
            SetOrderByButtonText(SortPatientChart, "PatientChartAsc", "PatientChartDesc");

            return code;
        }

        /// <summary>
        /// Raw value of the user field dropdown, matched against field names in SearchClick.
        /// </summary>
        private string RecipientUserField
            {
            get {return RecipientUserDropDown.SelectedValue;}
            }

        private RecipientGroupField _RecipientGroupField
        {
            get
            {
                // Unknown values, including an empty selection, fall back to Code.
                RecipientGroupField selectedField;
                switch (RecipientGroupDropDown.SelectedValue)
                {
                    case "Code":
                        selectedField = RecipientGroupField.Code;
                        break;
                    case "Name":
                        selectedField = RecipientGroupField.Description;
                        break;
                    default:
                        selectedField = RecipientGroupField.Code;
                        break;
                }
                return selectedField;
            }
        }

        private RecipientPatientField _RecipientPatientField
        {
            get
            {
                // Only the three listed values map directly; anything else is treated as
                // FirstName.
                RecipientPatientField selectedField;
                switch (RecipientPatientDropDown.SelectedValue)
                {
                    case "FirstName":
                        selectedField = RecipientPatientField.FirstName;
                        break;
                    case "LastName":
                        selectedField = RecipientPatientField.LastName;
                        break;
                    case "Chart":
                        selectedField = RecipientPatientField.Chart;
                        break;
                    default:
                        selectedField = RecipientPatientField.FirstName;
                        break;
                }
                return selectedField;
            }
        }
        #endregion
    }
}
