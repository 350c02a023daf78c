/*
 * Hosts the navigation panel page in an embedded browser and links it to a parent window. The
 * constructor stores the menu options, then creates and initializes the browser control;
 * SingleSignOn builds the page URL from ConnectInfo.WebBrowserUrl and loads it. Host calls reach
 * the page through ExecuteJavaScriptAsync with a script function name and arguments. Menu launches
 * and expand/collapse requests go back to the parent window as posted Windows messages, so
 * SetParentWindow must run before those. NavPanelLoaded, set by SetNavPanelLoaded, gates the hover
 * call and triggers sending the panel images.
 */
using System;
using System.Linq;
using TalbeRelBrowser;
using Library;
using ConnectServiceHelper = Library.ConnectServiceHelper;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Web.UI;
using System.Web;
using System.Diagnostics.Eventing.Reader;

namespace NordeTo
{
    /// <summary>
    /// Plain holder of the constructor strings. Only Base64DbImage is read in this file, to choose
    /// between the default image and the custom one.
    /// </summary>
    public class NavPanelOptions
    {
        public string MenuOptionsList { get; set; }
        public string IsOralSurgery { get; set; }
        public string Base64DbImage { get; set; }
        public string AdditionalMenuOptions { get; set; }

        public NavPanelOptions(string menuOptions, string isOralSurgery, string base64DbImage, string additionalMenuOptions)
        {
            MenuOptionsList = menuOptions;
            IsOralSurgery = isOralSurgery;
            Base64DbImage = base64DbImage;
            AdditionalMenuOptions = additionalMenuOptions;
        }
    }

    public class NavPanel
    {
        public ConnectServiceHelper.ConnectInfo ConnectInfo { get; set; }
        public NavPanelOptions NavPanelOptions { get; set; }
        private bool bClosing = false;
        public int SignedInUser = 0;
        public int LogHistoryId = 0;
        // Track if Nav Panel has loaded
        public bool NavPanelLoaded = false;

        /// <summary>
        /// Window that receives the posted messages; it stays 0 until SetParentWindow is called.
        /// </summary>
        nint m_hParentWindow;
        EmbeddedBrowserControl browser { get; set; }


    public NavPanel(string menuOptions, string isOralSurgery, string base64DbImage, string additionalMenuOptions, string szProxyURL)
        {
            this.NavPanelOptions = new NavPanelOptions(menuOptions, isOralSurgery, base64DbImage, additionalMenuOptions);
            ConnectInfo = new ConnectServiceHelper.ConnectInfo();
            // CreateBrowserControl also assigns the browser field itself before returning it.
            browser = this.CreateBrowserControl(szProxyURL);
            NavPanelLoaded = false;
        }

        private void InvokeBrowser(string url)
        {
            try
            {
                // Init runs again here with the current LogHistoryId, which callers can set after
                // construction. The error delegate discards every error text.
                browser.Init(this, LogHistoryId);
                browser.URL = url;
                browser.AssignProcessErrorTextDelegate((error) => { });
                browser.Show(true);

                // There's a bug where the frame would not show the nav panel, sometimes. 
                // This will force it to paint on demand.
                browser.Invalidate();
            }
            catch (Exception)
            {
            }
        }

        private EmbeddedBrowserControl CreateBrowserControl(string proxyURL = "")
        {
            // The field must be set before GetEmbeddedBrowserHandle, which skips initialization
            // and returns 0 while browser is null. The proxy URL reaches the browser only through
            // that call.
            browser = new EmbeddedBrowserControl(new EmbeddedBrowserHelper());
            this.GetEmbeddedBrowserHandle(proxyURL);     // We need this handle created - no dependancy yet
            browser.Show(false); 
            browser.Show(true);

            return browser;
        }


        public void SetParentWindow(nint hParentWindow)
        {
            this.m_hParentWindow = hParentWindow;
        }

        // Resizes the embedded browser
        public void SizeEmbeddedBrowser(int X, int Y, int W, int H)
        {
            try
            {
                if (browser != null)
                {
                    browser.Size(X, Y, W, H);
                }
            }
            catch (Exception)
            {
            }
        }

