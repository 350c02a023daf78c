/*
 * Hosts one Chromium browser that fills a 1024 by 768 form. Mouse and key presses in the page and
 * each URL set stamp the tick count that GetLastTickCount returns. The error and send-message
 * delegates are read only when their events fire. So a delegate assigned after construction still
 * catches later events, and until one is assigned those events pass with no effect.
 */
using System;
using System.Windows.Forms;
using CefSharp.WinForms;
using Pelnomex.Constants;

namespace TalbeRelBrowser
{
    /// <summary>
    /// A browser in its own window. It tells the host through the send-message delegate when it
    /// is activated or closed (AppConstants.BROWSER_ACTIVATE, BROWSER_CLOSE), and keeps the
    /// tick count of the last user action for the host's idle check.
    /// </summary>
    public class EmbeddedBrowserWindow : Form
    {
        private readonly EmbeddedBrowserHelper helper;
        private readonly ChromiumWebBrowser browser;
        private Action<string> processErrorText;
        private Action<IntPtr, IntPtr> sendMessage;
        /// <summary>
        /// Environment.TickCount is a millisecond int that wraps to negative after about 24.9 days
        /// of uptime. It stays 0 until the first mouse press, key press or URL set.
        /// </summary>
        private int lastTickCount;

        public int LogHistoryId { get; }
        public string ProxyURL { get; }

        public EmbeddedBrowserWindow(EmbeddedBrowserHelper helper, object host, int logHistoryId, string url, string proxyURL)
        {
            this.helper = helper;
            LogHistoryId = logHistoryId;
            ProxyURL = proxyURL;
            Width = 1024;
            Height = 768;
            browser = new ChromiumWebBrowser(url) { Dock = DockStyle.Fill };
            browser.LoadError += (s, e) => processErrorText?.Invoke(e.ErrorText);
            browser.MouseDown += (s, e) => lastTickCount = Environment.TickCount;
            browser.KeyDown += (s, e) => lastTickCount = Environment.TickCount;
            // With a null host the page gets no window.host binding at all.
            if (host != null)
                browser.RegisterJsObject("host", host);
            Controls.Add(browser);
            // The message code rides in the first argument; the second is always IntPtr.Zero, for
            // activation and for closing alike.
            Activated += (s, e) => sendMessage?.Invoke(new IntPtr(AppConstants.BROWSER_ACTIVATE), IntPtr.Zero);
            FormClosed += (s, e) => sendMessage?.Invoke(new IntPtr(AppConstants.BROWSER_CLOSE), IntPtr.Zero);
        }

        public string URL
        {
            get { return browser.Address; }
            set
            {
                // Stamped before Load, so navigation the host starts counts as activity just as
                // user input does.
                lastTickCount = Environment.TickCount;
                browser.Load(value);
            }
        }

        public void AssignProcessErrorTextDelegate(Action<string> processErrorText)
        {
            this.processErrorText = processErrorText;
        }

        public void AssignSendMessageDelegate(Action<IntPtr, IntPtr> sendMessage)
        {
            this.sendMessage = sendMessage;
        }

        public int GetLastTickCount()
        {
            return lastTickCount;
        }
    }
}
