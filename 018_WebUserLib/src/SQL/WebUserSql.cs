namespace WebUserLib.SQL
{
    /// <summary>
    /// Holds the SQL text used by WebUserRepository. Bind variables are written as ":Name" and must
    /// match the names passed to AddParamText, without the colon. Quoted column names are case
    /// sensitive in Oracle, so the quotes and casing must stay as written.
    /// </summary>
    public class WebUserSql
    {
        #region Repository

        /// <summary>
        /// Gets the Encryption Method
        /// </summary>
        public static string GetEncryptionMethodQuery = 
            @"SELECT ""EncryptionMethod"" FROM AXIUMOPT WHERE ROWNUM = 1";


        /// <summary>
        /// Gets the User with the given ID
        /// </summary>
        public static string GetUserWithIdQuery =
            @"SELECT * FROM USERS UR LEFT JOIN PRODUCER PR ON UR.""Producer"" = PR.""Producer"" WHERE UR.""User"" = :UserId AND ROWNUM = 1";

        /// <summary>
        /// Gets the full User information for the given Logon
        /// </summary>
        public static string GetUserWithLogonQuery =
            @"SELECT UR.*, PR.*, 
               CASE
					WHEN TO_CHAR(SYSDATE, 'D') = 1 THEN NVL(SUBSTR(TRIM(UA.""Sunday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
					WHEN TO_CHAR(SYSDATE, 'D') = 2 THEN NVL(SUBSTR(TRIM(UA.""Monday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)  
					WHEN TO_CHAR(SYSDATE, 'D') = 3 THEN NVL(SUBSTR(TRIM(UA.""Tuesday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
					WHEN TO_CHAR(SYSDATE, 'D') = 4 THEN NVL(SUBSTR(TRIM(UA.""Wednesday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
					WHEN TO_CHAR(SYSDATE, 'D') = 5 THEN NVL(SUBSTR(TRIM(UA.""Thursday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
					WHEN TO_CHAR(SYSDATE, 'D') = 6 THEN NVL(SUBSTR(TRIM(UA.""Friday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
					WHEN TO_CHAR(SYSDATE, 'D') = 7 THEN NVL(SUBSTR(TRIM(UA.""Saturday""),(TO_NUMBER(TO_CHAR(SYSDATE,'HH24')) + 1),1),1)
				END AS ""HasAccess"",
			    CASE
				    WHEN UR.""EffDate"" IS NULL THEN 1
				    WHEN UR.""EffDate"" > TRUNC(SYSDATE) THEN 0
				    ELSE 1
			    END AS ""IsEffective"",
			    CASE
					WHEN UR.""ExpDate"" IS NULL THEN 0
					WHEN UR.""ExpDate"" < TRUNC(SYSDATE) THEN 1
					ELSE 0
			    END AS ""IsExpired""
            FROM USERS UR 
                LEFT JOIN PRODUCER PR ON UR.""Producer"" = PR.""Producer"" 
                LEFT JOIN UACCESS UA ON UR.""User"" = UA.""User""
            WHERE TRIM(UR.""Logon"") = :Logon AND ROWNUM = 1";


        /// <summary>
        /// Gets the roles from the given level
        /// </summary>
        public static string GetRolesFromLevelQuery =
            @"SELECT SR.""SRole"" FROM SROLE SR LEFT JOIN SLEVROLE SL ON SR.""SRole"" = SL.""SRole"" WHERE SL.""SLevel"" = :SLevel AND SR.""Deleted"" = 0";


        /// <summary>
        /// Logs an action in the iLog table.
        /// </summary>
        public static string LogActionQuery =
            @"INSERT INTO ILOG (""iLog"", ""UserName"", ""Action"", ""Date"", ""Time"", ""Terminal"", ""iUser"") VALUES (null, :Logon, :LoginAction, TRUNC(SYSDATE), TO_CHAR(SYSDATE, 'hh24') * 60 + TO_CHAR(SYSDATE, 'mi'), :TerminalName, :UserId)";

        /// <summary>
        /// Opens an authentication ticket in the database.
        /// </summary>
        public static string OpenTicketQuery =
            @"INSERT INTO FUSERTICKET (""Id"", ""User"", ""Date"") VALUES (null,:UserId,TO_DATE(SYSDATE))";

        /// <summary>
        /// Closes the given authentication ticket.
        /// </summary>
        public static string CloseTicketQuery =
            @"DELETE FROM FUSERTICKET WHERE ""Id"" = :TicketId";


        /// <summary>
        /// Checks for an open authentication ticket.
        /// </summary>
        public static string CheckTicketQuery =
            @"SELECT ""User"" FROM FUSERTICKET WHERE ""Id"" = :TicketId AND ""Date"" = TRUNC(SYSDATE)";


        /// <summary>
        /// Opens an authentication ticket in the database.
        /// </summary>
        public static string MuOpenTicketQuery =
            @"INSERT INTO MUSERTICKET (""Id"", ""User"", ""Date"") VALUES (null,:UserId,TO_DATE(SYSDATE))";


        /// <summary>
        /// Closes the given authentication ticket.
        /// </summary>
        public static string MuCloseTicketQuery =
            @"DELETE FROM MUSERTICKET WHERE ""Id"" = :TicketId";


        /// <summary>
        /// Checks for an open authentication ticket.
        /// </summary>
        public static string MuCheckTicketQuery =
            @"SELECT ""User"" FROM MUSERTICKET WHERE ""Id"" = :TicketId AND ""Date"" = TRUNC(SYSDATE)";

        #endregion
    }
}
