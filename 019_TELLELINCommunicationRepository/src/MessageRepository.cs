/*
 * Stores and reads the messenger's data through one IDataAccess connection: messages and their
 * per-recipient MSGSENT rows, user folders, message groups and members, per-user options,
 * messenger events and their security levels, email templates and settings, and the sending of
 * email. Every public method opens the connection only when Ping shows it is not open, and closes
 * it only in that case, so a caller can keep one connection open and chain calls. WriteMsg,
 * DeleteSentMessage, MoveSentMessage and MergePatientMessages chain calls this way. Most writes
 * run in a transaction that commits while the method's result flag stays true and rolls back
 * otherwise. Message subject and text are stored through PrepareMessage and decrypted on read,
 * where CheckHash checks the stored hash.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mail;
using System.Data;
using System.Text;
using System.Threading;
using System.Net;
using System.Runtime.Serialization;
using DataAccessLib;
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.Enum.Communication.Messenger;
using DataModel.DataTransferObject.Clinic;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.DataTransferObject.Common;
using Library;
using TELLELIN.Common.DtoHelper.Clinic.UserAccounts;
using TELLELIN.Common.Repository;
using TELLELIN.Communication.DatabaseInterface;
using TELLELIN.Communication.BusinessRules;
using TELLELIN.Clinic.Repository;
using System.Web.Hosting;
using CommonLib.Email;
using CommonLib.DataTransferObject;
using Resources;


namespace TELLELIN.Communication.Repository
{
    public class MessageRepository
    {
        private const char MSG_ENCRYPT_CHAR = (char)6;

        #region private methods



        /// <summary>
        /// Checks a message read from the database against its stored HashValue. It returns false
        /// when the check fails, after replacing Subject and Text with the CorruptMessage resource
        /// so the stored content is never shown. The check runs when a hash is stored, or when the
        /// sender, the responsible sender or any user recipient is a patient; otherwise the message
        /// passes without a check. The readers in this class call it before they fill Recipients
        /// from MSGSENT, so there only the hash and the two sender tests can start a check.
        /// </summary>
        private static bool CheckHash(MessageDto m)
        {
            bool f = true;
            if ((m.HashValue.Length > 0
                || (m.Sender.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient)
                || (m.SenderResp.Id > 0 && m.SenderResp.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient)
                || m.Recipients.FindIndex(r => r.RecipientType == DataModel.Enum.Communication.Messenger.RecipientType.User
                    && r.User.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient) >= 0
                    )
                )
            {
                bool mismatch = true;
                // Tries GetHashKey with argument 2 and then 1, and stops at the first match, so a
                // match under either one passes. Example: the key from 2 differs but the key from
                // 1 equals HashValue; mismatch turns false on the second pass and the loop ends.
                for (int i = 2; i > 0 && mismatch; i--)
                {
                    mismatch = MessageEncrypt.GetHashKey(m, i) != m.HashValue;
                }
                // Both attempts failed. Callers then skip what they only do for sound messages:
                // the list readers keep the raw recipient text, and GetMessageDetail loads neither
                // recipients nor status.
                if (mismatch)
                {
                    f = false;
                    m.Subject = ResourceString.CorruptMessage;
                    m.Text = ResourceString.CorruptMessage;
                }

            }
            return f;
        }

        /// <summary>
        /// Turns a message into its stored form in place. SentDateTime is split into a minute count
        /// and a truncated date. The queries join them again with TO_DATETIME, and ClearMessage
        /// joins them by adding Time minutes. With MinutesFromMidnight, a message sent at 14:30
        /// gets Time 870. Subject and text are then encrypted and a hash is computed when
        /// MsgEncryption is on, when the message already has a hash, or when a patient is involved.
        /// A loaded message keeps its hash, so once a message is hashed, every later UpdateMessage
        /// encrypts and rehashes it again.
        /// </summary>
        private static void PrepareMessage(IDataAccess conn, ref MessageDto m)
        {
            // Time must be taken before the next line truncates SentDateTime; after truncation the
            // minute count would be taken from the truncated value instead of the real send time.
            m.Time = TELLELINConvert.MinutesFromMidnight(m.SentDateTime);
            m.SentDateTime = TELLELINConvert.TruncDateTime(m.SentDateTime);

            // The same patient test CheckHash uses, so a patient message written here is also one
            // that CheckHash verifies on read.
            bool patientMsg = (m.Sender.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient)
                || (m.SenderResp.Id > 0 && m.SenderResp.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient)
                || m.Recipients.Any(r => r.RecipientType == DataModel.Enum.Communication.Messenger.RecipientType.User
                    && r.User.UserType == DataModel.Enum.Clinic.UserAccounts.UserType.Patient);

            AxiumOptDto axiumOpt = CommonRepository.GetAxiumOpt(conn);

            if ((axiumOpt.MsgEncryption
               || (!axiumOpt.MsgEncryption && !String.IsNullOrEmpty(m.HashValue) && m.HashValue.Length > 0)) || patientMsg)
            {
                // Empty subject or text is stored as it is; only non-empty parts are encrypted.
                if (m.Subject.Length > 0)
                    m.Subject = MessageEncrypt.Encrypt(m.Subject);
                if (m.Text.Length > 0)
                    m.Text = MessageEncrypt.Encrypt(m.Text);

                // generate hash value 
                m.HashValue = MessageEncrypt.GetHashKey(m, -1);
            }

        }

        /// <summary>
        /// Undoes PrepareMessage on the in-memory message after a write, so WriteMsg gives the
        /// caller back the full date-time and readable subject and text. Decrypt is always called,
        /// as the readers do for every subject and text they load. A message without SentDateTime
        /// keeps a null date, and Time is not applied.
        /// </summary>
        private static void ClearMessage(ref MessageDto m)
        {
            if (m.SentDateTime.HasValue)
                m.SentDateTime = m.SentDateTime.Value.AddMinutes(m.Time);
            m.Subject = MessageEncrypt.Decrypt(m.Subject);
            m.Text = MessageEncrypt.Decrypt(m.Text);
        }

        #endregion


        #region Folders

        /// <summary>
        /// Returns the user's folders, each with a message count. The stored UMSGFLD folders can be
        /// narrowed by folderType and folderId. When folderId is -1, built-in Inbox and Sent rows
        /// with id 0 are added; 0 is also the UMsgFld that WriteMsg gives every new MSGSENT and
        /// MESSAGE row. Counts come from separate inbox and outbox queries and are matched back to
        /// folders by id and type, so a folder with no messages keeps FolderCount 0.
        /// </summary>
        public static List<FolderDto> GetFolderList(IDataAccess conn, int userId
            , FolderCountType folderCountType, FolderType? folderType, int folderId = -1)
        {
            List<FolderDto> f = new List<FolderDto>();


            // openConn records whether this call opened the connection. The finally block closes
            // only a connection this call opened, so a caller's open connection, and any
            // transaction on it, stays in place.
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                // SortFolder is the upper-cased name, so stored folders sort without regard to
                // letter case.
                string sql = @"SELECT ""UMsgFld"", ""User"", ""Folder"", ""FolderType"", UPPER(""Folder"") ""SortFolder""
            FROM UMSGFLD 
            WHERE ""User"" = :pUserId ";

                // A null folderType covers both kinds; a value keeps only stored folders of that
                // type and decides which built-in rows are added below.
                if (folderType.HasValue)
                {
                    conn.AddParamText("pFolderType", DbType.Int16, folderType.Value);
                    sql += " AND \"FolderType\" = :pFolderType ";
                }
                // A folderId of -1 means all folders. Any other value restricts the stored folders
                // to that id and also leaves out the built-in Inbox and Sent rows.
                if (folderId > -1)
                {
                    conn.AddParamText("pUMsgFld", DbType.Int32, folderId);
                    sql += " AND \"UMsgFld\" = :pUMsgFld ";
                }
                if (folderId == -1)
                {
                    // The built-in Inbox row is added when inbox folders or all folders are
                    // wanted. Its SortFolder of a single space sorts ahead of the upper-cased
                    // names of stored folders that start with a letter or digit.
                    if (folderType == FolderType.Inbox || !folderType.HasValue)
                    {
                        sql += @" UNION SELECT 0 ""UMsgFld"", :pUserId ""User"", 'Inbox' ""Folder"", 0 ""FolderType"", ' ' ""SortFolder"" FROM DUAL ";
                    }
                }
                if (folderId == -1)
                {
                    if (folderType == FolderType.Outbox || !folderType.HasValue)
                    {
                        // The built-in Sent row has FolderType 1 and id 0, matching the UMsgFld 0
                        // that new MESSAGE rows get in WriteMsg, so their outbox count lands on
                        // it.
                        sql += @" UNION SELECT 0 ""UMsgFld"", :pUserId ""User"", 'Sent' ""Folder"", 1 ""FolderType"", ' ' ""SortFolder"" FROM DUAL ";
                    }
                }

                // Orders by the fourth and fifth columns, FolderType then SortFolder. Example: for
                // stored inbox folders 'work' and 'Archive' the order is Inbox, Archive, work,
                // then the Sent row and the folders of the next type.
                sql += " ORDER BY 4,5 ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1)
                {
                    // Each folder starts with FolderCount 0 and the requested count type. The
                    // counting steps below overwrite the count only for folders that have matching
                    // messages.
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new FolderDto
                    {
                        Id = dr["UMsgFld"].ToInt()
                        ,
                        UserId = dr["User"].ToInt()
                        ,
                        Name = TELLELINConvert.ToString(dr["Folder"])
                        ,
                        FolderType = (FolderType)dr["FolderType"].ToInt()
                        ,
                        FolderCountType = folderCountType
                        ,
                        FolderCount = 0
                    }));
                }
                // sql is cleared so that the inbox count query runs only when one of the branches
                // below sets it. A folderCountType with no inbox query leaves every inbox count at
                // 0.
                sql = "";
                if (folderType == null || folderType == FolderType.Inbox)
                {
                    if (folderCountType == FolderCountType.All)
                    {
                        // Counts received messages per folder for this user. Rows with Status 2,
                        // which DeleteReceivedMessage sets, are left out, and so are messages
                        // whose Sender is not positive. The pUMsgFld test lets folderId -1 count
                        // every folder in one query.
                        sql = @"SELECT S.""UMsgFld"", COUNT(1) AS ""Count"" FROM MSGSENT S, MESSAGE M 
            WHERE M.""Message"" = S.""Message"" 
		    AND S.""User"" = :pUserId AND S.""Status"" <> 2 AND M.""Sender"" > 0 
            AND (:pUMsgFld = -1 OR S.""UMsgFld"" = :PUMsgFld)
		    GROUP BY S.""UMsgFld"" ";
                    }
                    else if (folderCountType == FolderCountType.Unread)
                    {
                        // Only rows with Status 0 count, the value MarkMsgRead moves to 1. Only
                        // messages whose date and time have already come count, so messages
                        // scheduled for later are not included yet.
                        sql = @"SELECT S.""UMsgFld"", COUNT(1) AS ""Count"" FROM MSGSENT S, MESSAGE M 
            WHERE M.""Message"" = S.""Message"" 
		    AND S.""User"" = :pUserId AND S.""Status"" = 0 AND M.""Sender"" > 0 
		    AND TO_DATETIME(M.""Date"", M.""Time"") <= SYSDATE
            AND (:pUMsgFld = -1 OR S.""UMsgFld"" = :PUMsgFld)
		    GROUP BY S.""UMsgFld"" ";
                    }
                    else if (folderCountType == FolderCountType.UnreadPriority)
                    {
                        // Same as the unread count, limited to messages whose IsPriority is above
                        // 0.
                        sql = @"SELECT S.""UMsgFld"", COUNT(1) AS ""Count"" FROM MSGSENT S, MESSAGE M 
            WHERE M.""Message"" = S.""Message"" 
		    AND S.""User"" = :pUserId AND S.""Status"" = 0 AND M.""Sender"" > 0 
            AND M.""IsPriority"" > 0
		    AND TO_DATETIME(M.""Date"", M.""Time"") <= SYSDATE
            AND (:pUMsgFld = -1 OR S.""UMsgFld"" = :PUMsgFld)
		    GROUP BY S.""UMsgFld"" ";
                    }

                }
                if (sql.Length > 0)
                {
                    // Both parameters are added for this query. pUMsgFld carries folderId, so -1
                    // makes the folder test true for every row.
                    conn.AddParamText("pUMsgFld", DbType.Int32, folderId);
                    conn.AddParamText("pUserId", DbType.Int32, userId);
                    ds = conn.RunQuery(sql);
                    if (ds != null && ds.Tables.Count == 1)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each row's count goes to the inbox-type folder with the same id.
                            // Received messages that were never moved keep UMsgFld 0 and count
                            // toward the id-0 folder. Example: rows (0, 4) and (12, 1) give 4 to
                            // folder 0 and 1 to stored folder 12.
                            f.ForEach(folder =>
                            {
                                if ((folder.Id == dr["UMsgFld"].ToInt() && folder.FolderType == FolderType.Inbox))
                                {
                                    folder.FolderCount = dr["Count"].ToInt();
                                }
                            });
                        }
                    }
                }


                sql = "";
                if (folderType == null || folderType == FolderType.Outbox)
                {
                    // count sent messages - only total supported
                    if (folderCountType == FolderCountType.All)
                    {
                        // Sent messages are counted from MESSAGE by Sender. Rows with Deleted set,
                        // as DeleteSentMessage sets it, are left out. Rows are grouped by the
                        // sender-side UMsgFld that MoveSentMessage changes.
                        sql = @"SELECT M.""UMsgFld"", COUNT(1) AS ""Count"" FROM MESSAGE M 
            WHERE M.""Sender"" = :pUserId AND M.""Deleted"" = 0 
            AND (:pUMsgFld = -1 OR M.""UMsgFld"" = :PUMsgFld)
		    GROUP BY M.""UMsgFld"" ";
                    }

                }
                if (sql.Length > 0)
                {
                    conn.AddParamText("pUMsgFld", DbType.Int32, folderId);
                    conn.AddParamText("pUserId", DbType.Int32, userId);
                    ds = conn.RunQuery(sql);
                    if (ds != null && ds.Tables.Count == 1)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            f.ForEach(folder =>
                            {
                                // Counts are matched only to Outbox-type folders, so an inbox
                                // folder with the same id keeps its own inbox count.
                                if ((folder.Id == dr["UMsgFld"].ToInt() && folder.FolderType == FolderType.Outbox))
                                {
                                    folder.FolderCount = dr["Count"].ToInt();
                                }
                            });
                        }
                    }
                }

            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }


            return f;


        }


        /// <summary>
        /// Returns one page of the messages received by messageSearch.Folder.UserId, with the
        /// sender, the optional responsible sender, the user's own status and the decrypted subject
        /// and text. Rows the user deleted (Status 2) and messages dated in the future are left
        /// out. messageSearch is passed by ref because the total page count is written back into
        /// its Paging.
        /// </summary>
        public static List<MessageDto> GetInboxMsgList(IDataAccess conn, ref MessageSearchDto messageSearch)
        {
            List<MessageDto> f = new List<MessageDto>();


            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {


                conn.AddParamText("pUserId", DbType.Int32, messageSearch.Folder.UserId);
                // The (+) makes UR an outer join, so a message without a responsible sender still
                // returns a row, with null SenderResp columns. The date test keeps a scheduled
                // message hidden until its time has come.
                string sql = @"SELECT ME.""Message"", 
            TO_DATETIME(ME.""Date"", ME.""Time"") AS ""Date"",
            U.""User"" AS ""Sender"",
            U.""Type"" AS ""SenderType"",
            U.""Last"" AS ""SenderLastName"",
            U.""First"" AS ""SenderFirstName"",
            U.""Preferred"" AS ""SenderPreferredName"",
            U.""Middle"" AS ""SenderMiddleName"",
            U.""Provider"" AS ""SenderProvider"",
            U.""Deleted"" AS ""SenderDeleted"",
            U.""Expired"" AS ""SenderExpired"",
            UR.""User"" AS ""SenderResp"",
            UR.""Type"" AS ""SenderRespType"",
            UR.""Last"" AS ""SenderRespLastName"",
            UR.""First"" AS ""SenderRespFirstName"",
            UR.""Preferred"" AS ""SenderRespPreferredName"",
            UR.""Middle"" AS ""SenderRespMiddleName"",
            UR.""Provider"" AS ""SenderRespProvider"",
            UR.""Deleted"" AS ""SenderRespDeleted"",
            UR.""Expired"" AS ""SenderRespExpired"",
            ME.""Subject"",
            ME.""Recipients"",
            ME.""CCRecipients"",
            ME.""IsPriority"",
            ME.""HashValue"",
            ME.""IsAutoReply"",
            ME.""Deleted"",
            ME.""UMsgFld"",
            ME.""TEXT"",
            ME.""Time"",
            MS.""Status"",
            ME.""SendEMail"",
            ME.""EMailType"",
            ME.""EMailStatus""
            FROM MESSAGE ME, MSGSENT MS, USER_VIEW U, USER_VIEW UR
            WHERE ME.""Message"" = MS.""Message""
            AND ME.""Sender"" = U.""User""
            AND ME.""SenderRespiUser"" = UR.""User"" (+)
            AND MS.""Status"" != 2
            AND MS.""User"" = :pUserId
            AND TO_DATETIME(ME.""Date"", ME.""Time"") <= SYSDATE ";

                // Folder.Id 0 or above filters on the user's own MSGSENT folder, where 0 is the
                // built-in Inbox; -1 lists messages from all of the user's folders.
                if (messageSearch.Folder.Id >= 0)
                {
                    conn.AddParamText("pFolderId", DbType.Int32, messageSearch.Folder.Id);
                    sql += " AND MS.\"UMsgFld\" = :pFolderId ";
                }
                if (messageSearch.UrgentOnly)
                {
                    sql += " AND ME.\"IsPriority\" = 1 ";
                }
                if (messageSearch.UnreadOnly)
                {
                    sql += " AND MS.\"Status\" = 0 ";
                }

                // The filter builder gets the connection by ref so it can add the parameters its
                // SQL fragment uses. The sort clause is added last so it follows every WHERE
                // condition.
                sql += MessengerSql.GetMessageFilterSql(messageSearch, ref conn);
                sql += MessengerSql.GetMessageSortSql(messageSearch);

                // The query runs with the caller's page settings. The total page count the
                // connection derives from the result is stored back in
                // messageSearch.Paging.TotalPages.
                var paging = new Paging(messageSearch.Paging.IsPaged, messageSearch.Paging.Page, messageSearch.Paging.ItemsPerPage);
                DataSet ds = conn.RunQuery(sql, paging);
                messageSearch.Paging.TotalPages = conn.GetTotalPageCount(ds, paging);

                if (ds != null && ds.Tables.Count >= 1)
                {
                    // Trailing NUL characters are stripped from TEXT before decryption. Subject
                    // and text are both decrypted here, before CheckHash runs below.
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(
                        dr =>
                        new MessageDto
                        {
                            Id = dr["Message"].ToInt(),
                            Subject = MessageEncrypt.Decrypt(TELLELINConvert.ToString(dr["Subject"])),
                            IsPriority = dr["IsPriority"].ToBoolean(),
                            SentDateTime = dr["Date"].ToDate(),
                            MessageStatus = (MessageStatus)dr["Status"].ToInt(),
                            ToRecipientsText = TELLELINConvert.ToString(dr["Recipients"]),
                            CcRecipientsText = TELLELINConvert.ToString(dr["CCRecipients"]),
                            Sender =
                            {
                                Id = dr["Sender"].ToInt(),
                                UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderType"].ToInt(),
                                FirstName = TELLELINConvert.ToString(dr["SenderFirstName"]),
                                LastName = TELLELINConvert.ToString(dr["SenderLastName"]),
                                PreferredName = TELLELINConvert.ToString(dr["SenderPreferredName"]),
                                MiddleName = TELLELINConvert.ToString(dr["SenderMiddleName"]),
                                ProviderId = TELLELINConvert.ToString(dr["SenderProvider"]),
                                IsDeleted = dr["SenderDeleted"].ToBoolean(),
                                IsExpired = dr["SenderExpired"].ToBoolean()
                            },
                            SenderResp =
                            {
                                Id = dr["SenderResp"].ToInt(),
                                UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderRespType"].ToInt(),
                                FirstName = TELLELINConvert.ToString(dr["SenderRespFirstName"]),
                                LastName = TELLELINConvert.ToString(dr["SenderRespLastName"]),
                                PreferredName = TELLELINConvert.ToString(dr["SenderRespPreferredName"]),
                                MiddleName = TELLELINConvert.ToString(dr["SenderRespMiddleName"]),
                                ProviderId = TELLELINConvert.ToString(dr["SenderRespProvider"]),
                                IsDeleted = dr["SenderRespDeleted"].ToBoolean(),
                                IsExpired = dr["SenderRespExpired"].ToBoolean()
                            },
                            HashValue = TELLELINConvert.ToString(dr["HashValue"]),
                            IsAutoReply = dr["IsAutoReply"].ToBoolean(),
                            Deleted = dr["Deleted"].ToBoolean(),
                            UMsgFld = dr["UMsgFld"].ToInt(),
                            Text = MessageEncrypt.Decrypt(TELLELINConvert.ToString(dr["TEXT"]).TrimEnd((char)0x00)),
                            Time = dr["Time"].ToInt(),
                            SendEMail = (SendEMail)dr["SendEMail"].ToInt(),
                            EMailType = (EMailType)dr["EMailType"].ToInt(),
                            EMailStatus = (EMailStatus)dr["EMailStatus"].ToInt()
                        }
                        ));
                }
                // Each message is hash-checked. Only messages that pass have trailing separators
                // trimmed from their recipient lists; for example, 'user1; user2; ' becomes
                // 'user1; user2'. Failed messages keep their raw recipient text and show the
                // corrupt-message subject and text.
                f.ForEach(
                    delegate(MessageDto m)
                    {
                        if (CheckHash(m))
                        {
                            m.ToRecipientsText = m.ToRecipientsText.TrimEnd(';', ' ');
                            m.CcRecipientsText = m.CcRecipientsText.TrimEnd(';', ' ');
                        }
                    }
                );
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Returns one page of the messages sent by messageSearch.Folder.UserId. It reads MESSAGE
        /// alone, without MSGSENT, so MessageStatus is not filled. Messages flagged Deleted,
        /// messages with no Recipients text and messages dated in the future are left out.
        /// TotalPages is written back into messageSearch as in GetInboxMsgList.
        /// </summary>
        public static List<MessageDto> GetOutboxMsgList(IDataAccess conn, ref MessageSearchDto messageSearch)
        {
            List<MessageDto> f = new List<MessageDto>();


            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {


                conn.AddParamText("pUserId", DbType.Int32, messageSearch.Folder.UserId);
                // The sender must be the requested user. UR is outer-joined as in the inbox query,
                // so messages without a responsible sender are kept.
                string sql = @"SELECT ME.""Message"", 
            TO_DATETIME(ME.""Date"", ME.""Time"") AS ""Date"",
            U.""User"" AS ""Sender"",
            U.""Type"" AS ""SenderType"",
            U.""Last"" AS ""SenderLastName"",
            U.""First"" AS ""SenderFirstName"",
            U.""Preferred"" AS ""SenderPreferredName"",
            U.""Middle"" AS ""SenderMiddleName"",
            U.""Provider"" AS ""SenderProvider"",
            U.""Deleted"" AS ""SenderDeleted"",
            U.""Expired"" AS ""SenderExpired"",
            UR.""User"" AS ""SenderResp"",
            UR.""Type"" AS ""SenderRespType"",
            UR.""Last"" AS ""SenderRespLastName"",
            UR.""First"" AS ""SenderRespFirstName"",
            UR.""Preferred"" AS ""SenderRespPreferredName"",
            UR.""Middle"" AS ""SenderRespMiddleName"",
            UR.""Provider"" AS ""SenderRespProvider"",
            UR.""Deleted"" AS ""SenderRespDeleted"",
            UR.""Expired"" AS ""SenderRespExpired"",
            ME.""Subject"",
            ME.""Recipients"",
            ME.""CCRecipients"",
            ME.""IsPriority"",
            ME.""HashValue"",
            ME.""IsAutoReply"",
            ME.""Deleted"",
            ME.""UMsgFld"",
            ME.""TEXT"",
            ME.""Time"",
            ME.""SendEMail"",
            ME.""EMailType"",
            ME.""EMailStatus""
            FROM MESSAGE ME, USER_VIEW U, USER_VIEW UR
            WHERE U.""User"" = ME.""Sender""
            AND ME.""Sender"" = :pUserId
            AND ME.""SenderRespiUser"" = UR.""User"" (+)
            AND ME.""Deleted"" = 0
            AND ME.""Recipients"" IS NOT NULL 
            AND TO_DATETIME(ME.""Date"", ME.""Time"") <= SYSDATE ";

                // The folder filter uses the sender-side MESSAGE.UMsgFld. -1 skips it, and 0
                // selects messages still in the built-in Sent folder, where WriteMsg puts every
                // new message.
                if (messageSearch.Folder.Id >= 0)
                {
                    conn.AddParamText("pFolderId", DbType.Int32, messageSearch.Folder.Id);
                    sql += " AND ME.\"UMsgFld\" = :pFolderId ";
                }

                sql += MessengerSql.GetMessageFilterSql(messageSearch, ref conn);
                sql += MessengerSql.GetMessageSortSql(messageSearch);

                var paging = new Paging(messageSearch.Paging.IsPaged, messageSearch.Paging.Page, messageSearch.Paging.ItemsPerPage);
                DataSet ds = conn.RunQuery(sql, paging);
                messageSearch.Paging.TotalPages = conn.GetTotalPageCount(ds, paging);

                if (ds != null && ds.Tables.Count >= 1)
                {
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(
                        dr =>
                        new MessageDto
                        {
                            Id = dr["Message"].ToInt(),
                            Subject = MessageEncrypt.Decrypt(TELLELINConvert.ToString(dr["Subject"])),
                            IsPriority = dr["IsPriority"].ToBoolean(),
                            SentDateTime = dr["Date"].ToDate(),
                            ToRecipientsText = TELLELINConvert.ToString(dr["Recipients"]),
                            CcRecipientsText = TELLELINConvert.ToString(dr["CCRecipients"]),
                            Sender =
                            {
                                Id = dr["Sender"].ToInt(),
                                UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderType"].ToInt(),
                                FirstName = TELLELINConvert.ToString(dr["SenderFirstName"]),
                                LastName = TELLELINConvert.ToString(dr["SenderLastName"]),
                                PreferredName = TELLELINConvert.ToString(dr["SenderPreferredName"]),
                                MiddleName = TELLELINConvert.ToString(dr["SenderMiddleName"]),
                                ProviderId = TELLELINConvert.ToString(dr["SenderProvider"]),
                                IsDeleted = dr["SenderDeleted"].ToBoolean(),
                                IsExpired = dr["SenderExpired"].ToBoolean()
                            },
                            SenderResp =
                            {
                                Id = dr["SenderResp"].ToInt(),
                                UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderRespType"].ToInt(),
                                FirstName = TELLELINConvert.ToString(dr["SenderRespFirstName"]),
                                LastName = TELLELINConvert.ToString(dr["SenderRespLastName"]),
                                PreferredName = TELLELINConvert.ToString(dr["SenderRespPreferredName"]),
                                MiddleName = TELLELINConvert.ToString(dr["SenderRespMiddleName"]),
                                ProviderId = TELLELINConvert.ToString(dr["SenderRespProvider"]),
                                IsDeleted = dr["SenderRespDeleted"].ToBoolean(),
                                IsExpired = dr["SenderRespExpired"].ToBoolean()
                            },
                            HashValue = TELLELINConvert.ToString(dr["HashValue"]),
                            IsAutoReply = dr["IsAutoReply"].ToBoolean(),
                            Deleted = dr["Deleted"].ToBoolean(),
                            UMsgFld = dr["UMsgFld"].ToInt(),
                            Text = MessageEncrypt.Decrypt(Convert.ToString(dr["TEXT"]).TrimEnd((char)0x00)),
                            Time = dr["Time"].ToInt(),
                            SendEMail = (SendEMail)dr["SendEMail"].ToInt(),
                            EMailType = (EMailType)dr["EMailType"].ToInt(),
                            EMailStatus = (EMailStatus)dr["EMailStatus"].ToInt()
                        }
                        ));
                }
                // Same check and trimming as in GetInboxMsgList, applied to the sender's copy.
                f.ForEach(
                    delegate(MessageDto m)
                    {
                        if (CheckHash(m))
                        {
                            m.ToRecipientsText = m.ToRecipientsText.TrimEnd(';', ' ');
                            m.CcRecipientsText = m.CcRecipientsText.TrimEnd(';', ' ');
                        }
                    }
                );
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Retrieves content, subject, sender and recipients for specified messageId
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="messageId"></param>
        /// <param name="expandMessageGroups">When true (not recommended), retrieves recipients of each group but does not create individual messages 
        /// for the user to view in the inbox when CaregiverInbox = false
        /// When CaregiverInbox = true, this parameter is ignored</param>
        /// <returns></returns>
        public static MessageDto GetMessageDetail(IDataAccess conn, int messageId, int userId = 0, bool expandMessageGroups = false)
        {
            // Stays null when no row matches or the user test excludes the message, so callers
            // have to check for null before using the result.
            MessageDto f = null;


            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                string sql = @"SELECT ME.""Message"",
            TO_DATETime(ME.""Date"", ME.""Time"") AS ""Date"",
            U.""User"" AS ""Sender"",
            U.""Type"" AS ""SenderType"",
            U.""Last"" AS ""SenderLastName"",
            U.""First"" AS ""SenderFirstName"",
            U.""Preferred"" AS ""SenderPreferredName"",
            U.""Middle"" AS ""SenderMiddleName"",
            U.""Provider"" AS ""SenderProvider"",
            U.""Deleted"" AS ""SenderDeleted"",
            U.""Expired"" AS ""SenderExpired"",
            UR.""User"" AS ""SenderResp"",
            UR.""Type"" AS ""SenderRespType"",
            UR.""Last"" AS ""SenderRespLastName"",
            UR.""First"" AS ""SenderRespFirstName"",
            UR.""Preferred"" AS ""SenderRespPreferredName"",
            UR.""Middle"" AS ""SenderRespMiddleName"",
            UR.""Provider"" AS ""SenderRespProvider"",
            UR.""Deleted"" AS ""SenderRespDeleted"",
            UR.""Expired"" AS ""SenderRespExpired"",
            ME.""Subject"",
            ME.""TEXT"",
            ME.""Recipients"",
            ME.""CCRecipients"",
            ME.""IsPriority"",
            ME.""HashValue"",
            ME.""IsAutoReply"",
            ME.""Deleted"",
            ME.""UMsgFld"",
            ME.""Time"",
            ME.""SendEMail"",
            ME.""EMailType"",
            ME.""EMailStatus""
            FROM MESSAGE ME, USER_VIEW U, USER_VIEW UR  
            WHERE ME.""Sender"" = U.""User""
            AND ME.""SenderRespiUser"" = UR.""User"" (+)
            AND ME.""Message"" = :pMessageId ";
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                // With a userId, the message is returned only if that user sent it or has a
                // MSGSENT row for it in any status, including deleted. A userId of 0 skips this
                // test.
                if (userId > 0)
                {
                    conn.AddParamText("pUserId", DbType.Int32, userId);
                    sql += @" AND (ME.""Sender"" = :pUserId 
			    			OR EXISTS (select 1 from MSGSENT MS where MS.""Message"" = ME.""Message"" AND MS.""User"" = :pUserId)) ";
                }

                DataSet ds = conn.RunQuery(sql);

                // Exactly one row is required; with none the result stays null.
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    MessageDto m = new MessageDto
                    {
                        Id = dr["Message"].ToInt(),
                        Subject = MessageEncrypt.Decrypt(TELLELINConvert.ToString(dr["Subject"])),
                        IsPriority = dr["IsPriority"].ToBoolean(),
                        SentDateTime = dr["Date"].ToDate(),
                        ToRecipientsText = TELLELINConvert.ToString(dr["Recipients"]),
                        CcRecipientsText = TELLELINConvert.ToString(dr["CCRecipients"]),
                        Sender =
                        {
                            Id = dr["Sender"].ToInt(),
                            UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderType"].ToInt(),
                            FirstName = TELLELINConvert.ToString(dr["SenderFirstName"]),
                            LastName = TELLELINConvert.ToString(dr["SenderLastName"]),
                            PreferredName = TELLELINConvert.ToString(dr["SenderPreferredName"]),
                            MiddleName = TELLELINConvert.ToString(dr["SenderMiddleName"]),
                            ProviderId = TELLELINConvert.ToString(dr["SenderProvider"]),
                            IsDeleted = dr["SenderDeleted"].ToBoolean(),
                            IsExpired = dr["SenderExpired"].ToBoolean()
                        },
                        SenderResp =
                        {
                            Id = dr["SenderResp"].ToInt(),
                            UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr["SenderRespType"].ToInt(),
                            FirstName = TELLELINConvert.ToString(dr["SenderRespFirstName"]),
                            LastName = TELLELINConvert.ToString(dr["SenderRespLastName"]),
                            PreferredName = TELLELINConvert.ToString(dr["SenderRespPreferredName"]),
                            MiddleName = TELLELINConvert.ToString(dr["SenderRespMiddleName"]),
                            ProviderId = TELLELINConvert.ToString(dr["SenderRespProvider"]),
                            IsDeleted = dr["SenderRespDeleted"].ToBoolean(),
                            IsExpired = dr["SenderRespExpired"].ToBoolean()
                        },
                        HashValue = TELLELINConvert.ToString(dr["HashValue"]),
                        IsAutoReply = dr["IsAutoReply"].ToBoolean(),
                        Deleted = dr["Deleted"].ToBoolean(),
                        UMsgFld = dr["UMsgFld"].ToInt(),
                        Text = MessageEncrypt.Decrypt(Convert.ToString(dr["TEXT"]).TrimEnd((char)0x00)),
                        Time = dr["Time"].ToInt(),
                        SendEMail = (SendEMail)dr["SendEMail"].ToInt(),
                        EMailType = (EMailType)dr["EMailType"].ToInt(),
                        EMailStatus = (EMailStatus)dr["EMailStatus"].ToInt()
                    };

                    f = m;

                    // Status and recipients are loaded only for messages that pass the hash check.
                    // A corrupt message comes back with the replaced subject and text, without
                    // recipients being loaded from MSGSENT and without a status lookup.
                    if (CheckHash(f))
                    {
                        f.ToRecipientsText = f.ToRecipientsText.TrimEnd(';', ' ');
                        f.CcRecipientsText = f.CcRecipientsText.TrimEnd(';', ' ');
                        // Status comes from userId's own MSGSENT row. When userId has none, as for
                        // the sender, GetMessageStatus returns its default Unread.
                        f.MessageStatus = GetMessageStatus(conn, f.Id, userId);

                        conn.AddParamText("MessageId", DbType.Int32, messageId);
                        // Without expansion, each MSGSENT row whose UGroup is not 'None' becomes a
                        // group row with blank user columns and RecipientType 1, and DISTINCT
                        // folds a group's members into one row per group and delivery type.
                        // Example: group staff sent to three members, plus one direct user, gives
                        // two rows: staff with User 0, and the direct user with UGroup 'None' and
                        // RecipientType 0. WriteMsg stores 'None' for direct recipients. With
                        // expansion every recipient user is listed with RecipientType 0.
                        sql = expandMessageGroups ? @"SELECT DISTINCT
            U.""User"" AS ""User"", 
            U.""Type"" AS ""UserType"", 
            U.""Last"" AS ""LastName"", 
            U.""First"" AS ""FirstName"", 
            U.""Preferred"" AS ""PreferredName"",
            U.""Middle"" AS ""MiddleName"", 
            U.""Provider"" AS ""Provider"",
            U.""Deleted"" AS ""Deleted"", 
            U.""Expired"" AS ""Expired"", 
            MS.""UGroup"",
            UG.""Description"",
            MS.""RecType"" AS ""DeliveryType"", 
            0 AS ""RecipientType""
            FROM MSGSENT MS
            LEFT JOIN USER_VIEW U ON MS.""User"" = U.""User""
            LEFT JOIN UGROUP UG ON MS.""UGroup"" = UG.""UGroup""
            WHERE ""Message"" = :MessageId " : @"SELECT DISTINCT
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN 0 ELSE U.""User"" END AS ""User"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN 0 ELSE U.""Type"" END AS ""UserType"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN NULL ELSE U.""Last"" END AS ""LastName"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN NULL ELSE U.""First"" END AS ""FirstName"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN NULL ELSE U.""Preferred"" END AS ""PreferredName"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN NULL ELSE U.""Middle"" END AS ""MiddleName"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN NULL ELSE U.""Provider"" END AS ""Provider"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN 0 ELSE U.""Deleted"" END AS ""Deleted"",
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN 0 ELSE U.""Expired"" END AS ""Expired"",
            MS.""UGroup"",
            UG.""Description"",
            MS.""RecType"" AS ""DeliveryType"", 
            CASE WHEN TRIM(MS.""UGroup"") != 'None' THEN 1 ELSE 0 END AS ""RecipientType""
            FROM MSGSENT MS
            LEFT JOIN USER_VIEW U ON MS.""User"" = U.""User""
            LEFT JOIN UGROUP UG ON MS.""UGroup"" = UG.""UGroup""
            WHERE ""Message"" = :MessageId ";

                        ds = conn.RunQuery(sql);

                        if (ds != null && ds.Tables.Count == 1)
                        {
                            foreach (DataRow dr1 in ds.Tables[0].Rows)
                            {
                                RecipientDto rec = new RecipientDto
                                {
                                    RecipientType = (RecipientType)dr1["RecipientType"].ToInt(),
                                    DeliveryType = (DeliveryType)dr1["DeliveryType"].ToInt(),
                                    User = new DataModel.DataTransferObject.Clinic.UserAccounts.UserDto
                                    {
                                        Id = dr1["User"].ToInt(),
                                        UserType = (DataModel.Enum.Clinic.UserAccounts.UserType)dr1["UserType"].ToInt(),
                                        FirstName = TELLELINConvert.ToString(dr1["FirstName"]),
                                        LastName = TELLELINConvert.ToString(dr1["LastName"]),
                                        PreferredName = TELLELINConvert.ToString(dr1["PreferredName"]),
                                        MiddleName = TELLELINConvert.ToString(dr1["MiddleName"]),
                                        ProviderId = TELLELINConvert.ToString(dr1["Provider"]),
                                        IsDeleted = dr1["Deleted"].ToBoolean(),
                                        IsExpired = dr1["Expired"].ToBoolean()
                                    },
                                    Group = new MessageGroupDto
                                    {
                                        Id = TELLELINConvert.ToString(dr1["UGroup"]),
                                        Description = TELLELINConvert.ToString(dr1["Description"])
                                    }
                                };
                                // Rows are added to Recipients only here, after CheckHash, so the
                                // hash test above did not see these recipients.
                                f.Recipients.Add(rec);
                            }
                        }
                    }
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Update message status for user <see cref="MessageStatus"/>
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="messageId"></param>
        /// <param name="userId"></param>
        public static void MarkMsgRead(IDataAccess conn, int messageId, int userId)
        {


            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {


                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                conn.AddParamText("pUserId", DbType.Int32, userId);
                // Only a Status 0 row changes, so a message that is already read or deleted stays
                // as it is. The statement runs without a transaction of its own, and the
                // affected-row count is not checked.
                string sql_upd = @"UPDATE MSGSENT SET ""Status"" = 1 WHERE ""Message"" = :pMessageId AND ""User"" = :pUserId AND ""Status"" = 0 ";
                conn.RunNonQuery(sql_upd);
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Update message status for user <see cref="MessageStatus"/>
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="messageId"></param>
        /// <param name="userId"></param>
        public static void MarkMsgUnRead(IDataAccess conn, int messageId, int userId)
        {


            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {


                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                conn.AddParamText("pUserId", DbType.Int32, userId);
                // Only Status 1 goes back to 0, so a message the user deleted (Status 2) does not
                // come back into the inbox.
                string sql_upd = @"UPDATE MSGSENT SET ""Status"" = 0 WHERE ""Message"" = :pMessageId AND ""User"" = :pUserId AND ""Status"" = 1 ";
                conn.RunNonQuery(sql_upd);
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Insert new message to MESSAGE, MSGSENT tables.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static int WriteMsg(IDataAccess conn, ref MessageDto message, DataModel.Enum.Common.DataOperation dataOperation)
        {
            // f decides commit or rollback in finally. It turns false when the MESSAGE insert
            // returns no id, or when anything throws.
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            // One transaction covers the MESSAGE row and every MSGSENT row, so a failure leaves
            // none of them behind.
            conn.BeginTransaction();

            try
            {
                // The sender's login info is read first and later passed to GetRecipients when
                // group recipients are expanded.
                DataModel.DataTransferObject.Clinic.UserAccounts.LoginInfoDto loginInfo = UserAccountsRepository.GetLoginInfo(conn, message.Sender.Id);
                // PrepareMessage must run before the parameters are added, because they take the
                // split date, the minute count, the encrypted subject and text, and the new hash
                // from the message.
                PrepareMessage(conn, ref message);
                conn.AddParamText("pDate", DbType.Date, message.SentDateTime);
                conn.AddParamText("pTime", DbType.Int32, message.Time);
                conn.AddParamText("pSender", DbType.Int32, message.Sender.Id);
                conn.AddParamText("pSenderResp", DbType.Int32, message.SenderResp.Id);
                conn.AddParamText("pSubject", DbType.String, message.Subject);
                conn.AddParamText("pTEXT", DbType.String, message.Text);
                conn.AddParamText("pRecipients", DbType.String, message.ToRecipientsText);
                conn.AddParamText("pIsPriority", DbType.Int16, message.IsPriority);
                conn.AddParamText("pIsAutoReply", DbType.Int16, message.IsAutoReply);
                conn.AddParamText("pCCRecipients", DbType.String, message.CcRecipientsText);
                conn.AddParamText("pHashValue", DbType.String, message.HashValue);
                conn.AddParamText("pSendEMail", DbType.Int16, message.SendEMail);
                conn.AddParamText("pEMailType", DbType.Int16, message.EMailType);
                conn.AddParamText("pEMailStatus", DbType.Int16, message.EMailStatus);
                // RunNonQuery gets the key column name, and its result becomes message.Id. The new
                // message starts not deleted and in folder 0, the built-in Sent folder.
                message.Id = conn.RunNonQuery(
                    @"INSERT INTO MESSAGE (""Message"",""Date"",""Time"",""Sender"",""Subject"",""TEXT"",""Deleted"",
                ""Recipients"",""IsPriority"",""UMsgFld"",""IsAutoReply"",""CCRecipients"",""HashValue"",""SenderRespiUser"",
                ""SendEMail"",""EMailType"",""EMailStatus"") 
            VALUES (MESSAGE_MESSAGE_SEQ.NEXTVAL,:pDate,:pTime,:pSender,:pSubject,:pTEXT,0,
                :pRecipients,:pIsPriority,0,:pIsAutoReply,:pCCRecipients,:pHashValue,:pSenderResp,
                :pSendEMail,:pEMailType,:pEMailStatus)"
                , "Message");
                // An id of 0 counts as a failed insert. No recipients are written, the transaction
                // rolls back and 0 is returned.
                if (message.Id == 0)
                {
                    f = false;
                }

                if (f)
                {
                    RecipientSearchDto rs = new RecipientSearchDto()
                    {
                        LoginInfo = loginInfo
                    };
                    // Recipients are handled in list order, and a user gets at most one MSGSENT
                    // row per message, so the first entry that reaches a user decides its UGroup
                    // and RecType. Example: group staff containing user 7, followed by direct user
                    // 7, stores user 7 once with UGroup staff; in reverse order it is stored with
                    // 'None'.
                    foreach (RecipientDto r in message.Recipients)
                    {
                        if (r.RecipientType == RecipientType.User)
                        {
                            // Looks for an existing row for this message and user, so a user named
                            // twice, directly or through a group, is inserted only once.
                            int cnt = 0;
                            conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                            conn.AddParamText("pUser", DbType.Int32, r.User.Id);
                            string select_count = @"SELECT COUNT(1) FROM MSGSENT WHERE ""Message"" = :pMessageId ";
                            select_count += @" AND ""User"" = :pUser ";
                            DataSet ds = conn.RunQuery(select_count);
                            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                            {
                                cnt = ds.Tables[0].Rows[0][0].ToInt();
                            }
                            if (cnt == 0)
                            {
                                conn.AddParamText("pMessage", DbType.Int32, message.Id);
                                conn.AddParamText("pUser", DbType.Int32, r.User.Id);
                                // 'None' marks a direct recipient; GetMessageDetail uses this
                                // value to tell user rows from group rows.
                                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, "None");
                                conn.AddParamText("pRecType", DbType.Int16, r.DeliveryType);
                                // New rows start with Status 0 (unread), in folder 0, the built-in
                                // Inbox, and with EMailStatus 0.
                                conn.RunNonQuery(
                                    @"INSERT INTO MSGSENT (""Message"",""User"",""UGroup"",""Status"",""UMsgFld"",""RecType"",""EMailStatus"") 
            VALUES (:pMessage,:pUser,:pUGroup,0,0,:pRecType,0)");

                                // SenderInMessage is set only when the sender or the responsible
                                // sender gets a newly inserted row as a recipient.
                                if (message.Sender.Id == r.User.Id || message.SenderResp.Id == r.User.Id)
                                {
                                    message.SenderInMessage = true;
                                }
                            }
                        }
                        else if (r.RecipientType == RecipientType.Group)
                        {
                            // rs is reused for every group entry, and only the group id and
                            // SinceAudit are reset. SinceAudit must go back to 0 because
                            // GetRecipients raises it to the highest audit value it saw. A
                            // leftover value could then limit the next group's members to those
                            // changed since that value.
                            rs.LimitToMembersOfGroupId = r.Group.Id;
                            rs.SinceAudit = 0;
                            // With a group id set, GetRecipients skips its patient and group
                            // queries, so only rows from its user query come back as members.
                            List<RecipientDto> rlist = GetRecipients(conn, ref rs);
                            foreach (RecipientDto u in rlist)
                            {
                                int cnt = 0;
                                conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                                conn.AddParamText("pUser", DbType.Int32, u.User.Id);
                                string select_count = @"SELECT COUNT(1) FROM MSGSENT WHERE ""Message"" = :pMessageId ";
                                select_count += @" AND ""User"" = :pUser ";
                                DataSet ds = conn.RunQuery(select_count);
                                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                                {
                                    cnt = ds.Tables[0].Rows[0][0].ToInt();
                                }
                                if (cnt == 0)
                                {
                                    conn.AddParamText("pMessage", DbType.Int32, message.Id);
                                    conn.AddParamText("pUser", DbType.Int32, u.User.Id);
                                    // Group members are stored with the group id, which lets
                                    // GetMessageDetail show the group as one recipient instead of
                                    // each member.
                                    conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, r.Group.Id);
                                    conn.AddParamText("pRecType", DbType.Int16, r.DeliveryType);
                                    conn.RunNonQuery(
                                        @"INSERT INTO MSGSENT (""Message"",""User"",""UGroup"",""Status"",""UMsgFld"",""RecType"",""EMailStatus"") 
            VALUES (:pMessage,:pUser,:pUGroup,0,0,:pRecType,0)");
                                    if (message.Sender.Id == u.User.Id || message.SenderResp.Id == u.User.Id)
                                    {
                                        message.SenderInMessage = true;
                                    }
                                }
                            }
                        }
                    }

                }

                // Gives the caller back a readable message, even when the insert returned no id.
                // If anything above throws, this is skipped and the object keeps its stored form.
                ClearMessage(ref message);
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                // Commit or rollback is chosen by f. The catch sets f to false before rethrowing,
                // so an exception always rolls back before it reaches the caller.
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            // Returns the new id, or 0 when the insert produced none.
            return message.Id;
        }


        /// <summary>
        /// Update message to MESSAGE, MSGSENT tables.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static bool UpdateMessage(IDataAccess conn, MessageDto message)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();

            try
            {
                // Every update goes through PrepareMessage. A message read by GetMessageDetail,
                // whose SentDateTime holds date and time together, is split again into date and
                // minutes. Its subject and text are encrypted and rehashed again when it carries a
                // hash or the other conditions hold.
                PrepareMessage(conn, ref message);
                conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                conn.AddParamText("pDate", DbType.Date, message.SentDateTime);
                conn.AddParamText("pTime", DbType.Int32, message.Time);
                conn.AddParamText("pSender", DbType.Int32, message.Sender.Id);
                conn.AddParamText("pSenderResp", DbType.Int32, message.SenderResp.Id);
                conn.AddParamText("pSubject", DbType.String, message.Subject);
                conn.AddParamText("pTEXT", DbType.String, message.Text);
                conn.AddParamText("pRecipients", DbType.String, message.ToRecipientsText);
                conn.AddParamText("pIsPriority", DbType.Int16, message.IsPriority);
                conn.AddParamText("pIsAutoReply", DbType.Int16, message.IsAutoReply);
                conn.AddParamText("pCCRecipients", DbType.String, message.CcRecipientsText);
                conn.AddParamText("pHashValue", DbType.String, message.HashValue);
                conn.AddParamText("pDeleted", DbType.Int16, message.Deleted);
                conn.AddParamText("pUMsgFld", DbType.Int32, message.UMsgFld);
                conn.AddParamText("pSendEMail", DbType.Int16, message.SendEMail);
                conn.AddParamText("pEMailType", DbType.Int16, message.EMailType);
                conn.AddParamText("pEMailStatus", DbType.Int16, message.EMailStatus);
                // Every MESSAGE column is overwritten from the message, including Deleted and
                // UMsgFld, so the message must be fully loaded before it is passed in. Only
                // MESSAGE is written; recipient rows in MSGSENT stay as they are.
                if (conn.RunNonQuery(@"UPDATE MESSAGE SET ""Date"" = :pDate,""Time"" = :pTime,""Sender"" = :pSender,""Subject"" = :pSubject,""TEXT"" = :pTEXT,
            ""Deleted"" = :pDeleted,""Recipients"" = :pRecipients,""IsPriority"" = :pIsPriority,""UMsgFld"" = :pUMsgFld,
            ""IsAutoReply"" = :pIsAutoReply,""CCRecipients"" = :pCCRecipients,""HashValue"" = :pHashValue, ""SenderRespiUser"" = :pSenderResp,
            ""SendEMail"" = :pSendEMail,""EMailType"" = :pEMailType, ""EMailStatus"" = :pEMailStatus
            WHERE ""Message"" = :pMessageId ") <= 0)
                {
                    // No row with this id gives false and a rollback.
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        #endregion


        #region Message Group Methods

        /// <summary>
        /// Returns every message group, or only the one whose id equals messageGroupId when that is
        /// not empty. The id is sent as a fixed-length ANSI string, as everywhere UGroup is used in
        /// this class.
        /// </summary>
        public static List<MessageGroupDto> GetMessageGroups(IDataAccess conn, string messageGroupId)
        {
            List<MessageGroupDto> f = new List<MessageGroupDto>();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                string sql = @"SELECT UG.""UGroup"",
            UG.""Description""
            FROM UGROUP UG ";
                if (!String.IsNullOrEmpty(messageGroupId))
                {
                    conn.AddParamText("pUGroupId", DbType.AnsiStringFixedLength, messageGroupId);
                    sql += " WHERE \"UGroup\" = :pUGroupId";
                }
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1)
                {
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                        new MessageGroupDto
                        {
                            Id = TELLELINConvert.ToString(dr["UGroup"]),
                            Description = TELLELINConvert.ToString(dr["Description"])
                        }));
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }


        /// <summary>
        /// Builds the recipient list for composing messages from up to three queries in this order:
        /// users from the messenger user query, patient portal users, and message groups. Users and
        /// groups come back only on the first page or when results are not paged, while patients
        /// follow the requested page. SinceAudit makes the lists incremental: only rows changed
        /// after the caller's value are returned, and SinceAudit is raised to the highest audit
        /// value seen.
        /// </summary>
        public static List<RecipientDto> GetRecipients(IDataAccess conn, ref RecipientSearchDto recipientSearch)
        {
            List<RecipientDto> f = new List<RecipientDto>();
            // The caller's SinceAudit is saved because the user step can raise
            // recipientSearch.SinceAudit before the patient step runs, and both steps must filter
            // by the original value. Example: the caller passes 500, users reach 620 and patients
            // 580; both queries use > 500, and the call returns 620.
            int lastSinceAudit = recipientSearch.SinceAudit;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                DataSet ds = null;
                string sql = "";
                int maxAudit = 0;
                if (recipientSearch.IncludeUsers)
                {
                    // Users come only with the first page or with unpaged results, so paging
                    // through patients does not repeat them.
                    if (!recipientSearch.Paging.IsPaged || recipientSearch.Paging.Page == 1)
                    {
                        sql = MessengerSql.GetMsgUsers();
                        // A single-user lookup ignores SinceAudit, so that user is returned
                        // whatever its audit value.
                        if (recipientSearch.LimitToUserId > 0)
                        {
                            conn.AddParamText("pUserId", DbType.Int32, recipientSearch.LimitToUserId);
                            sql += " AND U.\"User\" = :pUserId";
                        }
                        else if (lastSinceAudit > 0)
                        {
                            conn.AddParamText("pAudit", DbType.Int32, lastSinceAudit);
                            sql += " AND UV.\"Audit\" > :pAudit";
                        }
                        // Limits the users to members of one group; WriteMsg uses this to expand
                        // group recipients.
                        if (!String.IsNullOrEmpty(recipientSearch.LimitToMembersOfGroupId))
                        {
                            conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, recipientSearch.LimitToMembersOfGroupId);
                            sql += @" AND U.""User"" IN (select ""User"" from UMEMBER UM where UM.""UGroup"" = :pUGroup) ";
                        }

                        // Unless expired users are wanted, users whose ExpDate is before today are
                        // dropped. A null ExpDate counts as today and keeps the user.
                        if (!recipientSearch.IncludeExpired)
                        {
                            sql += @" AND NVL(U.""ExpDate"", SYSDATE) >= TRUNC(SYSDATE) ";
                        }

                        // Sorted by security level description, then by name.
                        sql += " ORDER BY SL.\"Description\", U.\"Name\" ";
                        ds = conn.RunQuery(sql);
                        if (ds != null && ds.Tables.Count == 1)
                        {
                            f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                                new RecipientDto
                                {
                                    RecipientType = RecipientType.User,
                                    User = UserDtoHelper.GetDto(dr, "UV_"),
                                    SLevel = SLevelDtoHelper.GetDto(dr, "SL_"),
                                    Logon = TELLELINConvert.ToString(dr["Logon"]),
                                    ProviderId = TELLELINConvert.ToString(dr["Provider"]),
                                    ProviderGroup = TELLELINConvert.ToString(dr["ProviderGroup"]),
                                    ProviderGroupDesc = TELLELINConvert.ToString(dr["ProviderGroupDesc"]),
                                    Year = dr["Year"].ToInt()
                                }));
                            // With no rows, Max over the object column gives null and
                            // Convert.ToInt32 turns it into 0, so SinceAudit is not changed.
                            maxAudit = Convert.ToInt32(ds.Tables[0].Rows.Cast<DataRow>().Max(row => row["Audit"]));
                        }
                        // When the one requested user is found, the call returns at once, without
                        // the patient and group queries and without raising SinceAudit. If the
                        // user is not found here, the search goes on to patients.
                        if (recipientSearch.LimitToUserId > 0 && f.Count > 0)
                        {
                            return f;
                        }
                        if (maxAudit > recipientSearch.SinceAudit)
                        {
                            recipientSearch.SinceAudit = maxAudit;
                        }
                    }
                }
                // Patients are listed only when asked for and when the login has MsgAccess. They
                // are never listed during a group-member lookup, which is why WriteMsg's group
                // expansion never reaches patients.
                if (recipientSearch.IncludePatients && recipientSearch.LoginInfo.MsgAccess && String.IsNullOrEmpty(recipientSearch.LimitToMembersOfGroupId))
                {
                    // Only IUSER rows of Type 0 joined to a patient that is not deleted and whose
                    // Patient equals its Family are returned. Audit is the later of the patient
                    // and login audits, so a change to either one brings the row back in an
                    // incremental load.
                    sql = @"SELECT IU.""iUser"" AS ""User"",
            IU.""UserName"" AS ""Logon"",
            P.""Last"" AS ""LastName"",
            P.""First"" AS ""FirstName"",
            P.""Prefered"" AS ""PreferredName"",
            P.""Middle"" AS ""MiddleName"",
			P.""Chart"" AS ""Chart"",
            (CASE WHEN p.""Audit"" > IU.""Audit"" THEN P.""Audit"" ELSE IU.""Audit"" END) AS ""Audit""
            FROM IUSER IU
            LEFT JOIN PATIENT P ON IU.""Id"" = P.""Patient""
            WHERE IU.""Type"" = 0
            AND P.""Deleted"" = 0 
            AND P.""Patient"" = P.""Family"" ";

                    // exclude patients associated with a patient type that does not grant SLevel access to PPortal.Patient
                    conn.AddParamText("pSLevel", DbType.Int32, recipientSearch.LoginInfo.SLevel);
                    sql += @" AND (NOT EXISTS (select 1 from pttypes PT where PT.""Patient"" = P.""Patient"" and PT.""Deleted"" = 0)
               OR EXISTS (select 1 from pttypes PT, patacces PA where PT.""Patient"" = P.""Patient"" AND PT.""Deleted"" = 0 and PT.""PatType"" = PA.""PatType"" and PA.""SLevel"" = :pSLevel and PA.""Patients"" = 1))";

                    // if this is a restricted user, exclude patients with no current production date for the caregiver's provider ID
                    if (recipientSearch.LoginInfo.IsRestricted && recipientSearch.LoginInfo.Provider.Length > 0)
                    {
                        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, recipientSearch.LoginInfo.Provider);
                        sql += @" AND (P.""IsFreeAccess"" = 1
               OR EXISTS (SELECT 1 FROM PTPROD WHERE PTPROD.""Patient"" = P.""Patient"" AND PTPROD.""Producer"" = :pProvider 
                    AND PTPROD.""Deleted"" = 0 AND TRUNC(SYSDATE) >= PTPROD.""StartDate"" AND TRUNC(SYSDATE) <= PTPROD.""EndDate"")) ";
                    }
                    // Unlike the user step, the patient step keeps the audit filter even when it
                    // is limited to a single user.
                    if (recipientSearch.LimitToUserId > 0)
                    {
                        conn.AddParamText("pUserId", DbType.Int32, recipientSearch.LimitToUserId);
                        sql += " AND IU.\"iUser\" = :pUserId";
                    }
                    if (lastSinceAudit > 0)
                    {
                        conn.AddParamText("pAudit", DbType.Int32, lastSinceAudit);
                        sql += " AND (p.\"Audit\" > :pAudit OR IU.\"Audit\" > :pAudit) ";
                    }

                    Paging paging = new Paging(recipientSearch.Paging.IsPaged, recipientSearch.Paging.Page, recipientSearch.Paging.ItemsPerPage);
                    ds = conn.RunQuery(sql, paging);
                    // The page total comes only from this query. When the patient step is skipped,
                    // TotalPages keeps whatever value the caller had.
                    recipientSearch.Paging.TotalPages = 1;
                    recipientSearch.Paging.TotalPages = conn.GetTotalPageCount(ds, paging);


                    if (ds != null && ds.Tables.Count == 1)
                    {

                        // Patient rows are built directly with UserType Patient, marked neither
                        // deleted nor expired.
                        f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                            new RecipientDto
                            {
                                RecipientType = RecipientType.User,
                                User =
                                {
                                    Id = dr["User"].ToInt(),
                                    UserType = DataModel.Enum.Clinic.UserAccounts.UserType.Patient,
                                    FirstName = TELLELINConvert.ToString(dr["FirstName"]),
                                    LastName = TELLELINConvert.ToString(dr["LastName"]),
                                    PreferredName = TELLELINConvert.ToString(dr["PreferredName"]),
                                    MiddleName = TELLELINConvert.ToString(dr["MiddleName"]),
                                    IsDeleted = false,
                                    IsExpired = false
                                },
                                Logon = TELLELINConvert.ToString(dr["Logon"]),
                                Chart = TELLELINConvert.ToString(dr["Chart"])
                            }));
                        maxAudit = Convert.ToInt32(ds.Tables[0].Rows.Cast<DataRow>().Max(row => row["Audit"]));
                        if (maxAudit > recipientSearch.SinceAudit)
                        {
                            recipientSearch.SinceAudit = maxAudit;
                        }
                    }
                }
                // Groups are added last, and only when there is no single-user limit.
                if (recipientSearch.IncludeGroups && recipientSearch.LimitToUserId == 0)
                {
                    if ((!recipientSearch.Paging.IsPaged || recipientSearch.Paging.Page == 1) && String.IsNullOrEmpty(recipientSearch.LimitToMembersOfGroupId)) // only return first record set
                    {
                        sql = @"SELECT UG.""UGroup"",
            UG.""Description""
            FROM UGROUP UG ";
                        ds = conn.RunQuery(sql);
                        if (ds != null && ds.Tables.Count == 1)
                        {
                            f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                                new RecipientDto
                                {
                                    RecipientType = RecipientType.Group,
                                    Group =
                                    {
                                        Id = TELLELINConvert.ToString(dr["UGroup"]),
                                        Description = TELLELINConvert.ToString(dr["Description"])
                                    }
                                }));
                        }
                    }
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        #endregion

        #region Message Folder methods

        /// <summary>
        /// Creates a folder from a sequence value and writes the new id back into folder.Id. The id
        /// is assigned after the finally block, so it is 0 when the insert returned none, and it is
        /// not assigned when an exception propagates.
        /// </summary>
        public static bool InsertFolder(IDataAccess conn, ref FolderDto folder)
        {
            bool f = true;
            int folderId = 0;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUser", DbType.Int32, folder.UserId);
                conn.AddParamText("pFolder", DbType.String, folder.Name);
                conn.AddParamText("pFolderType", DbType.Int16, folder.FolderType);
                folderId = conn.RunNonQuery(@"INSERT INTO UMSGFLD (""UMsgFld"",""User"",""Folder"",""FolderType"") 
            VALUES (UMSGFLD_UMSGFLD_SEQ.NEXTVAL,:pUser,:pFolder,:pFolderType)", "UMsgFld");
                // An id of 0 counts as failure and rolls the insert back.
                if (folderId == 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }
            folder.Id = folderId;
            return f;
        }

        public static bool UpdateFolder(IDataAccess conn, ref FolderDto folder)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUMsgFld", DbType.Int32, folder.Id);
                conn.AddParamText("pUser", DbType.Int32, folder.UserId);
                conn.AddParamText("pFolder", DbType.String, folder.Name);
                conn.AddParamText("pFolderType", DbType.Int16, folder.FolderType);
                // The WHERE clause matches only when the user, name or type actually differ.
                // Saving a folder without changes affects no rows, so it returns false and rolls
                // back.
                if (conn.RunNonQuery(@"UPDATE UMSGFLD SET ""User"" = :pUser, ""Folder"" = :pFolder, ""FolderType"" = :pFolderType
            WHERE ""UMsgFld"" = :pUMsgFld 
            AND (""User"" <> :pUser
            OR ""Folder"" <> :pFolder
            OR ""FolderType"" <> :pFolderType) ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool DeleteFolder(IDataAccess conn, ref FolderDto folder)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUMsgFld", DbType.Int32, folder.Id);
                // Only the UMSGFLD row is deleted; MSGSENT and MESSAGE rows that still hold this
                // folder id are not changed here. Returns false when the id matched no folder.
                if (conn.RunNonQuery(@"DELETE FROM UMSGFLD WHERE ""UMsgFld"" = :pUMsgFld ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        #endregion

        #region Messenger Options methods

        /// <summary>
        /// Retrieve messenger options for user from USERS table
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static DataModel.DataTransferObject.Communication.Messenger.MessengerOptionsDto GetMessengerOptions(IDataAccess conn, int userId)
        {
            // Stays null when the user has no USERS row.
            DataModel.DataTransferObject.Communication.Messenger.MessengerOptionsDto mo = null;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {

                conn.AddParamText("pUserId", DbType.Int32, userId);
                string sql = @"SELECT U.""MsgOutOfOffice"",
            U.""MsgOutOfOfficeText"",
            U.""EMailSubscribe"",
            U.""Email"",
            U.""EMailNotify"",
            U.""EMailForward"",
            U.""MsgOutOfOfficeStart"",
            U.""MsgOutOfOfficeEnd""
            FROM USERS U
            WHERE U.""User"" = :pUserId ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    mo = new DataModel.DataTransferObject.Communication.Messenger.MessengerOptionsDto
                    {
                        UserId = userId
                        ,
                        OutOfOffice = dr["MsgOutOfOffice"].ToBoolean()
                        ,
                        OutOfOfficeText = TELLELINConvert.ToString(dr["MsgOutOfOfficeText"])
                        ,
                        EMailSubscribe = dr["EMailSubscribe"].ToInt()
                        ,
                        Email = TELLELINConvert.ToString(dr["Email"])
                        ,
                        EMailNotify = TELLELINConvert.ToString(dr["EMailNotify"])
                        ,
                        EMailForward = dr["EmailForward"].ToInt()
                        ,
                        OutOfOfficeStart = dr["MsgOutOfOfficeStart"].ToDate()
                        ,
                        OutOfOfficeEnd = dr["MsgOutOfOfficeEnd"].ToDate()
                    };

                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return mo;
        }

        /// <summary>
        /// Update messenger options for user in USERS table
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="messengerOptions"></param>
        /// <returns></returns>
        public static bool UpdateMessengerOptions(IDataAccess conn, ref DataModel.DataTransferObject.Communication.Messenger.MessengerOptionsDto messengerOptions)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                // Email is not among the updated columns, so the Email value read by
                // GetMessengerOptions cannot be changed through this method.
                conn.AddParamText("pUserId", DbType.Int32, messengerOptions.UserId);
                conn.AddParamText("pMsgOutOfOffice", DbType.Int16, messengerOptions.OutOfOffice);
                conn.AddParamText("pMsgOutOfOfficeText", DbType.String, messengerOptions.OutOfOfficeText);
                conn.AddParamText("pEMailSubscribe", DbType.Int16, messengerOptions.EMailSubscribe);
                conn.AddParamText("pEmailNotify", DbType.String, messengerOptions.EMailNotify);
                conn.AddParamText("pEmailForward", DbType.Int16, messengerOptions.EMailForward);
                conn.AddParamText("pMsgOutOfOfficeStart", DbType.Date, messengerOptions.OutOfOfficeStart);
                conn.AddParamText("pMsgOutOfOfficeEnd", DbType.Date, messengerOptions.OutOfOfficeEnd);
                if (conn.RunNonQuery(@"UPDATE USERS SET ""MsgOutOfOffice"" = :pMsgOutOfOffice, ""MsgOutOfOfficeText"" = :pMsgOutOfOfficeText,
            ""EMailSubscribe"" = :pEMailSubscribe, ""EMailNotify"" = :pEMailNotify, ""EMailForward"" = :pEMailForward,
            ""MsgOutOfOfficeStart"" = :pMsgOutOfOfficeStart, ""MsgOutOfOfficeEnd"" = :pMsgOutOfOfficeEnd
            WHERE ""User"" = :pUserId ") <= 0)
                {
                    // False, with a rollback, when no USERS row has this id.
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;
                throw;
            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        #endregion

        /// <summary>
        /// Counts recipients whose MSGSENT row for the message still has Status 0.
        /// DeleteSentMessage uses it to decide whether there are unread copies to remove.
        /// </summary>
        public static int GetUnreadMsgCount(IDataAccess conn, int messageId)
        {
            int f = 0;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                string sql = @"SELECT COUNT(1) FROM MSGSENT WHERE ""Message"" = :pMessageId ";
                sql += @" AND ""Status"" = 0 ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        /// <summary>
        /// Counts every recipient row of the message, whatever its status.
        /// </summary>
        public static int GetMsgSentCount(IDataAccess conn, int messageId)
        {
            int f = 0;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                string sql = @"SELECT COUNT(1) FROM MSGSENT WHERE ""Message"" = :pMessageId ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        /// <summary>
        /// Hides a message from one recipient by setting its MSGSENT Status to 2, which the inbox
        /// list and the folder counts leave out. The row itself stays, so the sender's recipient
        /// list does not change. The affected-row count is not checked, so calling this again still
        /// returns true.
        /// </summary>
        public static bool DeleteReceivedMessage(IDataAccess conn, int userId, MessageDto message)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                conn.RunNonQuery(@"UPDATE MSGSENT SET ""Status"" = 2 WHERE ""Message"" = :pMessageId AND ""User"" = :pUserId AND ""Status"" <> 2 ");
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Removes a message from the sender's view and withdraws copies nobody has read yet.
        /// Unread MSGSENT rows are deleted first; then the message is reloaded and flagged Deleted.
        /// All of this runs in one transaction, with the nested calls sharing the connection.
        /// Example: a message sent to three users, one of whom has read it, loses two rows, and the
        /// reader keeps the message in their inbox.
        /// </summary>
        public static bool DeleteSentMessage(IDataAccess conn, int userId, MessageDto message)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                if (GetUnreadMsgCount(conn, message.Id) > 0) // delete the unread messages
                {
                    conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                    // If the count found unread rows but the delete removes none, f turns false
                    // and everything rolls back.
                    if (conn.RunNonQuery(@"DELETE FROM MSGSENT WHERE ""Message"" = :pMessageId AND ""Status"" = 0 ") <= 0)
                    {
                        f = false;
                    }
                }
                if (f)
                {
                    // Reloads the full message so that UpdateMessage writes back every column
                    // unchanged apart from Deleted. The reloaded subject and text are plaintext
                    // and are re-encrypted by PrepareMessage. A message that fails the hash check
                    // only has its Deleted flag set, so its stored content is kept.
                    message = GetMessageDetail(conn, message.Id, userId, false);
                    // If the reload finds no row visible to userId, message is null and this line
                    // throws, which rolls the transaction back.
                    message.Deleted = true;
                    if (CheckHash(message))
                    {
                        // UpdateMessage begins its own transaction on the same connection, and its
                        // result becomes f.
                        f = UpdateMessage(conn, message);
                    }
                    else
                    {
                        conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                        f = conn.RunNonQuery(@"UPDATE MESSAGE SET ""Deleted"" = 1 WHERE ""Message"" = :pMessageId ") > 0;
                    }
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }


        /// <summary>
        /// Moves one recipient's copy into a folder by changing only that user's MSGSENT.UMsgFld.
        /// Other recipients and the sender's folder are not touched. Returns false when the user
        /// has no row for the message; folder.Id 0 puts it back in the built-in Inbox.
        /// </summary>
        public static bool MoveReceivedMessage(IDataAccess conn, int userId, FolderDto folder, MessageDto message)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pUMsgFld", DbType.Int32, folder.Id);
                conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                if (conn.RunNonQuery(@"UPDATE MSGSENT SET ""UMsgFld"" = :pUMsgFld WHERE ""Message"" = :pMessageId AND ""User"" = :pUserId ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Reloads the message as its sender and changes only UMsgFld. UpdateMessage then
        /// re-encrypts and rehashes the message under the current rules. A message that fails the
        /// hash check only has its UMsgFld column changed, so its stored content is kept.
        /// </summary>
        public static bool MoveSentMessage(IDataAccess conn, FolderDto folder, MessageDto message)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                // The reload passes the sender's id as userId, which meets GetMessageDetail's
                // sender test. A null result makes the next line throw and roll back.
                message = GetMessageDetail(conn, message.Id, message.Sender.Id, false);
                message.UMsgFld = folder.Id;
                if (CheckHash(message))
                {
                    f = UpdateMessage(conn, message);
                }
                else
                {
                    conn.AddParamText("pUMsgFld", DbType.Int32, folder.Id);
                    conn.AddParamText("pMessageId", DbType.Int32, message.Id);
                    f = conn.RunNonQuery(@"UPDATE MESSAGE SET ""UMsgFld"" = :pUMsgFld WHERE ""Message"" = :pMessageId ") > 0;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Returns the folder of one recipient's copy, or -1 when that user has no single row for
        /// the message.
        /// </summary>
        public static int GetMsgSentFolderId(IDataAccess conn, int userId, int messageId)
        {
            int f = -1;
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                string sql = @"SELECT ""UMsgFld"" FROM MSGSENT WHERE ""User"" = :pUserId AND ""Message"" = :pMessageId ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Returns the email status stored on one recipient's MSGSENT row, or -1 when there is no
        /// single row.
        /// </summary>
        public static int GetMsgSentEMailStatus(IDataAccess conn, int messageId, int userId)
        {
            int f = -1;
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                string sql = @"SELECT ""EMailStatus"" FROM MSGSENT WHERE ""User"" = :pUserId AND ""Message"" = :pMessageId ";
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static UserMessengerState GetUserMessengerState(IDataAccess conn, int userId)
        {
            UserMessengerState f = DataModel.Enum.Communication.Messenger.UserMessengerState.Healthy;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                // MAX(IsPriority)+2 turns the highest priority among the user's unread, due
                // messages from senders with a positive id into a state value. An unread message
                // with IsPriority 1 gives 3; unread messages that all have IsPriority 0 give 2.
                string sql = @"SELECT MAX(M.""IsPriority"")+2 FROM MESSAGE M
            INNER JOIN MSGSENT S ON M.""Message"" = S.""Message""
            WHERE S.""User"" = :pUserId 
            AND S.""Status"" = 0
            AND M.""Sender"" > 0
            AND TO_DATETIME(M.""Date"", M.""Time"") <= SYSDATE ";
                DataSet ds = conn.RunQuery(sql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    // With no matching messages MAX is null, this check fails and the Healthy
                    // default is returned.
                    if (dr[0].IsInt())
                    {
                        f = (UserMessengerState)dr[0].ToInt();
                    }
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }
        /// <summary>
        /// Reads the user's single USERSMSG Time value as a date; null when the user has no row or
        /// has several.
        /// </summary>
        public static DateTime? GetUserMsgDateTime(IDataAccess conn, int userId)
        {
            DateTime? f = null;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pUserId", DbType.Int32, userId);
                string sql = @"SELECT ""Time"" FROM USERSMSG WHERE ""User"" = :pUserId ";
                DataSet ds = conn.RunQuery(sql);

                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToDate();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Moves a duplicate patient user's messaging onto another user in one transaction. Sent
        /// messages get the new sender, and received rows and folders are reassigned. Returns false
        /// without touching the connection when BadPatUserId is not positive.
        /// </summary>
        public static bool MergePatientMessages(IDataAccess conn, int BadPatUserId, int GoodPatUserId)
        {
            bool f = false;

            if (BadPatUserId > 0)
            {
                f = true;
                bool openConn = (conn.Ping() != PingState.Open);
                if (openConn)
                {
                    conn.Open();
                }
                conn.BeginTransaction();
                try
                {
                    UserCriteriaDto userCriteria = new UserCriteriaDto() { UserId = GoodPatUserId };
                    List<DataModel.DataTransferObject.Clinic.UserAccounts.UserDto> u = UserAccountsRepository.GetUserList(conn, ref userCriteria);
                    // When the target user is not found, the method returns false before any
                    // change; finally still ends the transaction and closes a connection opened
                    // here.
                    if (u == null || u.Count == 0) return false;

                    // update all sent messages to correspond with the new userid
                    MessageSearchDto ms = new MessageSearchDto() { Folder = { FolderType = FolderType.Outbox, Id = -1, UserId = BadPatUserId } };
                    // The outbox list covers all folders (Id -1), but it skips messages that are
                    // deleted, have no Recipients text or are dated in the future, so those keep
                    // the old Sender. Each listed message is reloaded in full because
                    // UpdateMessage rewrites every column.
                    foreach (MessageDto msg in GetOutboxMsgList(conn, ref ms))
                    {
                        MessageDto msgFull = GetMessageDetail(conn, msg.Id, BadPatUserId);
                        if (msgFull.Id > 0)
                        {
                            msgFull.Sender = u[0];
                            // UpdateMessage runs PrepareMessage again, so the hash is computed
                            // anew with the new sender in place.
                            UpdateMessage(conn, msgFull);
                        }
                    }

                    conn.AddParamText("pOldUserId", DbType.Int32, BadPatUserId);
                    conn.AddParamText("pNewUserId", DbType.Int32, GoodPatUserId);
                    // Received copies move to the new user, keeping their status and folder ids.
                    conn.RunNonQuery(@"UPDATE MSGSENT SET ""User"" = :pNewUserId WHERE ""User"" = :pOldUserId ");

                    conn.AddParamText("pOldUserId", DbType.Int32, BadPatUserId);
                    conn.AddParamText("pNewUserId", DbType.Int32, GoodPatUserId);
                    // Folders move as well, so the MSGSENT rows moved above still point at folders
                    // owned by their user.
                    conn.RunNonQuery(@"UPDATE UMSGFLD SET ""User"" = :pNewUserId WHERE ""User"" = :pOldUserId ");

                }
                catch (Exception)
                {
                    f = false;

                    throw;

                }
                finally
                {
                    if (f)
                    {
                        conn.CommitTransaction();
                    }
                    else
                    {
                        conn.RollBackTransaction();
                    }
                    if (openConn)
                    {
                        conn.Close();
                    }
                }

            }

            return f;
        }

        public static bool InsertMessageGroup(IDataAccess conn, ref MessageGroupDto messageGroup)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, messageGroup.Id);
                conn.AddParamText("pDescription", DbType.String, messageGroup.Description);
                // The group id comes from the caller. Returns false when the insert affects no
                // row; a database error is rethrown after the rollback.
                if (conn.RunNonQuery(@"INSERT INTO UGROUP (""UGroup"",""Description"") 
            VALUES (:pUGroup,:pDescription) ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool UpdateMessageGroup(IDataAccess conn, ref MessageGroupDto messageGroup)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, messageGroup.Id);
                conn.AddParamText("pDescription", DbType.String, messageGroup.Description);
                // Only the description can change; false when no group has this id.
                if (conn.RunNonQuery(@"UPDATE UGROUP SET ""Description"" = :pDescription
            WHERE ""UGroup"" = :pUGroup ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool DeleteMessageGroup(IDataAccess conn, ref MessageGroupDto messageGroup)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, messageGroup.Id);
                // Only the UGROUP row is deleted; UMEMBER rows and MSGSENT rows that name this
                // group are not changed here. False when no group has this id.
                if (conn.RunNonQuery(@"DELETE FROM UGROUP WHERE ""UGroup"" = :pUGroup ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool AddMemberToMessageGroup(IDataAccess conn, int userId, string messageGroupId)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUser", DbType.Int32, userId);
                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, messageGroupId);
                // The INSERT from DUAL with NOT EXISTS inserts nothing when the user is already a
                // member. A repeated add affects no rows, returns false and rolls back instead of
                // creating a duplicate. Columns are given by position: group first, then user.
                if (conn.RunNonQuery(@"INSERT INTO UMEMBER 
                (select :pUGroup, :pUser from dual 
                where not exists (select 1 from UMEMBER UM2 where UM2.""UGroup"" = :pUGroup and UM2.""User"" = :pUser)) ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool RemoveMemberFromMessageGroup(IDataAccess conn, int userId, string messageGroupId)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pUser", DbType.Int32, userId);
                conn.AddParamText("pUGroup", DbType.AnsiStringFixedLength, messageGroupId);
                // False, with a rollback, when the user was not a member of the group.
                if (conn.RunNonQuery(@"DELETE FROM UMEMBER WHERE ""UGroup"" = :pUGroup AND ""User"" = :pUser ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        // messenger event methods
        public static List<MessengerEventDto> GetMessengerEventList(IDataAccess conn)
        {
            List<MessengerEventDto> f = new List<MessengerEventDto>();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                // Returns every event, sorted by its Order column; Order is narrowed to short when
                // read.
                string sql = @"SELECT ""MsgEvent"", ""Order"", ""Description"", ""TriggerName"", ""Inactive"", ""IsPriority"", ""SendEMail"", ""EMailType"", ""UseSLevel"" FROM MSGEVENT ";

                sql += " ORDER BY \"Order\" ";

                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1)
                {
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                        new MessengerEventDto
                        {
                            Id = dr["MsgEvent"].ToInt(),
                            Order = (short)dr["Order"].ToInt(),
                            Description = TELLELINConvert.ToString(dr["Description"]),
                            TriggerName = TELLELINConvert.ToString(dr["TriggerName"]),
                            Inactive = dr["Inactive"].ToBoolean(),
                            IsPriority = dr["IsPriority"].ToBoolean(),
                            SendEMail = (SendEMail)dr["SendEMail"].ToInt(),
                            EMailType = (EMailType)dr["EMailType"].ToInt(),
                            UseSLevel = dr["UseSLevel"].ToBoolean()
                        }));
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        public static bool InsertMessengerEvent(IDataAccess conn, ref MessengerEventDto MessengerEvent)
        {
            bool f = true;
            int messengerEventId = 0;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pOrder", DbType.Int16, MessengerEvent.Order);
                conn.AddParamText("pDescription", DbType.String, MessengerEvent.Description);
                conn.AddParamText("pTriggerName", DbType.String, MessengerEvent.TriggerName);
                conn.AddParamText("pInactive", DbType.Int16, MessengerEvent.Inactive);
                conn.AddParamText("pIsPriority", DbType.Int16, MessengerEvent.IsPriority);
                conn.AddParamText("pSendEMail", DbType.Int16, MessengerEvent.SendEMail);
                conn.AddParamText("pEMailType", DbType.Int16, MessengerEvent.EMailType);
                conn.AddParamText("pUseSLevel", DbType.Int16, MessengerEvent.UseSLevel);
                // The id comes from the sequence and is copied into MessengerEvent.Id after the
                // transaction ends. It is 0 when the insert returned none.
                messengerEventId = conn.RunNonQuery(@"INSERT INTO MSGEVENT (""MsgEvent"",""Order"",""Description"",""TriggerName"",""Inactive"",""IsPriority"", ""SendEMail"", ""EMailType"", ""UseSLevel"")
            VALUES (MSGEVENT_MSGEVENT_SEQ.NEXTVAL,:pOrder,:pDescription,:pTriggerName,:pInactive,:pIsPriority, :pSendEMail, :pEMailType, :pUseSLevel)", "MsgEvent");
                if (messengerEventId == 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }
            MessengerEvent.Id = messengerEventId;
            return f;
        }

        public static bool UpdateMessengerEvent(IDataAccess conn, ref MessengerEventDto MessengerEvent)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int32, MessengerEvent.Id);
                conn.AddParamText("pOrder", DbType.Int16, MessengerEvent.Order);
                conn.AddParamText("pDescription", DbType.String, MessengerEvent.Description);
                conn.AddParamText("pTriggerName", DbType.String, MessengerEvent.TriggerName);
                conn.AddParamText("pInactive", DbType.Int16, MessengerEvent.Inactive);
                conn.AddParamText("pIsPriority", DbType.Int16, MessengerEvent.IsPriority);
                conn.AddParamText("pSendEMail", DbType.Int16, MessengerEvent.SendEMail);
                conn.AddParamText("pEMailType", DbType.Int16, MessengerEvent.EMailType);
                conn.AddParamText("pUseSLevel", DbType.Int16, MessengerEvent.UseSLevel);
                // Overwrites every column of the event by id; false when no event matches.
                if (conn.RunNonQuery(@"UPDATE MSGEVENT SET ""Order"" = :pOrder, ""Description"" = :pDescription, ""TriggerName"" = :pTriggerName, ""Inactive"" = :pInactive, ""IsPriority"" = :pIsPriority, ""SendEMail"" = :pSendEMail, ""EMailType"" = :pEMailType, ""UseSLevel"" = :pUseSLevel
            WHERE ""MsgEvent"" = :pMsgEvent ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool DeleteMessengerEvent(IDataAccess conn, ref MessengerEventDto messengerEvent)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int32, messengerEvent.Id);
                // Only the MSGEVENT row is deleted; its MSGEVENT_SLEVEL mappings are not deleted
                // here.
                if (conn.RunNonQuery(@"DELETE FROM MSGEVENT WHERE ""MsgEvent"" = :pMsgEvent ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static List<SLevelDto> GetUnMappedMsgEventLevelsList(IDataAccess conn, long MsgEvent)
        {
            List<SLevelDto> f = new List<SLevelDto>();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int16, MsgEvent);
                // Lists security levels that are not deleted and have no mapping to the event,
                // sorted by description. Together with GetMappedMsgEventLevelsList it splits the
                // levels that are not deleted into two lists.
                DataSet ds = conn.RunQuery(@"SELECT S.""SLevel"", S.""Description"" FROM SLEVEL S  
            WHERE S.""SLevel"" NOT IN (SELECT M.""SLevel"" FROM MSGEVENT_SLEVEL M WHERE M.""MsgEvent"" = :pMsgEvent) 
            AND S.""Deleted"" = 0 ORDER BY S.""Description"" ");
                if (ds != null && ds.Tables.Count == 1)
                {
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                        new SLevelDto
                        {
                            Id = dr["SLevel"].ToInt(),
                            Description = TELLELINConvert.ToString(dr["Description"])
                        }));
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        public static List<SLevelDto> GetMappedMsgEventLevelsList(IDataAccess conn, long MsgEvent)
        {
            List<SLevelDto> f = new List<SLevelDto>();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int16, MsgEvent);
                // Lists security levels that are mapped to the event and not deleted, sorted by
                // description.
                DataSet ds = conn.RunQuery(@"SELECT S.""SLevel"", S.""Description"" FROM SLEVEL S, MSGEVENT_SLEVEL M 
            WHERE S.""SLevel"" = M.""SLevel"" AND M.""MsgEvent"" = :pMsgEvent AND S.""Deleted"" = 0 ORDER BY S.""Description"" ");
                if (ds != null && ds.Tables.Count == 1)
                {
                    f.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr =>
                        new SLevelDto
                        {
                            Id = dr["SLevel"].ToInt(),
                            Description = TELLELINConvert.ToString(dr["Description"])
                        }));
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        public static bool InsertMsgEventLevel(IDataAccess conn, long MsgEvent, long SLevel)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int16, MsgEvent);
                conn.AddParamText("pSLevel", DbType.Int16, SLevel);
                // Values are given by position, event then level. The affected-row count is not
                // checked, so the result is true unless the insert throws.
                conn.RunNonQuery(@"INSERT INTO MSGEVENT_SLEVEL VALUES(:pMsgEvent, :pSLevel) ");
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        public static bool DeleteMsgEventLevel(IDataAccess conn, long MsgEvent, long SLevel)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int32, MsgEvent);
                conn.AddParamText("pSLevel", DbType.Int32, SLevel);
                // False, with a rollback, when the pair was not mapped.
                if (conn.RunNonQuery(@"DELETE FROM MSGEVENT_SLEVEL WHERE ""MsgEvent"" = :pMsgEvent AND ""SLevel"" = :pSLevel ") <= 0)
                {
                    f = false;
                }
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Reports whether the event maps to at least one security level that is not deleted. The
        /// read runs inside a transaction; the return inside try leaves f true, so finally commits
        /// and closes a connection opened here.
        /// </summary>
        public static bool MsgEventHasLevel(IDataAccess conn, long MsgEvent)
        {
            bool f = true;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                conn.AddParamText("pMsgEvent", DbType.Int16, MsgEvent);
                DataSet ds = conn.RunQuery(@"SELECT COUNT(1) FROM SLEVEL S, MSGEVENT_SLEVEL M 
            WHERE S.""SLevel"" = M.""SLevel"" AND M.""MsgEvent"" = :pMsgEvent AND S.""Deleted"" = 0 ");
                int count = 0;
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    count = ds.Tables[0].Rows[0][0].ToInt();
                }
                return count > 0;
            }
            catch (Exception)
            {
                f = false;

                throw;

            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }
        }

        public static bool HasUnreadUrgentMessages(IDataAccess conn, int userId)
        {
            bool f = false;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                // SELECT 1 FROM DUAL WHERE EXISTS returns one row when any priority message for
                // the user has the unread status, and no row otherwise, in which case the result
                // stays false. Unlike the folder counts, this test does not check Sender or the
                // message date.
                string sql = @" SELECT 1 FROM DUAL WHERE EXISTS(SELECT 1 FROM MESSAGE ME, MSGSENT MS 
				WHERE ME.""Message"" = MS.""Message"" AND MS.""User"" = :pUserId				
				AND ME.""IsPriority"" > 0 AND MS.""Status"" = :pStatus) ";
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pStatus", DbType.Int16, MessageStatus.Unread);
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = ds.Tables[0].Rows[0][0].ToBoolean();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        public static MessageStatus GetMessageStatus(IDataAccess conn, int messageId, int userId)
        {
            // Unread is returned when the user has no single MSGSENT row for the message, as for
            // the message's sender.
            MessageStatus f = MessageStatus.Unread;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                string sql = @" SELECT MS.""Status"" FROM MSGSENT MS WHERE MS.""Message"" = :pMessageId AND MS.""User"" = :pUserId ";
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                conn.AddParamText("pUserId", DbType.Int32, userId);
                DataSet ds = conn.RunQuery(sql);
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = (MessageStatus)ds.Tables[0].Rows[0][0].ToInt();
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }


        #region Contact Note

        /// <summary>
        /// Loads one email template by code; an empty EmailCodeDto comes back when the code is not
        /// found. BODY is a byte column and is decoded as UTF-8 first.
        /// </summary>
        public static EmailCodeDto GetEmailTemplate(IDataAccess conn, string templateCode)
        {
            EmailCodeDto f = new EmailCodeDto();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pCode", DbType.String, templateCode);

                DataSet ds = conn.RunQuery(@" SELECT ""EMailCd"", ""Description"", ""Type"", ""Priority"", ""Subject"", ""FileName"", ""BODY"", ""AddNoteCode"" FROM EMAILCD WHERE ""EMailCd"" = :pCode ");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    f = new EmailCodeDto
                        {
                            Code = TELLELINConvert.ToString(dr["EMailCd"])
                            ,
                            Description = TELLELINConvert.ToString(dr["Description"])
                            ,
                            Html = dr["Type"].ToBoolean()
                            ,
                            Priority = (System.Net.Mail.MailPriority)dr["Priority"].ToInt()
                            ,
                            Subject = TELLELINConvert.ToString(dr["Subject"])
                            ,
                            FileName = TELLELINConvert.ToString(dr["FileName"])
                            ,
                            Body = Encoding.UTF8.GetString((byte[])dr["BODY"])
                            ,
                            ContactNoteCode = TELLELINConvert.ToString(dr["AddNoteCode"])
                        };
                    // For an HTML template whose UTF-8 text does not contain html in any case, the
                    // same bytes are decoded again as UTF-16 little-endian. That text replaces the
                    // body only if it contains html; otherwise the UTF-8 text is kept.
                    if (f.Html && !f.Body.ToLower().Contains("html"))
                    {
                        // email type is set to html but the blob has an html header
                        string tmp = Encoding.Unicode.GetString((byte[])dr["BODY"]);
                        if (tmp.ToLower().Contains("html"))
                        {
                            f.Body = tmp;
                        }
                    }
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Queues each MailMessage for sending on the thread pool and returns true at once, without
        /// waiting for or reporting any send result. Each work item gets the smtp and oauth values
        /// and the mode passed in. The connection is opened and closed but not used for the sends.
        /// </summary>
        public static bool SendEmails(IDataAccess conn, ref List<MailMessage> messages, ref SmtpSettingsDto smtp, ref OAuthSettingsDto oauth, int mode)
        {
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                // These limits apply to the process-wide thread pool, not only to this call.
                ThreadPool.SetMaxThreads(1024, 1024);
                ThreadPool.SetMinThreads(400, 400);

                foreach (MailMessage mm in messages)
                {
                    EmailObject eo = new EmailObject()
                    {
                        Message = mm
                        ,
                        Smtp = smtp
                        ,
                        OAuth = oauth
                        ,
                        AuthMode = mode
                    };

                    ThreadPool.QueueUserWorkItem(new WaitCallback(SendMail), eo);
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Compared with the int mode passed to SendEmails: Modern sends through OAuth, and any
        /// other value through SMTP.
        /// </summary>
        enum AuthMode
        {
            Basic = 0, Modern = 1
        }
        
        /// <summary>
        /// Carries one message and its sending settings into the thread-pool callback, which
        /// receives it as object.
        /// </summary>
        internal class EmailObject
        {
            [DataMember]
            public int AuthMode { get; set; }
            [DataMember]
            public SmtpSettingsDto Smtp { get; set; }
            [DataMember]
            public OAuthSettingsDto OAuth { get; set; }
            [DataMember]
            public MailMessage Message { get; set; }
        }

        /// <summary>
        /// Thread-pool callback for one message. In Modern mode it passes to EmailViaOAuth the
        /// OAuth settings, the From address and name, and the To addresses as one comma-separated
        /// string from MailAddressCollection.ToString. It also passes subject, body and HTML flag;
        /// CC, BCC and attachments are not passed. Otherwise an SmtpClient built from the SMTP
        /// settings starts an asynchronous send, and the callback returns before it ends.
        /// </summary>
        private static void SendMail(object obj)
        {
            EmailObject eo = obj as EmailObject;
            if (eo.AuthMode == (int)AuthMode.Modern)
            {
                EmailViaOAuth ev = new EmailViaOAuth();
                ev.SendEmail(eo.OAuth.ClientID, eo.OAuth.TenantID, 
                    eo.OAuth.ClientSecret, eo.OAuth.Scope, 
                    eo.OAuth.WebServiceURL, eo.Message.From.Address, 
                    eo.Message.From.DisplayName, eo.Message.To.ToString(), 
                    eo.Message.Subject, eo.Message.Body, eo.Message.IsBodyHtml);
            }
            else
            {
                SmtpClient sender = new SmtpClient(eo.Smtp.Server)
                {
                    Port = eo.Smtp.Port
                    ,
                    Credentials = eo.Smtp.Credentials
                    ,
                    EnableSsl = eo.Smtp.UseSsl
                };
                sender.SendAsync(eo.Message, null);
            }
        }        

        /// <summary>
        /// Inserts one patient contact note in its own transaction. The key comes from
        /// GetNextSequenceValue for PTCONT; when it is not positive, nothing is written and false
        /// is returned. The INSERT names no columns, so the parameter order must match PTCONT's
        /// column order. With no catch block, an exception leaves f false, so finally rolls back
        /// before the exception propagates.
        /// </summary>
        public static bool WritePatientContactNote(IDataAccess conn, ContactNoteDto note)
        {
            bool f = false;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            conn.BeginTransaction();
            try
            {
                int contactId = conn.GetNextSequenceValue("PTCONT", "Contact");
                if (contactId > 0)
                {
                    conn.AddParamText("pContact", DbType.Int32, contactId);
                    conn.AddParamText("pPatient", DbType.Int32, note.Patient);
                    conn.AddParamText("pDate", DbType.Date, note.Date);
                    conn.AddParamText("pTime", DbType.Int32, note.Time);
                    conn.AddParamText("pUser", DbType.Int32, note.User);
                    conn.AddParamText("pStationId", DbType.Int32, note.StationId);
                    conn.AddParamText("pNote", DbType.String, note.Note);
                    conn.AddParamText("pDeleted", DbType.Int16, note.Deleted);
                    conn.AddParamText("pNoteCode", DbType.String, note.NoteCode);
                    conn.AddParamText("pContactDate", DbType.Date, note.ContactDate);
                    conn.AddParamText("pContactTime", DbType.Int32, note.ContactTime);
                    conn.AddParamText("pContactUser", DbType.Int32, note.ContactUser);
                    if (conn.RunNonQuery(@"INSERT INTO PTCONT VALUES (:pContact, :pPatient, :pDate, :pTime, :pUser, :pStationId, :pNote, :pDeleted, :pNoteCode, :pContactDate, :pContactTime, :pContactUser) ") > 0)
                    {
                        f = true;
                    }
                }
            }
            finally
            {
                if (f)
                {
                    conn.CommitTransaction();
                }
                else
                {
                    conn.RollBackTransaction();
                }
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Returns the text of the note code with Type 3, or an empty string when no single row
        /// matches.
        /// </summary>
        public static string GetNoteCodeText(IDataAccess conn, string contactNoteCode)
        {
            string f = string.Empty;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pNoteCode", DbType.AnsiStringFixedLength, contactNoteCode);

                DataSet ds = conn.RunQuery(@" SELECT ""Text"" FROM NOTECODE WHERE ""NoteCode"" = :pNoteCode AND ""Type"" = 3 ");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    f = TELLELINConvert.ToString(ds.Tables[0].Rows[0][0]);
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// Builds SMTP settings from the single EMAILSET row and decrypts the stored password with
        /// the AES key method before putting it in the NetworkCredential. With zero or several
        /// rows, an empty SmtpSettingsDto without credentials is returned.
        /// </summary>
        public static SmtpSettingsDto GetSmtpSettings(IDataAccess conn)
        {
            SmtpSettingsDto ss = new SmtpSettingsDto();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                DataSet ds = conn.RunQuery(@"SELECT ""FromAddress"", ""FromName"", ""SmtpServerURL"", ""SmtpPort"", ""UseSSL"", ""SmtpPass"", ""SmtpUser"" FROM EMAILSET");
                if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    ss = new SmtpSettingsDto
                    {
                        FromAddress = TELLELINConvert.ToString(dr["FromAddress"])
                        ,
                        FromDisplayName = TELLELINConvert.ToString(dr["FromName"])
                        ,
                        Server = TELLELINConvert.ToString(dr["SmtpServerURL"])
                        ,
                        Port = dr["SmtpPort"].ToInt()
                        ,
                        UseSsl = dr["UseSSL"].ToBoolean()
                    };
                    string pass = TELLELINEncrypt.Decrypt(TELLELINConvert.ToString(dr["SmtpPass"]), DataModel.Enum.Common.EncryptionMethod.AESKey);
                    ss.Credentials = new NetworkCredential(TELLELINConvert.ToString(dr["SmtpUser"]), pass);
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return ss;
        }

        /// <summary>
        /// Lists messages whose email status is Waiting and whose date and time have come, so
        /// scheduled messages wait until they are due.
        /// </summary>
        public static List<int> GetWaitingMessageIds(IDataAccess conn)
        {
            List<int> ids = new List<int>();

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pEmailStatus", DbType.Int16, EMailStatus.Waiting);

                DataSet ds = conn.RunQuery(@"SELECT ""Message"" FROM MESSAGE WHERE ""EMailStatus"" = :pEmailStatus 
                AND TO_DATETIME(""Date"", ""Time"") <= SYSDATE ");
                if (ds != null && ds.Tables.Count == 1)
                {
                    ids.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => dr["Message"].ToInt()));
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return ids;
        }

        /// <summary>
        /// Sets the email status of each listed message, one UPDATE per id, without a transaction.
        /// Updates that have already run stay in place if a later one throws, and an empty list
        /// runs no statement.
        /// </summary>
        public static void UpdateEMailStatus(IDataAccess conn, List<int> messageIds, EMailStatus status)
        {
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                foreach (int id in messageIds)
                {
                    conn.AddParamText("pMessageId", DbType.Int32, id);
                    conn.AddParamText("pEmailStatus", DbType.Int16, status);
                    conn.RunNonQuery(@"UPDATE MESSAGE SET ""EMailStatus"" = :pEMailStatus WHERE ""Message"" = :pMessageId ");
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Sets the email status on one recipient's MSGSENT row, matched by message and user.
        /// </summary>
        public static void UpdateMsgSentEMailStatus(IDataAccess conn, int messageId, long userId, string uGroupId, EMailStatus status)
        {
            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                conn.AddParamText("pMessageId", DbType.Int32, messageId);
                conn.AddParamText("pUserId", DbType.Int32, userId);
                conn.AddParamText("pEmailStatus", DbType.Int16, status);
                conn.RunNonQuery(@"UPDATE MSGSENT SET ""EMailStatus"" = :pEMailStatus WHERE ""Message"" = :pMessageId 
                AND ""User"" = :pUserId ");
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// True when EMAILSET has at least one row. The values are not checked, and GetSmtpSettings
        /// needs exactly one row to return settings.
        /// </summary>
        public static bool ValidateEmailSettings(IDataAccess conn)
        {
            bool f = false;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                DataSet ds = conn.RunQuery(@"SELECT COUNT(1) FROM EMAILSET ");
                if (ds != null && ds.Tables.Count == 1 && Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) > 0)
                {
                    f = true;
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }

            return f;
        }

        /// <summary>
        /// True when EMAILCD holds at least three templates; which codes they are is not checked.
        /// </summary>
        public static bool ValidateNotificationTemplates(IDataAccess conn)
        {
            bool f = false;

            bool openConn = (conn.Ping() != PingState.Open);
            if (openConn)
            {
                conn.Open();
            }
            try
            {
                DataSet ds = conn.RunQuery(@"SELECT COUNT(1) FROM EMAILCD ");
                if (ds != null && ds.Tables.Count == 1 && Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) >= 3)
                {
                    f = true;
                }
            }
            finally
            {
                if (openConn)
                {
                    conn.Close();
                }
            }
            return f;
        }

        #endregion
    }
}
