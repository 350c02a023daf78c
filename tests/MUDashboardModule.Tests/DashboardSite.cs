using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Library;
using Oracle.ManagedDataAccess.Client;

namespace MUDashboardModule.Tests
{
    /// <summary>
    /// The dashboard site (013) started through tools/site.sh on 127.0.0.1:$MU_SITE_PORT (default
    /// 8013) against the clinic database of tests/pg.sh ($DAL_TEST_DATA_SOURCE, default
    /// 127.0.0.1:54329/dal_test), with its own users: twelve MU-eligible providers whose last names
    /// start with a prefix of this run, a coordinator and an admin, each of a security level of its
    /// own that the MU.General.* settings name.
    /// </summary>
    public sealed class DashboardSite : IDisposable
    {
        public const string PASSWORD = "Molar#42";
        private static readonly string DataSource = Environment.GetEnvironmentVariable("DAL_TEST_DATA_SOURCE") ?? "127.0.0.1:54329/dal_test";
        private static readonly string Port = Environment.GetEnvironmentVariable("MU_SITE_PORT") ?? "8013";
        private static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DashboardSite).Assembly.Location), "../../../../.."));

        public readonly string Url = "http://127.0.0.1:" + Port + "/";
        public readonly string Prefix = "Zq" + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(6).ToArray()).PadRight(6, 'x');
        public readonly string Coordinator, Admin;
        public readonly List<string> Providers = new List<string>();
        public readonly List<int> ProviderUsers = new List<int>();

        public DashboardSite()
        {
            Query("INSERT INTO AXIUMOPT (\"RegVal1\", \"EncryptionMethod\") SELECT 'TEST', 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AXIUMOPT)");
            bool aes = Query("SELECT \"EncryptionMethod\" FROM AXIUMOPT").Rows[0][0].ToString() == "1";
            string hash = aes ? TELLELINEncrypt.Encrypt(PASSWORD) : BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(PASSWORD))).Replace("-", "");
            int adminLevel = Level("MU admin"), coordLevel = Level("MU coordinator"), providerLevel = Level("Provider");
            Setting("MU.General.AdminLevel", adminLevel);
            Setting("MU.General.CoordinatorLevel", coordLevel);
            Setting("MU.General.LoginMode", 0);

            string tag = Prefix.Substring(2).ToLowerInvariant();
            for (int i = 1; i <= 12; i++)
            {
                string code = "Q" + tag + i.ToString("00");
                Query("INSERT INTO PRODUCER (\"Producer\", \"LastName\", \"FirstName\", \"PGroup\", \"Inactive\", \"MUEligible\") VALUES (:pCode, :pLast, :pFirst, 'G1', 0, 1)",
                    Param("pCode", code), Param("pLast", Prefix + i.ToString("00")), Param("pFirst", "First" + i));
                ProviderUsers.Add(AddUser("p" + tag + i.ToString("00"), Prefix + i.ToString("00"), "First" + i, providerLevel, code, hash));
                Providers.Add("p" + tag + i.ToString("00"));
            }
            Coordinator = "c" + tag;
            AddUser(Coordinator, "Coord", "Carla", coordLevel, null, hash);
            Admin = "a" + tag;
            AddUser(Admin, "Admin", "Adam", adminLevel, null, hash);

            var start = new ProcessStartInfo("bash", "tools/site.sh start 013_MUDashboardModule " + Port)
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["SITE_DB"] = DataSource;
            using (var p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("tools/site.sh did not start the site: " + output);
                }
            }
        }

        public void Dispose()
        {
            var stop = new ProcessStartInfo("bash", "tools/site.sh stop 013_MUDashboardModule " + Port) { WorkingDirectory = Root, UseShellExecute = false };
            using (var p = Process.Start(stop))
            {
                p.WaitForExit();
            }
        }

        private static int Level(string description)
        {
            return Convert.ToInt32(Query("INSERT INTO SLEVEL (\"Description\", \"Deleted\") VALUES (:pDescription, 0) RETURNING \"SLevel\"", Param("pDescription", description)).Rows[0][0]);
        }

        private static void Setting(string key, int value)
        {
            Query("UPDATE MSETTING SET \"Value\" = :pValue WHERE \"User\" = 0 AND \"Key\" = :pKey", Param("pValue", value.ToString()), Param("pKey", key));
        }

        private static int AddUser(string logon, string last, string first, int level, string producer, string hash)
        {
            return Convert.ToInt32(Query(
                "INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Password\", \"Level\", \"Producer\", \"Deleted\", \"Locked\") " +
                "VALUES (:pLogon, :pLast, :pFirst, :pHash, :pLevel, :pProducer, 0, 0) RETURNING \"User\"",
                Param("pLogon", logon), Param("pLast", last), Param("pFirst", first), Param("pHash", hash),
                new OracleParameter("pLevel", OracleDbType.Int32) { Value = level }, Param("pProducer", producer)).Rows[0][0]);
        }

        private static OracleParameter Param(string name, string value)
        {
            return new OracleParameter(name, OracleDbType.Varchar2) { Value = (object)value ?? DBNull.Value };
        }

        public static DataTable Query(string sql, params OracleParameter[] parameters)
        {
            using (var connection = new OracleConnection("Data Source=" + DataSource + ";User ID=DAL_TEST;Password=dal_test"))
            using (var command = new OracleCommand(sql, connection) { BindByName = true })
            {
                connection.Open();
                foreach (var p in parameters) command.Parameters.Add(p);
                var ds = new DataSet();
                new OracleDataAdapter(command).Fill(ds);
                return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
        }
    }

    /// <summary>A page as the browser got it, after following the redirects.</summary>
    public sealed class Page
    {
        public Uri Url;
        public int Status;
        public string Html;
        public byte[] Body;
        public string ContentType;

        public string Path => Url.AbsolutePath;

        /// <summary>The text of the element with this id (tags removed, trimmed).</summary>
        public string Text(string id)
        {
            var m = Regex.Match(Html, "<(\\w+)[^>]* id=\"" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim() : null;
        }

        /// <summary>The name of the first form field or button whose name ends with this text.</summary>
        public string Field(string suffix)
        {
            return Regex.Matches(Html, "name=\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value).First(n => n.EndsWith(suffix));
        }
    }

    /// <summary>
    /// A browser with its cookies: it follows redirects and posts a form back with every field as the
    /// page rendered it (__VIEWSTATE and __EVENTVALIDATION included), changed where a test says so.
    /// </summary>
    public sealed class Browser
    {
        private readonly CookieContainer _cookies = new CookieContainer();
        private readonly Uri _site;

        public Browser(string site)
        {
            _site = new Uri(site);
        }

        public Page Get(string path)
        {
            return Send(new Uri(_site, path), null);
        }

        /// <summary>Posts the page's form; nameValues are pairs of field name and value (a button's name to click it).</summary>
        public Page Post(Page page, params string[] nameValues)
        {
            var fields = Fields(page.Html);
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                fields[nameValues[i]] = nameValues[i + 1];
            }
            return Send(page.Url, fields);
        }

        /// <summary>Signs in on a sign-in page (Login.aspx or MUAdmin/Login.aspx).</summary>
        public Page SignIn(string loginPath, string logon, string password)
        {
            return Post(Get(loginPath), "UserName", logon, "Password", password, "submitButton", "Sign in");
        }

        private Page Send(Uri url, IDictionary<string, string> form)
        {
            for (int hop = 0; hop < 10; hop++)
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Proxy = null;
                request.AllowAutoRedirect = false;
                request.CookieContainer = _cookies;
                request.Timeout = 180000;
                if (form != null)
                {
                    byte[] body = Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException e) when (e.Response != null)
                {
                    response = (HttpWebResponse)e.Response;
                }
                using (response)
                using (var body = new MemoryStream())
                {
                    response.GetResponseStream().CopyTo(body);
                    int status = (int)response.StatusCode;
                    string html = Encoding.UTF8.GetString(body.ToArray());
                    if (status < 300 || status >= 400)
                    {
                        return new Page { Url = url, Status = status, Html = html, Body = body.ToArray(), ContentType = response.ContentType };
                    }
                    url = new Uri(url, response.Headers["Location"]);
                    form = null;
                }
            }
            throw new InvalidOperationException("too many redirects from " + url);
        }

        /// <summary>The fields a browser posts: enabled inputs (checked boxes only) and the selected option of each list.</summary>
        public static Dictionary<string, string> Fields(string html)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input\\b([^>]*)>"))
            {
                var a = Attributes(m.Groups[1].Value);
                string type = a.ContainsKey("type") ? a["type"].ToLowerInvariant() : "text";
                if (!a.ContainsKey("name") || a.ContainsKey("disabled") || type == "submit" || type == "button" || type == "image"
                    || (type == "checkbox" || type == "radio") && !a.ContainsKey("checked"))
                {
                    continue;
                }
                fields[a["name"]] = a.ContainsKey("value") ? a["value"] : type == "checkbox" || type == "radio" ? "on" : "";
            }
            foreach (Match m in Regex.Matches(html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var a = Attributes(m.Groups[1].Value);
                var options = Regex.Matches(m.Groups[2].Value, "<option\\b([^>]*)>").Cast<Match>().Select(o => Attributes(o.Groups[1].Value)).ToList();
                var selected = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
                if (a.ContainsKey("name") && !a.ContainsKey("disabled") && selected != null)
                {
                    fields[a["name"]] = selected["value"];
                }
            }
            return fields;
        }

        private static Dictionary<string, string> Attributes(string tag)
        {
            return Regex.Matches(tag, "([\\w-]+)=\"([^\"]*)\"").Cast<Match>()
                .GroupBy(m => m.Groups[1].Value.ToLowerInvariant())
                .ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
        }
    }
}
