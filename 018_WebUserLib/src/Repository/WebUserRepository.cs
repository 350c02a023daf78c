/*
 * Reads users, writes the login log and manages day-bound tickets in the database through a
 * caller-supplied IDataAccess. Every method opens the connection, binds named parameters, runs one
 * statement from WebUserSql and closes it again, in that order. The methods fit a login sequence:
 * GetUser by logon, then LogLogin or LogFailed, then OpenTicket; CheckTicket later maps a ticket
 * number back to a user by reloading it by id. GetUser calls GetRoles on the same connection after
 * its own Close, which gives a second open-run-close cycle.
 */
using CommonLib.Enum;
using CommonLib.Class;
using DataAccessLib.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using WebUserLib.SQL;
using WebUserLib.Parameter;
using WebUserLib.DataTransferObject;
using WebUserLib.Enum;

namespace WebUserLib.Repository
{
    /// <summary>
    /// Holds no state; the connection passed in is the only thing shared between calls.
    /// </summary>
    public class WebUserRepository
    {

        #region Login Methods

        /// <summary>
        /// Checks if the advanced (Altered Hashing) encryption scheme is enabled.
        /// </summary>
        public static bool IsAdvancedEncryption(IDataAccess conn)
		{
            // The DataSet is only inspected after Close; a DataSet holds its rows in memory, so no
            // open connection is needed to read it.
            conn.Open();
            DataSet ds = conn.RunQuery(WebUserSql.GetEncryptionMethodQuery);
            conn.Close();

            // Anything other than exactly one table with exactly one row, including a null result,
            // means the advanced scheme is treated as off.
            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1)
            {
                return false;
            }

            DataRow row = ds.Tables[0].Rows[0];

            // A database NULL arrives as DBNull rather than null; its ToString is empty, so it
            // also ends up false at the comparison below.
            if(row["EncryptionMethod"] == null)
            {
                return false;
			}

            // Only the text "1" turns the scheme on; "0", "2" or an empty value all return false.
            return row["EncryptionMethod"].ToString() == "1";
        }


        /// <summary>
        /// Gets a User with the given Username
        /// </summary>
        public static WebUserDto GetUser(IDataAccess conn, LoginParam loginParam)
        {
            conn.Open();

            // Logon must not be null, since Trim is called on it. Trimming matches the query,
            // which compares against TRIM of the stored logon, so " abc " finds a row stored as
            // "abc   ".
            conn.AddParamText("Logon", DbType.String, loginParam.Logon.Trim());
            DataSet ds = conn.RunQuery(WebUserSql.GetUserWithLogonQuery);
            
            conn.Close();

            // No match yields null rather than an exception; LogFailed accepts a null user for
            // exactly this case.
            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1)
            {
                return null;
            }

            DataRow row = ds.Tables[0].Rows[0];

