/*
 * Handles the application and session lifecycle for the dashboard, and adds two helpers that
 * shorten a dotted version string. At startup it resets the PortalLibError flag and seeds the
 * coordinator-role setting if it is absent. Each new session gets default sort, provider and
 * message values, which Session_End sets back to null. An error raised for the favicon request is
 * cleared.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace MUDashboardModule
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(Object sender, EventArgs e)
        {
            Application["PortalLibError"] = false;
            // A null result and a NotFound type both count as absent. Seeding only then keeps an
            // existing value from being overwritten on each restart.
            var setting = Code.DataAccess.SettingRepository.GetMSetting(0, "MU.General.CoordinatorRole");
            if (setting == null || setting.Type == Code.Enums.SettingType.NotFound)
            {
                Code.DataAccess.SettingRepository.AddMSetting(0, "MU.General.CoordinatorRole", Code.Enums.SettingType.Numeric, "0");
            }
        }

        protected void Session_Start(Object sender, EventArgs e)
        {
            // Per-session defaults: sort by [Name] ascending, and ProviderID and MessageID start
            // at 0.
            Session["SortBy1"] = "[Name]";
            Session["SortBy1Direction"] = " ASC ";
            Session["ProviderID"] = 0;
            Session["MessageID"] = 0;
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {

        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            //FaviconFirefox sends invalid img src tag otherwise false errors appear in logs
            if (Request.RawUrl == "/favicon.ico")
            {
                // ClearError drops the exception so no error page follows for this request. Errors
                // on any other URL are left as they are.
                Server.ClearError();
                return;
            }
        }

        protected void Session_End(Object sender, EventArgs e)
        {
            Session["SortBy1"] = null;
            Session["SortBy1Direction"] = null;
            Session["ProviderID"] = null;
            Session["MessageID"] = null;
        }

        protected void Application_End(Object sender, EventArgs e)
        {
        }

        //the database version, loaded at the start of the program, is in the form 2.0.0.0
        //this converts it to 2.0 as a string for use in views
        public string GetMuMayorVersionStr(string versionDb)
        {
            string first = "";
            string second = "";
            string[] splitVersion = versionDb.Split('.');
            for (int i = 0; i < splitVersion.Length; i++)
            {
                switch (i)
                {
                    case 0: first = splitVersion[i]; break;
                    case 1: second += splitVersion[i]; break;
                    default:
                        break;
                }
            }
            if (splitVersion.Length == 0)
            {
                return "";
            }
            return first + "." + second;
        }

        //the database version, loaded at the start of the program, is in the form 2.0.0.0
        //this converts it to 2.0.0 as a string for use in views
        public string GetMuVersionWithPatchStr(string versionDb)
        {
            string first = "";
            string second = "";
            string third = "";
            string[] splitVersion = versionDb.Split('.');
            for (int i = 0; i < splitVersion.Length; i++)
            {
                switch (i)
                {
                    case 0: first = splitVersion[i]; break;
                    case 1: second += splitVersion[i]; break;
                    case 2: third += splitVersion[i]; break;
                    default:
                        break;
                }
            }
            if (splitVersion.Length == 0)
            {
                return "";
            }
            return first + "." + second + "." + third;
        }
    }
}
