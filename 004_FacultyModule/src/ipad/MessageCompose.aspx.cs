/*
 * Runs the page that writes a message and sends it through MessengerController. On the first GET
 * it reads the query string (page type, action letter, Base64-encoded user, assistant and message
 * ids) and fills the subject, body and recipient hidden fields for a reply, reply-all, forward or
 * send-to. Recipients travel to and from the browser in four hidden fields: To, Cc and Bcc hold
 * ids joined by the item separator, and the All field holds one entry per recipient with its id, a
 * kind letter (U, P or G) and encoded names. On postback the send button builds _newMessage from
 * the form, checks patient rules, turns each id into a RecipientDto by looking up its kind in the
 * All field, verifies the message and sends it. GenerateNewMessage must create _newMessage before
 * AddUsersToMsg adds recipients to it, and the All field must hold an entry for every id in the
 * other three fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Class;
using WebString = CommonLib.Class.WebString;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;
using FacultyModule.Controllers;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using DataModel.Enum.Communication.Messenger;
using Library;
using MessageStatus = DataModel.Enum.Communication.Messenger.MessageStatus;

namespace FacultyModule.ipad
{
    public partial class MessageCompose : BasePage
    {
        #region ***Variables And Constants***

        /// <summary>
        /// Ends every entry written by GetRecipientsIds and GetRecipientsData; TrimString drops the
        /// last one before the fields are split.
        /// </summary>
        private const string ItemSeperator = "[is]";
        /// <summary>
        /// Separates the parts inside one entry of the All field: id, kind letter, then the encoded
        /// names or group description.
        /// </summary>
        private const string PropertySeperator = "[us]";

        /// <summary>
        /// Caches the parsed "a" query value. NoSet also means "not parsed yet", so a missing or
        /// unknown action is parsed again on each read of Action.
        /// </summary>
        private ActionToDo _actionToDo = ActionToDo.NoSet;
        /// <summary>
        /// Message being replied to or forwarded. It is loaded only on the first GET, when
        /// MessageId is nonzero, and SetMessageDetail reads it in the same request.
        /// </summary>
        private MessageDto _originalMessage;
        /// <summary>
        /// Message built when the user sends. GenerateNewMessage creates it and AddUsersToMsg
        /// appends recipients to it, so the two must run in that order.
        /// </summary>
        private MessageDto _newMessage;
        /// <summary>
        /// Session wrapper that ReturnPage reads the "ReturnPage" key from.
        /// </summary>
        private readonly FPSession _mySession = new FPSession();

        /// <summary>
        /// Set only when the To field is empty; GenerateNewMessage shows it HTML-encoded in
        /// ErrorMessageTo.
        /// </summary>
        protected string ErrorMessage;
        protected int ErrorType;

        #endregion

        #region ***Properties***

        /// <summary>
        /// Type of Message List to show (Urgent Messages, Inbox, etc)
        /// </summary>
        /// <value>The type of the page.</value>
        protected string PageType
        {
            get
            {
                // Raw page type key. PageTypeId maps it to a number, and Page_Load sends unknown
                // values to the error page.
                return Request.QueryString["s"];
            }
        }

        /// <summary>
        /// Encoded user id to send to
        /// </summary>
        /// <value>The user id.</value>
        protected string EncodedUserId
        {
            get
            {
                // Still Base64-encoded here; UserId decodes it and parses it.
                return Request.QueryString["UserID"];
            }
        }

        /// <summary>
        /// Encoded assistant id to send to
        /// </summary>
        /// <value>The assistant id.</value>
        protected string EncodedAssistantId
        {
            get
            {
                return Request.QueryString["AssistantID"];
            }
        }

        /// <summary>
        /// Encoded message id to reply, reply all or forward
        /// </summary>
        /// <value>The message id.</value>
        protected string EncodedMessageId
        {
            get
            {
                return Request.QueryString["MessageID"];
            }
        }

        /// <summary>
        /// Trims the string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private static string TrimString(string value)
        {
            // Removes only one trailing item separator so Split yields no empty last entry. For
            // example, "5[is]7[is]" becomes "5[is]7", which splits into "5" and "7". Text without
            // a trailing separator is returned unchanged.
            var result = value;
            if (value.EndsWith(ItemSeperator))
            {
                result = value.Substring(0, value.LastIndexOf(ItemSeperator, StringComparison.Ordinal));
            }
            return result;
        }

        /// <summary>
        /// Returns the id of the page type
        /// </summary>
        /// <value>The type of the page id.</value>
        protected int PageTypeId
        {
            get
            {
                // Code 2, the sent list, selects the SentMail folder when messages are loaded and
                // forbids reply and reply-all. Code -1 makes Page_Load redirect to the error page.
                switch (PageType)
                {
                    case "MessageUrgentList":
                        return 0;
                    case "MessageInboxList":
                        return 1;
                    case "MessageSentList":
                        return 2;
                    case "ApptView":
                        return 3;
                    case "ProvApprov":
                        return 4;
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// Truncates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="maxLength">Length of the max.</param>
        /// <returns></returns>
        private static string Truncate(string value, int maxLength)
        {
            //Validate value
            if (string.IsNullOrEmpty(value))
            {
                // Null and empty values pass through unchanged. Otherwise only the first maxLength
                // characters are kept, so a 60-character subject with maxLength 50 keeps its first
                // 50.
                return value;
            }

            //Cut if is longer
            if (value.Length > maxLength)
            {
                return value.Substring(0, maxLength);
            }

            //Return original
            return value;
        }

        /// <summary>
        /// Gets the string to edit in recipientListField the content of a message.
        /// </summary>
        /// <param name="recipientList">List containing recipients</param>
        /// <returns></returns>
        private static string GetRecipientsIds(IEnumerable<RecipientDto> recipientList)
        {
            // Builds the value of a To or Cc hidden field. Users are written as their plain
            // numeric id and groups as Base64 of the HTML-encoded group id. The patient, if any,
            // is placed first. For provider 12, patient 40 and one group, the result is
            // "40[is]12[is]" followed by the encoded group id and "[is]".
            var to = "";
            var assistant = "";
            foreach (var r in recipientList)
            {
                if (r.RecipientType == RecipientType.User)
                {
                    if (r.User.UserType == UserType.Patient)
                    {
                        // This is an assignment, not an append, so when several patients are
                        // listed only the last one is kept; it is moved to the front below.
                        assistant = r.User.Id + ItemSeperator;
                    }
                    else
                    {
                        to = to + r.User.Id + ItemSeperator;
                    }
                }
                else
                {
                    // This encoded form must match the first part of the group's entry in the All
                    // field, or GetRecipientLevel finds no match. AddUsersToMsg reverses the
                    // Base64 step with DecodeBase64.
                    to = to + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.Group.Id)) + ItemSeperator;
                }
            }
            to = assistant + to;
            return to;
        }

        /// <summary>
        /// Gets the string to edit in recipientListField the content of a message.
        /// </summary>
        /// <param name="recipientList">List containing recipients</param>
        /// <returns></returns>
        private static string GetRecipientsData(IEnumerable<RecipientDto> recipientList)
        {
            // Builds entries for the All field: id, kind letter (P for a patient, U for any other
            // user, G for a group), then Base64 of the HTML-encoded trimmed first and last name,
            // or the group description. Each entry's id is the same text GetRecipientsIds writes,
            // which is what GetRecipientLevel compares against. As in GetRecipientsIds, only one
            // patient entry is kept and it comes first.
            var to = "";
            var assistant = "";
            foreach (var r in recipientList)
            {
                if (r.RecipientType == RecipientType.User)
                {
                    if (r.User.UserType == UserType.Patient)
                    {
                        assistant = r.User.Id + PropertySeperator + "P" + PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.User.FirstName.Trim())) + PropertySeperator
                            + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.User.LastName.Trim())) + ItemSeperator;
                    }
                    else
                    {
                        to = to + r.User.Id + PropertySeperator + "U" + PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.User.FirstName.Trim())) + PropertySeperator
                            + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.User.LastName.Trim())) + ItemSeperator;
                    }
                }
                else
                {
                    // Group entries carry a single description part and end with an extra property
                    // separator before the item separator. Readers use only the first two parts,
                    // so the extra empty part is ignored.
                    var group = WebString.EncodeBase64(HttpUtility.HtmlEncode(r.Group.Id)) + PropertySeperator + "G" + PropertySeperator + WebString.EncodeBase64(HttpUtility.HtmlEncode(r.Group.Description.TrimEnd())) + PropertySeperator + ItemSeperator;
                    to += @group;
                }
            }
            to = assistant + to;
            return to;
        }

        /// <summary>
        /// Gets the recipients text.
        /// </summary>
        /// <param name="recipients">The recipients.</param>
        /// <returns></returns>
        private static string GetRecipientsText(IEnumerable<RecipientDto> recipients)
        {
            // Produces the display text stored in ToRecipientsText and CcRecipientsText. Each user
            // adds "First Last; " and each group adds "Description; ", so two users give "A B; C
            // D; " with a trailing separator. Recipients of any other type add nothing.
            var to = "";
            foreach (var r in recipients)
            {
                if (r.RecipientType == RecipientType.User)
                {
                    to = to + r.User.FirstName.Trim() + " " + r.User.LastName.Trim() + "; ";
                }
                else
                {
                    if (r.RecipientType == RecipientType.Group)
                    {
                        to = to + r.Group.Description.Trim() + "; ";
                    }
                }
            }
            return to;
        }

        /// <summary>
        /// Action to Do with this page (Compose, Reply, etc)
        /// </summary>
        /// <value>The action.</value>
        protected ActionToDo Action
        {
            get
            {
                // Returns the cached value once a real action has been parsed.
                if (_actionToDo != ActionToDo.NoSet)
                {
                    return _actionToDo;
                }
                var actionStr = Request.QueryString["a"];

                if (actionStr == null)
                {
                    _actionToDo = ActionToDo.NoSet;
                    return _actionToDo;
                }
                // The letter is compared case-insensitively, so "r" and "R" both give Reply.
                // Unknown letters map to NoSet, which Page_Load rejects.
                switch (actionStr.ToString().ToUpper())
                {
                    case "C":
                        _actionToDo = ActionToDo.Compose;
                        break;
                    case "R":
                        _actionToDo = ActionToDo.Reply;
                        break;
                    case "A":
                        _actionToDo = ActionToDo.ReplyAll;
                        break;
                    case "F":
                        _actionToDo = ActionToDo.Forward;
                        break;
                    case "S":
                        _actionToDo = ActionToDo.SendTo;
                        break;
                    case "E":
                        _actionToDo = ActionToDo.Error;
                        break;
                    default:
                        _actionToDo = ActionToDo.NoSet;
                        break;
                }
                return _actionToDo;
            }
        }

        /// <summary>
        /// User decrypted id
        /// </summary>
        /// <value>The user id.</value>
        protected int UserId
        {
            get
            {
                // The query value is Base64 text of a decimal id. If it is missing, or its decoded
                // text is not an integer, the result is 0, and 0 means no user.
                var returnId = 0;
                if (!string.IsNullOrEmpty(EncodedUserId) && !int.TryParse(WebString.DecodeBase64(EncodedUserId), out returnId))
                {
                    returnId = 0;
                }
                return returnId;
            }
        }

        /// <summary>
        /// Assistant decrypted id
        /// </summary>
        /// <value>The assistant id.</value>
        protected int AssistantId
        {
            get
            {
                var returnId = 0;
                // Same decoding as UserId. A result of 0 means SetUserSendTo adds no assistant.
                if (!string.IsNullOrEmpty(EncodedAssistantId) && !int.TryParse(WebString.DecodeBase64(EncodedAssistantId), out returnId))
                {
                    returnId = 0;
                }
                return returnId;
            }
        }

        /// <summary>
        /// Message decrypted id
        /// </summary>
        /// <value>The message id.</value>
        protected int MessageId
        {
            get
            {
                var returnId = 0;
                // Same decoding as UserId. A result of 0 means no original message, which
                // Page_Load rejects for reply, reply-all and forward.
                if (!string.IsNullOrEmpty(EncodedMessageId) && !int.TryParse(WebString.DecodeBase64(EncodedMessageId), out returnId))
                {
                    returnId = 0;
                }
                return returnId;
            }
        }

        #endregion

        #region ***Page Events***

        protected void Page_Load(object sender, EventArgs e)
        {
            // The popup gets the current user and settings on every request, including postbacks,
            // before any recipient list is assigned below.
            ContactPopup.CurrUser = CurrUser;
            ContactPopup.UserSettings = UserSettings;

            // Tells client script the name order: "1" when the user's settings put the first name
            // first, otherwise "0".
            FirstNameFirst.Value = (UserSettings.NameDisplayFormat == NameFormatType.FirstName) ? "1" : "0";

            // Prefill runs only on the first GET. On postback the text boxes and hidden fields
            // keep what the browser posted, and GoToSend reads those values.
            if (!IsPostBack)
            {
                // Rejects an unknown page type, a missing or unknown action, reply, reply-all or
                // forward without a usable message id, and reply or reply-all from the sent list.
                // Forwarding from the sent list is allowed.
                if (PageTypeId == -1 || Action == ActionToDo.NoSet || ((Action == ActionToDo.Reply || Action == ActionToDo.ReplyAll || Action == ActionToDo.Forward) && (MessageId == 0))
                    || ((PageTypeId == 2) && ((Action == ActionToDo.Reply) || (Action == ActionToDo.ReplyAll))))
                {
                    Response.Redirect("~/Error.htm?err=Invalid parameter");
                }
                if (MessageId != 0)
                {
                    // Sent-list pages load from the SentMail folder and all others from the inbox;
                    // ValidatePatientInOriginalMsg makes the same choice.
                    var folderType = (PageTypeId == 2) ? FolderType.SentMail : FolderType.InboxMail;
                    _originalMessage = MessengerController.GetMessageDetail(CurrUser.Id, MessageId, folderType, true);
                }
                else
                {
                    // Compose and send-to start with all four recipient fields empty;
                    // SetUserSendTo then fills To and All.
                    RecipientListToFieldComp.Value = RecipientListCcFieldComp.Value = RecipientListBccFieldComp.Value = RecipientListAllFieldComp.Value = "";
                }

                // Compose and Error pass the check above but need no prefill, so no case handles
                // them.
                switch (Action)
                {
                    case ActionToDo.Reply:
                        SetMessageDetail(MessageAction.Reply);
                        break;
                    case ActionToDo.ReplyAll:
                        SetMessageDetail(MessageAction.ReplyAll);
                        break;
                    case ActionToDo.Forward:
                        SetMessageDetail(MessageAction.Forward);
                        break;
                    case ActionToDo.SendTo:
                        SetUserSendTo(UserId, AssistantId);
                        break;
                }
            }

            // Starts the client logout timer on body load with the configured timeout and base
            // address; any click resets it.
            HtmlBody.Attributes.Add("onload", "logOutTimer(" + Settings.General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress(null) + "')");
            HtmlBody.Attributes.Add("onclick", "resetTimer()");

            Page.Header.Title = WebInfo.ProductName;

            // Hide the character count labels
            SubjectCountLabel.Attributes.Add("style", "display: none");
            MessageCountLabel.Attributes.Add("style", "display: none");

            // Clears the error labels on every request. GenerateNewMessage may set ErrorMessageTo
            // afterwards, because the button event runs after Page_Load.
            ErrorMessageTo.Text = ErrorMessageCc.Text = ErrorMessageBcc.Text = "";
        }

        #endregion

        #region ***Methods***

        /// <summary>
        /// Set the values of the controls to the detail of the message
        /// </summary>
        /// <param name="action">The action.</param>
        protected void SetMessageDetail(MessageAction action)
        {
            // Does nothing when no original message was loaded.
            if (_originalMessage != null)
            {
                // For the three actions Page_Load passes, the body is four line breaks, the
                // "original message" resource text, a line break and the original text. Any other
                // action value keeps the raw text.
                var originalText = (action == MessageAction.Forward || action == MessageAction.ReplyAll || action == MessageAction.Reply) ? Environment.NewLine + Environment.NewLine + Environment.NewLine + Environment.NewLine + Resources.GlobalResources.OriginalMessage + Environment.NewLine + _originalMessage.Text : _originalMessage.Text;

                if (!string.IsNullOrEmpty(originalText))
                {
                    // Removes NUL characters one at a time until none remain, so two NULs in the
                    // text cause two passes.
                    while (originalText.IndexOf('\0') != -1)
                    {
                        originalText = originalText.Remove(originalText.IndexOf('\0'), 1);
                    }
                }
                // Reply and reply-all prefix the subject with the Re resource, forward uses the Fw
                // resource, and anything else keeps it unchanged. A long result is cut to 50
                // characters only when the message is sent.
                SubjectInput.Text = (action == MessageAction.ReplyAll || action == MessageAction.Reply) ? Resources.GlobalResources.Re + _originalMessage.Subject : (action == MessageAction.Forward) ? Resources.GlobalResources.Fw + _originalMessage.Subject : _originalMessage.Subject;
                var tempTo = new List<RecipientDto>();
                // The original sender is built as a To recipient even for Forward, but only Reply
                // and ReplyAll add it, so a forward starts with an empty To list.
                var senderRecipient = MessengerController.GenerateRecipient(CurrUser.Id, _originalMessage.Sender.Id);
                senderRecipient.DeliveryType = DeliveryType.To;
                // trueTo and tempTo refer to the same list.
                var trueTo = tempTo;
                switch (action)
                {
                    case MessageAction.Reply:
                        trueTo.Add(senderRecipient);
                        break;
                    case MessageAction.ReplyAll:
                        trueTo.Add(senderRecipient);
                        // Copies the original To recipients that are groups, or users other than
                        // the original sender and the current user. The sender was already added,
                        // so nobody appears twice. The original's Bcc recipients are never copied.
                        trueTo.AddRange(_originalMessage.Recipients.Where(item => item.DeliveryType == DeliveryType.To && (item.RecipientType == RecipientType.Group || (item.RecipientType == RecipientType.User && item.User.Id != _originalMessage.Sender.Id && item.User.Id != CurrUser.Id))));
                        break;
                }
                var tempCc = new List<RecipientDto>();
                if (action == MessageAction.ReplyAll)
                {
                    // Uses the same filter as the To list, applied to the original Cc recipients.
                    tempCc.AddRange(_originalMessage.Recipients.Where(item => item.DeliveryType == DeliveryType.Cc && (item.RecipientType == RecipientType.Group || (item.RecipientType == RecipientType.User && item.User.Id != _originalMessage.Sender.Id && item.User.Id != CurrUser.Id))));
                }
                // The popup receives To and Cc together in one list, while the hidden fields keep
                // them separate.
                ContactPopup.RecipientList = new List<RecipientDto>();
                ContactPopup.RecipientList.AddRange(trueTo);
                ContactPopup.RecipientList.AddRange(tempCc);
                MessageTextInput.Text = originalText;
                IsPriorityChk.Checked = false;
                RecipientListToFieldComp.Value = GetRecipientsIds(trueTo);
                RecipientListCcFieldComp.Value = GetRecipientsIds(tempCc);
                RecipientListBccFieldComp.Value = "";
                // The All field joins the entries of both lists so GetRecipientLevel can find
                // every id listed in To and Cc.
                RecipientListAllFieldComp.Value = GetRecipientsData(trueTo) + GetRecipientsData(tempCc);
            }
        }

        /// <summary>
        /// Set the controls to send only to a specify User ID
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="assistantId">The assistant id.</param>
        protected void SetUserSendTo(int userId, int assistantId)
        {
            // The user is always added as a To recipient; the assistant is added only when its
            // decoded id is positive.
            var recipientDto = MessengerController.GenerateRecipient(CurrUser.Id, userId);
            recipientDto.DeliveryType = DeliveryType.To;
            var trueTo = new List<RecipientDto>();
            trueTo.Add(recipientDto);

            if (assistantId > 0)
            {
                var assDto = MessengerController.GenerateRecipient(CurrUser.Id, assistantId);
                assDto.DeliveryType = DeliveryType.To;
                trueTo.Add(assDto);
            }

            // The popup gets this same list object; Cc and Bcc start empty.
            ContactPopup.RecipientList = trueTo;
            RecipientListToFieldComp.Value = GetRecipientsIds(trueTo);
            RecipientListCcFieldComp.Value = RecipientListBccFieldComp.Value = "";
            RecipientListAllFieldComp.Value = GetRecipientsData(trueTo);
        }

        /// <summary>
        /// Gets the return page.
        /// </summary>
        /// <value>The return page.</value>
        public string ReturnPage
        {
            get
            {
                // Makes the stored return URL carry PageRefresh=1. An existing PageRefresh=0 is
                // replaced, an existing PageRefresh=1 is kept, and otherwise the flag is appended
                // with "?" or "&". For example, "list.aspx?s=X" becomes
                // "list.aspx?s=X&PageRefresh=1". With no session value the method returns the
                // resolved default.aspx without the flag.
                var tempPage = _mySession.GetSession("ReturnPage");
                if (tempPage == null || tempPage.ToString() == string.Empty)
                {
                    return ResolveClientUrl("~/default.aspx");
                }
                var returnPageTemp = tempPage;
                if (returnPageTemp.IndexOf("PageRefresh=0", StringComparison.Ordinal) != -1)
                {
                    returnPageTemp = returnPageTemp.Replace("PageRefresh=0", "PageRefresh=1");
                }
                else
                {
                    if (returnPageTemp.IndexOf("PageRefresh=1", StringComparison.Ordinal) == -1)
                    {
                        if (returnPageTemp.IndexOf("?", StringComparison.Ordinal) == -1)
                        {
                            returnPageTemp = returnPageTemp + "?PageRefresh=1";
                        }
                        else
                        {
                            returnPageTemp = returnPageTemp + "&PageRefresh=1";
                        }
                    }
                }
                return returnPageTemp;
            }
        }

        #region Events methods

        protected void ItemBound(object sender, RepeaterItemEventArgs e)
        {
            // Repeater binding for group rows: the data item must be a RecipientDto whose Group
            // description is shown.
            var currRecord = (RecipientDto)e.Item.DataItem;

            var descOutput = (Panel)e.Item.FindControl("DescOutput");
            var desc = currRecord.Group.Description.Trim();

            if (descOutput != null)
            {
                //Escape back slash and single quote
                var escDesc = (desc.Replace("\\", "\\\\")).Replace("'", "\\'");
                descOutput.Attributes.Add("onclick", "window.parent.appendRecipient('" + escDesc + "')");
                // The visible text is HTML-encoded separately from the JavaScript escaping used in
                // the onclick attribute.
                descOutput.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(desc)));
            }
        }

        /// <summary>
        /// Adds the users to MSG.
        /// </summary>
        /// <param name="recipientListField">The message.</param>
        /// <param name="recipientListAllFieldComp">The recipient list all field comp.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        protected List<RecipientDto> AddUsersToMsg(string recipientListField, string recipientListAllFieldComp, DeliveryType type)
        {
            // Turns one recipient hidden field into RecipientDtos of the given delivery type. It
            // appends them to _newMessage.Recipients and returns them so the caller can build
            // display text. Each id's kind comes from the All field.
            var result = new List<RecipientDto>();
            var recipIds = TrimString(recipientListField).Split(new[] { ItemSeperator }, StringSplitOptions.None);
            foreach (var id in recipIds)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // Gets the kind letter from the All field: 'G' for a group, 'P' for a patient,
                    // otherwise treated as a user. GetRecipientLevel redirects when the id is
                    // absent.
                    var isGroup = GetRecipientLevel(id, recipientListAllFieldComp);
                    if (isGroup == 'G')
                    {
                        // Reverses the Base64 step from GetRecipientsIds and loads the group
                        // through the controller.
                        var realid = WebString.DecodeBase64(id);
                        var recipientDto = new RecipientDto()
                        {
                            RecipientType = RecipientType.Group,
                            DeliveryType = type,
                            Group = MessengerController.GetMessageGroup(CurrUser.Id, realid)
                        };
                        result.Add(recipientDto);
                    }
                    else
                    {
                        int assistantId;

                        // Non-numeric user ids are skipped without error.
                        if (int.TryParse(id, out assistantId))
                        {
                            var recipientDto = MessengerController.GenerateRecipient(CurrUser.Id, assistantId);
                            // A user the controller reports as a patient must be tagged P in the
                            // All field, otherwise the request goes to the error page.
                            if (recipientDto.User.UserType == UserType.Patient && isGroup != 'P')
                            {
                                Response.Redirect("~/Error.htm?err=Invalid parameter. Patient");
                            }
                            recipientDto.DeliveryType = type;
                            recipientDto.RecipientType = RecipientType.User;
                            // The user type is set from the tag in the All field: P gives Patient
                            // and any other letter gives Provider.
                            recipientDto.User.UserType = isGroup == 'P' ? UserType.Patient : UserType.Provider;
                            result.Add(recipientDto);
                        }
                    }
                }
            }
            // Needs _newMessage to exist, which GenerateNewMessage ensures. Recipients accumulate
            // across calls in To, Cc, Bcc order.
            _newMessage.Recipients.AddRange(result);
            return result;
        }

        /// <summary>
        /// Gets the recipient level.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="recipientListAllFieldComp">The recipient list all field comp.</param>
        /// <returns></returns>
        private char GetRecipientLevel(string id, string recipientListAllFieldComp)
        {
            // Searches the All field in order for the first entry whose first part equals id,
            // ignoring trailing whitespace, and returns the first character of the entry's second
            // part. With entries "12[us]U…" and "40[us]P…", id "40" returns 'P'. An entry with
            // fewer than two parts redirects.
            var totalList = TrimString(recipientListAllFieldComp).Split(new[] { ItemSeperator }, StringSplitOptions.None);

            foreach (var j in totalList)
            {
                if (!string.IsNullOrEmpty(j))
                {
                    var part = j.Split(new[] { PropertySeperator }, StringSplitOptions.None);
                    if (part.Count() < 2)
                    {
                        Response.Redirect("~/Error.htm?err=Invalid parameter");
                    }
                    if (part[0].TrimEnd() == id.TrimEnd())
                    {
                        return part[1][0];
                    }
                }
            }
            // Reached only when no entry matches the id; the 'E' value is returned only if
            // execution continues after the redirect.
            Response.Redirect("~/Error.htm?err=Invalid parameter");
            return 'E';
        }

        /// <summary>
        /// Validates the patient in BCC (A patient is not allowed on BCCs)
        /// </summary>
        /// <param name="recipientListField">The recipient list field.</param>
        /// <param name="recipientListAllFieldComp">The recipient list all field comp.</param>
        private void ValidatePatientInBcc(string recipientListField, string recipientListAllFieldComp)
        {
            // Every Bcc id must have an entry in the All field that is not tagged P. A patient, or
            // an id with no entry, sends the request to the error page.
            var recipIds = TrimString(recipientListField).Split(new[] { ItemSeperator }, StringSplitOptions.None);
            foreach (var id in recipIds)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    var part = id.Split(new[] { PropertySeperator }, StringSplitOptions.None);
                    var isGroup = '\0';
                    if (part.Any())
                    {
                        isGroup = GetRecipientLevel(part[0], recipientListAllFieldComp);
                    }
                    if (isGroup == 0 || isGroup == 'P')
                    {
                        Response.Redirect("~/Error.htm?err=Invalid parameter");
                    }
                }
            }
        }

        /// <summary>
        /// Gets the total patients recipient.
        /// </summary>
        /// <param name="recipientListAllFieldComp">The recipient list all field comp.</param>
        /// <returns></returns>
        private string GetTotalPatientsRecipient(string recipientListAllFieldComp)
        {
            // Counts the entries tagged P in the All field and redirects when there is more than
            // one. Returns the last patient's id text, such as "40", or "" when there is none.
            var returnValue = "";
            var totalPat = 0;
            var totalList = TrimString(recipientListAllFieldComp).Split(new[] { ItemSeperator }, StringSplitOptions.None);

            foreach (var j in totalList)
            {
                if (!string.IsNullOrEmpty(j))
                {
                    var part = j.Split(new[] { PropertySeperator }, StringSplitOptions.None);
                    if (part.Count() < 2)
                    {
                        Response.Redirect("~/Error.htm?err=Invalid parameter");
                    }
                    if (part[1][0] == 'P')
                    {
                        totalPat++;
                        returnValue = part[0].TrimEnd();
                    }
                }
            }
            if (totalPat > 1)
            {
                Response.Redirect("~/Error.htm?err=Invalid parameter");
            }
            return returnValue;
        }

        /// <summary>
        /// Validates the Patient In Original Message
        /// </summary>
        /// <param name="userPatId">The ID of the patient</param>
        /// <returns>Returns true if is valid, otherwise redirect</returns>
        private bool ValidatePatientInOriginalMsg(int userPatId)
        {
            // Reloads the original message from the same folder Page_Load used. Any patient
            // recipient with an id other than userPatId causes a redirect. Otherwise the method
            // returns true, including when the original has no patient.
            var folderType = (PageTypeId == 2) ? FolderType.SentMail : FolderType.InboxMail;
            var detailMsg = MessengerController.GetMessageDetail(CurrUser.Id, MessageId, folderType, true);
            //If parent message's patient exists fine, else redirect back
            foreach (var recip in detailMsg.Recipients)
            {
                if (recip.RecipientType == RecipientType.User && recip.User.UserType == UserType.Patient && recip.User.Id != userPatId)
                {
                    Response.Redirect("~/Error.htm?err=Invalid parameter. Patient");
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the patient.
        /// </summary>
        private void ValidatePatient()
        {
            // At most one patient is allowed, and its id must be numeric.
            var recipId = GetTotalPatientsRecipient(RecipientListAllFieldComp.Value);
            if (!string.IsNullOrEmpty(recipId))
            {
                int userPatId;
                if (!int.TryParse(recipId, out userPatId))
                {
                    Response.Redirect("~/Error.htm?err=Invalid parameter. Patient");
                }

                // A sender who may not message patients can include one only in a reply or
                // reply-all, and only if the patient matches the original message.
                if (!MessengerController.CanMessagePatient(CurrUser.Id))
                {
                    if (Action == ActionToDo.Compose || Action == ActionToDo.Forward)
                    {
                        Response.Redirect("~/Error.htm?err=Invalid parameter. Patient");
                    }
                    // The return value is not needed here because a mismatch redirects inside the
                    // call.
                    ValidatePatientInOriginalMsg(userPatId);
                }
                else
                {
                    // A sender who may message patients is valid if the controller's recipient
                    // list for that id contains the same patient user.
                    var patients = MessengerController.GetRecipientDtoList(CurrUser.Id, userPatId, false, false, false, true);
                    var valid = false;
                    if (patients.Count > 0)
                    {
                        foreach (var pat in patients)
                        {
                            if (pat.RecipientType == RecipientType.User && pat.User.UserType == UserType.Patient && pat.User.Id == userPatId)
                            {
                                valid = true;
                            }
                        }
                    }

                    // For replies, ValidatePatientInOriginalMsg either redirects or returns true,
                    // so a reply that gets here is valid whatever the lookup above found.
                    if (Action == ActionToDo.Reply || Action == ActionToDo.ReplyAll)
                    {
                        if (ValidatePatientInOriginalMsg(userPatId))
                        {
                            valid = true;
                        }
                    }

                    if (valid == false)
                    {
                        Response.Redirect("~/Error.htm?err=Invalid parameter. Patient");
                    }
                }
            }
            // The Bcc check always runs, even when there is no patient.
            ValidatePatientInBcc(RecipientListBccFieldComp.Value, RecipientListAllFieldComp.Value);
        }

        /// <summary>
        /// Generates the new message.
        /// </summary>
        /// <returns></returns>
        protected bool GenerateNewMessage()
        {
            // Builds _newMessage from the sender's details and the posted form, then validates it.
            // Inside the method returnValue means "has an error"; the result is inverted at the
            // end.
            _newMessage = new MessageDto();
            // Copies only the listed sender fields into a new UserDto.
            var senderDetail = MessengerController.GetUserDetailDto(CurrUser.Id, CurrUser.Id);
            _newMessage.Sender = new UserDto()
            {
                Id = senderDetail.Id,
                FirstName = senderDetail.FirstName,
                MiddleName = senderDetail.MiddleName,
                LastName = senderDetail.LastName,
                UserType = senderDetail.UserType,
                PreferredName = senderDetail.PreferredName,
                ProviderId = senderDetail.ProviderId,
                IsDeleted = senderDetail.IsDeleted,
                IsExpired = senderDetail.IsExpired
            };

            var returnValue = false;
            //Get all controls value
            var isPrior = IsPriorityChk.Checked;
            var subj = SubjectInput.Text;
            var msg = MessageTextInput.Text;
            var toArr = RecipientListToFieldComp.Value.Trim();
            var ccArr = RecipientListCcFieldComp.Value.Trim();
            var bccArr = RecipientListBccFieldComp.Value.Trim();
            var totalArr = RecipientListAllFieldComp.Value.Trim();

            _newMessage.IsPriority = isPrior;
            // Subject and text are capped at 50 and 32000 characters; longer input is cut without
            // notice.
            _newMessage.Subject = Truncate(subj, 50);
            _newMessage.Text = Truncate(msg, 32000);
            _newMessage.ToRecipientsText = "";
            _newMessage.CcRecipientsText = "";
            _newMessage.MessageStatus = MessageStatus.Send;
            _newMessage.SentDateTime = DateTime.Now;

            // An e-mail is flagged only when the global setting is on and the message is either
            // priority or the user is subscribed; both branches set the same values. Otherwise the
            // e-mail fields keep MessageDto's defaults.
            if (isPrior && Settings.General.SendEmailNotification)
            {
                _newMessage.SendEMail = SendEMail.Yes;
                _newMessage.EMailType = EMailType.PriorityOnly;
                _newMessage.EMailStatus = EMailStatus.Send;
            }
            else if (UserSettings.SendEmailNotification == SendEmailNotification.Subscribed && Settings.General.SendEmailNotification)
            {
                _newMessage.SendEMail = SendEMail.Yes;
                _newMessage.EMailType = EMailType.PriorityOnly;
                _newMessage.EMailStatus = EMailStatus.Send;
            }

            // An empty To field stops here with an error. Cc or Bcc alone is not enough, and no
            // validation or recipient lookup runs.
            if (string.IsNullOrEmpty(toArr))
            {
                ErrorMessage = "No Recipient Input";
                ErrorType = 0;
                returnValue = true;
                ErrorMessageTo.Text = Server.HtmlEncode(ErrorMessage);
            }
            else
            {
                // ValidatePatient runs before any recipient is added, so a rejected patient
                // redirects before the message is assembled.
                ValidatePatient();
                var trueTo = AddUsersToMsg(toArr, totalArr, DeliveryType.To);

                _newMessage.ToRecipientsText += GetRecipientsText(trueTo);
                if (!string.IsNullOrEmpty(ccArr))
                {
                    var trueCc = AddUsersToMsg(ccArr, totalArr, DeliveryType.Cc);
                    _newMessage.CcRecipientsText += GetRecipientsText(trueCc);
                }
                if (!string.IsNullOrEmpty(bccArr))
                {
                    // Bcc recipients are added to the message but not to any display text.
                    AddUsersToMsg(bccArr, totalArr, DeliveryType.Bcc);
                }
                // Any verification error blocks the send. Only errors for "Recipients" are shown,
                // in the To label and in ErrorRecipient for client script; other errors stop the
                // send with nothing shown here.
                var verification = MessengerController.VerifyMessage(CurrUser.Id, _newMessage);
                returnValue = verification.Errors.Count > 0;
                if (returnValue)
                {
                    foreach (var err in verification.Errors)
                    {
                        if (err.FieldName == "Recipients")
                        {
                            ErrorMessageTo.Text = Server.HtmlEncode(err.Text);
                            ErrorRecipient.Value = err.Text;
                        }
                    }
                }
            }
            // Inverted so that true means the message is ready to send.
            return !returnValue;
        }

        /// <summary>
        /// Sends the message.
        /// </summary>
        private void SendMessage()
        {
            // The controller fills returnMsg by reference with any warnings.
            var returnMsg = new VerificationDto();
            MessengerController.SendMessage(CurrUser.Id, _newMessage, ref returnMsg);
            if (returnMsg.Warnings.Count > 0)
            {
                // Every block uses the same type and key, and ClientScript keeps only the first
                // block registered under a key, so the alert shows the first warning. The script
                // then redirects to ReturnPage.
                foreach (var warning in returnMsg.Warnings)
                {
                    ClientScript.RegisterClientScriptBlock(GetType(), "ConfirmScript",
                        "<script type=\"text/javascript\">doAlertRedirect('" + HttpUtility.JavaScriptStringEncode(warning.Text) + " ','" + ReturnPage + "')</script>", false);
                }
            }
            else
            {
                // Without warnings the user always lands on the inbox list, whatever list they
                // came from.
                Response.Redirect("MessageList.aspx?s=MessageInboxList");
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Gos to send.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void GoToSend(object sender, EventArgs e)
        {
            // Handles the send button on postback, after Page_Load. The message is built and
            // validated first and is sent only when that succeeds; otherwise the page re-renders
            // with its error labels.
            if (GenerateNewMessage())
            {
                SendMessage();
            }
        }
    }
}
