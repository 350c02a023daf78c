using System.Data;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Communication.Messenger;

namespace TELLELIN.Communication.DatabaseInterface
{
    /// <summary>
    /// SQL texts of the messenger repository. The message list queries name the message ME and
    /// the sender's USER_VIEW row U; values are bound as :parameters on the connection.
    /// </summary>
    public static class MessengerSql
    {
        /// <summary>
        /// Filter of a message list: SearchText matches the sender's last or first name or the
        /// To/Cc recipient text (subjects and texts may be stored encrypted, so they are not
        /// searched). Empty when the search has no text.
        /// </summary>
        public static string GetMessageFilterSql(MessageSearchDto messageSearch, ref IDataAccess conn)
        {
            if (string.IsNullOrWhiteSpace(messageSearch.SearchText))
                return "";
            conn.AddParamText("pSearchText", DbType.String, "%" + messageSearch.SearchText.Trim().ToUpper() + "%");
            return @" AND (UPPER(U.""Last"") LIKE :pSearchText OR UPPER(U.""First"") LIKE :pSearchText
            OR UPPER(ME.""Recipients"") LIKE :pSearchText OR UPPER(ME.""CCRecipients"") LIKE :pSearchText) ";
        }

        /// <summary>ORDER BY of a message list; every order ends with the newest message first.</summary>
        public static string GetMessageSortSql(MessageSearchDto messageSearch)
        {
            const string newestFirst = @"ME.""Date"" DESC, ME.""Time"" DESC, ME.""Message"" DESC ";
            switch (messageSearch.MessageSort)
            {
                case MessageSort.Priority:
                    return @" ORDER BY ME.""IsPriority"" DESC, " + newestFirst;
                case MessageSort.Sender:
                    return @" ORDER BY UPPER(U.""Last""), UPPER(U.""First""), " + newestFirst;
                case MessageSort.Recipient:
                    return @" ORDER BY UPPER(ME.""Recipients""), " + newestFirst;
                case MessageSort.Subject:
                    return @" ORDER BY ME.""Subject"", " + newestFirst;
                default:
                    return " ORDER BY " + newestFirst;
            }
        }

        /// <summary>
        /// Staff users who can receive messages (USERS U, USER_VIEW UV, SLEVEL SL), with their
        /// provider group. User columns carry the "UV_" prefix and security level columns the
        /// "SL_" prefix read by the DTO helpers. Ends inside the WHERE clause.
        /// </summary>
        public static string GetMsgUsers()
        {
            return @"SELECT UV.""User"" AS ""UV_User"", UV.""Type"" AS ""UV_Type"", UV.""Last"" AS ""UV_Last"",
            UV.""First"" AS ""UV_First"", UV.""Preferred"" AS ""UV_Preferred"", UV.""Middle"" AS ""UV_Middle"",
            UV.""Provider"" AS ""UV_Provider"", UV.""Deleted"" AS ""UV_Deleted"", UV.""Expired"" AS ""UV_Expired"",
            UV.""Audit"",
            SL.""SLevel"" AS ""SL_SLevel"", SL.""Description"" AS ""SL_Description"",
            U.""Logon"", U.""Producer"" AS ""Provider"", PR.""PGroup"" AS ""ProviderGroup"",
            PG.""Description"" AS ""ProviderGroupDesc"", PR.""Year""
            FROM USERS U, USER_VIEW UV, SLEVEL SL, PRODUCER PR, PGROUP PG
            WHERE UV.""User"" = U.""User""
            AND SL.""SLevel"" (+) = U.""Level""
            AND PR.""Producer"" (+) = U.""Producer""
            AND PG.""PGroup"" (+) = PR.""PGroup""
            AND U.""Deleted"" = 0 ";
        }
    }
}
