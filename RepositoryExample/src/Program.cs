/*
 * Seeds a small data set through Insert, then calls library repositories and prints each result as
 * indented JSON through Print. Every call shares the one IDataAccess that Main builds from the
 * data source argument. The keys that Insert returns for the patient, the web user and the two
 * users are kept in locals and fed to later rows and calls, so the inserts must run first. Mails
 * builds a fresh pair of messages for each SendEmails call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using CommonLib.DataTransferObject;
using CommonLib.Parameter;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.EHR.Perio;
using EprLib.Repository;
using MessageLib.DataTransferObject;
using MessageLib.Enum;
using MessageLib.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TELLELIN.Common.Repository;
using TELLELIN.EHR.Repository;

namespace RepositoryExample
{
    /// <summary>
    /// The short example of the repository libraries: it adds its own rows to a clinic database made
    /// by db/make.sh, then runs the jobs of 012 (a web user's internet forms, a form's detail and its
    /// items), 016 (a message sent, listed and read), 020 (a perio chart saved, read back and
    /// scored) and 019 (two e-mails sent by SMTP and two by OAuth), printing what each call returns.
    /// Usage: mono RepositoryExample.exe [host:port/database] [SMTP host:port] [mail web service URL]
    /// (defaults 127.0.0.1:54329/dal_test, 127.0.0.1:8361 and http://127.0.0.1:8362/sendMail; the
    /// database's name is its user's name and password; the OAuth token address is the setting
    /// OAuthTokenEndpoint in RepositoryExample.exe.config).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The arguments are optional by position: one argument sets only the data source, two
            // also set the SMTP server, and three also set the mail service.
            string dataSource = args.Length > 0 ? args[0] : "127.0.0.1:54329/dal_test";
            string smtpServer = args.Length > 1 ? args[1] : "127.0.0.1:8361";
            string mailService = args.Length > 2 ? args[2] : "http://127.0.0.1:8362/sendMail";
            // The user is whatever follows the last '/': "h:1/abc" gives abc. With no '/',
            // LastIndexOf returns -1 and the whole string is used.
            string user = dataSource.Substring(dataSource.LastIndexOf('/') + 1);
            IDataAccess conn = new DataAccessLibLite("Data Source=" + dataSource + ";User ID=" + user + ";Password=" + user);

            conn.Open();
            // The new patient key is reused as the web user's Id, for the form assignment and for
            // the perio chart.
            int patient = Insert(conn, "PATIENT", "Patient", "Last", "Rivera", "First", "Ana", "Chart", "C1001", "Deleted", 0);
            int webUser = Insert(conn, "IUSER", "iUser", "Type", 0, "Id", patient, "UserName", "ana.rivera", "MsgAccess", 1, "Deleted", 0);
            // There is no idColumn, so Insert returns 0 and the result is dropped. The form is
            // known by its code MEDHX and by its Id 1, which the 012 calls read back.
            Insert(conn, "FORM", null, "Code", "MEDHX", "Id", 1, "Description", "Medical history", "Instructions", "Answer every question.",
                "Type", 0, "Multiple", 0, "Inactive", 0, "CanBeAssigned", 1);
            Insert(conn, "LISTITEM", null, "ListCode", "YESNO", "Type", 0, "Description", "Yes", "Order", 1);
            Insert(conn, "LISTITEM", null, "ListCode", "YESNO", "Type", 0, "Description", "No", "Order", 2);
            // The m suffixes make these values decimals, so Insert binds them as DbType.Decimal;
            // plain int literals would go in as Int32.
            Insert(conn, "FISCHEME", null, "FIScheme", "CIG", "Min", 0m, "Max", 60m, "Increment", 1m);
            // Both form items point at rows added just above: this one at the answer list YESNO,
            // the next at the scheme CIG.
            Insert(conn, "FITEM", "FItem", "FormCode", "MEDHX", "Page", 1, "Row", 1, "Type", 1, "Text", "Do you take any medication?",
                "AnsType", 1, "AnsList", "YESNO", "Deleted", 0);
            Insert(conn, "FITEM", "FItem", "FormCode", "MEDHX", "Page", 1, "Row", 2, "Type", 1, "Text", "How many cigarettes a day?",
                "AnsType", 0, "FIScheme", "CIG", "Deleted", 0);
            Insert(conn, "IPTFORM", "iPtForm", "Patient", patient, "FormCode", "MEDHX", "PForm", 0, "iUser", webUser, "Access", 1,
                "Order", 1, "RequiresAttention", 0, "FormStatus", 0);
            int sender = Insert(conn, "USERS", "User", "Logon", "AOKAFOR", "Name", "Okafor", "First", "Ada", "Deleted", 0, "Locked", 0, "MsgAccess", 1);
            int recipient = Insert(conn, "USERS", "User", "Logon", "SLINDQVIST", "Name", "Lindqvist", "First", "Sam", "Deleted", 0, "Locked", 0, "MsgAccess", 1);
            // PD and CALC are the PerioConditionId values of the chart items below.
            Insert(conn, "PERCOND", null, "PerCond", "PD", "Description", "Pocket depth", "CondType", 0, "Status", 0);
            Insert(conn, "PERCOND", null, "PerCond", "CALC", "Description", "Calculus", "CondType", 4, "Status", 0);
            // Seeding ends here. The connection is closed, and the repository calls below receive
            // the same object.
            conn.Close();

            Print("012 GetInternetFormList", EprRepository.GetInternetFormList(conn, webUser));
            Print("012 GetFormDetail", EprRepository.GetFormDetail(conn, 1));
            Print("012 GetFormItemList", EprRepository.GetFormItemList(conn, 1));

            var to = new NewRecipient { UserId = recipient, RecipientType = RecipientType.User, DeliveryType = DeliveryType.To };
            int message = MessageRepository.SendMsg(conn, sender, "Crown prep 14", "Please check the margins.", false, DateTime.Now, "", 0,
                new List<NewRecipient> { to });
            Print("016 SendMsg", message);
            var page = new ListParam { Page = 1, ItemsPerPage = 10, OrderBy = "Date DESC" };
            Print("016 GetInboxMsgList", MessageRepository.GetInboxMsgList(conn, page, recipient, -1, 0));
            Print("016 GetMessageDetail", MessageRepository.GetMessageDetail(conn, 0, message));
            MessageRepository.MarkMsgRead(conn, message, recipient);
            Print("016 CountNewMsgs after MarkMsgRead", MessageRepository.CountNewMsgs(conn, recipient));

            var chart = new PatientPerioDto { PatientId = patient, ChartDate = DateTime.Today, ProviderType = "", Provider = "" };
            // chart goes in by ref, and the items below read chart.Id after this call returns.
            Print("020 InsertPatientPerio", PerioRepository.InsertPatientPerio(conn, ref chart));
            foreach (var item in new[]
            {
                new PatientPerioItemDto { PatientPerioId = chart.Id, PerioConditionId = "PD", Site = 3, SiteName = "3", ValueList = { "3", "5", "2" } },
                new PatientPerioItemDto { PatientPerioId = chart.Id, PerioConditionId = "PD", Site = 8, SiteName = "8", ValueList = { "2", "7", "3" } },
                new PatientPerioItemDto { PatientPerioId = chart.Id, PerioConditionId = "CALC", Site = 14, SiteName = "14", ValueList = { "1" } }
            })
            {
                Print("020 InsertPatientPerioItem", PerioRepository.InsertPatientPerioItem(conn, item));
            }
            var criteria = new PatientPerioCriteriaDto { PatientId = patient };
            Print("020 GetPatientPerioList", PerioRepository.GetPatientPerioList(conn, ref criteria));
            Print("020 GetPatientPerioItemList", PerioRepository.GetPatientPerioItemList(conn, new PatientPerioCriteriaDto { PatientPerioId = chart.Id }));
            var country = CommonRepository.GetCountry(conn);
            // CalculatePSR fills this six-slot array through ref; CalculatePSRByDate gets a double
            // array of the same length.
            var scores = new short[6];
            PerioRepository.CalculatePSR(conn, country, patient, ref scores);
            Print("020 CalculatePSR (" + country + ")", scores);
            var scoresByDate = new double[6];
            PerioRepository.CalculatePSRByDate(conn, country, patient, DateTime.Today, ref scoresByDate);
            Print("020 CalculatePSRByDate (" + country + ")", scoresByDate);

            // The SMTP argument must have the form host:port: "db:25" gives server db and port 25.
            // Without a colon, Split(':')[1] throws IndexOutOfRangeException, and a port that is
            // not a number makes int.Parse throw.
            var smtp = new SmtpSettingsDto { FromAddress = "frontdesk@clinic.test", FromDisplayName = "Front desk",
                Server = smtpServer.Split(':')[0], Port = int.Parse(smtpServer.Split(':')[1]) };
            var oauth = new OAuthSettingsDto { ClientID = "example-client", TenantID = "clinic", ClientSecret = "example-secret",
                Scope = "mail.send", WebServiceURL = mailService };
            // Each SendEmails call gets its own list from Mails; the last argument, 0 or 1, is the
            // mode that the labels call SMTP and OAuth, and both settings objects go in by ref
            // either way.
            var bySmtp = Mails(smtp, "SMTP");
            Print("019 SendEmails (mode 0, SMTP)", TELLELIN.Communication.Repository.MessageRepository.SendEmails(conn, ref bySmtp, ref smtp, ref oauth, 0));
            var byOAuth = Mails(smtp, "OAuth");
            Print("019 SendEmails (mode 1, OAuth)", TELLELIN.Communication.Repository.MessageRepository.SendEmails(conn, ref byOAuth, ref smtp, ref oauth, 1));
            // SendEmails sends on pool threads after it returns: they get a few seconds before the program ends.
            Thread.Sleep(5000);
        }

        /// <summary>The example's two e-mails: a plain one, and an HTML one to two addresses.</summary>
        private static List<MailMessage> Mails(SmtpSettingsDto smtp, string mode)
        {
            var from = new MailAddress(smtp.FromAddress, smtp.FromDisplayName);
            return new List<MailMessage>
            {
                new MailMessage { From = from, To = { "Ana Rivera <ana.rivera@example.test>" },
                    Subject = "Appointment reminder (" + mode + ")", Body = "Your appointment is on Monday at 9:00." },
                new MailMessage { From = from, To = { "Sam Lindqvist <sam@clinic.test>, li@clinic.test" },
                    Subject = "Crown back from the lab (" + mode + ")", IsBodyHtml = true,
                    Body = "<html><body><p>The crown of chart <b>C1001</b> is back from the lab.</p></body></html>" }
            };
        }

        /// <summary>
        /// Adds one row of the example's input (column, value, column, value...; values go in as
        /// parameters) and gives the new key of idColumn, or 0 when there is none.
        /// </summary>
        private static int Insert(IDataAccess conn, string table, string idColumn, params object[] columnsAndValues)
        {
            var columns = new List<string>();
            // columnsAndValues holds pairs, so i steps by 2 and i + 1 is the value. An odd count
            // makes the last read run past the end and throw IndexOutOfRangeException.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                object value = columnsAndValues[i + 1];
                // A string binds as String, a decimal as Decimal and any other value as Int32.
                // Each parameter is named after its pair's even index: p0, p2, p4.
                conn.AddParamText("p" + i, value is string ? DbType.String : value is decimal ? DbType.Decimal : DbType.Int32, value);
                columns.Add("\"" + columnsAndValues[i] + "\"");
            }
            // The placeholders reuse the even indexes: for A, 1, B, "x" in table T the statement
            // is INSERT INTO T ("A", "B") VALUES (:p0, :p2).
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES ("
                + string.Join(", ", Enumerable.Range(0, columns.Count).Select(i => ":p" + i * 2)) + ")";
            if (idColumn != null)
            {
                // With a key column, the two-argument RunNonQuery returns that column's new value,
                // the same call that RepositoryBase.Insert relies on.
                return conn.RunNonQuery(sql, idColumn);
            }
            conn.RunNonQuery(sql);
            return 0;
        }

        private static void Print(string call, object result)
        {
            // StringEnumConverter writes enums such as RecipientType by name instead of by number.
            Console.WriteLine(call + ": " + JsonConvert.SerializeObject(result, Formatting.Indented, new StringEnumConverter()));
        }
    }
}