            // Maps one joined row into the DTO, converting each column through WebConvert. The
            // Roles entry calls GetRoles, which opens and closes the connection again; that works
            // because the connection was already closed above.
            WebUserDto webUser = new WebUserDto()
            {
                Id = WebConvert.ToInt(row["User"]),
                Logon = WebConvert.ToString(row["Logon"]),
                EncryptedPassword = WebConvert.ToString(row["Password"]),
                EncryptedPin = WebConvert.ToString(row["PIN"]),
                FirstName = WebConvert.ToString(row["First"]),
                MiddleName = WebConvert.ToString(row["Middle"]),
                LastName = WebConvert.ToString(row["Name"]),
                PreferredName = WebConvert.ToString(row["Preferred"]),
                Gender = (Gender)WebConvert.ToInt(row["Sex"]),
                Birth = WebConvert.ToDate(row["Birth"]),
                Level = WebConvert.ToInt(row["Level"]),
                EffDate = WebConvert.ToDate(row["EffDate"]),
                ExpDate = WebConvert.ToDate(row["ExpDate"]),
                IsDeleted = WebConvert.ToBoolean(row["Deleted"]),
                IsLocked = WebConvert.ToBoolean(row["Locked"]),
                IsPinLocked = WebConvert.ToBoolean(row["PINLocked"]),
                IsEffective = WebConvert.ToBoolean(row["IsEffective"]),
                IsExpired = WebConvert.ToBoolean(row["IsExpired"]),
                HasAccess = WebConvert.ToBoolean(row["HasAccess"]),
                IsInstructor = WebConvert.ToBoolean(row["IsInstructor"]),
                CanApproveCompTx = WebConvert.ToBoolean(row["ApproveCompTx"]),
                CanApproveConditionTx = WebConvert.ToBoolean(row["ApproveConditionTx"]),
                CanApproveDispLock = WebConvert.ToBoolean(row["ApproveDispLock"]),
                CanApproveEhrForms = WebConvert.ToBoolean(row["ApproveEHRForms"]),
                CanApproveExistingTx = WebConvert.ToBoolean(row["ApproveExistingTx"]),
                CanApproveInvOrder = WebConvert.ToBoolean(row["ApproveInvOrder"]),
                CanApproveLab = WebConvert.ToBoolean(row["CanApproveLabs"]),
                CanApproveLetter = WebConvert.ToBoolean(row["ApproveLetters"]),
                CanApproveNote = WebConvert.ToBoolean(row["ApproveNotes"]),
                CanApproveNoTxConsent = WebConvert.ToBoolean(row["ApproveNoTxConsent"]),
                CanApproveOrthoVisit = WebConvert.ToBoolean(row["ApproveOrthoV"]),
                CanApprovePerio = WebConvert.ToBoolean(row["ApprovePerio"]),
                CanApprovePlannedTx = WebConvert.ToBoolean(row["ApprovePlanTx"]),
                CanApprovePrescript = WebConvert.ToBoolean(row["ApprovePrescript"]),
                CanApproveProblems = WebConvert.ToBoolean(row["ApproveProblems"]),
                CanApproveStartChks = WebConvert.ToBoolean(row["ApproveStartChks"]),
                CanApproveTxPlan = WebConvert.ToBoolean(row["ApproveTxPlan"]),
                CanApproveUndefinedDrug = WebConvert.ToBoolean(row["ApproveUndefDrugs"]),
                CanAbortEval = WebConvert.ToBoolean(row["CanAbortEvals"]),
                CanAddNote = WebConvert.ToBoolean(row["AddNotes"]),
                CanEditAppointment = WebConvert.ToBoolean(row["EditAppts"]),
                CanEditNote = WebConvert.ToBoolean(row["EditNotes"]),
                CanEditTxs = WebConvert.ToBoolean(row["EditTxs"]),
                CanEvaluate = WebConvert.ToBoolean(row["CanEvaluate"]),
                IsProvider = !string.IsNullOrEmpty(WebConvert.ToString(row["Producer"])),
                ProviderCode = WebConvert.ToString(row["Producer"]),
                Roles = WebUserRepository.GetRoles(conn, WebConvert.ToInt(row["Level"]))
            };

            // The provider columns come from a left join, so they are empty for non-providers;
            // Provider is built only when the Producer code has text.
            if (webUser.IsProvider)
            {
                webUser.Provider = new WebProviderDto
                {
                    Id = webUser.ProviderCode,
                    ProviderType = (ProviderType)WebConvert.ToInt(row["Type"]),
                    GradingType = (GradingType)WebConvert.ToInt(row["RequireGrading"]),
                    Year = WebConvert.ToInt(row["Year"]),
                    Chair = WebConvert.ToInt(row["Chair"]), 
                    TypeCode = WebConvert.ToString(row["TypeCode"]),
                    EndDate = WebConvert.ToDate(row["EndDate"]),
                    Group = WebConvert.ToString(row["PGroup"]),
                    IsFirstYear = WebConvert.ToBoolean(row["FirstYear"]),
                    IsInactive = WebConvert.ToBoolean(row["Inactive"]),
                    IsMUEligible = WebConvert.ToBoolean(row["MUEligible"]),
                    IsTIN = WebConvert.ToBoolean(row["IsTIN"]),
                    Specialist = WebConvert.ToString(row["Specialist"]),
                    NPI = WebConvert.ToString(row["NPI"]),
                    License = WebConvert.ToString(row["CDA"])
                };
            }

