/*
 * Checks sign-in, sign-out, personal and admin settings, the database release check and the image
 * reader by requesting pages through a Browser. The tests read the status, the redirect Location,
 * cookies and the body of each response, and check with TestDb the rows that a page writes.
 * Selected reads a drop-down's chosen option out of the returned HTML.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using TestSupport;
using Xunit;

namespace FacultyModule.Tests
{
    /// <summary>
    /// The jobs of part 004's sign-in, settings, admin settings and image reader, through the site
    /// hosted by nginx and fastcgi-mono-server4.
    /// </summary>
    [Collection(SiteFixture.Collection)]
    public class SiteTests
    {
        private static string Selected(string html, string select)
        {
            // Takes the inner markup of the named select. The non-greedy match stops at that
            // select's own closing tag, and Singleline lets "." span the options' line breaks.
            var list = Regex.Match(html, "<select[^>]*name=\"" + select + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
            // Gives the value of the option written with selected="selected" before value, or an
            // empty string when no option matches in that order.
            return Regex.Match(list, "<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void LoginShowsTheVersion()
        {
            using (var browser = new Browser())
            {
                var page = browser.Get("/Login.aspx");
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Contains("Faculty Portal. Version 700.6.0.4062", page.Body);
            }
        }

        [Fact]
        public void GoodPasswordSetsTheTicketAndGoesToSettingsOrTheDefaultPage()
        {
            using (var browser = new Browser())
            {
                // No settings of their own yet: the settings page comes first.
                var page = browser.SignIn("signin");
                Assert.Equal("/iPad/SettingUser.aspx", page.Location);
                // The Ticket cookie must hold the id of the newest fuserticket row of user 11,
                // tying the cookie to the row the sign-in just wrote.
                Assert.Equal(TestDb.Scalar("SELECT max(\"Id\") FROM fuserticket WHERE \"User\" = :p0", 11).ToString(), browser.Cookie("Ticket"));
                // The settings page then opens with that ticket instead of redirecting.
                Assert.Equal(HttpStatusCode.OK, browser.Get(page.Location).Status);
            }
            using (var browser = new Browser())
            {
                var page = browser.SignIn("regular");
                Assert.Equal("/Default.aspx", page.Location);
                Assert.False(string.IsNullOrEmpty(browser.Cookie("Ticket")));
                // The default page lets a signed-in user through to the appointments.
                Assert.Equal("/iPad/ApptList.aspx?s=MyApptList", browser.Get(page.Location).Location);
            }
        }

        [Fact]
        public void WrongPasswordShowsTheError()
        {
            using (var browser = new Browser())
            {
                var page = browser.SignIn("signin", "wrong");
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Contains("Cannot login with the specified credentials. Please note that usernames and passwords are case sensitive.", page.Body);
                // Asserted null rather than empty, so a refused sign-in must not have set a Ticket
                // cookie at all.
                Assert.Null(browser.Cookie("Ticket"));
            }
        }

        [Fact]
        public void PersonalSettingsAreSavedAndComeBack()
        {
            using (var browser = new Browser())
            {
                var form = browser.Get(browser.SignIn("settings").Location);
                // OKButton=OK names the pressed button, as a browser posts it along with the
                // fields.
                var page = browser.Post(form, "ClinicList=2", "MaxRowsList=50", "NameDisplayFormatList=1", "HideMissingConsent=on", "OKButton=OK");
                // The redirect path is compared exactly, including its lowercase form.
                Assert.Equal("/default.aspx", page.Location);
            }
            using (var browser = new Browser())
            {
                // The next visit finds the saved settings, so sign-in goes straight on.
                Assert.Equal("/Default.aspx", browser.SignIn("settings").Location);
                var page = browser.Get("/iPad/SettingUser.aspx");
                Assert.Equal("2", Selected(page.Body, "ClinicList"));
                Assert.Equal("50", Selected(page.Body, "MaxRowsList"));
                Assert.Equal("1", Selected(page.Body, "NameDisplayFormatList"));
                // The check box is tested by its presence among the form fields, not by a value.
                Assert.True(Browser.FormFields(page.Body).ContainsKey("HideMissingConsent"));
            }
        }

        [Fact]
        public void SignOutClearsTheTicket()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("signout");
                // Exactly one ticket row for user 13 after sign-in, so a count of zero after
                // logout shows the row was deleted.
                Assert.Equal(1L, System.Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM fuserticket WHERE \"User\" = :p0", 13)));

                Assert.Equal("/Default.aspx", browser.Get("/Login.aspx?op=Logout").Location);
                Assert.True(string.IsNullOrEmpty(browser.Cookie("Ticket")));
                Assert.Equal(0L, System.Convert.ToInt64(TestDb.Scalar("SELECT count(*) FROM fuserticket WHERE \"User\" = :p0", 13)));
                // With the ticket gone, the default page sends the browser to sign in.
                Assert.Equal("/Login.aspx", browser.Get("/Default.aspx").Location);
            }
        }

        [Fact]
        public void AdminSavesAGeneralSettingAndThePageShowsIt()
        {
            using (var browser = new Browser())
            {
                var login = browser.Get("/FAAdmin/Login.aspx");
                // The same SiteFixture password is posted for the non-administrator in the refusal
                // test below.
                var page = browser.Post(login, "UserName=admin", "Password=" + SiteFixture.Password, "submitButton=Login");
                Assert.Equal("/FAAdmin/SettingsApp.aspx", page.Location);

                var form = browser.Get(page.Location);
                var field = Browser.Field(form, "FPGeneralLogoutTime");
                // 15 is the starting value in the test database. The test saves 25, then reads it
                // back from a fresh page and from fsetting's row for user 0.
                Assert.Equal("15", Browser.FormFields(form.Body)[field]);
                var saved = browser.Post(form, field + "=25", "btnSave=Save");
                Assert.Contains("showSuccessMessage('Your changes have been saved.", saved.Body);

                Assert.Equal("25", Browser.FormFields(browser.Get("/FAAdmin/SettingsApp.aspx").Body)[field]);
                Assert.Equal("25", TestDb.Scalar("SELECT \"Value\" FROM fsetting WHERE \"User\" = 0 AND \"Key\" = 'FP.General.LogoutTime'"));
            }
        }

        [Fact]
        public void AdminSignInRefusesAUserWithoutTheAdministratorLevel()
        {
            using (var browser = new Browser())
            {
                var login = browser.Get("/FAAdmin/Login.aspx");
                var page = browser.Post(login, "UserName=regular", "Password=" + SiteFixture.Password, "submitButton=Login");
                // No redirect: the login page comes back with the refusal, and the settings page
                // still sends this browser to the admin login.
                Assert.Null(page.Location);
                Assert.Contains("does not have access", page.Body);
                Assert.Equal("/FAAdmin/Login.aspx", browser.Get("/FAAdmin/SettingsApp.aspx").Location);
            }
        }

        [Fact]
        public void APageOfADatabaseOfAnotherReleaseGoesToTheErrorPage()
        {
            using (var browser = new Browser())
            {
                browser.SignIn("regular");
                // Changes the version recorded in practice, so the next page request is redirected
                // to the error page.
                TestDb.Exec("UPDATE practice SET \"Version\" = 20230100");
                try
                {
                    Assert.Equal("/Error.aspx", browser.Get("/Default.aspx").Location);
                }
                finally
                {
                    // Restored in finally so that a failed assert does not leave later tests in
                    // the collection running on the changed version.
                    TestDb.Exec("UPDATE practice SET \"Version\" = 20240100");
                }
            }
        }

        [Fact]
        public void ImageReaderReturnsTheStoredPicture()
        {
            using (var browser = Browser.SignedIn("regular"))
            {
                var page = browser.Get("/Common/ImageReader.aspx?ID=11&Type=User");
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Equal("image/png", page.ContentType);
                // The bytes must equal the picture SiteFixture stored, not just any PNG.
                Assert.Equal(SiteFixture.Picture, page.Bytes);
            }
        }

        [Fact]
        public void ImageReaderSendsARequestWithoutASignInToTheLoginPage()
        {
            using (var browser = new Browser())
            {
                var page = browser.Get("/Common/ImageReader.aspx?ID=11&Type=User");
                Assert.Equal("/Login.aspx", page.Location);
                // Without a ticket the reader redirects to sign-in, and its body is not the
                // picture.
                Assert.NotEqual(SiteFixture.Picture, page.Bytes);
            }
        }
    }
}
