/*
 * Shows one page of a user's messages for the urgent, inbox or sent view chosen by the s query
 * string, optionally inside a folder whose id arrives base64-encoded in FolderID. Page_Load
 * rebuilds the pager and reads the folder on every request; full requests then build the header
 * and either load the list or apply a posted delete or move. Sort column and direction live in
 * session state and the page number lives in a hidden field. Header clicks and pager buttons
 * change them and call LoadList, which binds the repeater. DataBound fills each row and, in the
 * sent view, calls the service for every row.
 */
using System;
using FacultyModule.Code.UXItems;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Parameter;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using DataModel.Enum.Clinic.UserAccounts;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using FacultyModule.Controllers;
using MessageSort = DataModel.Enum.Communication.Messenger.MessageSort;

namespace FacultyModule.iPad
{
    /// <summary>
    /// Class that is responsible for displaying the list of messages
    /// </summary>
    /// <remarks></remarks>
    public partial class MessageListTest : BasePage
    {
        #region Member Variables

        /// <summary>
        /// Rebuilt on every request because the pager handlers and LoadList write to it after
        /// Page_Load has run.
        /// </summary>
        WebPagination pagination;
        /// <summary>
        /// Read on every request, including async ones, because LoadList passes its Id to the
        /// service for non-urgent lists.
        /// </summary>
        FolderDto messageFolder;
        /// <summary>
        /// Width limit for the name column, used both to trim sender names and in the GetWidth
        /// check for recipient names.
        /// </summary>
        const int TO_WIDTH = 14;

        #endregion

        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            Master.MainNav = 2;
            Master.SubNav = PageTypeId;
            Master.ToogleNav = FolderId;
            Master.UserSettings = UserSettings;
            Master.CurrUser = CurrUser;

            // Must exist before PrevClick, NextClick and GoClick fire, since ASP.NET raises
            // postback events after Page_Load and each of them ends in LoadList, which writes the
            // pager output.
            pagination = new WebPagination(PagePagination, PrevClick, NextClick, GoClick);
            pagination.SetNavCss("", "paginationButton", "paginationOutput", "paginationButton");
            pagination.SetPopupCss("paginationPopup", "paginationButton", "", "");

            ScriptManager smgr = ScriptManager.GetCurrent(Page);

            //Get the folder
            messageFolder = MessengerController.GetFolder(CurrUser.Id, FolderId, FolderCountType.None,
            FolderType.Inbox);

            // Async postbacks from update panels skip header building and submit processing
            // entirely; their sort and pager handlers load the list, which reads the folder above.
            if (smgr != null && !smgr.IsInAsyncPostBack)
            {
                SetPageHead();

                // A first full load resets the sort and shows the list; a full postback goes
                // through ProcessSubmit, which reloads the list itself.
                if (!IsPostBack)
                {
                    Reset();
                    LoadList();
                }
                else
                {
                    ProcessSubmit();
                }
            }
        }

        #endregion

        #region Methods

        #region Init Methods

