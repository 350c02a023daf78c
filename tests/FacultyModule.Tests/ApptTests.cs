/*
 * Seeds a fixed set of database rows once and then drives the hosted faculty site through a
 * Browser helper signed in as the instructor logon. The tests cover the appointment lists, search
 * and header sorting, the appointment view and its side panel, watching, start checks and clearing
 * chair notifications. Every test's constructor calls ApptRows.Insert, but a static lock and flag
 * let the inserts run once per process, so all tests share the rows. Test order is therefore not
 * fixed: unwatching puts the watch list back as seeded, and the start check and notification tests
 * act on clinic 1002 appointments that the list expectations never include. Page content is read
 * with Texts, which pulls element text out by CSS class.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace FacultyModule.Tests
{
    /// <summary>
    /// The rows of the appointment and message tests (ids 1000 to 1999), inserted once: instructor
    /// 1001 (apptinst) and user 1002 (msgpeer) in clinic 1001, students 1011 (provider S1011, who
    /// requires start checks) and 1012 (S1012), patients 1021 to 1025, and today's appointments:
    /// 1031 (Adams, 09:00, two treatments and a note, chair 1001), 1032 (Brown, 10:00, checked in) of
    /// instructor 1001, 1033 (Clark, 08:30) of 1002 that 1001 watches; 1034 (start check, now) and
    /// 1035 (a chair with a notification) in clinic 1002.
    /// </summary>
    internal static class ApptRows
    {
        /// <summary>
        /// Guards _done, so test instances built at the same time cannot both run the batch and
        /// insert the fixed ids twice.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// Set only after every statement has run; if an Exec throws, the flag stays false and the
        /// next constructor starts again from the first statement.
        /// </summary>
        private static bool _done;

        public static void Insert()
        {
            lock (Lock)
            {
                if (_done)
                {
                    return;
                }
                // SQL text spliced into the statements, not a C# value, so the database works out
                // its own local midnight. Birth dates are counted back from it, which keeps ages
                // fixed: '34 years 2 months' always gives 34.
                var today = "date_trunc('day', localtimestamp)";
                // Rows that name other rows come after them: producers before the student users,
                // patients before pttypes, clinics before clinict and chair, and appointments
                // before apptrx and faptwatch.
                foreach (var sql in new[]
                {
                    "INSERT INTO users (\"User\", \"Logon\", \"Password\", \"First\", \"Name\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"IsInstructor\", \"ApproveCompTx\", \"ApproveNotes\", \"ApproveStartChks\", \"Audit\") VALUES " +
                    "(1001, 'apptinst', 'E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4', 'Ivy', 'Instructor', 1, 0, 0, 0, 1, 1, 1, 1, 1001), " +
                    "(1002, 'msgpeer', 'E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4', 'Mark', 'Peer', 1, 0, 0, 0, 1, 1, 1, 0, 1002)",
                    "INSERT INTO producer (\"Producer\", \"FirstName\", \"LastName\", \"Year\", \"PGroup\", \"RequireGrading\", \"RequireStartCheck\", \"StartCheckMinutes\", \"Inactive\") VALUES " +
                    "('S1011', 'Sam', 'Student', 3, 'G1', 1, 1, 30, 0), ('S1012', 'Tina', 'Trainee', 4, 'G1', 0, 0, 30, 0)",
                    "INSERT INTO users (\"User\", \"Logon\", \"First\", \"Name\", \"Level\", \"Producer\", \"Deleted\", \"Locked\", \"PINLocked\", \"Audit\") VALUES " +
                    "(1011, 'sstudent', 'Sam', 'Student', 1, 'S1011', 0, 0, 0, 1011), (1012, 'ttrainee', 'Tina', 'Trainee', 1, 'S1012', 0, 0, 0, 1012)",
                    "INSERT INTO patient (\"Patient\", \"First\", \"Last\", \"Chart\", \"Sex\", \"Birth\", \"Audit\") VALUES " +
                    "(1021, 'Paula', 'Adams', 'C1021', 2, " + today + " - interval '34 years 2 months', 1021), (1022, 'Peter', 'Brown', 'C1022', 1, " + today + " - interval '50 years', 1022), " +
                    "(1023, 'Quinn', 'Clark', 'C1023', 1, " + today + " - interval '20 years', 1023), (1024, 'Rita', 'Davis', 'C1024', 2, " + today + " - interval '41 years', 1024), " +
                    "(1025, 'Saul', 'Evans', 'C1025', 1, " + today + " - interval '63 years', 1025)",
                    "INSERT INTO pattype (\"PatType\", \"Description\", \"Inactive\", \"StartChkRequired\") VALUES ('SC1000', 'Start check', 0, 1)",
                    "INSERT INTO pttypes (\"Patient\", \"PatType\", \"Deleted\") VALUES (1021, 'SC1000', 0), (1024, 'SC1000', 0)",
                    "INSERT INTO clinic (\"Clinic\", \"Description\", \"Practice\", \"Inactive\", \"StartChkMethod\") VALUES (1001, 'Clinic 1001', 1, 0, 1), (1002, 'Clinic 1002', 1, 0, 1)",
                    "INSERT INTO clinict (\"ClinicTime\", \"Clinic\", \"Description\", \"Start\", \"End\") VALUES (1001, 1001, 'Day 1001', 0, 1440), (1002, 1002, 'Day 1002', 0, 1440)",
                    "INSERT INTO chair (\"Chair\", \"Name\", \"Clinic\") VALUES (1001, 'Chair 1001', 1001), (1002, 'Chair 1002', 1001), (1003, 'Chair 1003', 1002), (1004, 'Chair 1004', 1002)",
                    "INSERT INTO cnstate (\"CNState\", \"Description\", \"Order\", \"BkgColor\", \"SessionBased\", \"Inactive\") VALUES ('HLP100', 'Needs help', 1, 255, 1, 0)",
                    "INSERT INTO chairst (\"Chair\", \"ClinicTime\", \"CNState\") VALUES (1004, 1002, 'HLP100')",
                    "INSERT INTO procedur (\"Procedure\", \"Description\", \"RequireGrading\") VALUES ('D1000', 'Amalgam one surface', 1)",
                    "INSERT INTO appoint (\"Appointment\", \"Date\", \"From\", \"Time0\", \"Chair\", \"Patient\", \"Type\", \"Producer\", \"Clinic\", \"Instructor\", \"IsConfirm\", \"Reason\", \"Code\", \"CreateDate\") VALUES " +
                    "(1031, " + today + ", 540, 60, 1001, 1021, 0, 'S1011', 1001, 1001, 1, 'Filling upper left', 'FILL', " + today + "), " +
                    "(1032, " + today + ", 600, 30, 1002, 1022, 1, 'S1012', 1001, 1001, 0, 'Check-up', 'EXAM', " + today + "), " +
                    "(1033, " + today + ", 510, 30, 1002, 1023, 0, 'S1011', 1001, 1002, 0, 'Cleaning', 'HYG', " + today + "), " +
                    "(1034, " + today + ", greatest(minutes_of_day(localtimestamp) - 5, 0), 60, 1003, 1024, 0, 'S1011', 1002, 1002, 1, 'Crown', 'CRWN', " + today + "), " +
                    "(1035, " + today + ", 700, 30, 1004, 1025, 0, 'S1011', 1002, 1002, 1, 'Review', 'REV', " + today + ")",
                    "INSERT INTO trx (\"Type\", \"Id\", \"Treatment\", \"Patient\", \"Status\", \"Procedure\", \"Site\", \"Surface\", \"Producer\", \"ChartTrx\", \"Phase\", \"Seq\", \"User\", \"CreationDate\", \"Date\", \"Deleted\") VALUES " +
                    "(1, 1041, 1, 1021, 'C', 'D1000', '14', 'O', 'S1011', 1041, '1', 1, 1011, localtimestamp, localtimestamp, 0), " +
                    "(1, 1042, 1, 1021, 'C', 'D1000', '15', 'M', 'S1011', 1042, '1', 2, 1011, localtimestamp, localtimestamp, 0), " +
                    "(1, 1043, 1, 1024, 'C', 'D1000', '3', 'O', 'S1011', 1043, '1', 1, 1011, localtimestamp, localtimestamp, 0)",
                    "INSERT INTO chartlnk (\"Id\", \"Auto\", \"Patient\", \"Producer\", \"Procedure\", \"Status\") VALUES (1051, 1041, 1021, 'S1011', 'D1000', 'C'), (1052, 1042, 1021, 'S1011', 'D1000', 'C'), (1053, 1043, 1024, 'S1011', 'D1000', 'C')",
                    "INSERT INTO apptrx (\"AppTrx\", \"Appointment\", \"Type\", \"Id\", \"Treatment\", \"Procedure\") VALUES (1061, 1031, 1, 1041, 1, 'D1000'), (1062, 1031, 1, 1042, 1, 'D1000'), (1063, 1034, 1, 1043, 1, 'D1000')",
                    "INSERT INTO notes2 (\"Auto\", \"PId\", \"TxId\", \"Text\", \"User\", \"Type\", \"AddDateTime\") VALUES (1071, 1021, 1041, 'Patient tolerated well', 1011, 1, localtimestamp)",
                    "INSERT INTO faptwatch (\"Id\", \"Appointment\", \"Instructor\", \"Date\") VALUES (1091, 1033, 1001, " + today + ")",
                    "INSERT INTO umsgfld (\"UMsgFld\", \"User\", \"Folder\", \"FolderType\") VALUES (1081, 1002, 'Chairs', 0)",
                    "INSERT INTO fsetting (\"User\", \"Key\", \"Scope\", \"SettingType\", \"Value\") VALUES (1001, 'FP.User.ClinicId', 1, 1, '1001'), (1002, 'FP.User.ClinicId', 1, 1, '1001')",
                    "UPDATE fsetting SET \"Value\" = '1' WHERE \"User\" = 0 AND \"Key\" = 'FP.General.AllowClearNotification'"
                })
                {
                    // Each statement runs on its own, so a failure stops the batch partway
                    // through.
                    TestDb.Exec(sql);
                }
                _done = true;
            }
        }

        /// <summary>
        /// Returns, in page order, the text between class="X"&gt; and the next '&lt;'. The class
        /// attribute must equal cssClass exactly and be the last attribute before '&gt;'. cssClass
        /// goes into the pattern unescaped. Text is cut at the first child tag, so an element that
        /// opens with a tag gives "". Example: &lt;span class="apptStart"&gt;09:00&lt;/span&gt;
        /// yields "09:00".
        /// </summary>
        public static string[] Texts(string html, string cssClass)
        {
            return Regex.Matches(html, "class=\"" + cssClass + "\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }
    }

    /// <summary>
    /// The appointment jobs of part 004 (lists, the appointment page, watching, start check, chair
    /// notifications) through the hosted site, as instructor 1001.
    /// </summary>
    [Collection(SiteFixture.Collection)]
    public class ApptTests
    {
        /// <summary>
        /// ApptID is passed in its encoded form, and s names the list the view is opened from.
        /// </summary>
        private const string View1031 = "/iPad/ApptView.aspx?s=MyApptList&ApptID=MTAzMQ==";

        public ApptTests()
        {
            // xUnit builds a new instance for each test, so this runs every time but only inserts
            // once.
            ApptRows.Insert();
        }

        [Fact]
        public void TheThreeListsShowTheirAppointmentsByTimeAndTheRowsGetTheirCounts()
        {
            using (var browser = new Browser())
            {
                // Signing in redirects, and Location carries the redirect target.
                Assert.Equal("/Default.aspx", browser.SignIn("apptinst").Location);
                var mine = browser.Get("/iPad/ApptList.aspx?s=MyApptList");
                // Rows are in start-time order: From 540 shows as 09:00 and 600 as 10:00. The
                // label joins the first initial, the last name, the sex and the age in years, so
                // patient 1021 (Sex 2, born 34 years 2 months ago) shows as "(F34)". Appointment
                // 1033 belongs to instructor 1002, so it is not listed here.
                Assert.Equal(new[] { "P. Adams (F34)", "P. Brown (M50)" }, ApptRows.Texts(mine.Body, "apptPatient"));
                Assert.Equal(new[] { "09:00", "10:00" }, ApptRows.Texts(mine.Body, "apptStart"));
                Assert.Equal(new[] { "Confirmed", "Checked In" }, ApptRows.Texts(mine.Body, "apptStatus"));
                // Only 1033 is watched (faptwatch 1091). In the All list it comes first because
                // 510 minutes, 08:30, is the earliest start.
                Assert.Equal(new[] { "Q. Clark (M20)" }, ApptRows.Texts(browser.Get("/iPad/ApptList.aspx?s=WatchingApptList").Body, "apptPatient"));
                Assert.Equal(new[] { "Q. Clark (M20)", "P. Adams (F34)", "P. Brown (M50)" },
                    ApptRows.Texts(browser.Get("/iPad/ApptList.aspx?s=AllApptList").Body, "apptPatient"));

                // The counts come afterwards, for the rows queued in the page: Adams's appointment
                // has two treatments and a note to approve, and waits for its start check.
                var counts = browser.AsyncClick(mine, "UpdateRowsUpdatePanel", "AsyncUpdateButton");
                // Keeps the body only up to the second row's marker, so the counts below belong to
                // appointment 1031 alone.
                var adams = counts.Body.Substring(0, counts.Body.IndexOf("value=\"1032\"", StringComparison.Ordinal));
                // Two apptrx rows (1061, 1062) link 1031 to treatments 1041 and 1042. The one
                // note, 1071, is tied to treatment 1041.
                Assert.Equal(new[] { "2" }, ApptRows.Texts(adams, "txCount"));
                Assert.Equal(new[] { "1" }, ApptRows.Texts(adams, "notesCount"));
                // Provider S1011 has RequireStartCheck set, and patient 1021 carries type SC1000,
                // which has StartChkRequired set.
                Assert.Contains("ApptListMainBox NoStartChk", adams);
                // An unknown list name redirects to the 404 page instead of rendering.
                Assert.Equal("/HTML404.htm", browser.Get("/iPad/ApptList.aspx?s=Other").Location);
            }
        }

        [Fact]
        public void SearchFindsOneAppointmentAndAnotherFindsNoneAndTheHeadersSort()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                var page = browser.Get("/iPad/ApptList.aspx?s=AllApptList");
                // The lowercase fragment "bro" finds the last name Brown, so the match is partial
                // and ignores case.
                page = browser.Post(page, Browser.Field(page, "SearchKeywordInput") + "=bro", Browser.Field(page, "SearchTypeField") + "=PatientLastName",
                    Browser.Field(page, "SearchOKButton") + "=OK");
                Assert.Equal(new[] { "P. Brown (M50)" }, ApptRows.Texts(page.Body, "apptPatient"));
                // S1012 is a provider code, not a last name, so a search by provider last name
                // finds nothing and the empty-list text appears.
                page = browser.Post(page, Browser.Field(page, "SearchKeywordInput") + "=S1012", Browser.Field(page, "SearchTypeField") + "=ProviderLastName",
                    Browser.Field(page, "SearchOKButton") + "=OK");
                Assert.Empty(ApptRows.Texts(page.Body, "apptPatient"));
                Assert.Contains("There are no appointments.", page.Body);

                // An empty keyword clears the search and brings back all three rows before the
                // sort.
                page = browser.Post(page, Browser.Field(page, "SearchKeywordInput") + "=", Browser.Field(page, "SearchOKButton") + "=OK");
                // The first header click sorts by patient ascending, and the second click on the
                // same header reverses it.
                page = browser.Post(page, Browser.Field(page, "PatientHeader") + "=Patient");
                Assert.Equal(new[] { "P. Adams (F34)", "P. Brown (M50)", "Q. Clark (M20)" }, ApptRows.Texts(page.Body, "apptPatient"));
                page = browser.Post(page, Browser.Field(page, "PatientHeader") + "=Patient");
                Assert.Equal(new[] { "Q. Clark (M20)", "P. Brown (M50)", "P. Adams (F34)" }, ApptRows.Texts(page.Body, "apptPatient"));
            }
        }

        [Fact]
        public void TheAppointmentPageShowsItsLinesAndItsSidePanel()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                var page = browser.Get(View1031);
                // The pattern accepts any class value ending in "ApproveName NotApproved". The
                // note follows its treatment, 1041, and comes before treatment 1042, whose Seq is
                // 2.
                var lines = Regex.Matches(page.Body, "ApproveName NotApproved\">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                Assert.Equal(new[] { "Amalgam one surface Site: 14 Surf: O", "Tx Note - Patient tolerated well", "Amalgam one surface Site: 15 Surf: M" }, lines);
                Assert.Equal(new[] { "No Start Check" }, ApptRows.Texts(page.Body, "ApptViewHeaderNoStartCheck"));
                Assert.Equal(new[] { "2" }, ApptRows.Texts(page.Body, "txCount"));
                // The view uses the class noteCount, while the list rows use notesCount.
                Assert.Equal(new[] { "1" }, ApptRows.Texts(page.Body, "noteCount"));

                // The side panel is filled by an async postback, not by the first GET.
                var side = browser.AsyncClick(page, "SidePanel", "SidePanelUpdateButton").Body;
                Assert.Contains(">Sam Student<", side);
                Assert.Contains(">S1011<", side);
                Assert.Contains(">Paula Adams (F34)<", side);
                Assert.Contains(">C1021<", side);
                Assert.Contains(">Chair 1001<", side);
                Assert.Contains("Filling upper left", side);
                // The status reaches the page's script as the first argument of SidePanelLoaded.
                Assert.Contains("SidePanelLoaded('Confirmed'", side);
            }
        }

        [Fact]
        public void WatchThenUnwatchChangesTheWatchedList()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                var view = browser.Get("/iPad/ApptView.aspx?s=MyApptList&ApptID=MTAzMg==");
                // Brown's provider has no other appointment: the button watches this one.
                Assert.Contains("watchThisAppt(); return false;", view.Body);
                // After watching, the page offers Unwatch. The watched list is in start-time
                // order, so 1033 (08:30) comes before this 10:00 appointment.
                view = browser.Post(view, Browser.Field(view, "WatchThisButton") + "=Watch");
                Assert.Contains("UnwatchButton", view.Body);
                Assert.Equal(new[] { "Q. Clark (M20)", "P. Brown (M50)" }, ApptRows.Texts(browser.Get("/iPad/ApptList.aspx?s=WatchingApptList").Body, "apptPatient"));

                // Unwatching puts faptwatch back as seeded, so the other list test sees only 1033
                // whichever order the tests run in.
                view = browser.Post(view, Browser.Field(view, "UnwatchButton") + "=Unwatch");
                Assert.Contains("DetailBody$WatchButton", view.Body);
                Assert.Equal(new[] { "Q. Clark (M20)" }, ApptRows.Texts(browser.Get("/iPad/ApptList.aspx?s=WatchingApptList").Body, "apptPatient"));
            }
        }

        [Fact]
        public void AStartCheckIsSavedAndTheNextVisitShowsIt()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                // Appointment 1034 starts five minutes before the current minute of the day,
                // clamped at 0, so it is under way when the test runs.
                var view = browser.Get("/iPad/ApptView.aspx?s=AllApptList&ApptID=MTAzNA==");
                Assert.Equal(new[] { "No Start Check" }, ApptRows.Texts(view.Body, "ApptViewHeaderNoStartCheck"));
                // The popup address sits in an openMaskPage call with HTML-encoded quotes. The
                // group takes the path plus each &amp;-joined parameter, and HtmlDecode turns
                // &amp; back into & before the request.
                var url = Regex.Match(view.Body, "openMaskPage\\(&#39;(ApptStartCheck.aspx[^&]*(&amp;[^&]*)*)&#39;").Groups[1].Value;
                var popup = browser.Get("/iPad/" + System.Net.WebUtility.HtmlDecode(url));
                Assert.Contains("1. Notice", popup.Body);
                // Posting Next completes the single-step check.
                popup = browser.Post(popup, "NextButton=Next");
                Assert.Contains("The appointment has been successfully Start Checked.", popup.Body);
                // The saved startchk row records the signed-in instructor, 1001, as AppUser.
                Assert.Equal(1001L, Convert.ToInt64(TestDb.Scalar("SELECT \"AppUser\" FROM startchk WHERE \"Appointment\" = 1034")));

                view = browser.Get("/iPad/ApptView.aspx?s=AllApptList&ApptID=MTAzNA==");
                // A fresh GET re-reads the saved check, so the header switches to the by-me form.
                Assert.Equal(new[] { "Start Checked by me" }, ApptRows.Texts(view.Body, "ApptViewHeaderStartCheckByMe"));
            }
        }

        [Fact]
        public void ClearingAChairNotificationIsSavedAndTheNextVisitShowsIt()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("apptinst");
                var view = browser.Get("/iPad/ApptView.aspx?s=AllApptList&ApptID=MTAzNQ==");
                // Chair 1004 has the notification state HLP100 through its chairst row for clinic
                // time 1002.
                var url = Regex.Match(view.Body, "openMaskPage\\(&#39;(ApptStateChair.aspx[^&]*(&amp;[^&]*)*)&#39;").Groups[1].Value;
                // Without this, an empty match would send the next GET to the bare /iPad/ path.
                Assert.NotEqual("", url);
                var popup = browser.Get("/iPad/" + System.Net.WebUtility.HtmlDecode(url));
                Assert.Contains(">Needs help<", popup.Body);
                Assert.Contains(">Day 1002<", popup.Body);
                // Clearing depends on the global AllowClearNotification setting, which the seed
                // sets to '1' for user 0.
                popup = browser.Post(popup, "ClearNotifBtn=Clear Notification");
                // On success the popup answers with script that reloads the parent page.
                Assert.Contains("window.parent.location.href=", popup.Body);
                // Clearing leaves the chairst row in place with CNState NULL, which Scalar returns
                // as DBNull.Value.
                Assert.Equal(DBNull.Value, TestDb.Scalar("SELECT \"CNState\" FROM chairst WHERE \"Chair\" = 1004"));

                view = browser.Get("/iPad/ApptView.aspx?s=AllApptList&ApptID=MTAzNQ==");
                // With no state on the chair, the view no longer offers the notification popup.
                Assert.DoesNotContain("ApptStateChair.aspx", view.Body);
            }
        }
    }
}
