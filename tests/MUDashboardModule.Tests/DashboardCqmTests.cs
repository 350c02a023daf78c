using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Ionic.Zip;
using TestSupport;
using Xunit;

namespace MUDashboardModule.Tests
{
    /// <summary>
    /// The CQM jobs of the dashboard site, browsed as a provider of the Stage 3 package (the fixture's
    /// twelfth provider, over rows of its own): the CQM dashboard's counts, the QRDA III export of
    /// checked measures, the QRDA I export of checked patients, the printed summary (PDF) and the
    /// submission of a year.
    /// </summary>
    public partial class DashboardSiteTests
    {
        private static readonly XNamespace Hl7 = "urn:hl7-org:v3";

        /// <summary>
        /// Signs the provider in, opens a reporting year with the Stage 3 package and sets the year
        /// 2023 as its period on the CQM dashboard, which the page then shows.
        /// </summary>
        private Page OpenCqmDashboard(Browser browser, int year)
        {
            Page years = browser.SignIn("Login.aspx", _site.Providers[DashboardSite.CqmProvider], DashboardSite.PASSWORD);
            Page saved = browser.Post(years, "SelectedYear=" + year, "SelectedStage=2", "SetStageBtn=Set package");
            browser.Post(saved, "SelectedYear=" + year, "SelectedStage=2", "SearchSelectBtn=Open");
            Page cqm = browser.Get("DashboardCQM.aspx");
            return browser.Post(cqm, "datePickFrom=Jan 1, 2023", "datePickTo=Dec 31, 2023", "LoadSummaryBtn=Refresh");
        }

