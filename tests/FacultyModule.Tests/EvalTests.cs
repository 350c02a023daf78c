/*
 * Drives the hosted evaluation pages with a signed-in Browser and checks the results in the
 * database through TestDb. The constructor inserts the shared rows, and the static flag makes sure
 * this happens only once, because xUnit builds a new instance for each test. NewEvaluationForm
 * opens the selection page and posts its form to the grading page. NewEvaluation fills and saves
 * that form and returns the new grading number, read as the highest Grading. Search and Open drive
 * the list page, and Grades reads the grades back from a grading page's script. The last test runs
 * the page's client check in wkhtmltopdf and reads the outcome back with pdftotext.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace FacultyModule.Tests
{
    /// <summary>
    /// The evaluation jobs of part 004 through the hosted site: starting and grading an evaluation
    /// (J15), and listing, viewing, resuming and deleting evaluations (J14). The rows are an
    /// instructor who may evaluate (3000), a provider (ST3000, user 3001), a patient with a crown
    /// preparation (treatment 1/3000/1) and the form T3K: a general question and one asked for the
    /// procedure, both required, graded A, B or C.
    /// </summary>
    [Collection(SiteFixture.Collection)]
    public class EvalTests
    {
        /// <summary>
        /// Stored as the evaluator's Password; it is the same string as SiteFixture's PasswordHash,
        /// so Browser.SignedIn can sign "evaluator" in with the fixture's default password.
        /// </summary>
        private const string Hash = "E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4";
        /// <summary>
        /// Both fields are static, so the flag outlives each test instance; the lock makes the
        /// check, the inserts and the flag one step, so two constructors cannot both insert the
        /// rows.
        /// </summary>
        private static readonly object Once = new object();
        private static bool _rows;

        public EvalTests()
        {
            lock (Once)
            {
                // Every test after the first finds the rows already in place and returns at once.
                if (_rows)
                {
                    return;
                }
                TestDb.Exec("INSERT INTO users (\"User\", \"Logon\", \"Password\", \"First\", \"Name\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"IsInstructor\", \"ApproveCompTx\", \"CanEvaluate\") VALUES (3000, 'evaluator', :p0, 'Eve', 'Grader', 1, 0, 0, 0, 1, 1, 1)", Hash);
                TestDb.Exec("INSERT INTO fsetting (\"User\", \"Key\", \"Scope\", \"SettingType\", \"Value\") VALUES (3000, 'FP.User.MaxRows', 1, 1, '20')");
                TestDb.Exec("INSERT INTO producer (\"Producer\", \"FirstName\", \"LastName\", \"Year\", \"RequireGrading\", \"Inactive\") VALUES ('ST3000', 'Sam', 'Student', 3, 1, 0)");
                TestDb.Exec("INSERT INTO users (\"User\", \"Logon\", \"First\", \"Name\", \"Level\", \"Producer\", \"Deleted\", \"Locked\", \"PINLocked\") VALUES (3001, 'sstudent', 'Sam', 'Student', 1, 'ST3000', 0, 0, 0)");
                TestDb.Exec("INSERT INTO patient (\"Patient\", \"First\", \"Last\", \"Chart\", \"Sex\", \"Deleted\") VALUES (3000, 'Pat', 'Ortega', 'C3000', 2, 0)");
                TestDb.Exec("INSERT INTO procedur (\"Procedure\", \"Description\", \"RequireGrading\", \"Deleted\") VALUES ('D3000', 'Crown preparation', 1, 0)");
                // The chart line's key is Type 1, Id 3000, Treatment 1. The selection page's
                // PtTxRow_1_3000_1, the 3002_1_3000_1 field names and the trxgrade check all refer
                // to this key.
                TestDb.Exec("INSERT INTO trx (\"Type\", \"Id\", \"Treatment\", \"Patient\", \"Procedure\", \"Producer\", \"ChartTrx\", \"Status\", \"Site\", \"Deleted\") VALUES (1, 3000, 1, 3000, 'D3000', 'ST3000', 3000, 'C', '14', 0)");
                TestDb.Exec("INSERT INTO scheme (\"Scheme\", \"MarkScheme\", \"Validate\") VALUES ('S3K', 1, 0)");
                // The three grades are ordered A, B, C by OrderIdx.
                TestDb.Exec("INSERT INTO sitem (\"Scheme\", \"Grade\", \"Description\", \"RequireComment\", \"OrderIdx\", \"RequiredLineComment\") VALUES ('S3K', 'A', 'Excellent', 0, 1, 0), ('S3K', 'B', 'Good', 0, 2, 0), ('S3K', 'C', 'Poor', 0, 3, 0)");
                TestDb.Exec("INSERT INTO template (\"Template\", \"Description\", \"InActive\", \"Qualifier\", \"IsExam\", \"Incomplete\", \"IsDefaultSessional\", \"OnlyEvalDisplayedTx\") VALUES ('T3K', 'Crown evaluation', 0, 0, 0, 1, 0, 0)");
                TestDb.Exec("INSERT INTO templacc (\"Template\", \"SLevel\", \"Access\") VALUES ('T3K', 1, 1)");
                TestDb.Exec("INSERT INTO question (\"Question\", \"Description\") VALUES ('Q3K1', 'Preparation'), ('Q3K2', 'Impression')");
                // Item 3001 is general (TrxSpecific 0) and item 3002 is per treatment (TrxSpecific
                // 1); both are required and graded on S3K. The next row limits item 3002 to
                // procedure D3000.
                TestDb.Exec("INSERT INTO titem (\"Item\", \"Template\", \"Question\", \"QuestionText\", \"Row\", \"TrxSpecific\", \"Marking\", \"Scheme\", \"IsHeading\", \"IsRequired\") VALUES (3001, 'T3K', 'Q3K1', 'Preparation', 1, 0, 1, 'S3K', 0, 1), (3002, 'T3K', 'Q3K2', 'Impression', 2, 1, 1, 'S3K', 0, 1)");
                TestDb.Exec("INSERT INTO titempr (\"Item\", \"ProcFrom\", \"ProcTo\") VALUES (3002, 'D3000', 'D3000')");
                TestDb.Exec("INSERT INTO discipl (\"Discipline\", \"Description\") VALUES ('RES', 'Restorative')");
                // The flag is set only after every insert has gone through.
                _rows = true;
            }
        }

        /// <summary>Posts page's form to another page, as a button with a PostBackUrl does.</summary>
        private static Page CrossPost(Browser browser, Page page, string path, params string[] fields)
        {
            // The result keeps page's Body but takes the target path, so the post sends page's
            // form to the other page.
            return browser.Post(new Page { Path = path, Body = page.Body }, fields);
        }

        /// <summary>
        /// The grading form of a new evaluation of the crown preparation on T3K: the start page
        /// for the provider, patient and chart line, its New button's post to the grading page.
        /// </summary>
        private static Page NewEvaluationForm(Browser browser)
        {
            // ProvID and PatID travel Base64-encoded: the provider user 3001 and the patient 3000.
            // Code 3000 is the chart line's Id.
            var start = browser.Get("/iPad/EvalSelection.aspx?ProvID=" + Browser.Base64("3001") + "&PatID=" + Browser.Base64("3000") + "&Code=3000");
            Assert.Contains("Crown evaluation", start.Body);
            Assert.Contains("PtTxRow_1_3000_1", start.Body);
            // The New mode is encoded the same way; the form, the patient and the discipline RES
            // seeded above are posted in the start page's hidden fields.
            return CrossPost(browser, start, "/iPad/EvalView.aspx?Mode=" + Browser.Base64("New") + "&PatID=" + Browser.Base64("3000"),
                Browser.Field(start, "$TemplateIDField") + "=T3K", Browser.Field(start, "$PatientField") + "=3000", Browser.Field(start, "$DisciplineField") + "=RES");
        }

        private static int NewEvaluation(Browser browser, string general, string treatment, bool held)
        {
            var form = NewEvaluationForm(browser);
            // COALESCE turns an empty grading table into 0, so the check that the new number is
            // greater than this one still holds for the first evaluation.
            var before = Convert.ToInt32(TestDb.Scalar("SELECT COALESCE(max(\"Grading\"), 0) FROM grading"));
            // Each answer sets its Changed flag along with its grade. A held save names the
            // evaluator 3000 and adds Incomplete=on; a plain save sends 0 and leaves out
            // Incomplete, just as a browser sends nothing for an unchecked box.
            var fields = new[]
            {
                Browser.Field(form, "$3001_0_0_0_Input") + "=" + general, Browser.Field(form, "$3001_0_0_0_Changed") + "=1",
                Browser.Field(form, "$3002_1_3000_1_Input") + "=" + treatment, Browser.Field(form, "$3002_1_3000_1_Changed") + "=1",
                Browser.Field(form, "$HeldForUser") + "=" + (held ? "3000" : "0"), Browser.Field(form, "$ProcessButton") + "=Save"
            }.Concat(held ? new[] { Browser.Field(form, "$Incomplete") + "=on" } : new string[0]).ToArray();
            var saved = browser.Post(form, fields);
            // The Browser follows no redirect, so the test reads where the save points: the
            // selection page for provider code ST3000.
            Assert.StartsWith("/iPad/EvalSelection.aspx?ProvCode=" + Browser.Base64("ST3000"), saved.Location);
            // The new number is taken to be the highest Grading, so this save must be the newest
            // grading row.
            var grading = Convert.ToInt32(TestDb.Scalar("SELECT max(\"Grading\") FROM grading"));
            Assert.True(grading > before);
            return grading;
        }

        /// <summary>
        /// The evaluation list after a search with the given hidden search fields (the page keeps the
        /// last search: the provider, form and patient not given are any).
        /// </summary>
        private static Page Search(Browser browser, params string[] fields)
        {
            var list = browser.Get("/iPad/EvalEvaluations.aspx");
            // The defaults (any provider, a blank form, patient 0) come first and the given fields
            // after them. Each "Name=Value" is split on '=' and its name is mapped to the real
            // control under MainBody; for example, "ProviderID=ST3000" becomes the ProviderID
            // control's name followed by "=ST3000".
            return browser.Post(list, new[] { "ProviderID=", "Template= ", "PatientID=0" }.Concat(fields)
                .Select(f => Browser.Field(list, "$MainBody$" + f.Split('=')[0]) + "=" + f.Split('=')[1])
                .Concat(new[] { Browser.Field(list, "$SubmitButton") + "=List" }).ToArray());
        }

        private static Page Open(Browser browser, string mode, int grading)
        {
            var list = browser.Get("/iPad/EvalEvaluations.aspx");
            // The number travels in the list's hidden Grading field, cross-posted to EvalView in
            // the encoded mode (View or Resume).
            return CrossPost(browser, list, "/iPad/EvalView.aspx?Mode=" + Browser.Base64(mode), Browser.Field(list, "$MainBody$Grading") + "=" + grading);
        }

        /// <summary>The grades a grading page shows, from its list of questions.</summary>
        private static string Grades(Page page)
        {
            // The pattern captures the fifth element of each questions[n] array in the page
            // script, which is the grade. For example, "questions[0] =
            // ['Preparation',3001,true,'x','A'" yields "A", and the grades are joined in page
            // order, as in "A,B".
            return string.Join(",", Regex.Matches(page.Body, @"questions\[\d+\] = \['[^']*',\d+,\w+,'[^']*','([^']*)'").Cast<Match>().Select(m => m.Groups[1].Value));
        }

        [Fact]
        public void AnEvaluationIsStartedGradedAndSaved()
        {
            using (var browser = Browser.SignedIn("evaluator"))
            {
                var grading = NewEvaluation(browser, "A", "B", false);
                // Reads the graditem text for TrxSpecific 0 and then 1, expecting the general
                // grade A and the treatment grade B; rtrim drops trailing blanks that the column
                // may keep.
                Assert.Equal("A,B", string.Join(",", Enumerable.Range(0, 2).Select(r => TestDb.Scalar(
                    "SELECT rtrim(\"Text\") FROM graditem WHERE \"Grading\" = :p0 AND \"TrxSpecific\" = :p1", grading, r))));
                Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM trxgrade WHERE \"Grading\" = :p0 AND \"Type\" = 1 AND \"Id\" = 3000 AND \"Treatment\" = 1", grading)));
            }
        }

        [Fact]
        public void EvaluationsAreSearchedViewedResumedAndDeleted()
        {
            using (var browser = Browser.SignedIn("evaluator"))
            {
                // Saved as held for the evaluator, with Incomplete on.
                var grading = NewEvaluation(browser, "A", "B", true);
                Assert.Contains("id=\"Row_" + grading + "\"", Search(browser, "ProviderID=ST3000", "Template=T3K").Body);
                // Patient 11 is not the patient of this evaluation, so the list must be empty and
                // show its message.
                var other = Search(browser, "ProviderID=ST3000", "PatientID=11");
                Assert.DoesNotContain("id=\"Row_" + grading + "\"", other.Body);
                Assert.Contains("There are no evaluations.", other.Body);

                var view = Open(browser, "View", grading);
                // View mode is marked Read Only and names the patient, the chart and the form.
                Assert.Contains("P. Ortega (C3000) - T3K - Read Only", view.Body);
                Assert.Equal("A,B", Grades(view));

                // Resuming saves the evaluation again under a new number, with the grade changed.
                var resume = Open(browser, "Resume", grading);
                Assert.Equal("A,B", Grades(resume));
                // The field ending in _1_0_Input takes C; the later view shows A,C, so this field
                // is the second question's grade.
                var saved = browser.Post(resume, Browser.Field(resume, "_1_0_Input") + "=C", Browser.Field(resume, "_1_0_Changed") + "=1", Browser.Field(resume, "$ProcessButton") + "=Save");
                // Unlike a new evaluation, a resumed save points back to the evaluation list with
                // PageRefresh=1.
                Assert.Equal("/iPad/EvalEvaluations.aspx?PageRefresh=1", saved.Location);
                var resumed = Convert.ToInt32(TestDb.Scalar("SELECT max(\"Grading\") FROM grading"));
                var list = Search(browser, "ProviderID=ST3000");
                Assert.Contains("id=\"Row_" + resumed + "\"", list.Body);
                // After the resume, the list shows the new number and not the old one.
                Assert.DoesNotContain("id=\"Row_" + grading + "\"", list.Body);
                Assert.Equal("A,C", Grades(Open(browser, "View", resumed)));

                // Ticks the row's checkbox, whose value is the grading number, and presses Delete.
                var deleted = browser.Post(list, Browser.Field(list, "evalCheckBox_" + resumed) + "=" + resumed, Browser.Field(list, "$DeleteButtonSubmit") + "=Delete");
                Assert.DoesNotContain("id=\"Row_" + resumed + "\"", deleted.Body);
                // A fresh search confirms that the deletion holds beyond the page the delete
                // returned.
                Assert.DoesNotContain("id=\"Row_" + resumed + "\"", Search(browser, "ProviderID=ST3000").Body);
            }
        }

        [Fact]
        public void ADeletedEvaluationCannotBeResumed()
        {
            using (var browser = Browser.SignedIn("evaluator"))
            {
                var grading = NewEvaluation(browser, "B", "C", true);
                // Marks the row deleted straight in the database, without going through the site's
                // delete.
                TestDb.Exec("UPDATE grading SET \"Deleted\" = 1 WHERE \"Grading\" = :p0", grading);
                Assert.Contains("Cannot Resume Deleted Evaluations.", Open(browser, "Resume", grading).Body);
            }
        }

        /// <summary>
        /// The grading form's Submit runs the page's check in a browser (Debian's wkhtmltopdf, a
        /// WebKit without a display): a required question without a grade stops the save with the
        /// page's message.
        /// </summary>
        [Fact]
        public void ASaveWithARequiredGradeMissingIsRefused()
        {
            using (var browser = Browser.SignedIn("evaluator"))
            {
                var form = NewEvaluationForm(browser);
                var before = TestDb.Scalar("SELECT count(*) FROM grading");
                // The folder name includes the site's port, so runs against different ports keep
                // their files apart.
                var dir = Path.Combine(Path.GetTempPath(), "eval-" + SiteFixture.Port);
                Directory.CreateDirectory(dir);
                var html = Path.Combine(dir, "form.html");
                // The base element lets the page's relative script and style addresses resolve
                // against the hosted site while the page loads from a local file.
                File.WriteAllText(html, form.Body.Replace("<head>", "<head><base href=\"http://127.0.0.1:" + SiteFixture.Port + "/iPad/\" />"));
                var pdf = Path.Combine(dir, "form.pdf");
                // The script replaces alert so that its message becomes the page body and ends up
                // in the PDF, then clicks the control whose id ends in _SubmitButton. No grade has
                // been entered, so both required questions are empty. The 1000 ms delay gives the
                // page's scripts time to run before the PDF is printed.
                Run("wkhtmltopdf", "-q --javascript-delay 1000 --run-script \"window.alert = function (m) { document.body.innerHTML = 'ALERT: ' + m; }; document.querySelector('[id$=_SubmitButton]').click();\" " + html + " " + pdf);
                // With "-" as its output, pdftotext writes the text to standard output, which Run
                // returns.
                Assert.Contains("ALERT: Please enter a grade for every required question.", Run("pdftotext", pdf + " -"));
                // An unchanged count shows that the refused submit saved nothing.
                Assert.Equal(before, TestDb.Scalar("SELECT count(*) FROM grading"));
            }
        }

        private static string Run(string program, string arguments)
        {
            var start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            // The offscreen platform lets the Qt-based tool run without a display.
            start.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
            using (var process = Process.Start(start))
            {
                // Standard output is read to the end before waiting, so a full pipe cannot block
                // the child while the test waits for it to exit.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
