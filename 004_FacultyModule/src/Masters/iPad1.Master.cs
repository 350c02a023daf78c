/*
 * Master page for the iPad layout that, on each load, turns off response caching and sets the
 * title to the product name. It then adds two script tags to the head and sets the body's load and
 * click attributes. Page_Load runs these four steps in order, and each writes to a different part
 * of the response.
 */
using System;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using Library;

namespace FacultyModule.Masters
{
    public partial class iPad1 : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.SetNoCache();
            this.SetPageTitle();
            this.SetJs();
            this.SetOnClick();
        }
        /// <summary>
        /// Set body class for the page
        /// </summary>
        public string BodyCss
        {
            set
            {
                // Written into the body's class attribute; with no getter, content pages can only
                // set it.
                HtmlBody.Attributes.Add("class", value);
            }
        }

        /// <summary>
        /// SET NO CACHE
        /// </summary>
        private void SetNoCache()
        {
            //Set no cache
            this.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            // An expiry a minute in the past, with no-cache and no-store, stops browsers reusing
            // the page.
            this.Response.Cache.SetExpires(System.DateTime.Now.AddMinutes(-1));
            this.Response.Cache.SetNoStore();
        }
        /// <summary>
        /// SET PAGE TITLE
        /// </summary>
        private void SetPageTitle()
        {
            //FALCON-30152
            this.Page.Header.Title = WebInfo.ProductName;
        }

        /// <summary>
        /// SET JAVA SCRIPT
        /// </summary>
        private void SetJs()
        {
            //Set js
            System.Web.UI.HtmlControls.HtmlGenericControl iscroll = new System.Web.UI.HtmlControls.HtmlGenericControl();
            iscroll.TagName = "script";
            iscroll.Attributes.Add("type", "text/javascript");
            iscroll.Attributes.Add("src", "js/iscroll.js");

            System.Web.UI.HtmlControls.HtmlGenericControl tool = new System.Web.UI.HtmlControls.HtmlGenericControl();
            tool.TagName = "script";
            tool.Attributes.Add("type", "text/javascript");
            tool.Attributes.Add("src", "js/ipad232.js");

            //Add to header
            this.Page.Header.Controls.Add(iscroll);
            // iscroll.js is added before ipad232.js, so it loads first; both paths resolve against
            // the requested page's folder.
            this.Page.Header.Controls.Add(tool);
        }
        /// <summary>
        /// SET ON CLICK METHOD
        /// </summary>
        private void SetOnClick()
        {
            //Set on click events
            HtmlBody.Attributes.Add("onload", "logOutTimer(" + Settings.General.LogoutTime + ",'" + TELLELINEnvironment.GetBaseAddress() + "')");
            // The onload value above passes the configured logout time and base address to
            // logOutTimer; every click in the body calls resetTimer.
            HtmlBody.Attributes.Add("onclick", "resetTimer()");
        }
    }
}
