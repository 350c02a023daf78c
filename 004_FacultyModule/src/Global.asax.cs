using System;
using System.Web;
using System.Net.Sockets;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;
using Library;

namespace FacultyModule
{
    public class Global : HttpApplication
    {

        /// <summary>
        /// SYS-710: When the web application starts up, check to see if the db dll are correct
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Application_Start(object sender, EventArgs e)
        {
            EnvVar.SetPath();

            // Set to false before the probe so the unconditional bool cast in BeginRequest always
            // finds a value.
            Application["PortalLibError"] = false;

            try
            {
                // A throwaway connection attempt. Any exception marks the database library as
                // failed, and nothing shown resets the flag while the application runs.
                PortalDLL NoVisa = new PortalDLL(0, 0);
                NoVisa.DummyConnect();
            }
            catch (Exception ex)
            {
                Application["PortalLibError"] = true;
                Application["PortalLibErrorMsg"] = ex.Message;
            }
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            //Load general setting.
            Settings.LoadGeneralSettings();
        }
        /// <summary>
        /// Runs for every request. Once the startup probe has failed, any request other than the
        /// error page itself is redirected with the exception message URL-encoded in the query string.
        /// </summary>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {

            //If there is an error with portal.dll
            if ((bool)Application["PortalLibError"]
                && !string.Equals(Request.AppRelativeCurrentExecutionFilePath, "~/Error.htm", StringComparison.OrdinalIgnoreCase))
            {
                //Redirect to our error page with appropriate message
                Response.Redirect("~/Error.htm?err=" + Server.UrlEncode(Application["PortalLibErrorMsg"].ToString()));
            }

        }
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