        /// <summary>
        /// Adds markup and content to the page header
        /// </summary>
        /// <remarks></remarks>
        private void SetPageHead()
        {
            //Add Buttons
            var myDeleteButton = new Button();
            // Both buttons start disabled. Returning false from onclick keeps a click from posting
            // the form directly, so the button itself never triggers a server round trip.
            myDeleteButton.Attributes.Add("id", "DeleteButton");
            myDeleteButton.Attributes.Add("disabled", "disabled");
            myDeleteButton.Text = "Delete";
            myDeleteButton.CssClass = "RedButton";
            myDeleteButton.Attributes.Add("onclick", "doConfirmDelete(); return false;");

            var myMoveButton = new Button();
            myMoveButton.Attributes.Add("id", "MoveButton");
            myMoveButton.Attributes.Add("disabled", "disabled");
            myMoveButton.Text = "Move";
            myMoveButton.CssClass = "GreenButton";
            myMoveButton.Attributes.Add("onclick",
            "openMaskPage('MessageMove.aspx?s=" + Uri.EscapeDataString(PageType) + "',500,670,'MessageMoveWindow'); return false;");

            PageNavigation.Controls.Add(myDeleteButton);
            PageNavigation.Controls.Add(new LiteralControl(" "));
            PageNavigation.Controls.Add(myMoveButton);

            //Add title
            if (FolderId == 0)
            {
                // Only the three known view types get a title. An unrecognised s value gives -1,
                // and the title stays empty.
                switch (PageTypeId)
                {
                    case (int)pageType.Urgent:
                        PageTitle.Controls.Add(new LiteralControl("Urgent"));
                        break;
                    case (int)pageType.Inbox:
                        PageTitle.Controls.Add(new LiteralControl("Inbox"));
                        break;
                    case (int)pageType.Sent:
                        PageTitle.Controls.Add(new LiteralControl("Sent"));
                        break;
                }
            }
            else
            {
                // The folder name is HTML-encoded before trimming to width 20, so the trimmed text
                // is exactly what is rendered.
                string folderName = HttpUtility.HtmlEncode(messageFolder.Name);
                folderName = WebString.Trim(folderName, 20, 1);

                PageTitle.Controls.Add(new LiteralControl(folderName));
            }

            switch (PageTypeId)
            {
                case (int)pageType.Urgent:
                    PriorityHeader.Text = "";
                    NameHeader.Text = "From";
                    SubjectHeader.Text = "Subject";
                    DateHeader.Text = "Received";

                    // The urgent view offers delete but hides the move button.
                    myMoveButton.Visible = false;
                    break;
                case (int)pageType.Inbox:
                    PriorityHeader.Text = "!";
                    NameHeader.Text = "From";
                    SubjectHeader.Text = "Subject";
                    DateHeader.Text = "Received";
                    break;
                case (int)pageType.Sent:
                    PriorityHeader.Text = "!";
                    NameHeader.Text = "Recipient(s)";
                    SubjectHeader.Text = "Subject";
                    DateHeader.Text = "Sent";
                    break;
            }
        }

        #region Reset List

        /// <summary>
        /// Clears page list values and input fields. Default values are:
        /// OrderBy = "DATE", OrderByDirection = "DESC"
        /// </summary>
        /// <remarks>Typecast "enum" value to string before referencing the field "name"</remarks>
        protected void Reset()
        {
            // A reload with PageRefresh=1 keeps the column and direction already stored in the
            // session; any other first load goes back to date, newest first. Assigning OrderBy
            // here also copies the old column into PrevOrderBy.
            if (Request.QueryString["PageRefresh"] != "1")
            {
                OrderBy = "DATE";
                OrderByDirection = "DESC";
            }
        }

        #endregion

        #region Load List

