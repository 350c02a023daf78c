/*
 * Drives the site's measure pages through a Browser signed in as the first provider and checks
 * what they show against the 2024 rows that DashboardSite seeds. OpenDashboard signs in, opens a
 * program year with a package and posts a period. Measures and Patients scrape the returned HTML
 * into short strings, and Year reads a saved MRYEAR column back from the database. Tests that save
 * answers, a Medicaid choice or a period use a program year no other test in this file opens. One
 * test rewrites MeasuresX.xml in the served folder and restores it in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace MUDashboardModule.Tests
{
    /// <summary>
    /// The measure pages, browsed by the EP (the first provider) over the fixture's clinic rows of 2024:
    /// the dashboard of each package (and a narrower period), the answers on a measure's page and a measure's
    /// list. Each test takes a program year of its own, as answers and periods are kept per year.
    /// </summary>
    public partial class DashboardSiteTests
    {
        /// <summary>Signs the EP in, opens a program year with a package (1 Modified Stage 2, 2 Stage 3) and loads a period.</summary>
        private Page OpenDashboard(Browser browser, int year, int package, string from = "Jan 1, 2024", string to = "Dec 31, 2024")
        {
            // SignIn follows the redirects after the login post, so this is the page whose form
            // selects the year and the package.
            Page years = browser.SignIn("Login.aspx", _site.Providers[0], DashboardSite.PASSWORD);
            Page dashboard = browser.Post(years, "SelectedYear=" + year, "SelectedStage=" + package, "SearchSelectBtn=Open");
            Assert.Equal("/Dashboard.aspx", dashboard.Url.AbsolutePath);
            // The period is posted on every call, so any period an earlier test saved for the same
            // year is replaced before counts are read.
            return browser.Post(dashboard, "datePickFrom=" + from, "datePickTo=" + to, "LoadSummaryBtn=Load Summary");
        }

        /// <summary>Each measure row of a dashboard as "name: count percentage (or answer) pass|fail", then the total.</summary>
        private static string[] Measures(Page page)
        {
            // The lookahead split keeps each row's opening div in its own piece, and Skip(1) drops
            // the markup before the first row.
            return Regex.Split(page.Body, "(?=<div class=\"MUList(?:Row|TotalProgress))").Skip(1).Select(row =>
            {
                Match icon = Regex.Match(row, "SummaryIcon(Pass|Fail)");
                // Rows without a pass or fail icon are returned as null and filtered out at the
                // end, so they never reach the assertions.
                if (!icon.Success)
                {
                    return null;
                }
                string passed = icon.Groups[1].Value.ToLowerInvariant();
                if (row.StartsWith("<div class=\"MUListTotalProgress"))
                {
                    // The total row reduces to its passed/total number, for example "Total Passed:
                    // 10/16 fail".
                    return "Total Passed: " + Regex.Match(row, "SummaryRNumberRight text\\w+\">\\s*([^<]*?)\\s*<").Groups[1].Value + " " + passed;
                }
                // The name is the last link's text, HTML-decoded, with a leading number and dot
                // removed, so "4. Medication Orders" becomes "Medication Orders".
                string name = Regex.Replace(WebUtility.HtmlDecode(Regex.Matches(row, "<a [^>]*>([^<]*)</a>").Cast<Match>().Last().Groups[1].Value), "^\\d+\\. ", "");
                // The numerator/denominator comes from the title attribute. Attested, not attested
                // and excluded rows have none, so no count is written for them.
                Match count = Regex.Match(row, "title=\"(\\d+/\\d+),");
                Match result = Regex.Match(row, "class=\"SummaryResultExclRx\">\\s*([^<]*?)\\s*<");
                // An exclusion text such as "Excluded (3 written)" takes precedence. Only when it
                // is absent is the plain SummaryRNumber value used, such as "75.0%" or "Not
                // Attested".
                if (!result.Success)
                {
                    result = Regex.Match(row, "class=\"SummaryRNumber\">\\s*([^<]*?)\\s*<");
                }
                return name + ": " + (count.Success ? count.Groups[1].Value + " " : "") + result.Groups[1].Value + " " + passed;
            }).Where(r => r != null).ToArray();
        }

        /// <summary>
        /// Reading a year that has no MRYEAR row for the EP throws, because Rows[0] requires the
        /// row to exist.
        /// </summary>
        private string Year(int year, string column)
        {
            return DashboardSite.Exec("SELECT \"" + column + "\" FROM MRYEAR WHERE \"User\" = :pUser AND \"Year\" = :pYear", ("pUser", _site.ProviderUsers[0]), ("pYear", year)).Rows[0][0].ToString();
        }

        [Fact]
        public void DashboardShowsTheCountsAndPassOrFailOfTheRows()
        {
            var browser = new Browser(_site.Url);
            Page dashboard = OpenDashboard(browser, 4, 1);
            Assert.Equal(new[]
            {
                "Protect Patient Health Information: Not Attested fail",
                "Clinical Decision Support Interventions: Not Attested fail",
                "Drug Interaction Checks: Not Attested fail",
                "Medication Orders: 90/120 75.0% pass",
                "Laboratory Orders: Excluded (3 written) pass",
                "Radiology Orders: Excluded (2 written) pass",
                "Electronic Prescribing: 70/120 58.3% pass",
                "Health Information Exchange: 1/3 33.3% pass",
                "Patient-Specific Education: 8/14 57.1% pass",
                "Medication Reconciliation: 2/2 100.0% pass",
                "Timely Online Access: 11/14 78.6% pass",
                "View, Download or Transmit: 2/14 14.3% pass",
                "Secure Electronic Messaging: 1/14 7.1% pass",
                "Immunization Registry Reporting: Not Attested fail",
                "Syndromic Surveillance Reporting: Not Attested fail",
                "Specialized Registry Reporting: Not Attested fail",
                "Total Passed: 10/16 fail"
            }, Measures(dashboard));
            // Loading the summary writes the year's Status, which is 2 here while the total fails.
            Assert.Equal("2", Year(4, "Status"));

            // Medicaid volume: the EP's own encounters are shown; the faculty choice (with the
            // supervised student's encounters) is saved for the year and shown from then on.
            Assert.Matches(new Regex("id=\"MedicaidVolume_EP\">.*?title=\"EP - 6/15, Threshold: 30%\".*?40%", RegexOptions.Singleline), dashboard.Body);
            // Posting the control's name as __EVENTTARGET stands in for the dropdown's automatic
            // postback.
            browser.Post(dashboard, "MedicaidVolumeCriteria=Faculty", "__EVENTTARGET=MedicaidVolumeCriteria");
            Assert.Equal("1", Year(4, "MedicaidVolumeType"));
            Page again = browser.Get("Dashboard.aspx");
            // EP: patients 1-5 have Medicaid and patient 1 is seen twice, so 6 of the EP's 15
            // visits count, which is 40%. Faculty adds the student's five visits of patients 6-10,
            // none on Medicaid, giving 6/20 = 30%.
            Assert.Matches(new Regex("id=\"MedicaidVolume_Faculty\">.*?title=\"Faculty - 6/20, Threshold: 30%\".*?30%", RegexOptions.Singleline), again.Body);
            // The EP's panel stays in the markup but is hidden once the faculty choice is saved.
            Assert.Contains("id=\"MedicaidVolume_EP\" style=\"display:none;\"", again.Body);

            // Up to June 30 the EP saw patients 1-7 (education given to 1-3) and wrote 61 prescriptions,
            // fewer than 100: the order measures are then excluded. The period is saved for the year.
            string[] half = Measures(browser.Post(again, "datePickFrom=Jan 1, 2024", "datePickTo=Jun 30, 2024", "LoadSummaryBtn=Load Summary"));
            // Only patients 1-7 were seen before July and 1-3 of them got education, so 3/7 =
            // 42.9%.
            Assert.Contains("Patient-Specific Education: 3/7 42.9% pass", half);
            Assert.Contains("Medication Orders: Excluded (61 written) pass", half);
            Assert.Contains("Electronic Prescribing: Excluded (61 written) pass", half);
            // The posted end date is stored in MRYEAR, which is how the narrower period persists
            // for the year.
            Assert.Equal("2024-06-30", DateTime.Parse(Year(4, "DateTo")).ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void Stage3DashboardCountsItsOwnMeasures()
        {
            // Package 2 scores the same rows with its own measures. For example, Electronic
            // Prescribing's 70/120 fails here, while it passes under package 1.
            Page dashboard = OpenDashboard(new Browser(_site.Url), 5, 2);
            Assert.Equal(new[]
            {
                "Protect Patient Health Information: Not Attested fail",
                "Electronic Prescribing: 70/120 58.3% fail",
                "Clinical Decision Support Interventions: Not Attested fail",
                "Drug Interaction Checks: Not Attested fail",
                "Medication Orders: 90/120 75.0% pass",
                "Laboratory Orders: Excluded (3 written) pass",
                "Diagnostic Imaging Orders: Excluded (2 written) pass",
                "Timely Online Access: 11/14 78.6% fail",
                "Patient-Specific Education: 8/14 57.1% pass",
                "View, Download or Transmit: 2/14 14.3% pass",
                "Secure Messaging: 1/14 7.1% pass",
                "Patient Generated Health Data: 1/14 7.1% pass",
                "Send a Summary of Care: 1/3 33.3% fail",
                "Request or Accept a Summary of Care: 1/2 50.0% pass",
                "Clinical Information Reconciliation: 1/2 50.0% fail",
                "Immunization Registry Reporting: Not Attested fail",
                "Syndromic Surveillance Reporting: Not Attested fail",
                "Electronic Case Reporting: Not Attested fail",
                "Public Health Registry Reporting: Not Attested fail",
                "Clinical Data Registry Reporting: Not Attested fail",
                "Total Passed: 8/20 fail"
            }, Measures(dashboard));
        }

        [Fact]
        public void AttestationAndExclusionAnswersChangeTheResult()
        {
            var browser = new Browser(_site.Url);
            OpenDashboard(browser, 3, 1);
            // Stage 2, core measure 1, which the dashboard lists as Protect Patient Health
            // Information.
            const string phi = "Info.aspx?stage=2&number=1&core=True&submeasurenumber=0";
            Page info = browser.Get(phi);
            Assert.Equal("Not Attested", info.Text("SummResult"));
            // Saving the attestation changes the page's result immediately and stores Attest = 1
            // for the user, year and measure.
            Assert.Equal("Attested", browser.Post(info, "AttestRadios=1", "AttestSave=Save").Text("SummResult"));
            Assert.Equal("1", DashboardSite.Exec("SELECT \"Attest\" FROM MUATTEST2 WHERE \"User\" = :pUser AND \"Year\" = :pYear AND \"Measure\" = :pMeasure",
                ("pUser", _site.ProviderUsers[0]), ("pYear", 3), ("pMeasure", 1)).Rows[0][0].ToString());
            string[] measures = Measures(browser.Get("Dashboard.aspx"));
            Assert.Contains("Protect Patient Health Information: Attested pass", measures);
            // That one attested measure raises the total from 10/16 to 11/16.
            Assert.Contains("Total Passed: 11/16 fail", measures);

            // A failing measure offers its exclusion; answered, the measure counts as excluded (passed).
            var stage3 = new Browser(_site.Url);
            OpenDashboard(stage3, 6, 2);
            Page send = stage3.Get("Info.aspx?stage=3&number=7&core=True&submeasurenumber=1");
            // Summaries of care were sent for patients 5 and 13, but only patient 5's came after
            // the referral out, so 1 of 3 referrals counts.
            Assert.Equal("1/3", send.Text("SummResult"));
            Page excluded = stage3.Post(send, "ExcludeRadios=1", "ExcludeSave=Save");
            Assert.Equal("Excluded", excluded.Text("SummResult"));
            Assert.Equal("The EP transferred or referred patients less than 100 times during the EHR reporting period.", excluded.Text("ExclusionReason"));
            measures = Measures(stage3.Get("Dashboard.aspx"));
            Assert.Contains("Send a Summary of Care: Excluded pass", measures);
            // The excluded measure now passes, raising the Stage 3 total from 8/20 to 9/20.
            Assert.Contains("Total Passed: 9/20 fail", measures);
        }

        [Fact]
        public void AStage1MeasureCountsByItsOwnRule()
        {
            // The Stage 3 package's file given a stage 1 measure: more than 40 percent of the prescriptions sent electronically.
            string file = Path.Combine(_site.WebRoot, "MeasuresX.xml"), measures = File.ReadAllText(file);
            // The extra Measure element is inserted just before the closing Measures tag, so it
            // becomes the package's last measure.
            File.WriteAllText(file, measures.Replace("</Measures>",
                "<Measure><Stage>1</Stage><Core>true</Core><Number>4</Number><Alternate>0</Alternate><Active>true</Active>" +
                "<Calculated>true</Calculated><Threshold>40</Threshold><ThresholdEqualPass>false</ThresholdEqualPass>" +
                "<Name>Electronic Prescribing</Name></Measure></Measures>"));
            try
            {
                var browser = new Browser(_site.Url);
                // Year 2 with package 2, so the measure list includes the inserted stage 1
                // measure.
                OpenDashboard(browser, 2, 2);
                // 70 of the 120 prescriptions are marked as sent electronically, so the stage 1
                // measure shows 70/120.
                Assert.Equal("70/120", browser.Get("Info.aspx?stage=1&number=4&core=True&submeasurenumber=0").Text("SummResult"));
            }
            finally
            {
                // The file is restored even when an assertion fails, so later tests read the
                // unchanged measure list.
                File.WriteAllText(file, measures);
            }
        }

        /// <summary>The rows of a patient list: last name, and " yes" when in the numerator.</summary>
        private static string[] Patients(Page page)
        {
            // Each match takes the last-name cell and skips one cell to reach the numerator cell.
            // Only the exact text "Yes" adds " yes".
            return Regex.Matches(page.Body, "Details_PtSearchListLastName\">\\s*([^<]*?)\\s*</div><div[^>]*>[^<]*</div><div class=\"Details_PtSearchListInNum\">\\s*([^<]*?)\\s*</div>")
                .Cast<Match>().Select(m => m.Groups[1].Value + (m.Groups[2].Value == "Yes" ? " yes" : "")).ToArray();
        }

        [Fact]
        public void DetailsListsThePatientsBehindTheNumerator()
        {
            var browser = new Browser(_site.Url);
            OpenDashboard(browser, 4, 1);
            Page first = browser.Get("Details.aspx?stage=2&number=6&core=True&submeasurenumber=0");
            // The first page holds ten patients. Those with education (1-3 and 8-10 on this page)
            // are marked as in the numerator.
            Assert.Equal(new[] { "Adams yes", "Baker yes", "Clark yes", "Davis", "Evans", "Fisher", "Garcia", "Gomez yes", "Hughes yes", "Irwin yes" }, Patients(first));

            // The next button's generated name is read from the page, because the postback must
            // carry that name for the site to page forward.
            string next = Regex.Match(first.Body, "name=\"([^\"]+)\"[^>]*Eval_PaginationNextButton").Groups[1].Value;
            Page second = browser.Post(first, next + "=");
            Assert.Equal(new[] { "Jones yes", "King yes", "Lopez", "Moore" }, Patients(second));

            Page numerator = browser.Post(second, "NumDen=SearchNumerator", "SearchButton=Search");
            // The numerator filter returns the eight patients who received education, on a single
            // page.
            Assert.Equal(new[] { "Adams yes", "Baker yes", "Clark yes", "Gomez yes", "Hughes yes", "Irwin yes", "Jones yes", "King yes" }, Patients(numerator));

            Page found = browser.Post(numerator, "NumDen=SearchAll", "SearchKeyword=g", "SearchButton=Search");
            // Hughes contains a g but is left out, so the expected list only admits last names
            // that begin with the keyword.
            Assert.Equal(new[] { "Garcia", "Gomez yes" }, Patients(found));
        }
    }
}