        /// <summary>The CQM list's rows: name, percentage, exceptions, exclusions and numerator/denominator.</summary>
        private static string[][] CqmRowsOf(Page page)
        {
            string Cell(string row, string css) =>
                WebUtility.HtmlDecode(Regex.Replace(Regex.Match(row, "class=\"" + css + "\">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value, "<[^>]*>", "")).Trim();
            return Regex.Split(page.Body, "<div class=\"CQMListRow(?:Linked)?\">").Skip(1)
                .Select(r => new[] { Cell(r, "DetailCQMName"), Cell(r, "DetailCQMPercent"), Cell(r, "DetailCQMException"), Cell(r, "DetailCQMExclusion"), Cell(r, "DetailCQMResult") })
                .ToArray();
        }

        private static string Run(string command, string arguments, string path)
        {
            var start = new ProcessStartInfo(command, arguments + " " + path) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void CqmDashboardCountsTheProvidersPatients()
        {
            Page cqm = OpenCqmDashboard(new Browser(_site.Url), 4);
            Assert.Equal("/DashboardCQM.aspx", cqm.Url.AbsolutePath);
            Assert.Equal(new[]
            {
                // The visit of 2022 and the cancelled one do not count; the strata split 0-20 by age.
                new[] { "Primary caries prevention (fluoride varnish), ages 0-20", "50.0%", "", "", "1/2" },
                new[] { "Stratum 1: ages 0-5", "100.0%", "", "", "1/1" },
                new[] { "Stratum 2: ages 6-12", "0.0%", "", "", "0/0" },
                new[] { "Stratum 3: ages 13-20", "0.0%", "", "", "0/1" },
                new[] { "Children who have dental decay or cavities", "50.0%", "", "", "1/2" },
                // Of two adults with two visits, one is screened and one has a limited life expectancy.
                new[] { "Tobacco use: screening and cessation intervention", "100.0%", "1", "", "1/1" },
                // Of three with hypertension, one has end stage renal disease, one a reading of 150/95.
                new[] { "Controlling high blood pressure", "50.0%", "", "1", "1/2" },
            }, CqmRowsOf(cqm));
        }

        [Fact]
        public void QrdaIIIExportHoldsTheCheckedMeasuresAndTheirCounts()
        {
            var browser = new Browser(_site.Url);
            Page cqm = OpenCqmDashboard(browser, 4);
            Page export = browser.Post(cqm, "CheckedCQMs=74,75", "ExportBtn=Export QRDA III");
            Assert.StartsWith("text/xml", export.ContentType);

            var measures = XDocument.Parse(export.Body.TrimStart('\uFEFF')).Descendants(Hl7 + "organizer").ToList();
            Assert.Equal(new[] { "0B81B6BA-3B30-41BF-A2F3-95BDC9F558F2", "61947125-4376-4A7B-AB7A-AC2BE9BD9138" },
                measures.Select(m => (string)m.Descendants(Hl7 + "setId").Single().Attribute("root")));
            foreach (var measure in measures)
            {
                // The measure's own counts, not those of its strata.
                var counts = measure.Elements(Hl7 + "component").Select(c => c.Element(Hl7 + "observation"))
                    .ToDictionary(o => (string)o.Element(Hl7 + "value").Attribute("code"),
                                  o => (string)o.Element(Hl7 + "entryRelationship").Descendants(Hl7 + "value").Single().Attribute("value"));
                Assert.Equal(new[] { "2", "2", "1" }, new[] { counts["IPP"], counts["DENOM"], counts["NUMER"] });
            }
        }

        [Fact]
        public void ExportWithNothingCheckedGivesTheExportsError()
        {
            var browser = new Browser(_site.Url);
            Page cqm = OpenCqmDashboard(browser, 4);
            Page refused = browser.Post(cqm, "CheckedCQMs=", "ExportBtn=Export QRDA III");
            Assert.Equal("/DashboardCQM.aspx", refused.Url.AbsolutePath);
            Assert.Equal("?Error=1", refused.Url.Query);
            Assert.Equal("The QRDA export failed (error 1): no measure was checked.", refused.Text("ExportError"));
        }

        [Fact]
        public void QrdaIExportGivesOnePatientsXmlOrAZipOfTwo()
        {
            var browser = new Browser(_site.Url);
            OpenCqmDashboard(browser, 4);
            Page details = browser.Get("DetailsCQM.aspx?stage=3&number=74a&type=CMS74v3");
            Assert.Equal(new[] { _site.Child, _site.Teen }.OrderBy(p => p).Select(p => p.ToString()),
                Regex.Matches(details.Body, "id=\"(\\d+)#[0-9a-f]{32}\"").Cast<Match>().Select(m => m.Groups[1].Value).OrderBy(p => p));

            Page one = browser.Post(details, "CheckedPatients=" + _site.Child, "ExportBtn=Export QRDA I");
            Assert.StartsWith("text/xml", one.ContentType);
            var patient = XDocument.Parse(one.Body.TrimStart('\uFEFF')).Descendants(Hl7 + "patient").Single();
            Assert.Equal(_site.Prefix + "Kid", (string)patient.Descendants(Hl7 + "family").Single());

            Page two = browser.Post(details, "CheckedPatients=" + _site.Child + "," + _site.Teen, "ExportBtn=Export QRDA I");
            Assert.Equal("application/zip", two.ContentType);
            using (var zip = ZipFile.Read(new MemoryStream(two.Bytes)))
            {
                Assert.Equal(new[] { "_" + _site.Child + "_", "_" + _site.Teen + "_" },
                    zip.Entries.Select(e => Regex.Match(e.FileName, "_\\d+_").Value).OrderBy(n => n));
            }
        }

        [Fact]
        public void PrintGivesAPdfWithTheProviderAndAPercentage()
        {
            var browser = new Browser(_site.Url);
            OpenCqmDashboard(browser, 4);
            Page print = browser.Get("Print.aspx");
            Assert.Equal("%PDF", Encoding.ASCII.GetString(print.Bytes, 0, 4));

            string pdf = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(pdf, print.Bytes);
                string text = Regex.Replace(Run("pdftotext", "-layout", pdf + " -"), "\\s+", " ");
                Assert.Contains(_site.Prefix + "12, First12", text);
                Assert.Contains("Primary caries prevention (fluoride varnish), ages 0-20 50.0%", text);
                // The pass and fail icons (15 x 15) are fetched by their own, mixed-case, names.
                Assert.Contains(Run("pdfimages", "-list", pdf).Split('\n'), l => Regex.IsMatch(l, "^\\s*\\d+\\s+\\d+\\s+image\\s+15\\s+15\\s"));
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void PrintGivesAPdfInAVirtualDirectory()
        {
            // There the site's folder maps without a closing separator, and its pictures lie under /mu/.
            _site.Start("/mu");
            string pdf = Path.GetTempFileName();
            try
            {
                var browser = new Browser(_site.Url + "mu/");
                OpenCqmDashboard(browser, 4);
                Page print = browser.Get("Print.aspx");
                Assert.Equal("%PDF", Encoding.ASCII.GetString(print.Bytes, 0, 4));
                File.WriteAllBytes(pdf, print.Bytes);
                Assert.Contains(Run("pdfimages", "-list", pdf).Split('\n'), l => Regex.IsMatch(l, "^\\s*\\d+\\s+\\d+\\s+image\\s+15\\s+15\\s"));
            }
            finally
            {
                File.Delete(pdf);
                _site.Start("");
            }
        }

        [Fact]
        public void SubmittingAYearStoresItsPdfAndPrintsItAgain()
        {
            var browser = new Browser(_site.Url);
            OpenCqmDashboard(browser, 5);
            // The objectives dashboard decides whether a year passes; here the year is taken as passed.
            DashboardSite.Exec("UPDATE MRYEAR SET \"Status\" = 1 WHERE \"User\" = :pUser AND \"Year\" = :pYear", ("pUser", _site.ProviderUsers[DashboardSite.CqmProvider]), ("pYear", 5));

            Page years = browser.Get("SelectReportingYear.aspx?s=submit&year=5&from=20230101&to=20231231");
            Assert.Equal("/SelectReportingYear.aspx", years.Url.AbsolutePath);
            Assert.Contains("SelectYear(event, 5, 1);", years.Body);
            var stored = DashboardSite.Exec("SELECT \"Submitted\", \"PDFSummary\" FROM MRYEAR WHERE \"User\" = :pUser AND \"Year\" = :pYear",
                ("pUser", _site.ProviderUsers[DashboardSite.CqmProvider]), ("pYear", 5)).Rows[0];
            Assert.Equal("1", stored[0].ToString());

            Page print = browser.Get("Print.aspx?year=5");
            Assert.Equal("%PDF", Encoding.ASCII.GetString(print.Bytes, 0, 4));
            Assert.Equal((byte[])stored[1], print.Bytes);
        }
    }
}
