/*
 * Marks messages read and sends new ones by talking to Oracle directly through its own connection,
 * without CoreRepository. Each call opens a connection inside a using block, so it is closed on
 * exit even when the command throws. OracleCommand binds parameters by position by default, so the
 * order in which they are added must match the SQL placeholders or the procedure's arguments;
 * their names do not decide the binding.
 */
using DataAccessLib.Class;
using DataAccessLib.Parameter;
using FacultyModule.Code.Classes;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Configuration;
using System.Data;
using System.Web;

namespace FacultyModule.Code.DataAccess
{
    public class MsgRepository
    {
        private const string PKG_SENDMESSAGE = "FPORTAL_PKG.SendMessage";

        /// <summary>
        /// Truncates the input to at most maxSize characters.
        /// </summary>
        private string cleanString(string input, int maxSize)
        {
            // A null input throws on Length, and shorter strings pass through unchanged;
            // cleanString("abcdef", 4) gives "abcd".
            string outString = input;
            if (outString.Length > maxSize)
            {
                outString = outString.Substring(0, maxSize);
            }
            return outString;
        }

        public void markMessageRead(int messageID, int userID)
        {
            try
            {
                OracleConnection pcon;
                pcon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
                using (pcon)
                {
                    DataAccessLibLite.SetOptimizerGroupOff(pcon, true);
                    OracleCommand pcom;
                    pcom = new OracleCommand("UPDATE MSGSENT SET \"Status\" = 1 WHERE \"User\" = :UserId AND \"Message\" = :MessageId", pcon);
                    pcon.Open();
                    pcom.Parameters.Add("UserId", OracleDbType.Int32, 100).Value = userID;
                    pcom.Parameters.Add("MessageId", OracleDbType.Int32, 100).Value = messageID;

                    // Sets Status to 1 on the MSGSENT rows for this user and message.
                    // OracleExceptions are swallowed, so a failed update goes unnoticed by the
                    // caller.
                    pcom.ExecuteNonQuery();
                }
            }
            catch (Oracle.ManagedDataAccess.Client.OracleException)
            {
            }
        }

        public void SendMessage(MessageData message)
        {
            OracleConnection pcon;
            pcon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            using (pcon)
            {
                DataAccessLibLite.SetOptimizerGroupOff(pcon, true);
                OracleCommand pcom;
                pcom = new OracleCommand(PKG_SENDMESSAGE, pcon);
                pcom.CommandType = CommandType.StoredProcedure;
                pcom.Parameters.Add("vSender", OracleDbType.Int32, 100).Value = message.Sender;
                pcom.Parameters.Add("Recipient", OracleDbType.Int32, 100).Value = message.Recipient;
                pcom.Parameters.Add("vRecName", OracleDbType.Varchar2, 100).Value = message.RecipientList;
                pcom.Parameters.Add("vIsPriority", OracleDbType.Int32, 100).Value = message.IsPriority;
                // The subject is cut to 50 characters even though the parameter allows 100, and
                // the body to 4000, matching its parameter size. Unlike in markMessageRead,
                // database errors here reach the caller.
                pcom.Parameters.Add("vSubject", OracleDbType.Varchar2, 100).Value = cleanString(message.Subject, 50);
                pcom.Parameters.Add("vMessage", OracleDbType.Varchar2, 4000).Value = cleanString(message.Body, 4000);
                pcon.Open();
                pcom.ExecuteNonQuery();
            }
        }
    }
}