            return webUser;
        }


        /// <summary>
        /// Gets a User with the given Id
        /// </summary>
        public static WebUserDto GetUser(IDataAccess conn, int userId)
        {
            conn.Open();

            conn.AddParamText("UserId", DbType.Int32, userId);
            DataSet ds = conn.RunQuery(WebUserSql.GetUserWithIdQuery);

            conn.Close();

            // An id with no USERS row returns null, and CheckTicket and MuCheckTicket pass that
            // null on.
            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1)
            {
                return null;
            }

            DataRow row = ds.Tables[0].Rows[0];

            // Same mapping as the logon overload, except that Password and PIN are not read and
            // the id query computes no HasAccess, IsEffective or IsExpired, so those properties
            // keep their defaults of null or false.
            WebUserDto webUser = new WebUserDto()
            {
                Id = WebConvert.ToInt(row["User"]),
                Logon = WebConvert.ToString(row["Logon"]),
                FirstName = WebConvert.ToString(row["First"]),
                MiddleName = WebConvert.ToString(row["Middle"]),
                LastName = WebConvert.ToString(row["Name"]),
                PreferredName = WebConvert.ToString(row["Preferred"]),
                Gender = (Gender)WebConvert.ToInt(row["Sex"]),
                Birth = WebConvert.ToDate(row["Birth"]),
                Level = WebConvert.ToInt(row["Level"]),
                EffDate = WebConvert.ToDate(row["EffDate"]),
                ExpDate = WebConvert.ToDate(row["ExpDate"]),
                IsDeleted = WebConvert.ToBoolean(row["Deleted"]),
                IsLocked = WebConvert.ToBoolean(row["Locked"]),
                IsPinLocked = WebConvert.ToBoolean(row["PINLocked"]),
                IsInstructor = WebConvert.ToBoolean(row["IsInstructor"]),
                CanApproveCompTx = WebConvert.ToBoolean(row["ApproveCompTx"]),
                CanApproveConditionTx = WebConvert.ToBoolean(row["ApproveConditionTx"]),
                CanApproveDispLock = WebConvert.ToBoolean(row["ApproveDispLock"]),
                CanApproveEhrForms = WebConvert.ToBoolean(row["ApproveEHRForms"]),
                CanApproveExistingTx = WebConvert.ToBoolean(row["ApproveExistingTx"]),
                CanApproveInvOrder = WebConvert.ToBoolean(row["ApproveInvOrder"]),
                CanApproveLab = WebConvert.ToBoolean(row["CanApproveLabs"]),
                CanApproveLetter = WebConvert.ToBoolean(row["ApproveLetters"]),
                CanApproveNote = WebConvert.ToBoolean(row["ApproveNotes"]),
                CanApproveNoTxConsent = WebConvert.ToBoolean(row["ApproveNoTxConsent"]),
                CanApproveOrthoVisit = WebConvert.ToBoolean(row["ApproveOrthoV"]),
                CanApprovePerio = WebConvert.ToBoolean(row["ApprovePerio"]),
                CanApprovePlannedTx = WebConvert.ToBoolean(row["ApprovePlanTx"]),
                CanApprovePrescript = WebConvert.ToBoolean(row["ApprovePrescript"]),
                CanApproveProblems = WebConvert.ToBoolean(row["ApproveProblems"]),
                CanApproveStartChks = WebConvert.ToBoolean(row["ApproveStartChks"]),
                CanApproveTxPlan = WebConvert.ToBoolean(row["ApproveTxPlan"]),
                CanApproveUndefinedDrug = WebConvert.ToBoolean(row["ApproveUndefDrugs"]),
                CanAbortEval = WebConvert.ToBoolean(row["CanAbortEvals"]),
                CanAddNote = WebConvert.ToBoolean(row["AddNotes"]),
                CanEditAppointment = WebConvert.ToBoolean(row["EditAppts"]),
                CanEditNote = WebConvert.ToBoolean(row["EditNotes"]),
                CanEditTxs = WebConvert.ToBoolean(row["EditTxs"]),
                CanEvaluate = WebConvert.ToBoolean(row["CanEvaluate"]),
                IsProvider = !string.IsNullOrEmpty(WebConvert.ToString(row["Producer"])),
                ProviderCode = WebConvert.ToString(row["Producer"]),
                Roles = WebUserRepository.GetRoles(conn, WebConvert.ToInt(row["Level"]))
            };

            if (webUser.IsProvider)
            {
                webUser.Provider = new WebProviderDto
                {
                    Id = webUser.ProviderCode,
                    ProviderType = (ProviderType)WebConvert.ToInt(row["Type"]),
                    GradingType = (GradingType)WebConvert.ToInt(row["RequireGrading"]),
                    Year = WebConvert.ToInt(row["Year"]),
                    Chair = WebConvert.ToInt(row["Chair"]), 
                    TypeCode = WebConvert.ToString(row["TypeCode"]),
                    EndDate = WebConvert.ToDate(row["EndDate"]),
                    Group = WebConvert.ToString(row["PGroup"]),
                    IsFirstYear = WebConvert.ToBoolean(row["FirstYear"]),
                    IsInactive = WebConvert.ToBoolean(row["Inactive"]),
                    IsMUEligible = WebConvert.ToBoolean(row["MUEligible"]),
                    IsTIN = WebConvert.ToBoolean(row["IsTIN"]),
                    Specialist = WebConvert.ToString(row["Specialist"]),
                    NPI = WebConvert.ToString(row["NPI"]),
                    License = WebConvert.ToString(row["CDA"])
                };
            }

            return webUser;
        }

        #endregion


        #region Log Methods

        /// <summary>
        /// Logs a login
        /// </summary>
        public static void LogLogin(IDataAccess conn, TerminalName terminalName,
            WebUserDto webUser)
        {
            // Writes one ILOG row with the Login action; the statement stamps the database date
            // and the time as minutes since midnight, so 14:35 is stored as 14*60+35 = 875.
            // webUser must not be null.
            conn.Open();

            conn.AddParamText("Logon", DbType.String, webUser.Logon);
            conn.AddParamText("LoginAction", DbType.Int32, (int)LoginAction.Login);
            conn.AddParamText("TerminalName", DbType.String, terminalName);
            conn.AddParamText("UserId", DbType.Int32, webUser.Id);

            conn.RunNonQuery(WebUserSql.LogActionQuery);

            conn.Close();
        }


        /// <summary>
        /// Logs a logout
        /// </summary>
        public static void LogLogout(IDataAccess conn, TerminalName terminalName, 
            WebUserDto webUser)
        {
            // Writes the same kind of row as LogLogin but with the Logout action; webUser must not
            // be null because its Logon and Id are read directly.
            conn.Open();

            conn.AddParamText("Logon", DbType.String, webUser.Logon);
            conn.AddParamText("LoginAction", DbType.Int32, (int)LoginAction.Logout);
            conn.AddParamText("TerminalName", DbType.String, terminalName);
            conn.AddParamText("UserId", DbType.Int32, webUser.Id);

            conn.RunNonQuery(WebUserSql.LogActionQuery);

            conn.Close();
        }


        /// <summary>
        /// Logs a failed login attempt
        /// </summary>
        public static void LogFailed(IDataAccess conn, TerminalName terminalName,
            WebUserDto webUser, LoginParam loginParam)
        {
            // Built even when a user was found, so loginParam must not be null in either case. A
            // null Logon concatenates as empty, giving "Invalid Username ()".
            string logon = "Invalid Username (" + loginParam.Logon + ")";

            conn.Open();

            // With no user found, the typed name is logged inside the marker text and the user id
            // as 0, for example "Invalid Username (abc)" with id 0; a found user is logged under
            // its own Logon and Id.
            conn.AddParamText("Logon", DbType.String, webUser == null ? logon : webUser.Logon);
            conn.AddParamText("LoginAction", DbType.Int32, (int)LoginAction.Failed);
            conn.AddParamText("TerminalName", DbType.String, terminalName);
            conn.AddParamText("UserId", DbType.Int32, webUser == null ? 0 : webUser.Id);

            conn.RunNonQuery(WebUserSql.LogActionQuery);

            conn.Close();

        }

        #endregion


        #region Authentication Methods

        /// <summary>
        /// Creates an authorization ticket.
        /// </summary>
        public static int OpenTicket(IDataAccess conn, WebUserDto webUser)
        {
            conn.Open();
            conn.AddParamText("UserId", DbType.Int32, webUser.Id);
            // The insert supplies null for Id; the number RunNonQuery returns for the "Id" column
            // is passed back as the ticket number that CheckTicket and CloseTicket later take.
            int ticketNumber = conn.RunNonQuery(WebUserSql.OpenTicketQuery, "Id");
            conn.Close();

            return ticketNumber;
        }


        /// <summary>
        /// Closes an authorization ticket.
        /// </summary>
        public static void CloseTicket(IDataAccess conn, int ticketId)
        {
            // Deletes the ticket row; an unknown id deletes nothing, and this method reports
            // nothing either way.
            conn.Open();
            conn.AddParamText("TicketId", DbType.Int32, ticketId);
            conn.RunNonQuery(WebUserSql.CloseTicketQuery);
            conn.Close();
        }


        /// <summary>
        /// Checks an authorization ticket and returns the user.
        /// </summary>
        public static WebUserDto CheckTicket(IDataAccess conn, int ticketId)
        {
            // A ticket counts only while its Date equals today's TRUNC(SYSDATE), so one opened
            // yesterday returns null even if it was never closed.
            conn.Open();
            conn.AddParamText("TicketId", DbType.Int32, ticketId);
            DataSet ds = conn.RunQuery(WebUserSql.CheckTicketQuery);
            conn.Close();

            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1)
            {
                return null;
            }

            int userId = WebConvert.ToInt(ds.Tables[0].Rows[0]["User"]);

            // Reloads the user through the id overload in a second round trip; the result lacks
            // the credential and time-of-day access fields that only the logon lookup fills.
            return GetUser(conn, userId);
        }


        /// <summary>
        /// Creates an Mu authorization ticket.
        /// </summary>
        public static int MuOpenTicket(IDataAccess conn, WebUserDto webUser)
        {
            // Same as OpenTicket but against MUSERTICKET, so these numbers are checked only by
            // MuCheckTicket and closed only by MuCloseTicket.
            conn.Open();
            conn.AddParamText("UserId", DbType.Int32, webUser.Id);
            int ticketNumber = conn.RunNonQuery(WebUserSql.MuOpenTicketQuery, "Id");
            conn.Close();

            return ticketNumber;
        }


        /// <summary>
        /// Closes an Mu authorization ticket.
        /// </summary>
        public static void MuCloseTicket(IDataAccess conn, int ticketId)
        {
            // Deletes from MUSERTICKET only; a number issued by OpenTicket is not affected.
            conn.Open();
            conn.AddParamText("TicketId", DbType.Int32, ticketId);
            conn.RunNonQuery(WebUserSql.MuCloseTicketQuery);
            conn.Close();
        }


        /// <summary>
        /// Checks an Mu authorization ticket and returns the user.
        /// </summary>
        public static WebUserDto MuCheckTicket(IDataAccess conn, int ticketId)
        {
            // Applies the same same-day rule as CheckTicket, but to MUSERTICKET rows.
            conn.Open();
            conn.AddParamText("TicketId", DbType.Int32, ticketId);
            DataSet ds = conn.RunQuery(WebUserSql.MuCheckTicketQuery);
            conn.Close();

            if (ds == null || ds.Tables.Count != 1 || ds.Tables[0].Rows.Count != 1)
            {
                return null;
            }

            int userId = WebConvert.ToInt(ds.Tables[0].Rows[0]["User"]);

            return GetUser(conn, userId);
        }


        /// <summary>
        /// Gets a list of all roles for a user.
        /// </summary>
        public static List<int> GetRoles(IDataAccess conn, int sLevel)
        {
            // The query keeps roles linked to this level whose Deleted flag is 0; although it is
            // written as a left join, the filter on SLevel drops roles that have no link.
            conn.Open();
            conn.AddParamText("SLevel", DbType.Int32, sLevel);
            DataSet ds = conn.RunQuery(WebUserSql.GetRolesFromLevelQuery);
            conn.Close();

            // A level with no roles gives an empty list, never null.
            List<int> roles = new List<int>();

            // Each row adds its SRole number, converted with WebConvert.ToInt, in the order the
            // query returns them; the query has no ORDER BY, so that order is not fixed.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                roles.Add(WebConvert.ToInt(row["SRole"]));
            }

            return roles;
        }


        #endregion
    }
}