        /// <summary>
        /// Loads the list from the API and updates the display
        /// </summary>
        protected void LoadList()
        {
            // Page size comes from the user's settings. The page number comes from the hidden
            // field, so it is 1 when that field is empty.
            var inputParam = new ListParam
            {
                IsPaged = true,
                ItemsPerPage = UserSettings.MaxRows,
                Page = CurrentPage
            };

            var messages = new List<MessageDto>();

            var currentPage = inputParam.Page;

            //Get message list
            int rowCount;

            // The sent view reads the outbox. Urgent, inbox and unrecognised views all read the
            // inbox.
            var folderType = PageTypeId == (int)pageType.Sent ? FolderType.Outbox : FolderType.Inbox;
            var urgent = PageTypeId == (int)pageType.Urgent;

            //Set sort order
            MessageSort sortOrder;

            // An unknown column string falls back to date, the same as the explicit DATE case.
            switch (OrderBy)
            {
                case "NAME":
                    if (PageTypeId != (int)pageType.Sent)
                    {
                        sortOrder = MessageSort.Sender;
                    }
                    else
                    {
                        sortOrder = MessageSort.Recipient;
                    }
                    break;
                case "DATE":
                    sortOrder = MessageSort.Date;
                    break;
                case "PRIORITY":
                    sortOrder = MessageSort.Priority;
                    break;
                case "SUBJECT":
                    sortOrder = MessageSort.Subject;
                    break;
                default:
                    sortOrder = MessageSort.Date;
                    break;
            }

            // The service gives dates and priorities newest first, and names and subjects from A
            // to Z.
            var serviceDirection = sortOrder == MessageSort.Date || sortOrder == MessageSort.Priority ? "DESC" : "ASC";

            // The urgent view passes -1 instead of a folder id and sets the urgent flag. The
            // fourth argument is what switches paging off when the wanted direction differs from
            // serviceDirection.
            messages = MessengerController.GetMessages(CurrUser.Id, folderType, urgent ? -1 : messageFolder.Id,
                inputParam.IsPaged && OrderByDirection == serviceDirection, inputParam.ItemsPerPage, inputParam.Page, urgent, false, out rowCount, sortOrder);

            // The service is always asked for its default order. The other direction asks it for
            // the whole list, reverses that and then cuts out the current page, so with 10 rows per
            // page, page 2 shows rows 11 to 20 of the reversed order.
            if (OrderByDirection != serviceDirection)
            {
                messages.Reverse();
                // In this branch rowCount becomes a page count rounded up: 25 messages at 10 per
                // page give (25 + 9) / 10 = 3.
                rowCount = (messages.Count + inputParam.ItemsPerPage - 1) / inputParam.ItemsPerPage;
                messages = messages.Skip((currentPage - 1) * inputParam.ItemsPerPage).Take(inputParam.ItemsPerPage).ToList();
            }

            Repeater1.DataSource = messages;
            Repeater1.DataBind();

            // An empty page, including a page number beyond the last one, shows the EmptyList
            // panel instead of rows.
            EmptyList.Visible = messages.Count == 0;

            //Set pagination
            pagination.Output(currentPage, rowCount);

            // Runs after every load so the headers match the session sort that was just used.
            UpdateLooks();
        }

        /// <summary>
        /// Updates the table headers to reflect current sort order
        /// </summary>
        protected void UpdateLooks()
        {
            // There is no default case, so an unknown column leaves the header classes and arrows
            // as they were.
            switch (OrderBy)
            {
                case "PRIORITY":
                    // Priority shows no arrow because OrderByPriority always sorts descending.
                    PriorityHeader.CssClass = "NoFrameButtonCenterSelect";
                    NameHeader.CssClass = "NoFrameButton";
                    SubjectHeader.CssClass = "NoFrameButton";
                    DateHeader.CssClass = "NoFrameButton";

                    //Clear Values
                    NameIcon.CssClass = "";
                    SubjectIcon.CssClass = "";
                    DateIcon.CssClass = "";

                    NameIcon.Text = "";
                    SubjectIcon.Text = "";
                    DateIcon.Text = "";
                    break;
                case "NAME":
                    PriorityHeader.CssClass = "NoFrameButtonCenter";
                    NameHeader.CssClass = "NoFrameButtonSelect";
                    SubjectHeader.CssClass = "NoFrameButton";
                    DateHeader.CssClass = "NoFrameButton";

                    NameIcon.CssClass = "AscDescIcon";
                    SubjectIcon.CssClass = "";
                    DateIcon.CssClass = "";

                    // The up triangle marks ascending order and the down triangle marks descending
                    // order.
                    NameIcon.Text = OrderByDirection == "ASC" ? "&#9650;" : "&#9660;";
                    SubjectIcon.Text = "";
                    DateIcon.Text = "";
                    break;
                case "SUBJECT":
                    PriorityHeader.CssClass = "NoFrameButtonCenter";
                    NameHeader.CssClass = "NoFrameButton";
                    SubjectHeader.CssClass = "NoFrameButtonSelect";
                    DateHeader.CssClass = "NoFrameButton";

                    NameIcon.CssClass = "";
                    SubjectIcon.CssClass = "AscDescIcon";
                    DateIcon.CssClass = "";

                    NameIcon.Text = "";
                    SubjectIcon.Text = OrderByDirection == "ASC" ? "&#9650;" : "&#9660;";
                    DateIcon.Text = "";
                    break;
                case "DATE":
                    PriorityHeader.CssClass = "NoFrameButtonCenter";
                    NameHeader.CssClass = "NoFrameButton";
                    SubjectHeader.CssClass = "NoFrameButton";
                    DateHeader.CssClass = "NoFrameButtonSelect";

                    NameIcon.CssClass = "";
                    SubjectIcon.CssClass = "";
                    DateIcon.CssClass = "AscDescIcon";

                    NameIcon.Text = "";
                    SubjectIcon.Text = "";
                    DateIcon.Text = OrderByDirection == "ASC" ? "&#9650;" : "&#9660;";
                    break;
            }
        }

