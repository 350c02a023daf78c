using System.Collections.Generic;
using System.Linq;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Common;
using DataModel.Enum.Communication.Messenger;
using TELLELIN.Communication.Repository;

namespace axiUmTELLELIN.Client
{
    /// <summary>
    /// Messenger service client: folders, messages, recipients and message groups, through
    /// part 019's repository. A change is first verified; the change itself runs only with a
    /// verification that holds no errors.
    /// </summary>
    public class Communication : ServiceClient
    {
        private const int ERROR_NO_MESSAGES = 1;
        private const int ERROR_NO_FOLDER = 2;
        private const int ERROR_NO_SENDER = 3;
        private const int ERROR_NO_RECIPIENTS = 4;
        private const int ERROR_EMPTY_MESSAGE = 5;
        private const int ERROR_OPERATION = 6;

        public Communication(bool keepConnectionOpen) : base(keepConnectionOpen)
        {
        }

        public IEnumerable<MessageGroupDto> GetMessageGroups()
        {
            return MessageRepository.GetMessageGroups(Connection, null);
        }

        /// <summary>
        /// One page of the folder the search names: the sent list for an outbox folder, the
        /// received list otherwise. The search gets the page count back; folders gets the user's
        /// folders and state the user's messenger state.
        /// </summary>
        public List<MessageDto> GetMessages(ref MessageSearchDto messageSearch, ref List<FolderDto> folders, ref UserMessengerStateDto state)
        {
            var userId = messageSearch.Folder.UserId;
            var messages = messageSearch.Folder.FolderType == FolderType.Outbox
                ? MessageRepository.GetOutboxMsgList(Connection, ref messageSearch)
                : MessageRepository.GetInboxMsgList(Connection, ref messageSearch);

            folders = MessageRepository.GetFolderList(Connection, userId, messageSearch.Folder.FolderCountType, null);
            if (state == null)
            {
                state = new UserMessengerStateDto();
            }
            state.UserMessengerState = MessageRepository.GetUserMessengerState(Connection, userId);
            return messages;
        }

        public MessageDto GetMessageDetail(int messageId)
        {
            return MessageRepository.GetMessageDetail(Connection, messageId, AuditUserId);
        }

        public void MarkAsRead(int messageId, int userId)
        {
            MessageRepository.MarkMsgRead(Connection, messageId, userId);
        }

        /// <summary>
        /// The user's folder with the given id; null when the user has no such folder.
        /// </summary>
        public FolderDto GetFolder(int userId, FolderCountType folderCountType, int folderId)
        {
            return MessageRepository.GetFolderList(Connection, userId, folderCountType, null, folderId).FirstOrDefault();
        }

        public List<FolderDto> GetFolders(int userId, FolderCountType folderCountType, FolderType folderType, ref UserMessengerStateDto state)
        {
            var folders = MessageRepository.GetFolderList(Connection, userId, folderCountType, folderType);
            if (state == null)
            {
                state = new UserMessengerStateDto();
            }
            state.UserMessengerState = MessageRepository.GetUserMessengerState(Connection, userId);
            return folders;
        }

        public VerificationDto VerifyMoveMessages(LoginInfoDto loginInfo, FolderDto folder, List<MessageDto> messages)
        {
            var verification = VerifyMessageList(messages);
            if (folder == null)
            {
                verification.Errors.Add(new ErrorDto(ERROR_NO_FOLDER, "Folder", "The target folder does not exist."));
            }
            return verification;
        }

        /// <summary>
        /// Moves sent messages within the sent folders and received messages between the
        /// received folders; false when the verification holds errors or a move fails.
        /// </summary>
        public bool MoveMessages(LoginInfoDto loginInfo, FolderDto folder, List<MessageDto> messages, VerificationDto verification)
        {
            if (!IsVerified(verification) || folder == null)
            {
                return false;
            }
            var userId = UserOf(loginInfo);
            var result = true;
            foreach (var message in messages)
            {
                result &= folder.FolderType == FolderType.Outbox
                    ? MessageRepository.MoveSentMessage(Connection, folder, message)
                    : MessageRepository.MoveReceivedMessage(Connection, userId, folder, message);
            }
            return result;
        }

        public VerificationDto VerifyDeleteMessages(LoginInfoDto loginInfo, FolderType folderType, List<MessageDto> messages)
        {
            return VerifyMessageList(messages);
        }

        public bool DeleteMessages(LoginInfoDto loginInfo, FolderType folderType, List<MessageDto> messages, VerificationDto verification)
        {
            if (!IsVerified(verification))
            {
                return false;
            }
            var userId = UserOf(loginInfo);
            var result = true;
            foreach (var message in messages)
            {
                result &= folderType == FolderType.Outbox
                    ? MessageRepository.DeleteSentMessage(Connection, userId, message)
                    : MessageRepository.DeleteReceivedMessage(Connection, userId, message);
            }
            return result;
        }

        /// <summary>
        /// The users, groups and patients the search allows; the search gets the page count back.
        /// </summary>
        public List<RecipientDto> GetRecipients(ref RecipientSearchDto recipientSearch)
        {
            return MessageRepository.GetRecipients(Connection, ref recipientSearch);
        }

        /// <summary>
        /// A new message needs a sender, at least one recipient and a subject or text.
        /// </summary>
        public VerificationDto VerifyMessage(MessageDto message, DataOperation dataOperation)
        {
            var verification = new VerificationDto();
            if (dataOperation != DataOperation.Add)
            {
                verification.Errors.Add(new ErrorDto(ERROR_OPERATION, "DataOperation", "Only new messages can be written."));
            }
            if (message.Sender == null || message.Sender.Id <= 0)
            {
                verification.Errors.Add(new ErrorDto(ERROR_NO_SENDER, "Sender", "The message has no sender."));
            }
            if (message.Recipients == null || message.Recipients.Count == 0)
            {
                verification.Errors.Add(new ErrorDto(ERROR_NO_RECIPIENTS, "Recipients", "The message has no recipients."));
            }
            if (string.IsNullOrWhiteSpace(message.Subject) && string.IsNullOrWhiteSpace(message.Text))
            {
                verification.Errors.Add(new ErrorDto(ERROR_EMPTY_MESSAGE, "Subject", "The message has neither a subject nor a text."));
            }
            return verification;
        }

        /// <summary>
        /// Writes the message; the message gets its new id back.
        /// </summary>
        public bool WriteMessage(ref MessageDto message, DataOperation dataOperation, VerificationDto verification)
        {
            if (!IsVerified(verification))
            {
                return false;
            }
            var messageId = MessageRepository.WriteMsg(Connection, ref message, dataOperation);
            return messageId > 0;
        }

        private static VerificationDto VerifyMessageList(List<MessageDto> messages)
        {
            var verification = new VerificationDto();
            if (messages == null || messages.Count == 0)
            {
                verification.Errors.Add(new ErrorDto(ERROR_NO_MESSAGES, "Messages", "No message is selected."));
            }
            return verification;
        }

        private static bool IsVerified(VerificationDto verification)
        {
            return verification != null && verification.Errors.Count == 0;
        }

        private int UserOf(LoginInfoDto loginInfo)
        {
            return loginInfo != null && loginInfo.UserId > 0 ? loginInfo.UserId : AuditUserId;
        }
    }
}
