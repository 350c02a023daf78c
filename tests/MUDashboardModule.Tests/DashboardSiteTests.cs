/*
 * Tests of the dashboard site that drive it the way a browser would. Each test makes its own
 * Browser, signs in, posts form fields and then checks the landing path, the text of named
 * elements or rows read straight from the database. All of them share the DashboardSite fixture
 * that xUnit builds once for the class. Database changes a test makes therefore stay there for the
 * tests that run after it. Several tests depend on the fixture's providers sharing one last-name
 * prefix followed by a two-digit index.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace MUDashboardModule.Tests
{
    /// <summary>
    /// The dashboard site's jobs, browsed as a user would: sign-in and sign-out, the coordinators'
    /// provider choice, the reporting year and package choice, and the admin settings.
    /// </summary>
    public partial class DashboardSiteTests : IClassFixture<DashboardSite>
    {
        /// <summary>
        /// The one shared fixture, handed to every instance of this partial class. It supplies the
        /// site address, the sign-in names, the user ids and the name prefix.
        /// </summary>
        private readonly DashboardSite _site;

        public DashboardSiteTests(DashboardSite site)
        {
            _site = site;
        }

        /// <summary>The providers listed on a provider search page: user id and last name of each row.</summary>
        private static (int User, string LastName)[] Rows(Page page)
        {
            // The HTML is decoded first so that escaped quotes inside attributes become real
            // quotes. The regex then takes the numeric first argument and the fourth quoted
            // argument of each SelectSearchUser call. For example, SelectSearchUser(12, 'a', 'b',
            // 'X01' gives (12, "X01").
            return Regex.Matches(WebUtility.HtmlDecode(page.Body), "SelectSearchUser\\((\\d+), '[^']*', '[^']*', '([^']*)'").Cast<Match>()
                .Select(m => (int.Parse(m.Groups[1].Value), m.Groups[2].Value)).ToArray();
        }

        /// <summary>
        /// Provider 0 is shown as prefix plus "01". The two-digit suffix runs one ahead of the
        /// provider's index.
        /// </summary>
        [Fact]
        public void ProviderSignsInToTheYearPageAndOut()
        {
            var browser = new Browser(_site.Url);
            // A wrong password leaves the browser on the login page and shows the shared error
            // text.
            Page refused = browser.SignIn("Login.aspx", _site.Providers[0], "wrong");
            Assert.Equal("/Login.aspx", refused.Url.AbsolutePath);
            Assert.Equal("Invalid username or password.", refused.Text("ErrorMuAdminText"));

            Page year = browser.SignIn("Login.aspx", _site.Providers[0], DashboardSite.PASSWORD);
            Assert.Equal("/SelectReportingYear.aspx", year.Url.AbsolutePath);
            Assert.Equal(_site.Prefix + "01, First1", year.Text("provFullName"));

            // Signing out goes through a query flag on the login page itself.
            Assert.Equal("/Login.aspx", browser.Get("Login.aspx?op=Logout").Url.AbsolutePath);
            // Once signed out, a protected page sends the browser back to the login page, which
            // shows that the session really ended.
            Assert.Equal("/Login.aspx", browser.Get("SelectReportingYear.aspx").Url.AbsolutePath);
        }

        [Fact]
        public void CoordinatorSearchesPagesAndPicksAProvider()
        {
            var browser = new Browser(_site.Url);
            Page search = browser.SignIn("Login.aspx", _site.Coordinator, DashboardSite.PASSWORD);
            Assert.Equal("/SelectProvider.aspx", search.Url.AbsolutePath);

            // Search results come ten to a page. With twelve matching providers, the first page
            // holds the suffixes 01 to 10 in order.
            Page first = browser.Post(search, "ProviderPopup$SearchKeyword=" + _site.Prefix, "ProviderPopup$SearchOn=1", "ProviderPopup$SearchButton=Search");
            Assert.Equal(Enumerable.Range(1, 10).Select(i => _site.Prefix + i.ToString("00")), Rows(first).Select(r => r.LastName));

            // The next-page button's form name is generated, so it is read from the markup.
            // Posting that name with an empty value counts as pressing the button.
            string next = Regex.Match(first.Body, "name=\"([^\"]+)\"[^>]*Eval_PaginationNextButton").Groups[1].Value;
            Page second = browser.Post(first, next + "=");
            Assert.Equal(new[] { _site.Prefix + "11", _site.Prefix + "12" }, Rows(second).Select(r => r.LastName));

            // Adding "none" to the prefix matches no provider, so the list is empty and shows its
            // own message.
            Page none = browser.Post(second, "ProviderPopup$SearchKeyword=" + _site.Prefix + "none", "ProviderPopup$SearchButton=Search");
            Assert.Empty(Rows(none));
            Assert.Equal("No providers found.", none.Text("ProviderPopup_ListEmpty"));

            // The pick posts a user id directly, so it works even from the empty result page.
            // Index 4 corresponds to the name suffix "05".
            Page picked = browser.Post(none, "ProviderPopup$TempUser=" + _site.ProviderUsers[4], "ProviderPopup$SearchSelectBtn=Select");
            Assert.Equal("/SelectReportingYear.aspx", picked.Url.AbsolutePath);
            Assert.Equal(_site.Prefix + "05, First5", picked.Text("provFullName"));
        }

        [Fact]
        public void ChoosingAYearAndPackageGoesOnToTheDashboard()
        {
            var browser = new Browser(_site.Url);
            Page years = browser.SignIn("Login.aspx", _site.Providers[1], DashboardSite.PASSWORD);

            // The package list of year 3 saves the package (and the year) and comes back to the list.
            Page saved = browser.Post(years, "SelectedYear=3", "SelectedStage=1", "SetStageBtn=Set package");
            Assert.Equal("/SelectReportingYear.aspx", saved.Url.AbsolutePath);
            // After saving, the browser returns to the year list, whose script still offers year
            // 3.
            Assert.Contains("SelectYear(event, 3, 0);", saved.Body);

            Page dashboard = browser.Post(saved, "SelectedYear=3", "SelectedStage=1", "SearchSelectBtn=Open");
            Assert.Equal("/Dashboard.aspx", dashboard.Url.AbsolutePath);
            // The saved choice is read from the database. The posted stage value 1 must come back
            // as Stage 2 with package set 1.
            var chosen = DashboardSite.Exec("SELECT \"Stage\", \"PackSetId\" FROM MU_PROC_MRYEAR WHERE \"User\" = :pUser AND \"Year\" = :pYear",
                ("pUser", _site.ProviderUsers[1]), ("pYear", 3)).Rows;
            Assert.Equal(new[] { "2", "1" }, new[] { chosen[0][0].ToString(), chosen[0][1].ToString() });
        }

        [Fact]
        public void AdminChangesASettingAndAPackageRow()
        {
            var browser = new Browser(_site.Url);
            Page settings = browser.SignIn("MUAdmin/Login.aspx", _site.Admin, DashboardSite.PASSWORD);
            Assert.Equal("/MUAdmin/Settings.aspx", settings.Url.AbsolutePath);

            // The generated field name is looked up once and then used as the key, both for
            // posting and for reading the fields back.
            string logoutTime = Browser.Field(settings, "$MUGeneralLogoutTime");
            // The new value always differs from the current one, so the save can be observed: a
            // current value of 30 becomes 45, and anything else becomes 30.
            string minutes = Browser.FormFields(settings.Body)[logoutTime] == "30" ? "45" : "30";
            Page added = browser.Post(settings, Browser.Field(settings, "$AddBtn") + "=Add package");
            // This assumes the row just added is the last one that has a description field.
            string description = Browser.FormFields(added.Body).Last(f => f.Key.EndsWith("$DescripField")).Key;
            // One Save stores both the logout time and the new row. The row's package field is
            // named by swapping the suffix of its description field name.
            browser.Post(added, logoutTime + "=" + minutes, description + "=Trial " + _site.Prefix, description.Replace("DescripField", "InfixPackage") + "=T", "SaveBtn=Save");

            Page reloaded = browser.Get("MUAdmin/Settings.aspx");
            var fields = Browser.FormFields(reloaded.Body);
            Assert.Equal(minutes, fields[logoutTime]);
            // The row is found by its value, so that description must appear exactly once among
            // the fields.
            string row = fields.Single(f => f.Value == "Trial " + _site.Prefix).Key;

            browser.Post(reloaded, row + "=Trial " + _site.Prefix + " changed", "SaveBtn=Save");
            // The same field key now carries the changed description, so the edit updated the row
            // in place.
            Assert.Contains(Browser.FormFields(browser.Get("MUAdmin/Settings.aspx").Body), f => f.Key == row && f.Value == "Trial " + _site.Prefix + " changed");
        }

        [Fact]
        public void UserWhoIsNotAnAdminDoesNotReachTheSettings()
        {
            var browser = new Browser(_site.Url);
            // A coordinator gets the same message at the admin login as someone with a bad
            // password.
            Page refused = browser.SignIn("MUAdmin/Login.aspx", _site.Coordinator, DashboardSite.PASSWORD);
            Assert.Equal("/MUAdmin/Login.aspx", refused.Url.AbsolutePath);
            Assert.Equal("Invalid username or password.", refused.Text("ErrorMuAdminText"));

            Assert.Equal("/SelectReportingYear.aspx", browser.SignIn("Login.aspx", _site.Providers[2], DashboardSite.PASSWORD).Url.AbsolutePath);
            // A valid sign-in to the main site still does not open the admin settings.
            Assert.Equal("/MUAdmin/Login.aspx", browser.Get("MUAdmin/Settings.aspx").Url.AbsolutePath);
        }
    }
}
