using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using static TestSupport.TestDb;

namespace FacultyModule.Tests
{
    /// <summary>
    /// A fresh clinic database (db/make.sh on the cluster of PG_TEST_PORT, database named by
    /// DAL_TEST_DATA_SOURCE, default 127.0.0.1:54329/dal_test) with the rows the tests sign in with,
    /// and part 004's site hosted by tools/site.sh on FACULTY_SITE_PORT (default 8004).
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        /// <summary>The test classes share one fixture, and so one database and site, in this collection.</summary>
        public const string Collection = "Site";

        public const string Password = "secret";
        // SHA-1 of "secret" in upper-case hex: the password scheme of a database without the
        // advanced encryption option.
        private const string PasswordHash = "E5E9FA1BA31ECD1AE84F75CAAA474F3A663F05F4";

        public static readonly string Port = Environment.GetEnvironmentVariable("FACULTY_SITE_PORT") ?? "8004";
        public static readonly byte[] Picture = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
        private readonly string _root;

        public SiteFixture()
        {
            _root = Path.GetDirectoryName(typeof(SiteFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(_root, "BackEnd.sln")))
            {
                _root = Directory.GetParent(_root).FullName;
            }
            Run("db/make.sh " + Name, false);
            // Users 11 to 14 are instructors (level 1) who may approve; 14 already has settings.
            // User 20 holds the administrator level (2) that FP.General.AdministratorLevel names.
            Exec("INSERT INTO slevel (\"SLevel\", \"Description\", \"Deleted\") VALUES (1, 'Instructor', 0), (2, 'Administrator', 0)");
            foreach (var user in new[] { Tuple.Create(11, "signin", 1), Tuple.Create(12, "settings", 1), Tuple.Create(13, "signout", 1), Tuple.Create(14, "regular", 1), Tuple.Create(20, "admin", 2) })
            {
                Exec("INSERT INTO users (\"User\", \"Logon\", \"Password\", \"First\", \"Name\", \"Level\", \"Deleted\", \"Locked\", \"PINLocked\", \"IsInstructor\", \"ApproveCompTx\", \"ApproveNotes\") VALUES (:p0, :p1, :p2, 'Test', :p3, :p4, 0, 0, 0, 1, 1, 1)",
                    user.Item1, user.Item2, PasswordHash, user.Item2, user.Item3);
            }
            Exec("INSERT INTO fsetting (\"User\", \"Key\", \"Scope\", \"SettingType\", \"Value\") VALUES (14, 'FP.User.MaxRows', 1, 1, '20')");
            Exec("UPDATE fsetting SET \"Value\" = '2' WHERE \"User\" = 0 AND \"Key\" = 'FP.General.AdministratorLevel'");
            Exec("INSERT INTO practice (\"Id\", \"Name\", \"Version\") VALUES (1, 'Main', 20240100)");
            Exec("INSERT INTO clinic (\"Clinic\", \"Description\", \"Practice\", \"Inactive\") VALUES (1, 'Clinic A', 1, 0), (2, 'Clinic B', 1, 0)");
            Exec("INSERT INTO upicture (\"User\", \"FileExt\", \"picture\") VALUES (11, 'png', :p0)", Picture);
            Run("tools/site.sh start 004_FacultyModule " + Port, true);
        }

        /// <summary>
        /// Stops the site and leaves a fresh database, without these tests' rows, to the test
        /// assemblies that run after this one.
        /// </summary>
        public void Dispose()
        {
            Run("tools/site.sh stop 004_FacultyModule " + Port, true);
            Run("db/make.sh " + Name, false);
        }

        private void Run(string script, bool site)
        {
            var start = new ProcessStartInfo("bash", script) { WorkingDirectory = _root, UseShellExecute = false };
            if (site)
            {
                start.EnvironmentVariables["SITE_DB"] = DataSource;
            }
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("bash " + script + " failed with " + process.ExitCode);
                }
            }
        }
    }

    [CollectionDefinition(SiteFixture.Collection)]
    public sealed class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}

namespace TestSupport
{
    /// <summary>Part 004's site (tests/Shared/SiteBrowser.cs): a browser follows no redirect, the tests read where it points.</summary>
    public sealed partial class Browser
    {
        public Browser() : this("http://127.0.0.1:" + FacultyModule.Tests.SiteFixture.Port + "/", false)
        {
        }

        /// <summary>Signs in on the login page; the answer is the page that the sign-in gives.</summary>
        public Page SignIn(string logon, string password = FacultyModule.Tests.SiteFixture.Password)
        {
            return Post(Get("/Login.aspx"), "UserName=" + logon, "Password=" + password, "SubmitButton=Login");
        }

        /// <summary>A new browser signed in as logon, on its way to the default page.</summary>
        public static Browser SignedIn(string logon)
        {
            var browser = new Browser();
            Assert.Equal("/Default.aspx", browser.SignIn(logon).Location);
            return browser;
        }
    }
}
