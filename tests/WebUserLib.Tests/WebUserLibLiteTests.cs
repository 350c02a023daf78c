/*
 * Signs users in through the site-login class against the test database, using a fake HTTP
 * request. The constructor makes sure an options row exists and reads the encryption method it
 * names. It then stores a new user whose password and PIN are encrypted that way, with every hour
 * of all seven days allowed. Helpers build the login object bound to a request, optionally
 * carrying a ticket cookie, and read this user's ILOG rows. Tests cover a password sign-in, its
 * ticket and its log row, the allowed hours, a PIN sign-in and a refused password.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using CommonLib.Enum;
using DataAccessLib.Parameter;
using DataModel.Enum.Common;
using Library;
using Oracle.ManagedDataAccess.Client;
using WebUserLib.Class;
using WebUserLib.Enum;
using WebUserLib.Parameter;
using Xunit;
using static TestSupport.TestDb;

namespace WebUserLib.Tests
{
    /// <summary>
    /// Sign-in as part 004 runs it (terminal Tc, a request whose response gets the "Ticket" cookie)
    /// against the clinic database that tests/pg.sh makes (data source from DAL_TEST_DATA_SOURCE,
    /// default 127.0.0.1:54329/dal_test). Each test adds its own user.
    /// </summary>
    public class WebUserLibLiteTests
    {
        private const string PASSWORD = "Molar#42";
        private const long PIN = 4711;
        /// <summary>
        /// Each instance gets its own random logon, and the log queries filter on it, so tests
        /// never see each other's users or log rows.
        /// </summary>
        private readonly string _logon = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        private readonly int _user;

        public WebUserLibLiteTests()
        {
            Query("INSERT INTO AXIUMOPT (\"RegVal1\", \"EncryptionMethod\") SELECT 'TEST', 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AXIUMOPT)");
            // A stored "1" selects the AES key method and any other value selects forms
            // authentication, so the secrets follow whatever the options row names.
            var method = Query("SELECT \"EncryptionMethod\" FROM AXIUMOPT").Rows[0][0].ToString() == "1" ? EncryptionMethod.AESKey : EncryptionMethod.FormsAuthentication;
            _user = Convert.ToInt32(Query(
                "INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Password\", \"PIN\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"ApprovePlanTx\") " +
                "VALUES (:pLogon, 'Rivera', 'Ana', :pPassword, :pPin, 1, 0, 0, 0, 1) RETURNING \"User\"",
                new OracleParameter("pLogon", OracleDbType.Varchar2) { Value = _logon },
                new OracleParameter("pPassword", OracleDbType.Varchar2) { Value = Encrypt(PASSWORD, method) },
                new OracleParameter("pPin", OracleDbType.Varchar2) { Value = Encrypt(PIN.ToString(), method) }).Rows[0][0]);
            // Each character stands for one hour, and the second test shows that position h is
            // hour h. Twenty-four "1"s therefore allow every hour.
            string allDay = new string('1', 24);
            Query("INSERT INTO UACCESS VALUES (:pUser, :pDay, :pDay, :pDay, :pDay, :pDay, :pDay, :pDay)",
                new OracleParameter("pUser", OracleDbType.Int32) { Value = _user },
                new OracleParameter("pDay", OracleDbType.Varchar2) { Value = allDay });
        }

        private static string Encrypt(string value, EncryptionMethod method)
        {
            // The AES key method uses the one-argument overload, while any other method is passed
            // in explicitly.
            return method == EncryptionMethod.AESKey ? TELLELINEncrypt.Encrypt(value) : TELLELINEncrypt.Encrypt(value, method);
        }

        private static WebUserLibLite Site(HttpContext context)
        {
            var lib = new WebUserLibLite(new DbParam { Tns = DataSource, UserName = "DAL_TEST", Password = "dal_test" }, TerminalName.Tc);
            // The context has to be set before Login so that the ticket cookie lands on this
            // request's response.
            lib.SetHttpContext(context);
            return lib;
        }

        private static HttpContext Request(string ticket = null)
        {
            var request = new HttpRequest("Login.aspx", "http://127.0.0.1/Login.aspx", "");
            if (ticket != null)
            {
                request.Cookies.Add(new HttpCookie("Ticket", ticket));
            }
            // Each call builds a fresh request and response, so cookies from one sign-in never
            // carry into another.
            return new HttpContext(request, new HttpResponse(new StringWriter()));
        }

        private DataTable Log()
        {
            // Ordering by "iLog" returns the rows in the order they were written, which the last
            // test relies on.
            return Query("SELECT \"Action\", \"Terminal\", \"iUser\", \"Date\", \"Time\" FROM ILOG WHERE \"UserName\" = :pLogon ORDER BY \"iLog\"",
                new OracleParameter("pLogon", OracleDbType.Varchar2) { Value = _logon });
        }

        [Fact]
        public void PasswordSignInLogsOpensTicketThatIsReadBack()
        {
            var context = Request();
            // The logon is padded with spaces and Valid is still expected, so the surrounding
            // spaces must not stop the user from being found.
            Assert.Equal(LoginStatus.Valid, Site(context).Login(new LoginParam { LoginMode = LoginMode.Password, Logon = " " + _logon + " ", Password = PASSWORD }));

            // The cookie value is the integer Id of the FUSERTICKET row.
            string ticket = context.Response.Cookies["Ticket"].Value;
            DataTable row = Query("SELECT \"User\", \"Date\" FROM FUSERTICKET WHERE \"Id\" = :pId",
                new OracleParameter("pId", OracleDbType.Int32) { Value = int.Parse(ticket) });
            Assert.Equal(_user, Convert.ToInt32(row.Rows[0]["User"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(row.Rows[0]["Date"]));

            DataTable log = Log();
            Assert.Equal(1, log.Rows.Count);
            Assert.Equal(0, Convert.ToInt32(log.Rows[0]["Action"]));
            Assert.Equal(TerminalName.Tc.ToString(), log.Rows[0]["Terminal"].ToString().Trim());
            Assert.Equal(_user, Convert.ToInt32(log.Rows[0]["iUser"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(log.Rows[0]["Date"]));
            // "Time" is checked as minutes since midnight. For example, at 10:30 now gives 630,
            // and 628 through 630 pass.
            Assert.InRange(Convert.ToInt32(log.Rows[0]["Time"]), (int)DateTime.Now.TimeOfDay.TotalMinutes - 2, (int)DateTime.Now.TimeOfDay.TotalMinutes);

            // A new login object on a request that carries the cookie must resolve the same ticket
            // and user.
            var next = Site(Request(ticket));
            Assert.Equal(int.Parse(ticket), next.GetTicketId());
            Assert.Equal(_user, next.GetCurrentUser().Id);
        }

        [Fact]
        public void SignInIsAllowedOnlyInTheHoursTheUserMayWork()
        {
            // The hour comes from the database server's clock rather than the test machine's.
            int hour = int.Parse(Query("SELECT TO_CHAR(SYSDATE, 'HH24') FROM DUAL").Rows[0][0].ToString());
            foreach (var allowed in new[] { true, false })
            {
                // For hour 9, the allowed pass gives nine "0"s, a "1" and fourteen "0"s, so only
                // hour 9 is open. The refused pass inverts this and opens every hour except 9.
                string hours = new string(allowed ? '0' : '1', hour) + (allowed ? "1" : "0") + new string(allowed ? '0' : '1', 23 - hour);
                Query("UPDATE UACCESS SET \"Sunday\" = :pDay, \"Monday\" = :pDay, \"Tuesday\" = :pDay, \"Wednesday\" = :pDay, \"Thursday\" = :pDay, " +
                    "\"Friday\" = :pDay, \"Saturday\" = :pDay WHERE \"User\" = :pUser",
                    new OracleParameter("pDay", OracleDbType.Varchar2) { Value = hours },
                    new OracleParameter("pUser", OracleDbType.Int32) { Value = _user });
                Assert.Equal(allowed ? LoginStatus.Valid : LoginStatus.InvalidHour,
                    Site(Request()).Login(new LoginParam { LoginMode = LoginMode.Password, Logon = _logon, Password = PASSWORD }));
            }
        }

        [Fact]
        public void PinSignsInAndWrongPasswordIsRefusedAndLogged()
        {
            var context = Request();
            Assert.Equal(LoginStatus.Valid, Site(context).Login(new LoginParam { LoginMode = LoginMode.Pin, Logon = _logon, Pin = PIN }));
            Assert.NotNull(context.Response.Cookies["Ticket"].Value);

            var refused = Request();
            Assert.Equal(LoginStatus.InvalidCredential, Site(refused).Login(new LoginParam { LoginMode = LoginMode.Password, Logon = _logon, Password = PASSWORD + "x" }));
            // A refused sign-in sets no cookie at all.
            Assert.Equal(0, refused.Response.Cookies.Count);
            // This user's log holds the PIN sign-in with action 0 followed by the refused password
            // with action 2.
            Assert.Equal(new[] { 0, 2 }, new[] { Convert.ToInt32(Log().Rows[0]["Action"]), Convert.ToInt32(Log().Rows[1]["Action"]) });
        }
    }
}
