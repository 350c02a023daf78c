// Stand-in for CefSharp.WinForms (the embedded Chromium browser control), which no package
// registry serves for this build. A browser engine is not rebuilt: this plain stand-in is a
// control that keeps the address it was told to load, reports a load error for a local page that
// does not exist, fetches a web page in the background and shows its title (a network failure is
// a load error), keeps the objects bound for the page's scripts, and records the scripts it was
// asked to run, which it has no engine to execute. Only the members part 001 calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string failedUrl, string errorText) { FailedUrl = failedUrl; ErrorText = errorText; }
        public string FailedUrl { get; }
        public string ErrorText { get; }
    }

    public class ChromiumWebBrowser : Control
    {
        private readonly Dictionary<string, object> boundObjects = new Dictionary<string, object>();
        private readonly List<string> scripts = new List<string>();

        public ChromiumWebBrowser(string address)
        {
            BackColor = Color.White;
            if (!string.IsNullOrEmpty(address)) Load(address);
        }

        public string Address { get; private set; }

        public event EventHandler<LoadErrorEventArgs> LoadError;

        /// <summary>Goes to the address; a local file that is missing raises LoadError, a web page is fetched.</summary>
        public void Load(string url)
        {
            Address = url;
            Text = url;
            Invalidate();
            string error = null;
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                if (uri.IsFile && !File.Exists(uri.LocalPath)) error = "ERR_FILE_NOT_FOUND";
                else if (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) Fetch(url);
            }
            else if (!File.Exists(url))
                error = "ERR_INVALID_URL";
            if (error != null) LoadError?.Invoke(this, new LoadErrorEventArgs(url, error));
        }

        /// <summary>
        /// Fetches the page off the UI thread and, back on it, shows the page's title, or raises
        /// LoadError when no server answered. An answer with an HTTP error status is a page too.
        /// </summary>
        private void Fetch(string url)
        {
            SynchronizationContext ui = SynchronizationContext.Current;
            Task.Run(() =>
            {
                string page = null, error = null;
                try
                {
                    using (WebClient client = new WebClient()) page = client.DownloadString(url);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream())) page = reader.ReadToEnd();
                }
                catch (WebException ex)
                {
                    error = "ERR_" + ex.Status;
                }
                SendOrPostCallback loaded = state =>
                {
                    if (IsDisposed || Address != url) return;
                    if (error != null) LoadError?.Invoke(this, new LoadErrorEventArgs(url, error));
                    Match title = Regex.Match(page ?? "", "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    Text = title.Success ? HttpUtility.HtmlDecode(title.Groups[1].Value.Trim()) : url;
                    Invalidate();
                };
                if (ui != null) ui.Post(loaded, null);
                else loaded(null);
            });
        }

        /// <summary>Binds an object that the page's scripts reach as window.name.</summary>
        public void RegisterJsObject(string name, object objectToBind)
        {
            boundObjects[name] = objectToBind;
        }

        /// <summary>Queues a call of the page's function with the arguments as JSON.</summary>
        public void ExecuteScriptAsync(string methodName, params object[] args)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            string call = methodName + "(" + string.Join(", ", (args ?? new object[0]).Select(a => json.Serialize(a))) + ");";
            lock (scripts) scripts.Add(call);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