        public void ShowEmbeddedBrowser(bool show)
        {
            try
            {
                if (browser != null)
                    browser.Show(show);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each call re-runs browser.Init with an empty third argument and the given proxy, so a
        /// later call without a proxy passes "" again. Returns 0 when no browser exists.
        /// </summary>
        public nint GetEmbeddedBrowserHandle(string proxyURL = "")
        {
            if (browser != null)
            {
                browser.Init(this, LogHistoryId, "", proxyURL);
                return browser.GetBrowserHandle();
            }
            else return 0;
        }

        public bool SingleSignOn(int userId)
        {
            bool bResult = true;

            string szUrl = InitUrl(userId);
            this.InvokeBrowser(szUrl);
            return bResult;
        }

        /// <summary>
        /// Example: a WebBrowserUrl of "C:\Web" is stored back into ConnectInfo as "C:\Web\", and
        /// the result is "C:\Web\NavPanel\NavPanel.html?collapsed=0". An empty or null
        /// WebBrowserUrl makes Last() throw, and SingleSignOn does not catch it.
        /// </summary>
        private string InitUrl(int userId)
        {
            string szURLPath = "NavPanel\\NavPanel.html?collapsed=0";
            if (ConnectInfo.WebBrowserUrl.Last() != '\\')
                ConnectInfo.WebBrowserUrl += "\\";
            string szUrl = ConnectInfo.WebBrowserUrl + szURLPath;

            return szUrl;
        }

        public void LaunchAxiumMenuOption(int optionId)
        {
            // The sub-command goes in wParam and the option id in lParam. PostMessage queues the
            // message and returns without waiting for the parent to handle it.
            IntPtr wParam = new IntPtr((int)eNavPanelWindowsMessages.LaunchMenuOption);
            IntPtr lParam = new IntPtr(optionId);
            Win32Wrapper.PostMessage(m_hParentWindow, (int)eAxiumAppWindowsMessages.NavPanelWindowsMessage, wParam, lParam);
        }

        public void ToggleExpandCollapse()
        {
            IntPtr wParam = new IntPtr((int)eNavPanelWindowsMessages.ExpandOrCollapseNavPanel);
            IntPtr lParam = new IntPtr(0);
            Win32Wrapper.PostMessage(m_hParentWindow, (int)eAxiumAppWindowsMessages.NavPanelWindowsMessage, wParam, lParam);
        }

        public void SetParametersAndRefresh(string menuOptions, string isOralSurgery, string additionalMenuOptions)
        {
            string sCmd = "setAvailableMenuOptions";
            object[] paramArray = { menuOptions, isOralSurgery, additionalMenuOptions};
            // Names a function in the loaded page and passes the three strings as its arguments;
            // the call is asynchronous and its result is not read.
            browser.ExecuteJavaScriptAsync(sCmd, paramArray);
        }
        public void SetNavPanelSize(string isFullSize)
        {
            string sCmd = "setNavPanelSize";
            object[] paramArray = { isFullSize };
            browser.ExecuteJavaScriptAsync(sCmd, paramArray);
        }

        public void NotifyNavPanelProcessIsDone(string aCmd)
        {
            string sCmd = "notifyNavPanelProcessIsDone";
            object[] paramArray = { aCmd };
            browser.ExecuteJavaScriptAsync(sCmd, paramArray);
        }

        public void SetNavPanelCursor(string isWaitCursor)
        {
            string sCmd = "setNavPanelCursor";
            object[] paramArray = { isWaitCursor };
            browser.ExecuteJavaScriptAsync(sCmd, paramArray);
        }

        public void SetNavPanelLoaded()
        {
            this.NavPanelLoaded = true;
            SetNavPanelImage();
        }
        
        public void HoverNavPanel()
        {
            string sCmd = "hoverNavPanel";
            // Skipped until SetNavPanelLoaded has run, so hovers before the page loads do nothing.
            if (NavPanelLoaded)
            {
                browser.ExecuteJavaScriptAsync(sCmd);
            }
        }

        public nint GetChromeWidgetHandle()
        {
            return browser.GetChromeWidgetHandle();
        }
        public void SetNavPanelImage()
        {
            // An empty or null Base64DbImage sends the default image in its normal and hover
            // forms. Otherwise the normal default image goes with the stored image.
            if (String.IsNullOrEmpty(this.NavPanelOptions.Base64DbImage))
            {
                SetAxiumImage(); // set the default axium image
            }
            else
            {
                SetCustomImage(); // set both axium and user provided images
            }
        }

        public void SetAxiumImage()
        {
            string b64AxiumImage = "data:image/png;base64," + this.browser.GetAxiumImage(false);
            string b64AxiumImageHover = "data:image/png;base64," + this.browser.GetAxiumImage(true);
            object[] paramArray = { b64AxiumImage, b64AxiumImageHover };
            browser.ExecuteJavaScriptAsync("SetAxiumImage", paramArray);
        }

        public void SetCustomImage()
        {
            string b64AxiumImage = "data:image/png;base64," + this.browser.GetAxiumImage(false);

            // The stored base64 text is always labelled as PNG in the data URI.
            string b64NavPanelImage = "data:image/png;base64," + this.NavPanelOptions.Base64DbImage;
            object[] paramArray = { b64AxiumImage, b64NavPanelImage };
            browser.ExecuteJavaScriptAsync("SetCustomImage", paramArray);
        }
    }
}
