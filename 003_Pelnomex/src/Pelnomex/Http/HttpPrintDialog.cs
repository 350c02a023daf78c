using System;
using System.Windows.Forms;


namespace Pelnomex.Http
{
    public class HttpPrintDialog
    {
        private WebBrowser m_browser = null;

        public HttpPrintDialog()
        {
            // Attach to the webbrowser's DocumentCompleted event who lets us know
            // that the page you're trying to print has been loaded
            m_browser = new WebBrowser();
            m_browser.DocumentCompleted +=
                new WebBrowserDocumentCompletedEventHandler(Browser_DocumentCompleted);
        }

        ~HttpPrintDialog()
        {
        }

        /// <summary>
        /// Returns before the page loads; the dialog opens later from Browser_DocumentCompleted.
        /// </summary>
        public void Print(String path)
        {
            // A path that cannot form a Uri throws here; nothing reaches the caller.
            try
            {
                // Navigate to the page you want to print
                m_browser.Url = new Uri(String.Format("file://{0}", path));
            }
            catch (Exception)
            {

            }
 
        }

        /// <summary>
        /// Runs once navigation has finished, so the dialog prints the fully loaded page.
        /// </summary>
        private void Browser_DocumentCompleted(Object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                // The page has loaded, so show the print dialog for it
                m_browser.ShowPrintDialog();
            }
            catch (Exception)
            {

            }
        }
    }
}
