using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;
using Xunit;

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

        public static readonly string DataSource = Environment.GetEnvironmentVariable("DAL_TEST_DATA_SOURCE") ?? "127.0.0.1:54329/dal_test";
        public static readonly string Port = Environment.GetEnvironmentVariable("FACULTY_SITE_PORT") ?? "8004";
        public static readonly byte[] Picture = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
        private static readonly string Database = DataSource.Substring(DataSource.LastIndexOf('/') + 1);
        private readonly string _root;

        public SiteFixture()
        {
            _root = Path.GetDirectoryName(typeof(SiteFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(_root, "BackEnd.sln")))
            {
                _root = Directory.GetParent(_root).FullName;
            }
            Run("db/make.sh " + Database, false);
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
            Run("db/make.sh " + Database, false);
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

        private static OracleConnection Open()
        {
            var connection = new OracleConnection("Data Source=" + DataSource + ";User ID=" + Database + ";Password=\"" + Database + "\"");
            connection.Open();
            return connection;
        }

        public static void Exec(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = new OracleCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    var type = values[i] is int ? OracleDbType.Int32 : values[i] is byte[] ? OracleDbType.Blob : OracleDbType.Varchar2;
                    command.Parameters.Add("p" + i, type, values[i], System.Data.ParameterDirection.Input);
                }
                command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = new OracleCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.Add("p" + i, values[i] is int ? OracleDbType.Int32 : OracleDbType.Varchar2, values[i], System.Data.ParameterDirection.Input);
                }
                return command.ExecuteScalar();
            }
        }
    }

    [CollectionDefinition(SiteFixture.Collection)]
    public sealed class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }

    /// <summary>
    /// A browser of the hosted site: keeps its cookies, and posts a page's form back with the
    /// fields the page rendered (hidden state included) and the ones given.
    /// </summary>
    public sealed class Browser : IDisposable
    {
        private readonly CookieContainer _cookies = new CookieContainer();
        private readonly HttpClient _client;
        private readonly Uri _base = new Uri("http://127.0.0.1:" + SiteFixture.Port + "/");

        public Browser()
        {
            _client = new HttpClient(new HttpClientHandler { CookieContainer = _cookies, AllowAutoRedirect = false });
        }

        public sealed class Page
        {
            public HttpStatusCode Status;
            public string Path;
            public string Location;
            public string Body;
            public byte[] Bytes;
            public string ContentType;
        }

        public string Cookie(string name)
        {
            var cookie = _cookies.GetCookies(_base)[name];
            return cookie == null ? null : cookie.Value;
        }

        public Page Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, new Uri(_base, path)));
        }

        /// <summary>Posts page's form to its own path with the given fields changed or added.</summary>
        public Page Post(Page page, params string[] fields)
        {
            var values = FormFields(page.Body);
            foreach (var field in fields)
            {
                var k = field.IndexOf('=');
                values[field.Substring(0, k)] = field.Substring(k + 1);
            }
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(_base, page.Path)) { Content = new FormUrlEncodedContent(values) });
        }

        /// <summary>Signs in on the login page; the answer is the page that the sign-in gives.</summary>
        public Page SignIn(string logon, string password = SiteFixture.Password)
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

        /// <summary>Clicks a button of an update panel as the page's script manager does (a partial postback).</summary>
        public Page AsyncClick(Page page, string panel, string button, params string[] fields)
        {
            var manager = Regex.Match(page.Body, "_initialize\\('([^']*)'").Groups[1].Value;
            var name = Field(page, button);
            var panelName = name.Substring(0, name.LastIndexOf('$') + 1) + panel;
            return Post(page, new[] { manager + "=" + panelName + "|" + name, "__ASYNCPOST=true", name + "=x" }.Concat(fields).ToArray());
        }

        /// <summary>The full name of the page's one form field (or button) whose name ends with suffix.</summary>
        public static string Field(Page page, string suffix)
        {
            return Regex.Matches(page.Body, "name=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().Single(n => n.EndsWith(suffix, StringComparison.Ordinal));
        }

        /// <summary>
        /// A value (an id, a provider code, a mode) as the pages write it in their links: the Base64
        /// of its text, which for the tests' values holds no '+' or '/' to escape.
        /// </summary>
        public static string Base64(object id)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(id.ToString()));
        }

        private Page Send(HttpRequestMessage request)
        {
            using (var response = _client.SendAsync(request).Result)
            {
                var bytes = response.Content.ReadAsByteArrayAsync().Result;
                var location = response.Headers.Location;
                return new Page
                {
                    Status = response.StatusCode,
                    Path = request.RequestUri.PathAndQuery,
                    Location = (int)response.StatusCode / 100 == 3 && location != null ? (location.IsAbsoluteUri ? location.PathAndQuery : location.OriginalString) : null,
                    Bytes = bytes,
                    Body = System.Text.Encoding.UTF8.GetString(bytes),
                    ContentType = response.Content.Headers.ContentType == null ? null : response.Content.Headers.ContentType.MediaType
                };
            }
        }

        /// <summary>
        /// The fields a browser would post: inputs other than buttons (check boxes when checked)
        /// and each select's chosen option.
        /// </summary>
        public static Dictionary<string, string> FormFields(string html)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input([^>]*)>"))
            {
                var a = Attributes(input.Groups[1].Value);
                var type = a.ContainsKey("type") ? a["type"] : "text";
                if (!a.ContainsKey("name") || type == "submit" || type == "button" || type == "image" || type == "checkbox" && !a.ContainsKey("checked"))
                {
                    continue;
                }
                fields[a["name"]] = a.ContainsKey("value") ? a["value"] : type == "checkbox" ? "on" : "";
            }
            foreach (Match select in Regex.Matches(html, "<select([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var options = Regex.Matches(select.Groups[2].Value, "<option([^>]*)>").Cast<Match>().Select(o => Attributes(o.Groups[1].Value)).ToList();
                var chosen = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
                fields[Attributes(select.Groups[1].Value)["name"]] = chosen != null && chosen.ContainsKey("value") ? chosen["value"] : "";
            }
            return fields;
        }

        private static Dictionary<string, string> Attributes(string text)
        {
            // An attribute written twice (Mono renders a button's OnClientClick beside its onclick
            // attribute) counts once, the first, as in a browser.
            return Regex.Matches(text, "([\\w:-]+)=\"([^\"]*)\"").Cast<Match>().GroupBy(m => m.Groups[1].Value)
                .ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
