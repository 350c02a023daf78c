/*
 * Reads and writes a messaging system's folders, messages, recipients and contacts, mostly through
 * stored procedures in WEB_MESSAGE_PKG and in a few places through direct SQL, and maps the result
 * rows into DTOs. Most methods open the caller's IDataAccess, add parameters, run one procedure,
 * close the connection and then read the returned DataSet. Scalar output parameters come back as a
 * one-row table whose columns carry the parameter names. A cursor comes back as its own table,
 * placed after that row when both exist. Subjects and bodies are decrypted with MessageEncrypt,
 * and most readers first check them with ValidateSubjectAndText, showing a fixed corruption notice
 * when the check fails. SendMsg runs inside a transaction, and the email and group-member queries
 * open the connection only when it is not already open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib.Class;
using DataAccessLib.Interface;
using MessageLib.Class;
using MessageLib.DataTransferObject;
using System.Data;
using CommonLib.Parameter;
using MessageLib.Enum;

namespace MessageLib.Repository
{
    /// <summary>
    /// Holds no instance state, since every member is static. The only state shared between calls
    /// is what the caller's IDataAccess carries, such as whether it is open and which parameters
    /// are pending. Lookups return null, zero or an empty list whenever the DataSet lacks the exact
    /// table and row counts that the method checks for.
    /// </summary>
    public class MessageRepository
    {
        /// <summary>
        /// Stored procedure names passed to RunProcedure. The parameter names each method adds must
        /// match what the named procedure declares, so a renamed parameter on either side breaks
        /// the call at run time rather than at compile time.
        /// </summary>
        private const string COUNT_NEW_MSGS 					= "WEB_MESSAGE_PKG.CountNewMsgs";
        private const string COUNT_NEW_MSGS_PATIENT 			= "WEB_MESSAGE_PKG.CountNewMsgsPatient";
        private const string COUNT_NEW_URG_MSGS 				= "WEB_MESSAGE_PKG.CountNewUrgMsgs";
        private const string COUNT_MSGS 						= "WEB_MESSAGE_PKG.CountMsgs";
        private const string COUNT_MSGS_PATIENT 				= "WEB_MESSAGE_PKG.CountMsgsPatients";
        private const string GET_FOLDER_LIST 					= "WEB_MESSAGE_PKG.GetFolderList";
        private const string GET_FOLDER_DETAIL 					= "WEB_MESSAGE_PKG.GetFolderDetail";
        private const string GET_URG_MSG_LIST 					= "WEB_MESSAGE_PKG.GetUrgMsgList";
        private const string GET_INBOX_MSG_LIST 				= "WEB_MESSAGE_PKG.GetInboxMsgList";
        private const string GET_OUTBOX_MSG_LIST 				= "WEB_MESSAGE_PKG.GetOutboxMsgList";
        private const string GET_INBOX_PATIENT_MSG_LIST			= "WEB_MESSAGE_PKG.GetInboxPatientMsgList";
        private const string GET_TOTAL_INBOX_PATIENT_MSG 		= "WEB_MESSAGE_PKG.GetTotalInboxPatientMsg";
        private const string GET_OUTBOX_PATIENT_MSG_LIST 		= "WEB_MESSAGE_PKG.GetOutboxPatientMsgList";
        private const string GET_MSG_DETAIL 					= "WEB_MESSAGE_PKG.GetMsgDetail";
        private const string GET_RECIPIENT_LIST 				= "WEB_MESSAGE_PKG.GetRecipientList";
        private const string GET_ALL_RECIPIENT_LIST				= "WEB_MESSAGE_PKG.GetAllRecipientList";
        private const string GET_GROUP_LIST 					= "WEB_MESSAGE_PKG.GetGroupList";
        private const string GET_USER_DETAIL 					= "WEB_MESSAGE_PKG.GetUserDetail";
        private const string GET_GROUP_DETAIL 					= "WEB_MESSAGE_PKG.GetGroupDetail";
        private const string GET_MATCHING_RECIPIENT_LIST 		= "WEB_MESSAGE_PKG.GetMatchingRecipientList";
        private const string MARK_MSG_READ 						= "WEB_MESSAGE_PKG.MarkMsgRead";
        private const string MOVE_INBOX_MSG 					= "WEB_MESSAGE_PKG.MoveInboxMsg";
        private const string MOVE_OUTBOX_MSG 					= "WEB_MESSAGE_PKG.MoveOutboxMsg";
        private const string DELETE_INBOX_MSG 					= "WEB_MESSAGE_PKG.DeleteInboxMsg";
        private const string DELETE_OUTBOX_MSG 					= "WEB_MESSAGE_PKG.DeleteOutboxMsg";
        private const string DELETE_MSG 						= "WEB_MESSAGE_PKG.DeleteMsg";
        private const string DELETE_MSG_UNREAD_RECIPIENTS 		= "WEB_MESSAGE_PKG.DeleteMsgUnreadRecipients";
        private const string GET_TOTAL_RECIPIENTS 				= "WEB_MESSAGE_PKG.GetTotalRecipients";
        private const string CREATE_NEW_MSG 					= "WEB_MESSAGE_PKG.CreateNewMsg";
        private const string ADD_USER 							= "WEB_MESSAGE_PKG.AddUser";
        private const string ADD_GROUP 							= "WEB_MESSAGE_PKG.AddGroup";
        private const string DO_CONTACT_SEARCH 					= "WEB_MESSAGE_PKG.DoContactSearch";
        private const string GET_TIMEZONE_OFFSET 				= "WEB_MESSAGE_PKG.GetTimeZoneOffset";
        private const string DO_USER_LEVELS 					= "WEB_MESSAGE_PKG.DoUserLevels";
        private const string GET_MSG_STATUS_BY_USER 			= "WEB_MESSAGE_PKG.GetMsgStatusByUser";
        private const string GET_MSGENCRYPT_AXIUM_PARAM 		= "WEB_MESSAGE_PKG.GetMsgEncryptAxiumParam";
        private const string ADD_RECIPIENT_PATIENT				= "WEB_MESSAGE_PKG.AddRecipientPatient";
        // recipient & sender stuff
        private const string GET_RECENT_USERS 					= "WEB_MESSAGE_PKG.GetRecentUsers";
        /// <summary>
        /// Procedures behind the recipient and sender search methods. These use their own paging
        /// parameter names (vNumberOfRows, vPageNumber, vTotalPageNumber) instead of the
        /// vItemsPerPage and vPage used by the message lists.
        /// </summary>
        private const string SEARCH_USERS						= "WEB_MESSAGE_PKG.SearchUsers";
        private const string SEARCH_GROUPS						= "WEB_MESSAGE_PKG.SearchGroups";
        private const string SEARCH_PATIENTS					= "WEB_MESSAGE_PKG.SearchPatients";
		private const string CAN_SEND_MESSAGE_TO_PATIENT		= "WEB_MESSAGE_PKG.CanSendMessageToPatient";
        private const string CAN_SEND_MESSAGE_TO_USER			= "WEB_MESSAGE_PKG.CanSendMessageToUser";

        /// <summary>
        /// Marker character that ValidateSubjectAndText requires as the first character of a
        /// non-empty stored subject or body before that value may be passed to
        /// MessageEncrypt.Decrypt.
        /// </summary>
        private const char MSG_ENCRYPT_CHAR = '\x06';
        #region Count Methods

        /// <summary>
        /// Reads vOffset from the single output row. It returns 0 when the DataSet is null or has
        /// any other shape, and callers cannot tell that case apart from a stored offset of 0.
        /// </summary>
        public static int GetTimeZoneOffset(IDataAccess conn, int stationId)
        {
            conn.Open();
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            // The output parameter has to be registered before RunProcedure, because its value is
            // read back afterwards from the result table under the same name.
            conn.AddParamOut("vOffset", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(GET_TIMEZONE_OFFSET);
            conn.Close();
            // Exactly one table with exactly one row is required. A null DataSet, an extra table
            // or an empty table all fall through to the default.
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vOffset"]);
            }

            return 0;
        }   
        
        /// <summary>
        /// Sends -1 as vFolderId, so it returns the same value as the three-argument overload
        /// called with folderId -1. What -1 selects is decided inside COUNT_NEW_MSGS.
        /// </summary>
        public static int CountNewMsgs(IDataAccess conn, int userId)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, -1);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_NEW_MSGS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }

        /// <summary>
        /// Runs the same procedure as the overload above, but with a folder chosen by the caller.
        /// It returns 0 unless exactly one table with one row comes back.
        /// </summary>
        public static int CountNewMsgs(IDataAccess conn, int userId, int folderId)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, folderId);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_NEW_MSGS);
            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }
        
        /// <summary>
        /// Same shape as CountNewMsgs but runs the patient variant of the procedure. A missing or
        /// malformed result yields 0.
        /// </summary>
        public static int CountNewMsgsPatient(IDataAccess conn, int userId, int folderId)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, folderId);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_NEW_MSGS_PATIENT);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }
        
        /// <summary>
        /// Counts all messages in a folder, not only new ones, and reads the result from vCount.
        /// The argument named folder is sent as vFolderId.
        /// </summary>
        public static int CountTotalFolderMsgs(IDataAccess conn, int userId, int folder)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, folder);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_MSGS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }
        
        /// <summary>
        /// Patient variant of CountTotalFolderMsgs, with the same 0 fallback when the result shape
        /// does not match.
        /// </summary>
        public static int CountTotalFolderMsgsPatient(IDataAccess conn, int userId, int folder)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, folder);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_MSGS_PATIENT);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }
        
        /// <summary>
        /// Counts urgent messages with vFolderId fixed at -1, which is equivalent to calling the
        /// overload below with folderId -1.
        /// </summary>
        public static int CountNewUrgMsgs(IDataAccess conn, int userId)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, -1);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_NEW_URG_MSGS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }
        
        /// <summary>
        /// Urgent count for a caller-chosen folder. A null or malformed result gives 0.
        /// </summary>
        public static int CountNewUrgMsgs(IDataAccess conn, int userId, int folderId)
        {
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId", DbType.Int32,  100, folderId);
            conn.AddParamOut("vCount", DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(COUNT_NEW_URG_MSGS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                return WebConvert.ToInt(dr["vCount"]);
            }

            return 0;
        }

        #endregion

        #region Folder Methods

        /// <summary>
        /// Maps each cursor row to a FolderDto. The numeric FolderType column is cast straight to
        /// the FolderType enum, so an unknown number becomes an unnamed enum value rather than
        /// raising an error. Any table count other than one gives an empty list, never null.
        /// </summary>
        public static List<FolderDto> GetFolderList(IDataAccess conn, int userId)
        {
            List<FolderDto> folders = new List<FolderDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            // With only a cursor and no scalar output, the folder rows arrive as the first and
            // only table.
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_FOLDER_LIST);
            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                folders.AddRange(from DataRow dr in ds.Tables[0].Rows select new FolderDto { FolderType = (Enum.FolderType)WebConvert.ToInt(dr["FolderType"]), Id = WebConvert.ToInt(dr["UMsgFld"]), UserId = WebConvert.ToInt(dr["User"]), Name = WebConvert.ToString(dr["Folder"]) } );
            }

            return folders;
        }

        /// <summary>
        /// Returns null unless exactly one row comes back, so a missing folder and a duplicated row
        /// both give null. The field mapping is the same as in GetFolderList.
        /// </summary>
        public static FolderDto GetFolderDetail(IDataAccess conn, int folderId)
        {
            FolderDto folder = null;

            conn.Open();
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_FOLDER_DETAIL);
            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                folder = new FolderDto { FolderType = (Enum.FolderType)WebConvert.ToInt(dr["FolderType"]), Id = WebConvert.ToInt(dr["UMsgFld"]), UserId = WebConvert.ToInt(dr["User"]), Name = WebConvert.ToString(dr["Folder"]) };
            }

            return folder;
        }

        #endregion

        #region Message Lists

        /// <summary>
        /// Returns one page of urgent messages for a user. param is updated in place: Page receives
        /// the vPage value returned through the in/out parameter, and TotalPages receives
        /// vTotalPages. When the DataSet does not have exactly two tables, the list stays empty and
        /// param is left unchanged.
        /// </summary>
        public static List<MessageDto> GetUrgMsgList(IDataAccess conn, ListParam param, int userId, int stationId)
        {
            List<MessageDto> msgs = new List<MessageDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            // vPage is in/out: the requested page goes in, and the page the procedure settles on
            // comes back in the output row.
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_URG_MSG_LIST);
            conn.Close();
            // Two tables are expected: the scalar output row first, then the message cursor.
            if (ds != null && ds.Tables.Count == 2)
            {
                // The output row is read without a row-count check, so the two-table shape is
                // relied on to guarantee that row exists.
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                // ValidateSubjectAndText runs separately for Subject and for Text on the same row,
                // so both either decrypt or both show the corruption notice. Sender uses a nested
                // object initializer, which fills the Sender object MessageDto already holds
                // instead of creating one, so MessageDto must construct it. Trailing NUL
                // characters are stripped from TEXT before decryption.
                msgs.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new MessageDto { Id = WebConvert.ToInt(dr2["Message"]), Subject = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(WebConvert.ToString(dr2["Subject"])) : "This message has become corrupted. Please contact your administrator.", IsPriority = WebConvert.ToBoolean(dr2["IsPriority"]), Date = WebConvert.ToDate(dr2["Date"]), MessageStatus = (MessageStatus)WebConvert.ToInt(dr2["Status"]), ToRecipientsText = WebConvert.ToString(dr2["Recipients"]), CcRecipientsText = WebConvert.ToString(dr2["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr2["Sender"]), FirstName = WebConvert.ToString(dr2["SenderFirstName"]), LastName = WebConvert.ToString(dr2["SenderLastName"]), ProducerCode = WebConvert.ToString(dr2["SenderProdCode"]), UserId = WebConvert.ToInt(dr2["SenderUserId"]), PatientId = WebConvert.ToInt(dr2["SenderPatientId"]) }, SenderRespId = WebConvert.ToInt(dr2["SenderRespiUser"]), HashValue = WebConvert.ToString(dr2["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr2["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr2["Deleted"]), UMsgFld = WebConvert.ToInt(dr2["UMsgFld"]), Time = WebConvert.ToInt(dr2["Time"]), Text = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(Convert.ToString(dr2["TEXT"]).TrimEnd('\0')) : "This message has become corrupted. Please contact your administrator." } );
            }
            return msgs;
        }
        
        /// <summary>
        /// Inbox page for one folder. Paging and row mapping work exactly as in GetUrgMsgList, with
        /// the folder id added.
        /// </summary>
        public static List<MessageDto> GetInboxMsgList(IDataAccess conn, ListParam param, int userId, int folderId, int stationId)
        {
            List<MessageDto> msgs = new List<MessageDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_INBOX_MSG_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                // Same projection as the urgent list, including the per-field validation fallback
                // and the in-place Sender initializer.
                msgs.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new MessageDto { Id = WebConvert.ToInt(dr2["Message"]), Subject = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(WebConvert.ToString(dr2["Subject"])) : "This message has become corrupted. Please contact your administrator.", IsPriority = WebConvert.ToBoolean(dr2["IsPriority"]), Date = WebConvert.ToDate(dr2["Date"]), MessageStatus = (MessageStatus)WebConvert.ToInt(dr2["Status"]), ToRecipientsText = WebConvert.ToString(dr2["Recipients"]), CcRecipientsText = WebConvert.ToString(dr2["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr2["Sender"]), FirstName = WebConvert.ToString(dr2["SenderFirstName"]), LastName = WebConvert.ToString(dr2["SenderLastName"]), ProducerCode = WebConvert.ToString(dr2["SenderProdCode"]), UserId = WebConvert.ToInt(dr2["SenderUserId"]), PatientId = WebConvert.ToInt(dr2["SenderPatientId"]) }, SenderRespId = WebConvert.ToInt(dr2["SenderRespiUser"]), HashValue = WebConvert.ToString(dr2["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr2["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr2["Deleted"]), UMsgFld = WebConvert.ToInt(dr2["UMsgFld"]), Time = WebConvert.ToInt(dr2["Time"]), Text = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(Convert.ToString(dr2["TEXT"]).TrimEnd('\0')) : "This message has become corrupted. Please contact your administrator." } );
            }
            return msgs;
        }

        /// <summary>
        /// Patient inbox page. Unlike the other inbox list, Subject and Text are decrypted without
        /// calling ValidateSubjectAndText, so a value without the marker character still goes to
        /// MessageEncrypt.Decrypt. The sender here gets PreferredName and IsDeleted but no UserId.
        /// </summary>
        public static List<MessageDto> GetInboxPatientMsgList(IDataAccess conn, ListParam param, int userId, int folderId, int stationId)
        {
            List<MessageDto> msgs = new List<MessageDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_INBOX_PATIENT_MSG_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                msgs.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new MessageDto { Id = WebConvert.ToInt(dr2["Message"]), Subject = MessageEncrypt.Decrypt(WebConvert.ToString(dr2["Subject"])), IsPriority = WebConvert.ToBoolean(dr2["IsPriority"]), Date = WebConvert.ToDate(dr2["Date"]), MessageStatus = (MessageStatus)WebConvert.ToInt(dr2["Status"]), ToRecipientsText = WebConvert.ToString(dr2["Recipients"]), CcRecipientsText = WebConvert.ToString(dr2["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr2["Sender"]), FirstName = WebConvert.ToString(dr2["SenderFirstName"]), LastName = WebConvert.ToString(dr2["SenderLastName"]), PreferredName = WebConvert.ToString(dr2["SenderPreferredName"]), ProducerCode = WebConvert.ToString(dr2["SenderProdCode"]), IsDeleted = WebConvert.ToBoolean(dr2["SenderDeleted"]), PatientId = WebConvert.ToInt(dr2["SenderPatientId"]) }, SenderRespId = WebConvert.ToInt(dr2["SenderRespiUser"]), HashValue = WebConvert.ToString(dr2["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr2["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr2["Deleted"]), UMsgFld = WebConvert.ToInt(dr2["UMsgFld"]), Time = WebConvert.ToInt(dr2["Time"]), Text = MessageEncrypt.Decrypt(Convert.ToString(dr2["TEXT"]).TrimEnd('\0')) } );
            }

            return msgs;
        }

        /// <summary>
        /// Returns two counts through out parameters. Both are set to 0 first, so they stay 0 when
        /// the DataSet is null or does not have exactly one table.
        /// </summary>
        public static void GetTotalInboxPatientMsg(IDataAccess conn, int userId, int folderId, int stationId, out int totalMsg, out int totalMsgUnread)
        {
            totalMsg = totalMsgUnread = 0;

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamOut("vTotalMsg",  DbType.Int32,  100);
            conn.AddParamOut("vTotalUnread",  DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(GET_TOTAL_INBOX_PATIENT_MSG);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1)
            {
                // Reads both counts from the single output row without checking the row count.
                DataRow dr = ds.Tables[0].Rows[0];
                totalMsg = WebConvert.ToInt(dr["vTotalMsg"]);
                totalMsgUnread = WebConvert.ToInt(dr["vTotalUnread"]);
            }
        }

        /// <summary>
        /// Outbox page. Each row also carries Unread, and unlike the inbox lists no MessageStatus
        /// is set, so that property keeps the default MessageDto gives it. Paging updates param in
        /// place as in the other lists.
        /// </summary>
        public static List<MessageDto> GetOutboxMsgList(IDataAccess conn, ListParam param, int userId, int folderId, int stationId)
        {
            List<MessageDto> msgs = new List<MessageDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_OUTBOX_MSG_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                // Subject and Text go through the same validation fallback as the inbox lists.
                // Unread is read per row from the cursor.
                msgs.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new MessageDto { Id = WebConvert.ToInt(dr2["Message"]), Subject = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(WebConvert.ToString(dr2["Subject"])) : "This message has become corrupted. Please contact your administrator.", IsPriority = WebConvert.ToBoolean(dr2["IsPriority"]), Date = WebConvert.ToDate(dr2["Date"]), ToRecipientsText = WebConvert.ToString(dr2["Recipients"]), CcRecipientsText = WebConvert.ToString(dr2["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr2["Sender"]), FirstName = WebConvert.ToString(dr2["SenderFirstName"]), LastName = WebConvert.ToString(dr2["SenderLastName"]), ProducerCode = WebConvert.ToString(dr2["SenderProdCode"]), UserId = WebConvert.ToInt(dr2["SenderUserId"]), PatientId = WebConvert.ToInt(dr2["SenderPatientId"]) }, SenderRespId = WebConvert.ToInt(dr2["SenderRespiUser"]), HashValue = WebConvert.ToString(dr2["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr2["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr2["Deleted"]), UMsgFld = WebConvert.ToInt(dr2["UMsgFld"]), Unread = WebConvert.ToInt(dr2["Unread"]), Time = WebConvert.ToInt(dr2["Time"]), Text = ValidateSubjectAndText(dr2) ? MessageEncrypt.Decrypt(Convert.ToString(dr2["TEXT"]).TrimEnd('\0')) : "This message has become corrupted. Please contact your administrator." } );
            }

            return msgs;
        }

        /// <summary>
        /// Patient outbox page. It uses the same unvalidated decryption as GetInboxPatientMsgList,
        /// and the sender gets neither ProducerCode nor UserId.
        /// </summary>
        public static List<MessageDto> GetOutboxPatientMsgList(IDataAccess conn, ListParam param, int userId, int folderId, int stationId)
        {
            List<MessageDto> msgs = new List<MessageDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vFolderId",  DbType.Int32,  100, folderId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_OUTBOX_PATIENT_MSG_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                msgs.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new MessageDto { Id = WebConvert.ToInt(dr2["Message"]), Subject = MessageEncrypt.Decrypt(WebConvert.ToString(dr2["Subject"])), IsPriority = WebConvert.ToBoolean(dr2["IsPriority"]), Date = WebConvert.ToDate(dr2["Date"]), ToRecipientsText = WebConvert.ToString(dr2["Recipients"]), CcRecipientsText = WebConvert.ToString(dr2["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr2["Sender"]), FirstName = WebConvert.ToString(dr2["SenderFirstName"]), LastName = WebConvert.ToString(dr2["SenderLastName"]), PreferredName = WebConvert.ToString(dr2["SenderPreferredName"]), IsDeleted = WebConvert.ToBoolean(dr2["SenderDeleted"]), PatientId = WebConvert.ToInt(dr2["SenderPatientId"]) }, SenderRespId = WebConvert.ToInt(dr2["SenderRespiUser"]), HashValue = WebConvert.ToString(dr2["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr2["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr2["Deleted"]), UMsgFld = WebConvert.ToInt(dr2["UMsgFld"]), Unread = WebConvert.ToInt(dr2["Unread"]), Time = WebConvert.ToInt(dr2["Time"]), Text = MessageEncrypt.Decrypt(Convert.ToString(dr2["TEXT"]).TrimEnd('\0')) } );
            }

            return msgs;
        }
        #endregion

        #region Recipient Methods

        /// <summary>
        /// Loads one message and then its full recipient list on the same open connection, closing
        /// only at the end. It returns null when the detail query does not give exactly one row,
        /// and in that case the recipient procedure is never run.
        /// </summary>
        public static MessageDto GetMessageDetail(IDataAccess conn, int stationId, int messageId)
        {
            MessageDto msg = null;

            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vStationId",  DbType.Int32,  100, stationId);
            conn.AddParamCur("vResult");
            // The connection stays open past this call because the recipient procedure below runs
            // on it before Close.
            DataSet ds = conn.RunProcedure(GET_MSG_DETAIL);

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // The detail row is validated and decrypted like the list rows. The sender also
                // receives provider-group fields and the message receives Unread, which the lists
                // fill only in part.
                msg = new MessageDto { Id = WebConvert.ToInt(dr["Message"]), 
                    Subject = ValidateSubjectAndText(dr) ? MessageEncrypt.Decrypt(WebConvert.ToString(dr["Subject"])) : "This message has become corrupted. Please contact your administrator.", 
                    Text = ValidateSubjectAndText(dr) ? MessageEncrypt.Decrypt(Convert.ToString(dr["TEXT"]).TrimEnd('\0')) : "This message has become corrupted. Please contact your administrator.", IsPriority = WebConvert.ToBoolean(dr["IsPriority"]), Date = WebConvert.ToDate(dr["Date"]), ToRecipientsText = WebConvert.ToString(dr["Recipients"]), CcRecipientsText = WebConvert.ToString(dr["CCRecipients"]), Sender = { Id = WebConvert.ToInt(dr["Sender"]), FirstName = WebConvert.ToString(dr["SenderFirstName"]), LastName = WebConvert.ToString(dr["SenderLastName"]), PreferredName = WebConvert.ToString(dr["SenderPreferredName"]), ProducerCode = WebConvert.ToString(dr["SenderProdCode"]), IsDeleted = WebConvert.ToBoolean(dr["SenderDeleted"]), UserId = WebConvert.ToInt(dr["SenderUserId"]), PatientId = WebConvert.ToInt(dr["SenderPatientId"]), ProviderGroup = WebConvert.ToString(dr["SenderPGroup"]), ProviderGroupDescription = WebConvert.ToString(dr["SenderPGroupDescription"]) }, SenderRespId = WebConvert.ToInt(dr["SenderRespiUser"]), HashValue = WebConvert.ToString(dr["HashValue"]), IsAutoReply = WebConvert.ToBoolean(dr["IsAutoReply"]), Deleted = WebConvert.ToBoolean(dr["Deleted"]), UMsgFld = WebConvert.ToInt(dr["UMsgFld"]), Unread = WebConvert.ToInt(dr["Unread"]), Time = WebConvert.ToInt(dr["Time"]) };

                // The second procedure gets its own vMessageId and cursor parameters, added after
                // the first run has finished.
                conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
                conn.AddParamCur("vResult");
                DataSet ds2 = conn.RunProcedure(GET_ALL_RECIPIENT_LIST);

                if (ds2 != null && ds2.Tables.Count == 1)
                {
                    foreach (DataRow dr2 in ds2.Tables[0].Rows)
                    {
                        // DeliveryType is read for every row. Only User and Group rows receive
                        // further fields, and a row of any other RecipientType is still added
                        // carrying just these two values.
                        RecipientDto recipient = new RecipientDto { RecipientType = (RecipientType)WebConvert.ToInt(dr2["RecipientType"]), DeliveryType = (DeliveryType)WebConvert.ToInt(dr2["DeliveryType"]) };

                        switch (recipient.RecipientType)
                        {
                            case RecipientType.User:
                                // Writes into the User object that RecipientDto already holds, so
                                // RecipientDto has to create User and Group itself.
                                recipient.User.Id = WebConvert.ToInt(dr2["User"]);
                                recipient.User.FirstName = WebConvert.ToString(dr2["FirstName"]);
                                recipient.User.LastName = WebConvert.ToString(dr2["LastName"]);
                                recipient.User.PreferredName = WebConvert.ToString(dr2["PreferredName"]);
                                recipient.User.ProducerCode = WebConvert.ToString(dr2["ProdCode"]);
                                recipient.User.ProviderGroup = WebConvert.ToString(dr2["PGroup"]);
                                recipient.User.ProviderGroupDescription = WebConvert.ToString(dr2["PGroupDescription"]);
                                recipient.User.IsDeleted = WebConvert.ToBoolean(dr2["Deleted"]);
                                recipient.User.IsExpired = WebConvert.ToBoolean(dr2["Expired"]);
                                recipient.User.PatientId = WebConvert.ToInt(dr2["PatientId"]);
                                break;
                            case RecipientType.Group:
                                // Group ids are strings, unlike the numeric user ids in the branch
                                // above.
                                recipient.Group.Id = WebConvert.ToString(dr2["UGroup"]);
                                recipient.Group.Description = WebConvert.ToString(dr2["Description"]);
                                break;
                        }

                        // msg.Recipients is expected to be created by MessageDto, because nothing
                        // here assigns it.
                        msg.Recipients.Add(recipient);
                    }
                }
            }
            conn.Close();
            return msg;
        }

        /// <summary>
        /// Keyword search that maps each row by its RecipientType, like the recipient loop in
        /// GetMessageDetail, but without DeliveryType or provider-group fields. Rows of other types
        /// are kept with only their type set.
        /// </summary>
        public static List<RecipientDto> GetMatchingRecipientList(IDataAccess conn, string keyword)
        {

            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vKeyword",  DbType.String,  100, keyword);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_MATCHING_RECIPIENT_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    RecipientDto recipient = new RecipientDto { RecipientType = (RecipientType)WebConvert.ToInt(dr["RecipientType"]) };
                    switch (recipient.RecipientType)
                    {
                        case RecipientType.User:
                            recipient.User.Id = WebConvert.ToInt(dr["User"]);
                            recipient.User.FirstName = WebConvert.ToString(dr["FirstName"]);
                            recipient.User.LastName = WebConvert.ToString(dr["LastName"]);
                            recipient.User.PreferredName = WebConvert.ToString(dr["PreferredName"]);
                            recipient.User.ProducerCode = WebConvert.ToString(dr["ProdCode"]);
                            recipient.User.IsDeleted = WebConvert.ToBoolean(dr["Deleted"]);
                            recipient.User.IsExpired = WebConvert.ToBoolean(dr["Expired"]);
                            recipient.User.PatientId = WebConvert.ToInt(dr["PatientId"]);
                            break;
                        case RecipientType.Group:
                            recipient.Group.Id = WebConvert.ToString(dr["UGroup"]);
                            recipient.Group.Description = WebConvert.ToString(dr["Description"]);
                            break;
                    }

                    recipients.Add(recipient);
                }
            }
            return recipients;
        }

        /// <summary>
        /// Lists all groups in the requested order. Only param.OrderBy is sent, so ItemsPerPage,
        /// Page and TotalPages are neither used nor changed.
        /// </summary>
        public static List<RecipientDto> GetGroupList(IDataAccess conn, ListParam param)
        {

            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_GROUP_LIST);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1)
            {
                // Each row becomes a Group-type recipient, filled through the nested initializer
                // on the existing Group object.
                recipients.AddRange(from DataRow dr in ds.Tables[0].Rows select new RecipientDto { RecipientType = RecipientType.Group, Group = { Id = WebConvert.ToString(dr["UGroup"]), Description = WebConvert.ToString(dr["Description"]) } });
            }

            return recipients;
        }

        /// <summary>
        /// Returns a User-type RecipientDto, or null unless exactly one row comes back.
        /// </summary>
        public static RecipientDto GetUserDetail(IDataAccess conn, int userId)
        {

            RecipientDto recipient = null;

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_USER_DETAIL);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                recipient = new RecipientDto { RecipientType = RecipientType.User, User = { Id = WebConvert.ToInt(dr["User"]), FirstName = WebConvert.ToString(dr["FirstName"]), LastName = WebConvert.ToString(dr["LastName"]), PreferredName = WebConvert.ToString(dr["PreferredName"]), ProducerCode = WebConvert.ToString(dr["ProdCode"]), ProviderGroup = WebConvert.ToString(dr["PGroup"]), ProviderGroupDescription = WebConvert.ToString(dr["PGroupDescription"]), IsDeleted = WebConvert.ToBoolean(dr["Deleted"]), IsExpired = WebConvert.ToBoolean(dr["Expired"]), PatientId = WebConvert.ToInt(dr["PatientId"]) } };
            }
            return recipient;
        }

        /// <summary>
        /// Group counterpart of GetUserDetail. It returns null on no match or on more than one row.
        /// </summary>
        public static RecipientDto GetGroupDetail(IDataAccess conn, string groupId)
        {

            RecipientDto recipient = null;

            conn.Open();
            conn.AddParamIn("vGroupId",  DbType.String,  100, groupId);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_GROUP_DETAIL);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                recipient = new RecipientDto { RecipientType = RecipientType.Group, Group = { Id = WebConvert.ToString(dr["UGroup"]), Description = WebConvert.ToString(dr["Description"]) } };
            }
            return recipient;
        }
        #endregion

        #region Inbox Methods

        /// <summary>
        /// Runs the procedure and discards any returned DataSet. The method reports nothing back,
        /// so the caller learns of a failure only if RunProcedure throws.
        /// </summary>
        public static void MarkMsgRead(IDataAccess conn, int messageId, int userId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.RunProcedure(MARK_MSG_READ);
            conn.Close();
        }

        /// <summary>
        /// Moves one recipient's copy, identified by message id and user id, into targetFolderId.
        /// </summary>
        public static void MoveInboxMsg(IDataAccess conn, int messageId, int userId, int targetFolderId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamIn("vTargetFolderId",  DbType.Int32,  100, targetFolderId);
            conn.RunProcedure(MOVE_INBOX_MSG);
            conn.Close();
        }

        /// <summary>
        /// Identifies the sent message by its id plus hash instead of a user id. The hash is sent
        /// with size 50, the same size SendMsg uses when storing vHash.
        /// </summary>
        public static void MoveOutboxMsg(IDataAccess conn, int messageId, int targetFolderId, string hash)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vTargetFolderId",  DbType.Int32,  100, targetFolderId);
            conn.AddParamIn("vHash",  DbType.String,  50, hash);
            conn.RunProcedure(MOVE_OUTBOX_MSG);
            conn.Close();
        }

        /// <summary>
        /// Deletes by message id and user id and returns no result.
        /// </summary>
        public static void DeleteInboxMsg(IDataAccess conn, int messageId, int userId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.RunProcedure(DELETE_INBOX_MSG);
            conn.Close();
        }

        /// <summary>
        /// Outbox delete keyed by message id and hash, matching MoveOutboxMsg.
        /// </summary>
        public static void DeleteOutboxMsg(IDataAccess conn, int messageId, string hash)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vHash",  DbType.String,  50, hash);
            conn.RunProcedure(DELETE_OUTBOX_MSG);
            conn.Close();
        }

        /// <summary>
        /// Takes only the message id; its effect is defined entirely by DELETE_MSG.
        /// </summary>
        public static void DeleteMsg(IDataAccess conn, int messageId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.RunProcedure(DELETE_MSG);
            conn.Close();
        }

        /// <summary>
        /// Takes only the message id and runs the unread-recipients delete procedure.
        /// </summary>
        public static void DeleteMsgUnreadRecipients(IDataAccess conn, int messageId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.RunProcedure(DELETE_MSG_UNREAD_RECIPIENTS);
            conn.Close();
        }
        #endregion

        #region New Message Methods

        /// <summary>
        /// Reads vCount from the output row and returns 0 when the DataSet does not have exactly
        /// one table. The row is read without a row-count check.
        /// </summary>
        public static int GetTotalRecipients(IDataAccess conn, int messageId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamOut("vCount",  DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(GET_TOTAL_RECIPIENTS);
            conn.Close();
            var count = 0;
            if (ds != null && ds.Tables.Count == 1)
            {
                count = WebConvert.ToInt(ds.Tables[0].Rows[0]["vCount"]);
            }

            return count;
        }

        /// <summary>
        /// Creates the message and then adds every recipient inside one transaction, using the new
        /// id from vMessageId. Any exception rolls the whole transaction back and returns 0. If
        /// CREATE_NEW_MSG gives no single-row result, no recipients are added, the transaction
        /// still commits, and 0 is returned. A return of 0 therefore means no message id was
        /// obtained.
        /// </summary>
        public static int SendMsg(IDataAccess conn, int userId, string subject, string text,
            bool isPriority, DateTime sendDateTime, string hash, int senderRespiUser, List<NewRecipient> recipients)
        {
            var messageId = 0;
            conn.Open();
            conn.BeginTransaction();
            try
            {
                conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
                // isPriority is sent as 1 or 0 because the parameter is Int32.
                conn.AddParamIn("vPriority",  DbType.Int32,  100, isPriority ? 1 : 0);
                conn.AddParamIn("vSubject",  DbType.String,  400, subject);
                // The body goes through AddParamClob rather than a sized string parameter, so its
                // length is not capped the way the 400-sized subject is.
                conn.AddParamClob("vText", text);
                conn.AddParamIn("vDate",  DbType.DateTime,  100, sendDateTime);
                conn.AddParamIn("vHash",  DbType.String,  50, hash);
                conn.AddParamIn("vSenderRespiUser",  DbType.Int32,  100, senderRespiUser);
                conn.AddParamOut("vMessageId",  DbType.Int32,  100);
                DataSet ds = conn.RunProcedure(CREATE_NEW_MSG);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    messageId = WebConvert.ToInt(ds.Tables[0].Rows[0]["vMessageId"]);
                    
                    // Each recipient gets a full parameter set of its own before its procedure
                    // runs. Recipients whose type is neither User nor Group match no case and are
                    // skipped without error.
                    foreach (NewRecipient recipient in recipients)
                    {
                        switch (recipient.RecipientType)
                        {
                            case RecipientType.User:
                                conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);    
                                conn.AddParamIn("vUserId",  DbType.Int32,  100, recipient.UserId);
                                conn.AddParamIn("vDeliveryType",  DbType.Int32,  100, (int)recipient.DeliveryType);
                                // A user recipient with PatientId above 0 is added through
                                // ADD_RECIPIENT_PATIENT with an extra vPatientId; a PatientId of 0
                                // or below uses ADD_USER. For example, PatientId 57 goes to
                                // ADD_RECIPIENT_PATIENT, and PatientId 0 goes to ADD_USER.
                                if (recipient.PatientId > 0)
                                {
                                    conn.AddParamIn("vPatientId",  DbType.Int32,  100, recipient.PatientId);
                                    conn.RunProcedure(ADD_RECIPIENT_PATIENT);                                    
                                }
                                else
                                {
                                    conn.RunProcedure(ADD_USER);
                                }
                                break;
                            // Group recipients send the string group id and the delivery type to
                            // ADD_GROUP.
                            case RecipientType.Group:
                                conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);    
                                conn.AddParamIn("vGroupId",  DbType.String,  100, recipient.GroupId);
                                conn.AddParamIn("vDeliveryType",  DbType.Int32,  100, (int)recipient.DeliveryType);
                                conn.RunProcedure(ADD_GROUP);
                                break;
                        }
                    }

                }
                // Commit is reached only when no step threw, which makes the message and all its
                // recipients visible together.
                conn.CommitTransaction();
            }
            catch (Exception) {
                // The exception is not rethrown. The caller sees only the 0 return, and any id
                // already read is reset.
                conn.RollBackTransaction();
                messageId = 0;
            }
            finally
            {
                // Close runs on both the success path and the failure path.
                conn.Close();
            }
            return messageId;
        }
        #endregion

        #region Contact Methods
        /// <summary>
        /// Contact search with its filters sent as integer flags and strings. The cursor here is
        /// named results_cur instead of vResult. Paging works as in the message lists: param.Page
        /// and param.TotalPages are overwritten from the first table, and contacts come from the
        /// second.
        /// </summary>
        public static List<ContactDto> DoContactSearch(IDataAccess conn, ListParam param, int patientId, string searchTypeLevel, string searchString, int allowAppointProv, int allowProv, int allowFaculty, int allowAdmin, string contactArray, string searchOn)
        {
            List<ContactDto> contacts = new List<ContactDto>();

            conn.Open();
            conn.AddParamIn("vPatientId",  DbType.Int32,  100, patientId);
            conn.AddParamIn("vSearchTypeLevel",  DbType.String,  1000, searchTypeLevel);
            conn.AddParamIn("vSearchString",  DbType.String,  1000, searchString);
            conn.AddParamIn("vAllowAppointProv",  DbType.Int32,  100, allowAppointProv);
            conn.AddParamIn("vAllowProv",  DbType.Int32,  100, allowProv);
            conn.AddParamIn("vAllowFaculty",  DbType.Int32,  100, allowFaculty);
            conn.AddParamIn("vAllowAdmin",  DbType.Int32,  100, allowAdmin);
            conn.AddParamIn("vContactArray",  DbType.String,  1000, contactArray);
            conn.AddParamIn("vSearchOn",  DbType.String,  100, searchOn);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vItemsPerPage",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPage",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPages",  DbType.Int32,  100);
            conn.AddParamCur("results_cur");
            DataSet ds = conn.RunProcedure(DO_CONTACT_SEARCH);

            conn.Close();

            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPage"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPages"]);

                // FirstName is read from the First column, LastName from Name, and TypeDescription
                // from TypeLevel.
                contacts.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new ContactDto { Id = WebConvert.ToInt(dr2["User"]), FirstName = WebConvert.ToString(dr2["First"]), LastName = WebConvert.ToString(dr2["Name"]), TypeDescription = WebConvert.ToString(dr2["TypeLevel"]) } );
            }

            return contacts;
        }
        #endregion

        #region Recipient/Sender Search Methods

        /// <summary>
        /// Returns a user's recent users, with numberOfRows and orderBy passed directly instead of
        /// through a ListParam, and userId sent as Int64. Each row replaces the recipient's User
        /// with a new MessageUserDto whose Id and UserId both come from the User column.
        /// </summary>
        public static List<RecipientDto> GetRecentUsers(IDataAccess conn, long userId, int numberOfRows, string orderBy)
        {
            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int64,  100, userId);
            conn.AddParamIn("vNumberOfRows",  DbType.Int32,  100, numberOfRows);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, orderBy);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_RECENT_USERS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1)
            {
                recipients.AddRange(from DataRow dr in ds.Tables[0].Rows select new RecipientDto { RecipientType = RecipientType.User, User = new MessageUserDto { Id = WebConvert.ToInt(dr["User"]), UserId = WebConvert.ToInt(dr["User"]), FirstName = WebConvert.ToString(dr["First"]), LastName = WebConvert.ToString(dr["Name"]), ProducerCode = WebConvert.ToString(dr["Producer"]), ProviderGroup = WebConvert.ToString(dr["PGroup"]), ProviderGroupDescription = WebConvert.ToString(dr["Description"]) } } );
            }

            return recipients;
        }

        /// <summary>
        /// Pages users matched on the field chosen by searchType, which is sent as its integer enum
        /// value. ItemsPerPage is sent as vNumberOfRows, and the updated page values are read back
        /// from the vPageNumber and vTotalPageNumber columns.
        /// </summary>
        public static List<RecipientDto> SearchUsers(IDataAccess conn, ListParam param, RecipientUserField searchType, string searchKeyword)
        {
            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vSearchType",  DbType.Int32,  100, (int)searchType);
            conn.AddParamIn("vSearchKeyword",  DbType.String,  100, searchKeyword);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vNumberOfRows",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPageNumber",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPageNumber",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(SEARCH_USERS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPageNumber"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPageNumber"]);
                recipients.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new RecipientDto { RecipientType = RecipientType.User, User = new MessageUserDto { Id = WebConvert.ToInt(dr2["User"]), UserId = WebConvert.ToInt(dr2["User"]), FirstName = WebConvert.ToString(dr2["First"]), LastName = WebConvert.ToString(dr2["Name"]), ProducerCode = WebConvert.ToString(dr2["Producer"]), ProviderGroup = WebConvert.ToString(dr2["PGroup"]), ProviderGroupDescription = WebConvert.ToString(dr2["Description"]) } } );
            }

            return recipients;
        }

        /// <summary>
        /// Group search with the same paging flow as SearchUsers. Each row yields a new
        /// MessageGroupDto.
        /// </summary>
        public static List<RecipientDto> SearchGroups(IDataAccess conn, ListParam param, RecipientGroupField searchType, string searchKeyword)
        {
            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vSearchType",  DbType.Int32,  100, (int)searchType);
            conn.AddParamIn("vsearchKeyword",  DbType.String,  100, searchKeyword);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vNumberOfRows",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamInOut("vPageNumber",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPageNumber",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(SEARCH_GROUPS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPageNumber"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPageNumber"]);

                recipients.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new RecipientDto { RecipientType = RecipientType.Group, Group = new MessageGroupDto { Id = WebConvert.ToString(dr2["UGroup"]), Description = WebConvert.ToString(dr2["Description"]) } } );
            }

            return recipients;
        }

        /// <summary>
        /// Patient search with the same paging flow plus the caller's userId. Patient rows become
        /// User-type recipients: Id comes from iUser, PatientId from Patient, and Chart is filled,
        /// while UserId is not set.
        /// </summary>
        public static List<RecipientDto> SearchPatients(IDataAccess conn, ListParam param, RecipientPatientField searchType, string searchKeyword, long userId)
        {
            List<RecipientDto> recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vSearchType",  DbType.Int32,  100, (int)searchType);
            conn.AddParamIn("vsearchKeyword",  DbType.String,  100, searchKeyword);
            conn.AddParamIn("vOrderBy",  DbType.String,  100, param.OrderBy);
            conn.AddParamIn("vNumberOfRows",  DbType.Int32,  100, param.ItemsPerPage);
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamInOut("vPageNumber",  DbType.Int32,  100, param.Page);
            conn.AddParamOut("vTotalPageNumber",  DbType.Int32,  100);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(SEARCH_PATIENTS);
            conn.Close();
            if (ds != null && ds.Tables.Count == 2)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                param.Page = WebConvert.ToInt(dr["vPageNumber"]);
                param.TotalPages = WebConvert.ToInt(dr["vTotalPageNumber"]);

                recipients.AddRange(from DataRow dr2 in ds.Tables[1].Rows select new RecipientDto { RecipientType = RecipientType.User, User = new MessageUserDto { Id = WebConvert.ToInt(dr2["iUser"]), PatientId = WebConvert.ToInt(dr2["Patient"]), FirstName = WebConvert.ToString(dr2["First"]), LastName = WebConvert.ToString(dr2["Name"]), Chart = WebConvert.ToString(dr2["Chart"]) } } );
            }

            return recipients;
        }
		/// <summary>
		/// Returns the vResult output converted with WebConvert.ToBoolean, or false when the
		/// DataSet does not have exactly one table. The row is read without a row-count check.
		/// </summary>
		public static bool CanSendMessageToPatient(IDataAccess conn, long userId)
        {
			var canSendMessage = false;
			
            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int64,  100, userId);
            conn.AddParamOut("vResult", DbType.Int32,  100);
			DataSet ds = conn.RunProcedure(CAN_SEND_MESSAGE_TO_PATIENT);
			conn.Close();
			if (ds != null && ds.Tables.Count == 1)
			{
				canSendMessage = WebConvert.ToBoolean(ds.Tables[0].Rows[0]["vResult"]);
			}

			return canSendMessage;
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// Loads one message's recipients with their delivery types. The mapping matches the loop
        /// in GetMessageDetail but leaves out PatientId and uses GET_RECIPIENT_LIST. The connection
        /// is closed only after all rows are mapped.
        /// </summary>
        public static List<RecipientDto> DoRecipientsDtoByMessageId(IDataAccess conn, int stationId, int messageId) {

            var recipients = new List<RecipientDto>();

            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamCur("vResult");
            DataSet ds = conn.RunProcedure(GET_RECIPIENT_LIST);
            if (ds != null && ds.Tables.Count == 1)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    RecipientDto recipient = new RecipientDto { RecipientType = (RecipientType)WebConvert.ToInt(dr["RecipientType"]), DeliveryType = (DeliveryType)WebConvert.ToInt(dr["DeliveryType"]) };

                    switch (recipient.RecipientType)
                    {
                        case RecipientType.User:
                            recipient.User.Id = WebConvert.ToInt(dr["User"]);
                            recipient.User.FirstName = WebConvert.ToString(dr["FirstName"]);
                            recipient.User.LastName = WebConvert.ToString(dr["LastName"]);
                            recipient.User.PreferredName = WebConvert.ToString(dr["PreferredName"]);
                            recipient.User.ProducerCode = WebConvert.ToString(dr["ProdCode"]);
                            recipient.User.IsDeleted = WebConvert.ToBoolean(dr["Deleted"]);
                            recipient.User.IsExpired = WebConvert.ToBoolean(dr["Expired"]);
                            recipient.User.ProviderGroup = WebConvert.ToString(dr["PGroup"]);
                            recipient.User.ProviderGroupDescription = WebConvert.ToString(dr["PGroupDescription"]);
                            break;

                        case RecipientType.Group:
                            recipient.Group.Id = WebConvert.ToString(dr["UGroup"]);
                            recipient.Group.Description = WebConvert.ToString(dr["Description"]);
                            break;
                    }

                    recipients.Add(recipient);
                }
            }
            conn.Close();
            return recipients;
        }
        /// <summary>
        /// Lists users with a level description for userId, reading the results_cur cursor into
        /// ContactDto objects. Any table count other than one gives an empty list.
        /// </summary>
        public static List<ContactDto> DoUserLevels(IDataAccess conn, int userId)
        {
            var recipients = new List<ContactDto>();

            conn.Open();
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamCur("results_cur");
            DataSet ds = conn.RunProcedure(DO_USER_LEVELS);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                recipients.AddRange(from DataRow dr in ds.Tables[0].Rows select new ContactDto { Id = WebConvert.ToInt(dr["User"]), FirstName = WebConvert.ToString(dr["First"]), LastName = WebConvert.ToString(dr["Name"]), TypeDescription = WebConvert.ToString(dr["Description"]) } );
            }
            return recipients;
        }
        /// <summary>
        /// Returns the status of a message for one user. When no single-row result comes back, it
        /// falls back to MessageStatus.New, so a missing record reads as new.
        /// </summary>
        public static MessageStatus GetMsgStatusByUser(IDataAccess conn, int messageId, int userId)
        {
            conn.Open();
            conn.AddParamIn("vMessageId",  DbType.Int32,  100, messageId);
            conn.AddParamIn("vUserId",  DbType.Int32,  100, userId);
            conn.AddParamOut("vStatus",  DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(GET_MSG_STATUS_BY_USER);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return (MessageStatus)WebConvert.ToInt(ds.Tables[0].Rows[0]["vStatus"]);
            }

            return MessageStatus.New;
        }
        /// <summary>
        /// Returns true when the parameter value is 1, and also when the result is null or not
        /// exactly one table with one row. Only a readable value other than 1 gives false. For
        /// example, value 0 gives false, value 1 gives true, and a null DataSet gives true.
        /// </summary>
        public static bool GetMsgEncryptAxiumParam(IDataAccess conn) {
            conn.Open();
            conn.AddParamOut("vMsgEncryptParam",  DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(GET_MSGENCRYPT_AXIUM_PARAM);
            conn.Close();
            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1 || WebConvert.ToInt(ds.Tables[0].Rows[0]["vMsgEncryptParam"]) == 1) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns true only when vResult is 1, 2, 3 or 4. Zero, negative numbers, 5 and above, and
        /// a missing or malformed result all give false. For example, vResult 3 gives true and
        /// vResult 0 gives false.
        /// </summary>
        public static bool CanSendMessageToUser(IDataAccess conn, int senderUserId, int recipientUserId) {
            conn.Open();
            conn.AddParamIn("vSenderUserId",  DbType.Int32,  100, senderUserId);
            conn.AddParamIn("vRecipientUserId",  DbType.Int32,  100, recipientUserId);
            conn.AddParamOut("vResult",  DbType.Int32,  100);
            DataSet ds = conn.RunProcedure(CAN_SEND_MESSAGE_TO_USER);
            conn.Close();
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1) {
                var retval = WebConvert.ToInt(ds.Tables[0].Rows[0]["vResult"]);
                return (retval == 1 || retval == 2 || retval == 3 || retval == 4);
            }

            return false;
        }
        // when some encryption settings are changed in Axium including but not excluding the encryption method used
        // for encrypting a message, we don't have cross compatible code that can decrypt msgs that were encrypted
        // without the settings used in Axium.
        // For example, turning encryption on after some messages were encrypted with it off because of settings or
        // throught erroneous key generation.
        // The method below attempts to verify the messge can be decrypted using the managed code before
        // actually trying to decrypt the message.
        private static bool ValidateSubjectAndText(DataRow dr) {
            // Only rows with a non-empty HashValue and Deleted equal to 0 are checked. Every other
            // row passes, so those rows go to decryption without the marker test.
            if (!string.IsNullOrEmpty(WebConvert.ToString(dr["HashValue"])) && WebConvert.ToInt(dr["Deleted"]) == 0) {
                // Trailing whitespace is removed before the first-character test, and the body
                // also loses trailing NUL characters, matching the trimming the callers apply
                // before decrypting.
                var subject = WebConvert.ToString(dr["Subject"]).TrimEnd();
                var text = WebConvert.ToString(dr["TEXT"]).TrimEnd().TrimEnd('\0');
                // An empty subject or body passes, and a non-empty one fails unless its first
                // character is MSG_ENCRYPT_CHAR. For example, subject "Hello" on a hashed,
                // undeleted row fails on 'H', so the caller shows the corruption notice for both
                // subject and text.
                if (!string.IsNullOrEmpty(subject) && subject[0] != MSG_ENCRYPT_CHAR) {
                    return false;
                }
                if (!string.IsNullOrEmpty(text) && text[0] != MSG_ENCRYPT_CHAR) {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Reduces the rows from GetUsersEmailListWithNotification to their Email values, one per
        /// returned row, in query order. A null or empty id list gives an empty list.
        /// </summary>
        public static List<string> GetUsersEmailList(IDataAccess conn, string usersIds)
        {
            var retval = new List<string>();
            var usersWithEmails = GetUsersEmailListWithNotification(conn, usersIds);
            if (usersWithEmails != null && usersWithEmails.Any())
            {
                foreach (var user in usersWithEmails)
                {
                    // TryGetValue would leave email null if the key were absent, but the query
                    // always selects the Email column, so every row has that key.
                    user.TryGetValue("Email", out object email);
                    retval.Add(WebConvert.ToString(email));
                }
            }
            return retval;
        }

	    /// <summary>
	    /// Returns one dictionary per USERS row whose User matches an id in the comma-separated
	    /// usersIds, keyed by column name. It opens the connection only when Ping reports it is not
	    /// open, and closes it only in that case, so a caller can run it on a connection it already
	    /// holds open.
	    /// </summary>
	    public static List<Dictionary<string, object>> GetUsersEmailListWithNotification(IDataAccess conn,
            string usersIds) {
            var retvals = new List<Dictionary<string, object>>();

            bool mustClose = conn.Ping() != DataAccessLib.Enum.PingState.Open;
            if (mustClose) {
                conn.Open();
            }
            try {
                // Empty entries are dropped, and each remaining id is trimmed and bound as its own
                // text parameter. For example, "12, 34,,56" gives three entries, bound as pUser0,
                // pUser1 and pUser2 with placeholders ":pUser0, :pUser1, :pUser2". An entry made
                // only of spaces is not dropped and is bound as an empty string after Trim.
                var userIdList = (usersIds ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var paramNames = new List<string>();
                for (int i = 0; i < userIdList.Length; i++) {
                    paramNames.Add(":pUser" + i);
                    conn.AddParamText("pUser" + i, DbType.String, userIdList[i].Trim());
                }
                // With no ids the IN list becomes NULL, which in SQL matches no row, so the query
                // still runs and returns nothing. Column names are double-quoted, so the database
                // matches them with exact case.
                string query = "SELECT " +
                               "\"User\", " +
                               "\"Email\", " +
                               "\"EMailNotify\", " +
                               "\"EMailForward\", " +
                               "\"EMailSubscribe\" " +
                               "FROM USERS " +
                               "WHERE \"User\" IN (" + (paramNames.Any() ? string.Join(", ", paramNames) : "NULL") + ") ";
                // RunQuery runs the SQL text with the pUser parameters added in the loop above.
                var ds = conn.RunQuery(query);
                if (ds != null && ds.Tables.Count == 1) {
                    foreach (DataRow row in ds.Tables[0].Rows) {
	                    // Each row becomes a dictionary from every result column name to its raw
	                    // value, with DBNull kept for null columns.
	                    retvals.Add(row.Table.Columns.Cast<DataColumn>()
		                    .ToDictionary(c => c.ColumnName, c => row[c]));
                    }
                }
            } finally {
                // Closes only a connection this method opened, and does so even when the query
                // throws.
                if (mustClose) {
                    conn.Close();
                }
            }

            return retvals;
        }

        /// <summary>
        /// Returns the User value of every UMEMBER row for groupId as a string, using the same
        /// open-only-if-needed pattern as GetUsersEmailListWithNotification.
        /// </summary>
        internal static List<string> GetGroupUsersList(IDataAccess conn, string groupId) {
            var retval = new List<string>();

            bool mustClose = conn.Ping() != DataAccessLib.Enum.PingState.Open;
            if (mustClose) {
                conn.Open();
            }
            try {
                string query = "SELECT \"User\" " +
                               "FROM UMEMBER " +
                               "WHERE \"UGroup\" = :pUGroup ";
                // The group id is bound as pUGroup instead of being written into the SQL text.
                conn.AddParamText("pUGroup", DbType.String, groupId);
                var ds = conn.RunQuery(query);
                if (ds != null && ds.Tables.Count == 1) {
                    retval.AddRange(from DataRow dr in ds.Tables[0].Rows select WebConvert.ToString(dr["User"]) );
                }
            } finally {
                // A connection that was already open when the method was called is left open for
                // the caller.
                if (mustClose) {
                    conn.Close();
                }
            }
            return retval;
        }
    }
}
