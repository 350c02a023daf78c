/*
 * Shows one messenger message on an iPad page and handles its delete, move and side-panel
 * requests. On a full request, Page_Load reads the list type and the encoded message and folder
 * ids from the query string and fetches the message. It then builds the header buttons, the
 * side-panel setup and the body, and after that either acts on a posted Delete or Move or sets the
 * unread flag. GetToAndCcNames builds a full and a width-trimmed HTML string for each recipient
 * line. The sender's id and kind go into hidden fields, and a startup script triggers an async
 * postback whose handler, LoadSidePanelClick, fills the side panel from those fields alone.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Communication.Messenger;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using FacultyModule.Controllers;
using FacultyModule.Controls;
using FacultyModule.Masters;

#endregion

namespace FacultyModule.iPad
{
    public partial class TestPage1 : Code.BaseClasses.BasePage
    {
        /// <summary>
        /// Kind of sender shown in the side panel. Its int value travels through SenderTypeField
        /// and is cast back in LoadSidePanelClick, so renumbering members changes what posted
        /// values mean.
        /// </summary>
        protected enum SenderType
        {
            Provider = 0,
            Patient = 1,
            User = 2,
        }

        /// <summary>
        /// Width limits measured in WebString.GetWidth units. The urgent subject limit is smaller
        /// because the urgent icon sits on the same line. TO_WIDTH is shared by the To, Cc and Bcc
        /// lines.
        /// </summary>
        private const int SUBJECT_WIDTH = 51;
        private const int URGENT_SUBJECT_WIDTH = 47;
        private const int TO_WIDTH = 78;

        /// <summary>
        /// Set only in Page_Load on non-async requests, so it stays null during the side-panel
        /// async postback. Code reached from LoadSidePanelClick must not use it.
        /// </summary>
        private MessageDto message;
        private FolderType folderType;


    #region Page Controls

        protected UpdatePanel SidePanel;
        protected Panel SideContent;
        protected Image ImageSpinner;
        protected HiddenField SenderIdField;
        protected HiddenField SenderTypeField;
        protected Button SidePanelUpdateButton;

        /// <summary>
        /// Submit and move choices arrive through these hidden fields, but ProcessSubmit reads them
        /// by scanning Request.Form keys rather than through these fields. Unread is written by
        /// LoadContent.
        /// </summary>
        protected HiddenField SubmitType;
        protected HiddenField MoveTo;
        protected HiddenField Unread;

        protected Panel PageHeader1;
        protected Panel PageNavigation;
        protected Panel PageTitle;
        protected Panel PagePagination;
        protected Panel PageHeader2;
        protected Panel PageBody;
        protected Label MessageText;
        protected Literal RecipientList;
        protected Literal CCRecipientList;
        protected Literal BCCRecipientList;
    #endregion

    #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Passes the navigation state and user context to the Detail master page before any
            // content is built.
            Master.MainNav = 2;
            Master.SubNav = PageTypeId;
            Master.ToogleNav = FolderId;
            Master.UserSettings = UserSettings;
            Master.CurrUser = CurrUser;
            var scriptManager = ScriptManager.GetCurrent(Page);
            // The message is loaded and the page built only on full requests. Async postbacks from
            // the side-panel UpdatePanel skip all of this. If no ScriptManager is found, nothing
            // is loaded at all.
            if (scriptManager != null && !scriptManager.IsInAsyncPostBack)
            {

                // The Sent list (PageTypeId 2) reads the message from the Sent folder. Every other
                // list type, including an unknown one (-1), reads it from the Inbox.
                if (PageTypeId == 2)
                {
                    folderType = FolderType.Sent;
                }
                else
                {
                    folderType = FolderType.Inbox;
                }

                // get 'message' info from database
                message = MessengerController.GetMessageDetail(CurrUser.Id, MessageId, folderType, true);

                // Header, side and body are built before the submit is processed. As a result, a
                // Move still renders the message as it was loaded before the move.
                SetPageHeader();
                SetPageSide();
                SetPageBody();

                if (IsPostBack)
                {
                    ProcessSubmit();
                }
                else
                {
                    LoadContent();
                }
            }
        }

        /// <summary>
        /// Acts on the hidden-field choice posted back by client script. Delete removes the message
        /// and redirects back to its list; Move moves it and lets the page render. Any other value
        /// does nothing.
        /// </summary>
        private void ProcessSubmit()
        {
            // read FieldData
            string submitType = "";
            int moveTo = 0;
            // Keys are matched by suffix because the posted names of server controls carry their
            // naming-container prefix.
            foreach (string key in Request.Form)
            {
                if (key.EndsWith("SubmitType"))
                {
                    submitType = Request.Form[key];
                }
                if (key.EndsWith("MoveTo"))
                {
                    moveTo = Convert.ToInt32(Request.Form[key]);
                }
            }

            // Only the single message on this page is passed to the bulk delete and move calls.
            int[] messageIds = { message.Id };

            switch (submitType)
            {
                case "Delete":

                    // delete message
                    MessengerController.DeleteMessages(CurrUser.Id, messageIds, folderType);

                    // this page should not exist now, redirect
                    string destination = "MessageList.aspx?s=" + PageType;
                    // FolderID is added only when it decodes to a non-zero folder. The
                    // already-encoded value is passed on as it came in.
                    destination += FolderId != 0 ? "&FolderID=" + EncodedFolderId : "";
                    // Response.Redirect(string) ends the response here, so no further page
                    // processing runs after a delete.
                    Response.Redirect(destination);
                    break;

                case "Move":
                    MessengerController.MoveMessages(CurrUser.Id, messageIds, moveTo, folderType);
                    break;
            }
        }

        /// <summary>
        /// Runs on the first, non-postback view. Unread defaults to "0". For a Sent-folder message
        /// it becomes "1" only when the first warning from VerifyDeleteMessages carries one of the
        /// two ids checked.
        /// </summary>
        private void LoadContent()
        {
            // load message
            Unread.Value = "0";
            if (PageTypeId == 2) // view message from Sent folder
            {
                // determine if message read in order to warn
                var verification = MessengerController.VerifyDeleteMessages(CurrUser.Id, new List<MessageDto> { message }, FolderType.Sent);
                if (verification.Warnings.Count > 0)
                {
                    if (verification.Warnings[0].Id == 3503 || verification.Warnings[0].Id == 3504)
                    {
                        Unread.Value = "1";
                    }
                }
            }

            // Changes only the in-memory message object. No save call follows in this method.
            message.MessageStatus = MessageStatus.Read;
        }

        /// <summary>
        /// Builds the navigation and action buttons. Back returns to the same list and folder with
        /// PageRefresh=1. Move is added for every list type except the urgent list (0). Reply and
        /// Reply All are left out for the Sent list (2). Forward and Delete are always added.
        /// </summary>
        private void SetPageHeader()
        {
            // Back
            var backBtn = new HyperLink();
            // EncodedFolderId is URL-encoded here because raw query values can hold characters,
            // such as '+' or '=', that would change meaning in a URL.
            backBtn.NavigateUrl = "MessageList.aspx?s=" + PageType + "&FolderID=" + HttpUtility.UrlEncode(EncodedFolderId) + "&PageRefresh=1";
            backBtn.Attributes.Add("onclick", "disableClicks()");
            backBtn.CssClass = "OrangeButton";
            backBtn.Controls.Add(new LiteralControl("◄ Back"));

            // Move
            var moveBtn = new Button
            {
                OnClientClick = "openMaskPage('MessageMove.aspx?s=" + ScriptUrlValue(PageType) + "',500,670,'MessageMoveWindow'); return false;",
                Text = "Move",
                CssClass = "GreenButton"
            };

            // set Navigation
            PageNavigation.Controls.Add(backBtn);
            if (PageTypeId != 0)
            {
                PageNavigation.Controls.Add(new LiteralControl(" "));
                PageNavigation.Controls.Add(moveBtn);
            }

            // Reply
            var replyBtn = new Button {Text = "Reply", CssClass = "BlackButton", OnClientClick = "location.href='MessageCompose.aspx?s=" + ScriptUrlValue(PageType) + "&a=R&MessageID=" + ScriptUrlValue(EncodedMessageId) + "'; disableClicks(); return false;"};

            // Reply All
            var replyAllBtn = new Button {Text = "Reply All", CssClass = "BlackButton", OnClientClick = "location.href='MessageCompose.aspx?s=" + ScriptUrlValue(PageType) + "&a=A&MessageID=" + ScriptUrlValue(EncodedMessageId) + "'; disableClicks(); return false;"};

            // Forward
            var forwardBtn = new Button {Text = "Forward", CssClass = "BlackButton", OnClientClick = "location.href='MessageCompose.aspx?s=" + ScriptUrlValue(PageType) + "&a=F&MessageID=" + ScriptUrlValue(EncodedMessageId) + "'; disableClicks(); return false;"};

            // Delete
            var deleteBtn = new LiteralControl("<input type=\"button\" value=\"Delete\" onclick=\"deleteViewedMessage();\" class=\"RedButton\" />");

            // set Pagination
            if (PageTypeId != 2)
            {
                PagePagination.Controls.Add(replyBtn);
                PagePagination.Controls.Add(new LiteralControl(" "));
                PagePagination.Controls.Add(replyAllBtn);
                PagePagination.Controls.Add(new LiteralControl(" "));
            }
            PagePagination.Controls.Add(forwardBtn);
            PagePagination.Controls.Add(new LiteralControl(" "));
            PagePagination.Controls.Add(deleteBtn);
        }

        /// <summary>
        /// For the Sent list, the side toggle button is blanked and its click cancelled, so no side
        /// panel is offered. For other lists, the sender is classified and stored, and a startup
        /// script is registered to request the side panel after the page loads.
        /// </summary>
        private void SetPageSide()
        {
            
            // The button is searched for through the whole control tree, so it can live inside the
            // master page. A missing button is skipped.
            var sideBtn = Code.Classes.FindControlRecursive.FindControlDeep(Page, "SideButton") as HtmlGenericControl;


            // show/hide button to toggle side panels depending on type of user
            if (PageTypeId == 2)
            {
                if (sideBtn != null)
                {
                    sideBtn.InnerText = "";
                    sideBtn.Attributes.Add("onclick", "return false;");
                }
            }
            else
            {
                // store sender info in field data
                SenderType type;
                var sender = message.Sender;
                // Provider wins over patient, and patient wins over user. A sender with a
                // non-blank ProviderId is shown as a provider even when they also have a patient
                // id. The patient lookup runs in every case, because it happens before the checks.
                var isProvider = sender.ProviderId != null && !string.IsNullOrEmpty(sender.ProviderId.Trim());
                var isPatient = UserIdIsPatient(sender.Id);
                if (isProvider)
                {
                    type = SenderType.Provider;
                }
                else if (isPatient)
                {
                    type = SenderType.Patient;
                }
                else
                {
                    type = SenderType.User;
                }
                // Invariant culture keeps the posted numbers in a plain form for
                // LoadSidePanelClick to parse.
                SenderIdField.Value = sender.Id.ToString(CultureInfo.InvariantCulture);
                SenderTypeField.Value = ((int) type).ToString(CultureInfo.InvariantCulture);

                // call async to populate side panel
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "asyncLoad",
                    "loadSidePanel();", true);
            }
        }

        /// <summary>
        /// URL-encodes the value and then escapes it for a JavaScript string literal. Null becomes
        /// an empty string. For example, a value containing "&amp;" comes out as "%26", so it
        /// cannot end the query parameter.
        /// </summary>
        private static string ScriptUrlValue(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(value ?? ""));
        }

        /// <summary>
        /// A user counts as a patient when the repository returns a patient id greater than zero
        /// for them. Each call creates a new GUIRepository and runs a lookup.
        /// </summary>
        private bool UserIdIsPatient(int userId)
        {
            var repository = new GUIRepository();
            return repository.GetiUserPatientId(userId) > 0;
        }



        /// <summary>
        /// Builds, for each of To, Cc and Bcc, a full HTML list of encoded names and a trimmed
        /// version that fits TO_WIDTH. Patient recipients are wrapped in Messages_IsPatient spans.
        /// Bcc is built only on the Sent list. Lines with no recipients stay empty strings.
        /// </summary>
        private void GetToAndCcNames(out string toStrFull, out string toStrTrim, out string ccStrFull, out string ccStrTrim, out string bcStrFull, out string bcStrTrim)
        {
            toStrFull = "";
            toStrTrim = "";
            ccStrFull = "";
            ccStrTrim = "";
            bcStrFull = "";
            bcStrTrim = "";
            var to = "";
            var cc = "";
            var bc = "";
            var trimToDone = false;
            var trimCcDone = false;
            var trimBcDone = false;

            // User recipients with a positive id are inserted at the front, and groups and others
            // are appended. Because each user is inserted at index 0, users end up in reverse
            // order. For example, [G1, U1, U2] becomes [U2, U1, G1].
            var orderedRecipients = new List<RecipientDto>();
            foreach (var dr in message.Recipients)
            {
                if (dr.RecipientType == RecipientType.User && dr.User.Id > 0)
                {
                    orderedRecipients.Insert(0, dr);
                }
                else
                {
                    orderedRecipients.Add(dr);
                }
            }
            // The totals per delivery type decide which name is last, so that it gets no trailing
            // "; ".
            var toRecipients = message.Recipients.Where(item => item.DeliveryType == DeliveryType.To).ToList();
            var ccRecipients = message.Recipients.Where(item => item.DeliveryType == DeliveryType.Cc).ToList();
            var bccRecipients = message.Recipients.Where(item => item.DeliveryType == DeliveryType.Bcc).ToList();

            var toCount = 0;
            var ccCount = 0;
            var bccCount = 0;
            foreach (var recipient in orderedRecipients)
            {
                // User recipients show "First Last" with trailing spaces removed. Group recipients
                // show the group description.
                var name = recipient.RecipientType == RecipientType.User
                    ? recipient.User.FirstName.TrimEnd() + " " + recipient.User.LastName.TrimEnd()
                    : recipient.Group.Description.TrimEnd();
                var encodedName = HttpUtility.HtmlEncode(name);

                var isPatient = recipient.RecipientType == RecipientType.User && recipient.User.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient;

                if (recipient.DeliveryType == DeliveryType.To)
                {
                    toCount++;
                    // With 3 To recipients, the 1st and 2nd get "; " and the 3rd gets nothing. The
                    // separator depends on position within the To list only, not on the combined
                    // order.
                    var semicolon = toCount == toRecipients.Count ? "" : "; ";
                    // The plain-text list is kept alongside the HTML list. Its width is what gets
                    // measured, so span markup never counts against TO_WIDTH.
                    to += name + semicolon;
                    toStrFull += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                    if (!trimToDone) // add names one by one until line has no more space
                    {
                        // When adding this name pushes the plain line past TO_WIDTH, the line is
                        // cut with WebString.Trim. leftOver is the plain text before this name,
                        // which is already in toStrTrim. Only the part of the trimmed text after
                        // leftOver is encoded and appended. Example: earlier names "A; B; " give a
                        // 6-character leftOver, so the trimmed text from character 6 on is
                        // appended. After that, trimToDone stops further additions.
                        if (GetStrWidth(to) > TO_WIDTH)
                        {
                            var trimmed = HttpUtility.HtmlDecode(WebString.Trim(to, TO_WIDTH, 1));
                            
                            if (trimmed == null)
                            {
                                trimmed = "";
                            }
                            var leftOver = to.Substring(0, to.IndexOf(name, StringComparison.Ordinal));
                            var unEncoded = HttpUtility.HtmlEncode(trimmed.Substring(leftOver.Length));
                            toStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + unEncoded + "</span>" : unEncoded;
                            trimToDone = true;
                        }
                        else
                        {
                            // Names that still fit are appended exactly as in the full list. If
                            // nothing overflows, the trimmed string equals the full string.
                            toStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                        }
                    }
                }

                // Same full-and-trimmed building as for To, applied to Cc recipients with the same
                // TO_WIDTH limit.
                if (recipient.DeliveryType == DeliveryType.Cc)
                {
                    ccCount++;
                    var semicolon = ccCount == ccRecipients.Count ? "" : "; ";
                    cc += name + semicolon;
                    ccStrFull += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                    if (!trimCcDone) // add names one by one until line has no more space
                    {
                        if (GetStrWidth(cc) > TO_WIDTH)
                        {
                            var trimmed = HttpUtility.HtmlDecode(WebString.Trim(cc, TO_WIDTH, 1));
                            
                            if (trimmed == null)
                            {
                                trimmed = "";
                            }
                            var leftOver = cc.Substring(0, cc.IndexOf(name, StringComparison.Ordinal));
                            var unEncoded = HttpUtility.HtmlEncode(trimmed.Substring(leftOver.Length));
                            ccStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + unEncoded + "</span>" : unEncoded;
                            trimCcDone = true;
                        }
                        else
                        {
                            ccStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                        }
                    }
                }

                // Bcc names are listed only on the Sent list (2), so other lists never show them.
                if (recipient.DeliveryType == DeliveryType.Bcc && PageTypeId == 2)
                {
                    bccCount++;
                    var semicolon = bccCount == bccRecipients.Count ? "" : "; ";
                    bc += name + semicolon;
                    bcStrFull += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                    if (!trimBcDone) // add names one by one until line has no more space
                    {
                        if (GetStrWidth(bc) > TO_WIDTH)
                        {
                            var trimmed = HttpUtility.HtmlDecode(WebString.Trim(bc, TO_WIDTH, 1));
                            if (trimmed == null)
                            {
                                trimmed = "";
                            }
                            var leftOver = bc.Substring(0, bc.IndexOf(name, StringComparison.Ordinal));
                            var unEncoded = HttpUtility.HtmlEncode(trimmed.Substring(leftOver.Length));
                            bcStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + unEncoded + "</span>" : unEncoded;
                            trimBcDone = true;
                        }
                        else
                        {
                            bcStrTrim += isPatient ? "<span class='Messages_IsPatient'>" + encodedName + semicolon + "</span>" : encodedName + semicolon;
                        }
                    }
                }
            }
        }

    #endregion

    #region Side panels

        /// <summary>
        /// Async postback handler that fills the side panel. It must rely only on the hidden
        /// fields, because message is not loaded on async requests. The panel is cleared first so a
        /// repeated load does not stack controls. A type value that matches no case leaves the
        /// panel empty.
        /// </summary>
        protected void LoadSidePanelClick(object sender, EventArgs e) // "loadPanel" button in page
        {
            var async = "";

            // get controls
            SideContent.Controls.Clear();
            var id = CommonLib.Class.WebConvert.ToInt(SenderIdField.Value);
            var type = (SenderType)CommonLib.Class.WebConvert.ToInt(SenderTypeField.Value);
            switch (type)
            {
                case SenderType.Provider:
                    var data = (ProviderDetailControl)LoadControl("~/Controls/ProviderDetailControl.ascx");
                    data.UserId = id;
                    data.NameFormat = UserSettings.NameDisplayFormat;
                    SideContent.Controls.Add(data);

                    // Fixed 10px spacer between the provider details and the appointment details.
                    var space = new LiteralControl("<div style=\"height: 10px; overflow:hidden;\">&nbsp;</div>");
                    SideContent.Controls.Add(space);

                    var appt = (AppointmentDetailControl)LoadControl("~/Controls/AppointmentDetailControl.ascx");
                    appt.UserId = id;
                    appt.NameFormat = UserSettings.NameDisplayFormat;
                    appt.OpenReasonScript = "OpenPopupWindow('Reason');";
                    SideContent.Controls.Add(appt);
                    var apptReason = "";
                    // The reason is trimmed and HTML-encoded, then newlines become <br /> and
                    // carriage returns are dropped. It is then made fit for a JavaScript string,
                    // because it is passed as a single-quoted argument to SidePanelLoaded.
                    if (appt.AppointmentDetail != null)
                    {
                        apptReason = appt.AppointmentDetail.Reason.Trim();
                        apptReason = HttpUtility.HtmlEncode(apptReason);
                        apptReason = apptReason.Replace("\n", "<br />").Replace("\r", "");
                        apptReason = CommonLib.Class.WebString.SanitizeForJs(apptReason);
                    }
                    async += "SidePanelLoaded('" + apptReason + "'); ";
                    break;

                case SenderType.Patient:
                    var patient = (PatientDetailControl)LoadControl("~/Controls/PatientDetailControl.ascx");
                    patient.UserId = id;
                    patient.NameFormat = UserSettings.NameDisplayFormat;
                    SideContent.Controls.Add(patient);
                    break;

                case SenderType.User:
                    var user = (UserDetailControl) LoadControl("~/Controls/UserDetailControl.ascx");
                    user.UserId = id;
                    SideContent.Controls.Add(user);
                    break;
            }

            // Only the provider case produces script. The block is registered against the
            // UpdatePanel so it is sent with the partial update.
            if (async != "")
            {
                ScriptManager.RegisterClientScriptBlock(SidePanel, SidePanel.GetType(), "testing", async, true);
            }
        }

    #endregion

    #region Page Body

        // GetWidth() ignores the class 'Messages_IsPatient' which is crucial for correct results
        private int GetStrWidth(string str)
        {
            // Strings without the patient span are measured as they are. Strings with it have one
            // opening tag's and one closing tag's character count taken off the measured width.
            if (!str.Contains("<span class='Messages_IsPatient'>"))
            {
                return WebString.GetWidth(str);
            }

            return WebString.GetWidth(str) - "<span class='Messages_IsPatient'>".Length - "</span>".Length;
        }

        /// <summary>
        /// Builds the subject line, the label column (From, To, Cc, Bcc or blank, Date), the
        /// matching value column and the message text. The value column holds five panels to line
        /// up with the five label rows.
        /// </summary>
        private void SetPageBody()
        {
            // set Subject
            var subject = new Panel();
            PageBody.Controls.Add(subject);
            int subjectWidth;
            // A priority message gets the narrower subject limit and the urgent icon. The icon is
            // added to PageBody after the subject panel.
            if (message.IsPriority)
            {
                subjectWidth = URGENT_SUBJECT_WIDTH;
                var urgent = new Image
                {
                    ImageUrl = "~/images/IconUrgent.png",
                    CssClass = "Messages_UrgentIcon"
                };
                subject.CssClass = "Messages_UrgentSubject";
                PageBody.Controls.Add(urgent);
            }
            else
            {
                subjectWidth = SUBJECT_WIDTH;
                subject.CssClass = "Messages_Subject";
            }

            // This exact stored subject is replaced by a shorter form before it is displayed.
            if (message.Subject == "This message has become corrupted. Please contact your administrator.")
            {
                message.Subject = "This message has become corrupted.";
            }

            // The subject is measured and trimmed after encoding, so entities such as "&amp;"
            // count toward its width.
            var subjText = HttpUtility.HtmlEncode(message.Subject);
            var subjWidth = WebString.GetWidth(subjText);
            subject.Controls.Add(new LiteralControl(WebString.Trim(subjText, subjectWidth, 2)));



            // A subject wider than its limit is moved up to 10px, otherwise 20px. For example, a
            // width of 60 against the 51 limit gives 10px.
            subject.Style.Add(HtmlTextWriterStyle.Top, subjWidth > subjectWidth ? "10px" : "20px");

            // set Meta Content
            var metaTitle = new Panel {CssClass = "Messages_MetaTitle"};
            metaTitle.Controls.Add(new LiteralControl("From:<br />"));
            metaTitle.Controls.Add(new LiteralControl("To:<br />"));
            metaTitle.Controls.Add(new LiteralControl("Cc:<br />"));
            // Non-Sent lists get an empty row here so the Date label stays level with the Date
            // value under an empty Bcc panel.
            metaTitle.Controls.Add(new LiteralControl(PageTypeId == 2 ? "Bcc:<br ?>" : "<br />"));
            metaTitle.Controls.Add(new LiteralControl("Date:"));
            PageBody.Controls.Add(metaTitle);

            
            var fromStr = FormatService.FormatName(message.Sender.FirstName, message.Sender.LastName);
            // When a responsible party other than the sender is set, that party's patient name is
            // appended in parentheses, for example "Sender (Patient)". The combined text is cut to
            // 72 width units when wider.
            if (message.SenderResp.Id > 0 && message.SenderResp.Id != message.Sender.Id)
            {
                var repository = new GUIRepository();
                var patientId = repository.GetiUserPatientId(message.SenderResp.Id);
                var dtPatient = repository.GetPatientDetail(patientId);
                var respName = HttpUtility.HtmlDecode(FormatService.FormatName(dtPatient.FirstName, dtPatient.LastName));
                if (respName.Trim().Length > 0)
                {
                    fromStr += " (" + respName + ")";
                }
                if(GetStrWidth(fromStr) > 72)
                {
                    fromStr = FormatService.Trim(fromStr, 72);
                }
            }
            // Decoding before encoding keeps names that already hold entities from being encoded
            // twice.
            fromStr = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(fromStr));
            var fromContent = new Panel();
            fromContent.Controls.Add(new LiteralControl(fromStr));
            if (UserIdIsPatient(message.Sender.Id))
            {
                fromContent.Attributes.Add("class", "Messages_IsPatient");
            }

            string toFull;
            string toTrim;
            string ccFull;
            string ccTrim;
            string bccFull;
            string bccTrim;
            GetToAndCcNames(out toFull, out toTrim, out ccFull, out ccTrim, out bccFull, out bccTrim);
            var toDesired = toFull;

            var toContent = new Panel();
            // An overflowing To line shows the trimmed text, opens the 'To' popup on click and
            // places the full list in RecipientList. Otherwise the trimmed text is used, which
            // then equals the full list.
            if (GetStrWidth(toDesired) > TO_WIDTH)
            {
                toContent.Attributes.Add("onclick", "OpenPopupWindow('To')");
                toContent.Controls.Add(new LiteralControl(toTrim));
                RecipientList.Text = RecipientList.Text + toDesired;
            }
            else
            {
                toContent.Controls.Add(new LiteralControl(toTrim));
            }
            
            var ccContent = new Panel();
            // The appended &nbsp; keeps an empty Cc row from collapsing. It also adds its six
            // characters to the width that is checked.
            var ccDesired = ccFull + "&nbsp;";
            if (GetStrWidth(ccDesired) > TO_WIDTH)
            {
                ccContent.Attributes.Add("onclick", "OpenPopupWindow('Cc')");
                ccContent.Controls.Add(new LiteralControl(ccTrim));
                CCRecipientList.Text = CCRecipientList.Text + ccDesired;
            }
            else
            {
                ccContent.Controls.Add(new LiteralControl(ccDesired));
            }

            var bccContent = new Panel();
            if (PageTypeId == 2)
            {
                // A Sent message with no Bcc recipients gets a non-breaking space so the Bcc row
                // keeps its height.
                if(message.Recipients.Where(recipient => recipient.DeliveryType == DeliveryType.Bcc).ToList().Count == 0)
                {
                    bccContent.Controls.Add(new LiteralControl("&nbsp;"));
                }
                else
                {
                    var bccDesired = bccFull;
                    if (GetStrWidth(bccDesired) > TO_WIDTH)
                    {
                        bccContent.Attributes.Add("onclick", "OpenPopupWindow('Bcc')");
                        bccContent.Controls.Add(new LiteralControl(bccTrim));
                        BCCRecipientList.Text = BCCRecipientList.Text + bccDesired;
                    }
                    else
                    {
                        bccContent.Controls.Add(new LiteralControl(bccDesired));
                    }
                }
            }
            else
            {
                bccContent.Controls.Add(new LiteralControl("&nbsp;"));
            }

            var dateContent = new Panel();
            dateContent.Controls.Add(new LiteralControl(FormatService.FormatDateTime(message.SentDateTime)));

            var metaContent = new Panel {CssClass = "Messages_MetaText"};
            metaContent.Controls.Add(fromContent);
            metaContent.Controls.Add(toContent);
            metaContent.Controls.Add(ccContent);
            metaContent.Controls.Add(bccContent);
            metaContent.Controls.Add(dateContent);
            PageBody.Controls.Add(metaContent);

            // set Text
            MessageText.Text += HttpUtility.HtmlEncode(message.Text).Replace("\n", "<br />");
        }

    #endregion

    #region Properties

        /// <summary>
        /// Raw "s" query value, or an empty string when it is absent.
        /// </summary>
        protected string PageType
        {
            get
            {
                var type = Request.QueryString["s"];
                return type == null ? "" : type.ToString();
            }
        }

        /// <summary>
        /// Maps the list name in "s" to a number used throughout the page: 0 urgent, 1 inbox, 2
        /// sent, and -1 for anything else.
        /// </summary>
        protected int PageTypeId
        {
            get
            {
                switch (PageType)
                {
                    case "MessageUrgentList": return 0;
                    case "MessageInboxList": return 1;
                    case "MessageSentList": return 2;
                    default: return -1;
                }
            }
        }

        /// <summary>
        /// Decodes the FolderID query value with WebString.Base64Decode and parses it as an int. An
        /// absent value, or text that int.Parse rejects with a FormatException, gives 0.
        /// </summary>
        protected int FolderId
        {
            get
            {
                var encoded = EncodedFolderId;
                if (encoded == "") return 0;

                var folderId = WebString.Base64Decode(encoded);
                try
                {
                    return int.Parse(folderId);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        protected string EncodedFolderId
        {
            get
            {
                var folderId = Request.QueryString["FolderID"];
                return folderId == null ? "" : folderId.ToString();
            }
        }

        /// <summary>
        /// Decodes and parses the "Message" query value the same way as FolderId. An absent or
        /// unparsable value gives 0, and 0 is then passed to GetMessageDetail.
        /// </summary>
        protected int MessageId
        {
            get
            {
                var encoded = EncodedMessageId;
                if (encoded == "") return 0;

                var messageId = WebString.Base64Decode(encoded);
                try
                {
                    return int.Parse(messageId);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        protected string EncodedMessageId
        {
            get
            {
                var messageId = Request.QueryString["Message"];
                return messageId == null ? "" : messageId.ToString();
            }
        }

        /// <summary>
        /// Typed access to the Detail master page. The cast throws if the page uses any other
        /// master.
        /// </summary>
        public Detail Master
        {
            get { return (Detail)base.Master; }
        }

    #endregion
    }
}
