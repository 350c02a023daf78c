using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;

namespace TestSupport
{
    /// <summary>A page as the browser got it.</summary>
    public sealed class Page
    {
        public HttpStatusCode Status;
        /// <summary>Where the page came from (after the redirects the browser followed).</summary>
        public Uri Url;
        /// <summary>Its path and query, where its form posts back to.</summary>
        public string Path;
        /// <summary>Where a redirect that the browser did not follow points.</summary>
        public string Location;
        public string Body;
        public byte[] Bytes;
        public string ContentType;

        /// <summary>The text of the element with this id (tags removed, trimmed).</summary>
        public string Text(string id)
        {
            var m = Regex.Match(Body, "<(\\w+)[^>]* id=\"" + Regex.Escape(id) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim() : null;
        }
    }

    /// <summary>
    /// A browser of a hosted site: keeps its cookies, follows redirects or leaves them to the caller,
    /// and posts a page's form back with the fields the page rendered (hidden state such as
    /// __VIEWSTATE and __EVENTVALIDATION included) and the ones given. The site's own helpers (its
    /// sign-in) stand in the other part of this class, in the site's test project.
    /// </summary>
    public sealed partial class Browser : IDisposable
    {
        private readonly CookieContainer _cookies = new CookieContainer();
        private readonly HttpClient _client;
        private readonly Uri _base;
        private readonly bool _followRedirects;

        public Browser(string site, bool followRedirects)
        {
            _base = new Uri(site);
            _followRedirects = followRedirects;
            _client = new HttpClient(new HttpClientHandler { CookieContainer = _cookies, AllowAutoRedirect = false, UseProxy = false }) { Timeout = TimeSpan.FromMinutes(3) };
        }

        public string Cookie(string name)
        {
            var cookie = _cookies.GetCookies(_base)[name];
            return cookie == null ? null : cookie.Value;
        }

        public Page Get(string path)
        {
            return Send(new Uri(_base, path), null);
        }

        /// <summary>Posts page's form to its own path with the given fields ("name=value") changed or added.</summary>
        public Page Post(Page page, params string[] fields)
        {
            var values = FormFields(page.Body);
            foreach (var field in fields)
            {
                var k = field.IndexOf('=');
                values[field.Substring(0, k)] = field.Substring(k + 1);
            }
            return Send(new Uri(_base, page.Path), values);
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
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(id.ToString()));
        }

        private Page Send(Uri url, Dictionary<string, string> form)
        {
            for (int hop = 0; hop < 10; hop++)
            {
                using (var request = new HttpRequestMessage(form == null ? HttpMethod.Get : HttpMethod.Post, url))
                {
                    if (form != null)
                    {
                        request.Content = new FormUrlEncodedContent(form);
                    }
                    using (var response = _client.SendAsync(request).Result)
                    {
                        var bytes = response.Content.ReadAsByteArrayAsync().Result;
                        var location = (int)response.StatusCode / 100 == 3 ? response.Headers.Location : null;
                        if (location == null || !_followRedirects)
                        {
                            return new Page
                            {
                                Status = response.StatusCode,
                                Url = url,
                                Path = url.PathAndQuery,
                                Location = location == null ? null : location.IsAbsoluteUri ? location.PathAndQuery : location.OriginalString,
                                Bytes = bytes,
                                Body = Encoding.UTF8.GetString(bytes),
                                ContentType = response.Content.Headers.ContentType == null ? null : response.Content.Headers.ContentType.ToString()
                            };
                        }
                        url = new Uri(url, location);
                        form = null;
                    }
                }
            }
            throw new InvalidOperationException("too many redirects from " + url);
        }

        /// <summary>
        /// The fields a browser would post: enabled inputs other than buttons (check boxes and radio
        /// buttons when checked) and each enabled select's chosen option (none of a select without options).
        /// </summary>
        public static Dictionary<string, string> FormFields(string html)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input\\b([^>]*)>"))
            {
                var a = Attributes(input.Groups[1].Value);
                var type = a.ContainsKey("type") ? a["type"].ToLowerInvariant() : "text";
                if (!a.ContainsKey("name") || a.ContainsKey("disabled") || type == "submit" || type == "button" || type == "image"
                    || (type == "checkbox" || type == "radio") && !a.ContainsKey("checked"))
                {
                    continue;
                }
                fields[a["name"]] = a.ContainsKey("value") ? a["value"] : type == "checkbox" || type == "radio" ? "on" : "";
            }
            foreach (Match select in Regex.Matches(html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                var a = Attributes(select.Groups[1].Value);
                var options = Regex.Matches(select.Groups[2].Value, "<option\\b([^>]*)>").Cast<Match>().Select(o => Attributes(o.Groups[1].Value)).ToList();
                var chosen = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
                if (a.ContainsKey("name") && !a.ContainsKey("disabled") && chosen != null)
                {
                    fields[a["name"]] = chosen.ContainsKey("value") ? chosen["value"] : "";
                }
            }
            return fields;
        }

        private static Dictionary<string, string> Attributes(string text)
        {
            // An attribute written twice (Mono renders a button's OnClientClick beside its onclick
            // attribute) counts once, the first, as in a browser.
            return Regex.Matches(text, "([\\w:-]+)=\"([^\"]*)\"").Cast<Match>().GroupBy(m => m.Groups[1].Value.ToLowerInvariant())
                .ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
        }

        public void Dispose()
        {
            _client.Dispose();
        }
    }
}