        #endregion

        #region Process Submit

        /// <summary>
        /// Submits update and reloads list
        /// </summary>
        private void ProcessSubmit()
        {
            // Delete and move both receive the same folder type as the list, so outbox in the sent
            // view and inbox otherwise.
            var selectedMessages = new List<int>();
            var submitTypeValue = "";
            var moveToId = 0;
            var folderType = PageTypeId == (int)pageType.Sent ? FolderType.Outbox : FolderType.Inbox;

            //Dont process on partial postback
            ScriptManager smgr = ScriptManager.GetCurrent(Page);

            if (smgr != null && !smgr.IsInAsyncPostBack)
            {
                //Create list of selected messages
                foreach (string piece in Request.Form)
                {
                    // Suffix matching is used because ASP.NET prefixes posted field names with the
                    // ids of their naming containers. Each checked box posts the message id it
                    // carries.
                    if (piece.EndsWith("messageCheckBox"))
                    {
                        selectedMessages.Add(Convert.ToInt32(Request.Form[piece]));
                    }
                    if (piece.EndsWith("submitType"))
                    {
                        submitTypeValue = Request.Form[piece];
                    }
                    if (piece.EndsWith("moveTo"))
                    {
                        // Convert.ToInt32 returns 0 for a null value and throws for non-numeric
                        // text.
                        moveToId = Convert.ToInt32(Request.Form[piece]);
                    }
                }

                // Any other submitType value, such as an empty one, changes nothing, but the list
                // is still reloaded below.
                switch (submitTypeValue)
                {
                    case "Delete":
                        MessengerController.DeleteMessages(CurrUser.Id, selectedMessages.ToArray(), folderType);
                        break;
                    case "Move":
                        MessengerController.MoveMessages(CurrUser.Id, selectedMessages.ToArray(), moveToId, folderType);
                        break;
                }

                LoadList();
            }
        }

        #endregion

        #endregion

        #region User Input Properties

        /// <summary>
        /// (PROPERTY) Current Page
        /// </summary>
        /// <value>INT</value>
        /// <remarks>Returns 1 if not set</remarks>
        private int CurrentPage
        {
            get
            {
                // An empty or non-numeric hidden field yields page 1. The value is not compared
                // with the page count here.
                if (!int.TryParse(currentPage.Value, out int temp))
                {
                    temp = 1;
                }

                return temp;
            }
            set
            {
                // Invariant culture keeps the written value parseable by int.TryParse in the
                // getter.
                currentPage.Value = value.ToString(CultureInfo.InvariantCulture);
            }
        }

        #endregion

        #region Query String Properties

        /// <summary>
        /// (PROPERTY) Page Type string from url.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>Returns empty string if not set.</remarks>
        protected string PageType
        {
            get
            {
                var tempValue = Request.QueryString["s"];

                if (tempValue == null)
                {
                    return string.Empty;
                }

                return tempValue.ToString();
            }
        }

