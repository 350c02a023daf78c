using System;
using CefSharp.WinForms;

namespace TalbeRelBrowser
{
    /// <summary>
    /// A browser that the native host places in its own window through GetBrowserHandle. The page
    /// reaches the host object given to Init as window.host.
    /// </summary>
    public class EmbeddedBrowserControl
    {
        private readonly EmbeddedBrowserHelper helper;
        private ChromiumWebBrowser browser;
        private Action<string> processErrorText;

        public int LogHistoryId { get; private set; }
        public string ProxyURL { get; private set; }

        public EmbeddedBrowserControl(EmbeddedBrowserHelper helper)
        {
            this.helper = helper;
        }

        /// <summary>
        /// Creates the browser on the first call; each call binds the host object again.
        /// </summary>
        public void Init(object host, int logHistoryId, string url = "", string proxyURL = "")
        {
            LogHistoryId = logHistoryId;
            if (!string.IsNullOrEmpty(proxyURL))
                ProxyURL = proxyURL;
            if (browser == null)
            {
                browser = new ChromiumWebBrowser(url);
                browser.LoadError += (s, e) => processErrorText?.Invoke(e.ErrorText);
                browser.CreateControl();
            }
            else if (!string.IsNullOrEmpty(url))
                browser.Load(url);
            browser.RegisterJsObject("host", host);
        }

        public string URL
        {
            get { return browser.Address; }
            set { browser.Load(value); }
        }

        public void AssignProcessErrorTextDelegate(Action<string> processErrorText)
        {
            this.processErrorText = processErrorText;
        }

        public void Show(bool show)
        {
            browser.Visible = show;
        }

        public void Invalidate()
        {
            browser.Invalidate();
        }

        public void Size(int x, int y, int w, int h)
        {
            browser.SetBounds(x, y, w, h);
        }

        public nint GetBrowserHandle()
        {
            return browser.Handle;
        }

        /// <summary>The window that takes the page's input: the browser's own window here.</summary>
        public nint GetChromeWidgetHandle()
        {
            return browser.Handle;
        }

        public void ExecuteJavaScriptAsync(string function, params object[] args)
        {
            browser.ExecuteScriptAsync(function, args);
        }

        public string GetAxiumImage(bool hover)
        {
            return helper.GetProductImage(hover);
        }
    }
}
