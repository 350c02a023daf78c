/*
 * Drives the approval pages of the hosted site through a scripted browser signed in as one
 * instructor. The rows are inserted once per test process by InsertRows, through a static Lazy.
 * Helpers reproduce what the pages' scripts do in a real browser. Counts replays the asynchronous
 * count updates, and CrossPost follows a button's PostBackUrl. Validate and Tick build the posted
 * checkbox fields, and Continue moves on from the validation page. The tests check the returned
 * pages and read the database directly to confirm that approvals are stamped with user 2001 and
 * today's date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace FacultyModule.Tests
{
    /// <summary>
    /// The jobs of part 004's approval pages and provider lists through the hosted site: the provider
    /// lists with their unapproved counts, search and find, a provider's approval list, and approving
    /// an appointment's and a provider's entries (with a note edited first, and a form that deletes the
    /// allergy ticked). The rows are this class's own (ids 2000 to 2999, clinic 2001).
    /// </summary>
    [Collection(SiteFixture.Collection)]
    public class ApprovalTests
    {
        /// <summary>
        /// The logon of user 2001, inserted below; every test signs in with it.
        /// </summary>
        private const string Instructor = "approver25";
        /// <summary>
        /// xUnit creates a new instance per test, so Lazy makes the inserts run once for all of
        /// them; the constructor asserts the result.
        /// </summary>
        private static readonly Lazy<bool> Rows = new Lazy<bool>(InsertRows);

        public ApprovalTests()
        {
            Assert.True(Rows.Value);
        }

        // The instructor 2001 may approve everything and works in clinic 2001's morning session.
        // Providers: 2011 Adams and 2012 Brown have appointments in it today (2011's names the
        // instructor), 2014 Davis one in the afternoon, which the lists leave out; 2013 Carter is an
        // inactive provider without a user, 2014 Davis, 2015 Evans and 2016 Ford have entries to approve.
        private static bool InsertRows()
        {
            // User 2001 has IsInstructor and every Approve flag set to 1, so each kind of entry
            // below can be approved by this logon.
            TestDb.Exec("INSERT INTO users (\"User\", \"Logon\", \"Password\", \"First\", \"Name\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"IsInstructor\", \"ApproveCompTx\", \"ApproveNotes\", \"ApproveEHRForms\", \"ApprovePerio\", \"ApproveLetters\", \"ApproveOrthoV\") VALUES (2001, :p0, 'E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4', 'Ida', 'Instructor', 1, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1)", Instructor);
            // Per-user settings select practice 1, clinic 2001, 20 rows and clinic time 2001,
            // which is the morning session inserted below.
            TestDb.Exec("INSERT INTO fsetting (\"User\", \"Key\", \"Scope\", \"SettingType\", \"Value\") VALUES (2001, 'FP.User.PracticeId', 1, 1, '1'), (2001, 'FP.User.ClinicId', 1, 1, '2001'), (2001, 'FP.User.MaxRows', 1, 1, '20'), (2001, 'FP.User.ClinicTimeId', 1, 1, '2001')");
            // Turns on the global EditNotes setting (user 0) in a row the database already holds;
            // every test using the same database shares this change.
            TestDb.Exec("UPDATE fsetting SET \"Value\" = '1' WHERE \"User\" = 0 AND \"Key\" = 'FP.General.EditNotes'");
            TestDb.Exec("INSERT INTO clinic (\"Clinic\", \"Description\", \"Practice\", \"Inactive\") VALUES (2001, 'Clinic 25', 1, 0)");
            // Start and End are minutes from midnight: 480 to 720 is 8:00 to 12:00, and 720 to
            // 1020 is 12:00 to 17:00.
            TestDb.Exec("INSERT INTO clinict (\"ClinicTime\", \"Clinic\", \"Description\", \"Start\", \"End\") VALUES (2001, 2001, 'Morning 25', 480, 720), (2002, 2001, 'Afternoon 25', 720, 1020)");
            TestDb.Exec("INSERT INTO pgroup (\"PGroup\", \"Description\", \"Inactive\") VALUES ('G2001', 'Group 25A', 0), ('G2002', 'Group 25B', 0)");
            // Producer F2016's code does not start with P, and P2013 is inactive, so the P201
            // search in the find test matches neither.
            TestDb.Exec("INSERT INTO producer (\"Producer\", \"FirstName\", \"LastName\", \"PGroup\", \"Year\", \"Inactive\") VALUES ('P2011', 'Amy', 'Adams', 'G2001', 3, 0), ('P2012', 'Bob', 'Brown', 'G2002', 4, 0), ('P2013', 'Cal', 'Carter', 'G2001', 2, 1), ('P2014', 'Dan', 'Davis', 'G2001', 3, 0), ('P2015', 'Eve', 'Evans', 'G2002', 3, 0), ('F2016', 'Fay', 'Ford', 'G2002', 3, 0)");
            // No user row exists for producer P2013, and the find test expects its link to carry
            // pProd rather than pUser.
            TestDb.Exec("INSERT INTO users (\"User\", \"Logon\", \"First\", \"Name\", \"Producer\", \"Level\", \"Deleted\", \"Locked\") VALUES (2011, 'adams25', 'Amy', 'Adams', 'P2011', 1, 0, 0), (2012, 'brown25', 'Bob', 'Brown', 'P2012', 1, 0, 0), (2014, 'davis25', 'Dan', 'Davis', 'P2014', 1, 0, 0), (2015, 'evans25', 'Eve', 'Evans', 'P2015', 1, 0, 0), (2016, 'ford25', 'Fay', 'Ford', 'F2016', 1, 0, 0)");
            TestDb.Exec("INSERT INTO patient (\"Patient\", \"First\", \"Last\", \"Chart\", \"Sex\", \"Birth\") VALUES (2021, 'Pat', 'Parker', 'C2021', 2, '1990-05-01'), (2022, 'Quinn', 'Quill', 'C2022', 1, '1985-01-01')");
            // From is in minutes as well: 540 and 600 fall in the morning session, 780 (13:00) in
            // the afternoon. Appointment 2032 has no instructor (0).
            TestDb.Exec("INSERT INTO appoint (\"Appointment\", \"Date\", \"From\", \"Patient\", \"Producer\", \"Clinic\", \"Instructor\") VALUES (2031, current_date, 540, 2021, 'P2011', 2001, 2001), (2032, current_date, 600, 2022, 'P2012', 2001, 0), (2033, current_date, 780, 2021, 'P2014', 2001, 2001)");
            TestDb.Exec("INSERT INTO procedur (\"Procedure\", \"Description\") VALUES ('D2391', 'Resin one surface'), ('D1110', 'Prophylaxis adult')");
            // Treatments: the chart treatment (TREATME2), its chart line (CHARTLNK) and its TRX row;
            // 2043 is approved already.
            foreach (var tx in new[] { Tuple.Create(2041, 2011, 2021), Tuple.Create(2042, 2011, 2021), Tuple.Create(2043, 2012, 2022), Tuple.Create(2044, 2014, 2021), Tuple.Create(2045, 2014, 2021), Tuple.Create(2046, 2014, 2021), Tuple.Create(2047, 2015, 2022) })
            {
                // The producer code is P plus the user id, so user 2014 gives P2014.
                var code = "P" + tx.Item2;
                // One id is shared by the treatment's Auto, the chart line's Id and the trx row's
                // Id and ChartTrx, which is why keys such as 1_2044_2044_2021_2044 repeat it.
                TestDb.Exec("INSERT INTO treatme2 (\"Auto\", \"PId\", \"User\") VALUES (:p0, :p1, :p2)", tx.Item1, tx.Item3, tx.Item2);
                TestDb.Exec("INSERT INTO chartlnk (\"Id\", \"Auto\", \"Patient\", \"Producer\", \"Procedure\", \"Site\", \"Status\", \"TxDate\", \"User\") VALUES (:p0, :p0, :p1, :p2, 'D2391', '14', 'C', current_date, :p3)", tx.Item1, tx.Item3, code, tx.Item2);
                TestDb.Exec("INSERT INTO trx (\"Type\", \"Id\", \"Treatment\", \"ChartTrx\", \"Patient\", \"Producer\", \"Procedure\", \"Site\", \"Status\", \"Date\", \"TreatmentDate\", \"EntryUser\", \"Deleted\") VALUES (1, :p0, 1, :p0, :p1, :p2, 'D2391', '14', 'C', current_date, current_date, :p3, 0)", tx.Item1, tx.Item3, code, tx.Item2);
            }
            // Marks trx 2046 approved by user 2001 today; the refusal test sends its key.
            TestDb.Exec("UPDATE trx SET \"AppUser\" = 2001, \"AppDate\" = current_date WHERE \"ChartTrx\" = 2046");
            // Notes 2051 and 2053 point at treatments 2041 and 2044 through TxId; the other notes
            // have TxId 0.
            TestDb.Exec("INSERT INTO notes2 (\"Auto\", \"PId\", \"TxId\", \"User\", \"Type\", \"Text\", \"Date\") VALUES (2051, 2021, 2041, 2011, 1, 'Adams note', current_date), (2052, 2022, 0, 2012, 0, 'Brown note', current_date), (2053, 2021, 2044, 2014, 1, 'Tolerated well', current_date), (2054, 2021, 0, 2014, 0, 'Reviewed history', current_date), (2055, 2022, 0, 2015, 0, 'Evans note', current_date), (2056, 2021, 0, 2016, 0, 'Ford note', current_date)");
            // Medical history forms whose "No" to the penicillin and latex questions names the patients' allergies.
            TestDb.Exec("INSERT INTO medalert (\"MedAlert\", \"AlertType\", \"Code\", \"Description\") VALUES (2061, 1, 'PEN25', 'Penicillin allergy'), (2066, 1, 'LAT25', 'Latex allergy')");
            // Patients 2021 and 2022 each start with both allergies active. The theory expects its
            // patient's penicillin alert to be deleted and the latex alert to be kept.
            TestDb.Exec("INSERT INTO ptalert (\"PtAlert\", \"Patient\", \"AlertType\", \"MedAlert\", \"Description\", \"Deleted\") VALUES (2062, 2022, 1, 2061, 'Penicillin allergy', 0), (2067, 2022, 1, 2066, 'Latex allergy', 0), (2068, 2021, 1, 2061, 'Penicillin allergy', 0), (2069, 2021, 1, 2066, 'Latex allergy', 0)");
            TestDb.Exec("INSERT INTO form (\"Code\", \"Description\") VALUES ('MH25', 'Medical history')");
            // Each question is tied to an allergy through the medalert Code.
            TestDb.Exec("INSERT INTO fitem (\"FItem\", \"FormCode\", \"Text\", \"Code\", \"AnsType\", \"Deleted\") VALUES (2063, 'MH25', 'Allergic to penicillin?', 'PEN25', 1, 0), (2060, 'MH25', 'Allergic to latex?', 'LAT25', 1, 0)");
            TestDb.Exec("INSERT INTO pform (\"Patient\", \"FormCode\", \"PForm\", \"User\", \"Date\", \"Approved\", \"Description\") VALUES (2022, 'MH25', 2064, 2012, current_date, 0, 'Medical history'), (2022, 'MH25', 2065, 2015, current_date, 0, 'Medical history'), (2021, 'MH25', 2070, 2016, current_date, 0, 'Medical history')");
            // Form 2064 answers yes to penicillin; forms 2065 and 2070 answer no to both
            // questions.
            TestDb.Exec("INSERT INTO pitem (\"Patient\", \"FormCode\", \"PForm\", \"FItem\", \"AuditNumber\", \"PItemCol\", \"AnsYes\") VALUES (2022, 'MH25', 2064, 2063, 0, 0, 1), (2022, 'MH25', 2065, 2063, 0, 0, 0), (2022, 'MH25', 2065, 2060, 0, 0, 0), (2021, 'MH25', 2070, 2063, 0, 0, 0), (2021, 'MH25', 2070, 2060, 0, 0, 0)");
            // The true result only gives Lazy a value to assert; a failing insert throws before
            // this line is reached.
            return true;
        }

        private static List<string> Names(string html)
        {
            // Reads the text of every element whose tag mentions NameLabel, in page order.
            return Regex.Matches(html, "NameLabel[^>]*>([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        /// <summary>
        /// The unapproved counts of the list's rows by user, as the browser fills them: it posts the
        /// hidden update button asynchronously, again (with the fields the answer changed) while the
        /// page asks for more rows.
        /// </summary>
        private static Dictionary<string, string> Counts(Browser browser, Page page)
        {
            // Maps each grid row's control id (such as ctl02) to the user id in its hidden
            // UserIdField, since the async answers name rows only by control id.
            var users = Regex.Matches(page.Body, "name=\"[^\"]*ProviderListGrid\\$(ctl\\d+)\\$UserIdField\"[^>]*value=\"(\\d+)\"").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            var counts = new Dictionary<string, string>();
            var fields = new Dictionary<string, string>();
            // Posts the hidden button again and again, carrying the hidden fields forward, until
            // an answer no longer calls LoadItemCounters.
            for (var more = true; more;)
            {
                var delta = browser.AsyncClick(page, "UpdateRowsUpdatePanel", "AsyncUpdateButton", fields.Select(f => f.Key + "=" + f.Value).ToArray()).Body;
                for (var at = 0; at < delta.Length;)
                {
                    // The delta is a run of "length|type|id|content|" blocks.
                    var bar = delta.IndexOf('|', at);
                    // The length counts content characters only; type and id are read by splitting
                    // at the next two bars.
                    var length = int.Parse(delta.Substring(at, bar - at));
                    var parts = delta.Substring(bar + 1).Split(new[] { '|' }, 3);
                    // Content may itself contain bars, which is why it is cut by length and not
                    // split.
                    var content = parts[2].Substring(0, length);
                    var row = Regex.Match(parts[1], "ProviderListGrid_(ctl\\d+)_UpdatePanel");
                    if (row.Success)
                    {
                        // Only images followed by a count span are kept. Treatments and Notes
                        // images with spans 2 and 1 give "Treatments 2 Notes 1".
                        counts[users[row.Groups[1].Value]] = string.Join(" ", Regex.Matches(content, "<img[^>]*alt=\"(\\w+)\"[^>]*/>(?:<span[^>]*>(\\d+)</span>)?").Cast<Match>()
                            .Where(m => m.Groups[2].Success).Select(m => m.Groups[1].Value + " " + m.Groups[2].Value));
                    }
                    // Hidden fields changed by this answer are posted again on the next round.
                    if (parts[0] == "hiddenField")
                    {
                        fields[parts[1]] = content;
                    }
                    // Skips the block and its four bars. For "5|hiddenField|X|abcde|", bar is 1,
                    // and at becomes 2 + 12 + 2 + 6 = 22, the block's full length.
                    at = bar + 1 + parts[0].Length + 1 + parts[1].Length + 1 + length + 1;
                }
                more = delta.Contains("LoadItemCounters();");
                // Each answer carries the list of users still to count, and it is posted back on
                // the next round.
                var queue = Regex.Match(delta, "name=\"([^\"]*UserList)\"[^>]*value=\"([^\"]*)\"");
                fields[queue.Groups[1].Value] = queue.Groups[2].Value;
            }
            return counts;
        }

        /// <summary>Clicks a button whose PostBackUrl posts the form on to another page.</summary>
        private static Page CrossPost(Browser browser, Page page, string button, params string[] fields)
        {
            // Finds the input by its value, then takes its name and the target URL from the
            // WebForm_DoPostback options in its onclick, where the URL is HTML-encoded.
            var input = Regex.Match(page.Body, "<input[^>]*name=\"([^\"]*)\"[^>]*value=\"" + button + "\"[^>]*WebForm_DoPostback\\(&quot;[^&]*&quot;,&quot;&quot;,&quot;([^&]*)&quot;");
            Assert.True(input.Success, "no cross-page button " + button);
            var target = "/iPad/" + WebUtility.HtmlDecode(input.Groups[2].Value);
            // The path becomes the target while the body stays the current page, whose form is
            // being posted. The button's own name=value is added to the caller's fields.
            return browser.Post(new Page { Path = target, Body = page.Body }, fields.Concat(new[] { input.Groups[1].Value + "=" + button }).ToArray());
        }

        /// <summary>Ticks entries in a list and sends them to the approval page, as the list's Approve button does.</summary>
        private static Page Validate(Browser browser, string page, params string[] keys)
        {
            // Control ids follow the key order (ctl00, ctl01, …), so the second key posts
            // ApprovalList$ctl01$ApproveCheckBox.
            var fields = keys.Select((key, i) => "ctl00$ctl00$ctl00$iPadBody$MainBody$DetailBody$ApprovalList$ctl" + i.ToString("00") + "$ApproveCheckBox=" + key);
            // An empty body sends only these boxes, with no other form fields.
            return browser.Post(new Page { Path = page, Body = "" }, fields.ToArray());
        }

        /// <summary>Continues from the validation page, through the note editor when a note is to be edited.</summary>
        private static Page Continue(Browser browser, Page validated, params string[] fields)
        {
            // ContButton_Checked makes the validation page continue. Its answer must hold the
            // doCrossPostBack script, which CrossPost follows through the Next button.
            var next = browser.Post(validated, fields.Concat(new[] { "ContButton_Checked=Continue" }).ToArray());
            Assert.Contains("doCrossPostBack();", next.Body);
            return CrossPost(browser, next, "Next");
        }

        /// <summary>
        /// Ticks a line's box (named ending in box, of value key) as approve.js does: the box is posted, and
        /// its key joins the keys in the page's hidden field.
        /// </summary>
        private static string[] Tick(Page page, string box, string field, string key)
        {
            // Finds the box's full control name on the page from the end of its name and its
            // value.
            var name = Regex.Match(page.Body, "name=\"([^\"]*" + box + ")\"[^>]*value=\"" + key + "\"");
            Assert.True(name.Success, "no box " + box + " of " + key);
            // The key is appended, with a trailing comma, to whatever the hidden field already
            // holds; an empty field plus 1_2062 gives "1_2062,".
            return new[] { name.Groups[1].Value + "=" + key, field + "=" + Browser.FormFields(page.Body)[field] + key + "," };
        }

        private static string Text(string html)
        {
            // Tags become spaces and runs of whitespace collapse to one, so words can be matched
            // or counted across elements.
            return Regex.Replace(Regex.Replace(html, "<[^>]+>", " "), "\\s+", " ");
        }

        [Fact]
        public void ProviderListsShowEachProvidersUnapprovedCount()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var mine = browser.Get("/iPad/ProviderList.aspx?s=ProviderMyList");
                // The "my" list shows only provider 2011, whose appointment names the instructor.
                // The "all" list adds 2012, and the afternoon appointment of 2014 keeps that
                // provider out of both.
                Assert.Equal(new[] { "A. Adams" }, Names(mine.Body));

                var all = browser.Get("/iPad/ProviderList.aspx?s=ProviderAllList");
                Assert.Equal(new[] { "A. Adams", "B. Brown" }, Names(all.Body));
                var counts = Counts(browser, all);
                // 2011 counts treatments 2041 and 2042 and note 2051; 2012 counts treatment 2043,
                // note 2052 and form 2064.
                Assert.Equal("Treatments 2 Notes 1", counts["2011"]);
                Assert.Equal("Treatments 1 Notes 1 Forms 1", counts["2012"]);
            }
        }

        [Fact]
        public void ProviderSearchGivesTheMatchingProvidersAndNoneForAKeywordOfNobody()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                const string popup = "ctl00$ctl00$iPadPopup$MainPopup$";
                var all = browser.Get("/iPad/ProviderList.aspx?s=ProviderAllList");
                // The keyword "row" matched against last names finds provider 2012 only.
                var found = browser.Post(all, popup + "SearchKeywordInput=row", popup + "SearchTypeField=LastName", popup + "SearchOKButton=OK");
                Assert.Equal(new[] { "B. Brown" }, Names(found.Body));

                // The keyword is cleared and group G2001 set, which leaves provider 2011 among the
                // listed providers.
                var byGroup = browser.Post(found, popup + "SearchKeywordInput=", popup + "ProviderGroupField=G2001", popup + "SearchOKButton=OK");
                Assert.Equal(new[] { "A. Adams" }, Names(byGroup.Body));

                // With the group cleared and a keyword that matches no one, the page lists no
                // names and says No providers.
                var nobody = browser.Post(byGroup, popup + "SearchKeywordInput=Zyxwv", popup + "ProviderGroupField=", popup + "SearchOKButton=OK");
                Assert.Empty(Names(nobody.Body));
                Assert.Contains("No providers", nobody.Body);
            }
        }

        [Fact]
        public void FindListFindsInactiveProvidersOnlyWhenAskedAndLinksToTheApprovalList()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                const string body = "ctl00$ctl00$iPadBody$MainBody$";
                var find = browser.Get("/iPad/ProviderFindList.aspx");
                // The keyword P201 matched against producer codes finds the four active P codes.
                var active = browser.Post(find, body + "ProviderSearchKeyword=P201", body + "ProviderSearchOn=Producer", body + "ProviderSearchButton=Search");
                Assert.Equal(new[] { "A. Adams", "B. Brown", "D. Davis", "E. Evans" }, Names(active.Body));
                // The link passes the user id Base64-encoded in pUser.
                Assert.Contains("ProviderApproveList.aspx?s=ProviderFind&amp;pUser=" + Browser.Base64(2014), active.Body);

                // With inactive providers included, the last-name search finds producer P2013,
                // whose link passes the producer code in pProd instead.
                var inactive = browser.Post(active, body + "ProviderSearchKeyword=Carter", body + "ProviderSearchOn=LastName", body + "SearchInactiveCheckBox=on", body + "ProviderSearchButton=Search");
                Assert.Equal(new[] { "C. Carter" }, Names(inactive.Body));
                Assert.Contains("ProviderApproveList.aspx?s=ProviderFind&amp;pProd=" + Browser.Base64("P2013"), inactive.Body);
            }
        }

        [Fact]
        public void ApprovingAnAppointmentsEntriesStampsTrxAndTheyLeaveTheList()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var page = "/iPad/ApptApprove.aspx?pUser=" + Browser.Base64(2014);
                // The keys are posted as the list's boxes would send them: one treatment and one
                // note of user 2014.
                var validated = Validate(browser, page, "1_2044_2044_2021_2044", "2_2054_0_2021_0");
                Assert.Contains("2 validated, 0 warnings, 0 errors", validated.Body);

                var done = Continue(browser, validated);
                // Continue ends on the result page, which keeps the pUser parameter.
                Assert.StartsWith("/iPad/ApptApprove2.aspx?pUser=", done.Path);
                Assert.Equal(2, Regex.Matches(Text(done.Body), "Approved").Count);
                // The trx row is stamped with user 2001 and today's date, compared as YYYY-MM-DD
                // text.
                Assert.Equal("2001 " + DateTime.Today.ToString("yyyy-MM-dd"), TestDb.Scalar("SELECT \"AppUser\" || ' ' || to_char(\"AppDate\", 'YYYY-MM-DD') FROM trx WHERE \"ChartTrx\" = 2044"));
                Assert.Equal("2001", TestDb.Scalar("SELECT \"AppUser\"::text FROM notes2 WHERE \"Auto\" = 2054"));

                // Reloading the list shows the two approved entries gone and treatment 2045 still
                // there.
                var list = browser.Get("/iPad/ProviderApproveList.aspx?s=ProviderFind&pUser=" + Browser.Base64(2014)).Body;
                Assert.DoesNotContain("value=\"1_2044_", list);
                Assert.DoesNotContain("value=\"3_2054_", list);
                Assert.Contains("value=\"1_2045_2045_2021_2045\"", list);
            }
        }

        [Fact]
        public void ANoteEditedBeforeApprovalIsSavedWithTheEdit()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var validated = Validate(browser, "/iPad/ApptApprove.aspx?pUser=" + Browser.Base64(2014), "2_2053_0_2021_2044");
                // The validation page offers to edit the note before approval.
                Assert.Contains("Edit on approval?", validated.Body);

                // EditNotesKeys uses the same trailing-comma form that Tick builds.
                var editor = Continue(browser, validated, "EditNotesKeys=2_2053_0_2021_2044,");
                Assert.StartsWith("/iPad/EditNotes.aspx", editor.Path);
                // The editor opens holding the note's stored text.
                Assert.Equal("Tolerated well", Browser.FormFields(editor.Body)["hdnGeneralNoteDescription"]);

                // Saving posts the edited text, and the next cross-post reaches the result page.
                var saved = browser.Post(editor, "hdnGeneralNoteDescription=Tolerated well, no pain", "ProcessButton=Save and approve");
                var done = CrossPost(browser, saved, "Next");
                Assert.StartsWith("/iPad/ApptApprove2.aspx", done.Path);
                Assert.Contains("Tolerated well, no pain", done.Body);
                // The note's text is replaced and the note is stamped with user 2001.
                Assert.Equal("Tolerated well, no pain 2001", TestDb.Scalar("SELECT \"Text\" || ' ' || \"AppUser\" FROM notes2 WHERE \"Auto\" = 2053"));
            }
        }

        [Fact]
        public void AnEntryApprovedAlreadyIsRefusedWithTheCodesMessage()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var validated = Validate(browser, "/iPad/ApptApprove.aspx?pUser=" + Browser.Base64(2014), "1_2046_2046_2021_2046");
                Assert.Contains("0 validated, 0 warnings, 1 errors", validated.Body);
                Assert.Contains("The Treatment selected is either already approved or invalid.", validated.Body);
                // The refused key is not carried on in ApprovalKeys.
                Assert.Equal("", Browser.FormFields(validated.Body)["ApprovalKeys"]);

                // The approval library refuses it too when it is sent on regardless.
                var done = browser.Post(new Page { Path = "/iPad/ApptApprove2.aspx?pUser=" + Browser.Base64(2014), Body = "" }, "ApprovalKeys=1_2046_2046_2021_2046,");
                // When the key is posted anyway, the result page refuses it with its own message.
                Assert.Contains("The treatment is already approved.", done.Body);
                Assert.Contains("Failed", done.Body);
            }
        }

        [Theory]
        [InlineData("/iPad/ApptApprove2.aspx")]
        [InlineData("/iPad/ProviderApprove2.aspx")]
        public void AnApprovalResultPageOpenedWithNothingPostedShowsAnEmptyList(string page)
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                // Opened by GET, the page has no posted keys, yet it must answer OK and show no
                // Approved entries.
                var done = browser.Get(page + "?pUser=" + Browser.Base64(2014));
                Assert.Equal(HttpStatusCode.OK, done.Status);
                Assert.StartsWith(page, done.Path);
                Assert.DoesNotContain("Approved", Text(done.Body));
            }
        }

        [Fact]
        public void ProviderApprovalListShowsTheProvidersUnapprovedItems()
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var list = browser.Get("/iPad/ProviderApproveList.aspx?s=ProviderAllList&pUser=" + Browser.Base64(2012));
                Assert.Equal(HttpStatusCode.OK, list.Status);
                // Only the values of the approve boxes are read, in page order.
                var keys = Regex.Matches(list.Body, "ApproveCheckBox\"[^>]*value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value);
                // One treatment, one note and one form of user 2012, in that order.
                Assert.Equal(new[] { "1_2043_2043_2022_2043", "3_2052_0_2022_0", "16_2064_0_2022_0" }, keys);
                Assert.Contains("Patient: Quinn Quill (M", list.Body);
                // Each of the three rows shows a count of 1.
                Assert.Equal(new[] { "1", "1", "1" }, Regex.Matches(list.Body, "class=\"count \\w+\">(\\d+)<").Cast<Match>().Select(m => m.Groups[1].Value));
            }
        }

        [Theory]
        [InlineData(2015, 2022, 2062, false)]
        [InlineData(2016, 2021, 2068, true)]
        public void ApprovingAProvidersItemsStampsThemAndTheFormDeletesTheAllergyTicked(int provider, int patient, int penicillin, bool editNote)
        {
            using (var browser = Browser.SignedIn(Instructor))
            {
                var list = browser.Get("/iPad/ProviderApproveList.aspx?s=ProviderFind&pUser=" + Browser.Base64(provider));
                // Every approve box on the list is sent ticked, as name=value pairs.
                var boxes = Regex.Matches(list.Body, "name=\"([^\"]*ApproveCheckBox)\"[^>]*value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value + "=" + m.Groups[2].Value).ToArray();

                // The list's Approve button cross-posts the ticked boxes to the validation page.
                var validated = CrossPost(browser, list, "Approve", boxes);
                Assert.Contains(boxes.Length + " validated, 0 warnings, 0 errors", validated.Body);
                // The validation page names the allergies that the form's "No" answers concern;
                // only the penicillin alert is ticked for deletion.
                Assert.Contains("Allergy: Latex allergy", validated.Body);
                // The delete key is 1_ followed by the patient's penicillin alert id, for example
                // 1_2062 for patient 2022.
                var ticks = Tick(validated, "DeleteKey", "DeleteAlertKeys", "1_" + penicillin);
                if (editNote)
                {
                    // For provider 2016 the note is also ticked for editing, which routes the flow
                    // through the note editor.
                    ticks = ticks.Concat(Tick(validated, "EditKey", "EditNotesKeys", "3_2056_0_2021_0")).ToArray();
                }

                var done = Continue(browser, validated, ticks);
                if (editNote)
                {
                    Assert.StartsWith("/iPad/EditNotes.aspx", done.Path);
                    done = CrossPost(browser, browser.Post(done, "hdnGeneralNoteDescription=Ford note, edited", "ProcessButton=Save and approve"), "Next");
                }
                Assert.StartsWith("/iPad/ProviderApprove2.aspx", done.Path);
                Assert.Equal(boxes.Length, Regex.Matches(Text(done.Body), "Approved").Count);
                // The provider's form is marked approved, with user 2001 as its last approver.
                Assert.Equal("1 2001", TestDb.Scalar("SELECT \"Approved\" || ' ' || \"LastAppUser\" FROM pform WHERE \"User\" = :p0", provider));
                // Of the patient's two alerts, only penicillin ends up deleted; rows are ordered
                // by MedAlert, 2061 before 2066.
                Assert.Equal("Penicillin allergy 1, Latex allergy 0", TestDb.Scalar("SELECT string_agg(\"Description\" || ' ' || \"Deleted\", ', ' ORDER BY \"MedAlert\") FROM ptalert WHERE \"Patient\" = :p0", patient));
                // Reloading the list shows no approve boxes left for this provider.
                Assert.Empty(Regex.Matches(browser.Get(list.Path).Body, "ApproveCheckBox\""));
            }
        }
    }
}