        /// <summary>
        /// (PROPERTY) Page Type ID of space from url.
        /// </summary>
        /// <value>INT</value>
        /// <remarks>Typecast "enum" value to string before referencing the field "name"</remarks>
        protected int PageTypeId
        {
            get
            {
                // Matching is exact and case-sensitive. Any other value, including a missing s,
                // maps to -1.
                switch (PageType)
                {
                    case "MessageUrgentList":
                        return (int)pageType.Urgent;
                    case "MessageInboxList":
                        return (int)pageType.Inbox;
                    case "MessageSentList":
                        return (int)pageType.Sent;
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// (PROPERTY) Folder ID passed in url.
        /// </summary>
        /// <value>INT</value>
        /// <remarks>Returns 0 if not set</remarks>
        protected int FolderId
        {
            get
            {
                // FolderID is base64 text. A missing value, or one that does not decode to a
                // number, means folder 0, which is handled as the top-level view.
                var tempId = EncodedFolderId;

                if (tempId == "")
                {
                    return 0; //Inbox
                }

                string decodedValue = WebString.Base64Decode(tempId);

                int tempInt;
                try
                {
                    tempInt = int.Parse(decodedValue);
                }
                catch (FormatException)
                {
                    return 0; //Inbox
                }

                return tempInt;
            }
        }

        /// <summary>
        /// (PROPERTY) Encoded Folder ID string from url.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>Returns empty string if not set.</remarks>
        protected string EncodedFolderId
        {
            get
            {
                System.Object tempValue = Request.QueryString["FolderID"];

                if (tempValue == null)
                {
                    return "";
                }

                return tempValue.ToString();
            }
        }
        #endregion

        #region Session View State Methods

        #region Order By

        /// <summary>
        /// (PROPERTY) Column to order the list by. Set the previous value if the
        /// current value changes.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>Default "DATE"</remarks>
        protected string OrderBy
        {
            get
            {
                var tempValue = Session["_MessageList_OrderBy"];

                if (tempValue == null)
                {
                    return "DATE";
                }
                else
                {
                    return (string)tempValue;
                }
            }
            set
            {
                // The old column is saved before it is overwritten. The header handlers compare
                // the two, so setting the same column twice makes OrderBy equal PrevOrderBy.
                PrevOrderBy = (string)Session["_MessageList_OrderBy"];
                Session["_MessageList_OrderBy"] = value;
            }
        }

        /// <summary>
        /// (PROPERTY) Direction to order the list by - ascending or descending.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>If order is set to Date descending order, else ascending order</remarks>
        protected string OrderByDirection
        {
            get
            {
                var tempValue = Session["_MessageList_OrderByDirection"];

                if (tempValue == null)
                {
                    // The first read also stores its default in the session: descending for date,
                    // ascending otherwise. Later reads then return the stored value.
                    if (OrderBy == "DATE")
                    {
                        Session["_MessageList_OrderByDirection"] = "DESC";
                        return "DESC";
                    }
                    else
                    {
                        Session["_MessageList_OrderByDirection"] = "ASC";
                        return "ASC";
                    }
                }
                else
                {
                    return (string)tempValue;
                }
            }
            set
            {
                Session["_MessageList_OrderByDirection"] = value;
            }
        }

        /// <summary>
        /// (PROPERTY) Indicates if the page was postback due to the order by changed.
        /// </summary>
        /// <value>STRING</value>
        /// <remarks>Updated in property OrderBy</remarks>
        protected string PrevOrderBy
        {
            get
            {
                var tempValue = Session["_MessageList_PrevOrderBy"];

                if (tempValue == null)
                {
                    return "";
                }
                else
                {
                    return (string)tempValue;
                }
            }
            set
            {
                Session["_MessageList_PrevOrderBy"] = value;
            }
        }
        #endregion
        #endregion

        #region Search Header Clicks

        protected void OrderByPriority(System.Object sender, EventArgs e)
        {
            // Priority always sorts descending, so repeated clicks never toggle it.
            OrderBy = "PRIORITY";
            OrderByDirection = "DESC";

            LoadList();
        }

        protected void OrderByName(System.Object sender, EventArgs e)
        {
            OrderBy = "NAME";

            // Example: with date selected, a click on Name leaves PrevOrderBy as DATE and gives
            // ASC. A second click leaves PrevOrderBy as NAME and toggles to DESC.
            if (OrderBy == PrevOrderBy)
            {
                OrderByDirection = OrderByDirection == "ASC" ? "DESC" : "ASC";
            }
            else
            {
                OrderByDirection = "ASC";
            }

            LoadList();
        }

        protected void OrderBySubject(System.Object sender, EventArgs e)
        {
            OrderBy = "SUBJECT";

            if (OrderBy == PrevOrderBy)
            {
                OrderByDirection = OrderByDirection == "ASC" ? "DESC" : "ASC";
            }
            else
            {
                OrderByDirection = "ASC";
            }

            LoadList();
        }

        protected void OrderByDate(System.Object sender, EventArgs e)
        {
            OrderBy = "DATE";

            if (OrderBy == PrevOrderBy)
            {
                OrderByDirection = OrderByDirection == "ASC" ? "DESC" : "ASC";
            }
            else
            {
                // A newly chosen date sort starts newest first, unlike name and subject, which
                // start ascending.
                OrderByDirection = "DESC";
            }

            LoadList();
        }

        #endregion

        #region List Events

        #region Pagination

        protected void PrevClick(System.Object sender, EventArgs e)
        {
            // Each pager handler updates the hidden page field first, because LoadList reads the
            // page number from it.
            CurrentPage -= 1;
            LoadList();
        }

        protected void NextClick(System.Object sender, EventArgs e)
        {
            CurrentPage += 1;
            LoadList();
        }

        protected void GoClick(System.Object sender, EventArgs e)
        {
            // The pager's go-to value is computed from the current page, stored in the hidden
            // field, and then loaded.
            CurrentPage = pagination.GetGoTo(CurrentPage);
            LoadList();
        }

        #endregion

        /// <summary>
        /// Updates the row when bound to the Repeater
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        protected void DataBound(System.Object sender, RepeaterItemEventArgs e)
        {
            // The casts expect controls with these ids in the repeater's item template;
            // unreadByOthers is posted back as "1" or "0".
            var message = (MessageDto)e.Item.DataItem;
            var myRow = (Panel)e.Item.FindControl("MessageRow");
            var myUrgentImage = (Image)e.Item.FindControl("UrgentImage");
            var myUserOutput = (Label)e.Item.FindControl("UserOutput");
            var mySubjectOutput = (Label)e.Item.FindControl("SubjectOutput");
            var myDateOutput = (Label)e.Item.FindControl("DateOutput");
            var myClickableRow = (Panel)e.Item.FindControl("ClickableRow");
            var unreadByOthers = (HiddenField)e.Item.FindControl("unreadByOthers");

            unreadByOthers.Value = "0"; // false

            //Check whether the sent message is still unread by recipients
            if (PageTypeId == (int)pageType.Sent)
            {
                // Every row in the sent view makes this verify call, and GetRecipientsFormated
                // makes a detail call as well, so there are two service calls per row. Only the
                // first warning's id is examined.
                var myVerify = MessengerController.VerifyDeleteMessages(CurrUser.Id, new List<MessageDto>() { message }, FolderType.Outbox);

                if (myVerify.Warnings.Count > 0)
                {
                    if (myVerify.Warnings[0].Id == 3503 || myVerify.Warnings[0].Id == 3504)
                    {
                        unreadByOthers.Value = "1"; // true;
                    }
                }
            }

            //Add background color
            myRow.CssClass = PageTypeId != (int)pageType.Sent && message.MessageStatus == MessageStatus.Unread ? "rowDivMsgNew" : "rowDivMsgRead";
            //Add Priority Flag Icon
            if (message.IsPriority == false)
            {
                // Without priority the flag is hidden. With priority it is the coloured icon only
                // for unread messages outside the sent view, and grey otherwise.
                myUrgentImage.Visible = false;
            }
            else
            {
                myUrgentImage.ImageUrl = message.MessageStatus == MessageStatus.Unread && PageTypeId != (int)pageType.Sent ? "~/images/IconUrgent.png" : "~/images/IconUrgentGray.png";
            }

            //Get encoded message ID
            var messageIdString = WebString.Base64Encode(message.Id.ToString(CultureInfo.InvariantCulture));

            //Get link to view page
            var dest = "MessageView.aspx?s=" + Uri.EscapeDataString(PageType) + "&FolderID=" + Uri.EscapeDataString(EncodedFolderId) + "&Message=" + Uri.EscapeDataString(messageIdString);

            //Add link
            myClickableRow.Attributes.Add("onclick", "location.href='" + dest + "'; disableAnchor(this);");

            //Add name
            myUserOutput.Text = PageTypeId == (int)pageType.Sent
                ? GetRecipientsFormated(message)
                : WebString.Trim(HttpUtility.HtmlEncode(FormatService.FormatName(message.Sender.FirstName, message.Sender.LastName)), TO_WIDTH, 1);

            //Add Subject
            if (message.Subject == "This message has become corrupted. Please contact your administrator.")
            {
                // This exact service text is shortened before the subject is encoded and trimmed
                // to width 34.
                message.Subject = "This message has become corrupted.";
            }
            mySubjectOutput.Text = WebString.Trim(HttpUtility.HtmlEncode(message.Subject), 34, 1);

            //Add Date
            if (message.SentDateTime.HasValue)
            {
                // Messages sent today show the short time in the server's culture. Older ones show
                // the abbreviated month, two-digit day and four-digit year.
                myDateOutput.Text = message.SentDateTime.Value.Date == System.DateTime.Now.Date
                    ? message.SentDateTime.Value.ToShortTimeString()
                    : message.SentDateTime.Value.ToString("MMM dd, yyyy");
            }

            //Add color to names of patient senders
            var cssClass = PageTypeId != (int)pageType.Sent
                              && message.Sender.UserType == UserType.Patient
                ? "MessageListName MessageListNamePatient"
                : "MessageListName";

            // Patient senders get an extra class only in received views. In the sent view,
            // GetRecipientsFormated marks patients with its own span.
            myUserOutput.Attributes.Add("class", cssClass);
        }

        /// <summary>
        /// Gets a formated string containing the list of recipients for the provided message.
        /// </summary>
        /// <param name="msg">The DataTranserObj containing info on the message</param>
        /// <returns></returns>
        private string GetRecipientsFormated(MessageDto msg)
        {
            // The label is built from the message detail rather than the list row. It uses a
            // patient recipient's name if there is one, otherwise the first recipient, and it
            // flags any additional recipients.
            var numberOfRecipients = 0;
            var groupName = "";
            var patientName = "";
            var folderType = PageTypeId == (int)pageType.Sent ? FolderType.Outbox : FolderType.Inbox;

            var msgDetails = MessengerController.GetMessageDetail(CurrUser.Id, msg.Id, folderType, true);

            foreach (RecipientDto recipient in msgDetails.Recipients)
            {
                // User recipients show their trimmed first and last name; group recipients show
                // the trimmed group description.
                var display = (recipient.RecipientType == RecipientType.User ?
                                    recipient.User.FirstName.TrimEnd() + " " + recipient.User.LastName.TrimEnd() : recipient.Group.Description.TrimEnd());
                if (recipient.RecipientType == RecipientType.User && recipient.User.UserType == UserType.Patient)
                {
                    // When several patients are listed, the last one wins.
                    patientName = display;
                    numberOfRecipients++;
                }
                else
                {
                    // The group name is taken only when the first recipient is not a patient;
                    // later non-patients only add to the count.
                    if (numberOfRecipients == 0)
                    {
                        groupName = display;
                    }

                    numberOfRecipients++;
                }
            }

            //Build string
            var tempString = HttpUtility.HtmlEncode((numberOfRecipients > 1 ? "+ " : "") + (patientName != "" ? patientName : groupName));

            // The "+ " prefix counts toward the width check, so room is left for it during
            // trimming.
            if (WebString.GetWidth(tempString) > TO_WIDTH)
            {
                tempString = WebString.Trim(tempString, TO_WIDTH, 1);
            }

            if (numberOfRecipients > 1)
            {
                // Removes the leading "+" but keeps the space after it. Example: two recipients
                // with patient name N become "+ N", then " N", then the span, then the superscript
                // (+) appended below.
                tempString = tempString.Substring(1, tempString.Length - 1);
            }

            if (patientName != "")
            {
                // Marks patient recipients with their own class.
                tempString = "<span class='Messages_IsPatient'>" + tempString + "</span>";
            }

            if (numberOfRecipients > 1)
            {
                tempString += "&nbsp;<sup class='MoreMsgSupBold'>(+)</sup>";
            }

            return tempString;
        }
        #endregion
        #endregion
    }
}
