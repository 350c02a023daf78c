/*
 * Lets the user pick one of the logons held in a login result stored in session, then logs in as
 * that logon. Each repeater row links back to this same page with its logon Base64-encoded in the
 * username query value. Page_Load decodes that value through UserParam, checks it against the
 * stored list and calls Authentication.Login. On success the two temporary session entries are
 * cleared, and the user is redirected to the settings page or the default page.
 */
using CommonLib.Class;
using WebString = FacultyModule.Code.Classes.WebString;
using DataModel.DataTransferObject.Authentication;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.Enum.Authentication;
using FacultyModule.Code.Classes;
using FacultyModule.Code.DataAccess;
using FacultyModule.Code.Services;
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;

namespace FacultyModule.iPad
{
    public partial class SelectUser : System.Web.UI.Page
    {
        /// <summary>
        /// The same instance is read after Login so that Data.Id comes from the login just made.
        /// </summary>
        private readonly Authentication _auth;

        protected SelectUser()
        {
            _auth = new Authentication();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Cancel runs a client-side logout confirmation aimed at the login page's logout
            // operation, and returns false so that no postback is made.
            CancelButton.OnClientClick = "confirmLogout('" + ResolveClientUrl("~/Login.aspx?op=Logout") + "'); return false;";

            // Both session entries must exist with the expected types; otherwise both are removed
            // and the user is sent to the default page, so a half-present pair is never left
            // behind.
            if (!(Session["FA_TEMP_LOGINPARAM"] is LoginRequestDto) || !(Session["FA_TEMP_LOGINRESULT"] is LoginResultDto))
            {
                Session.Remove("FA_TEMP_LOGINPARAM");
                Session.Remove("FA_TEMP_LOGINRESULT");
                HttpContext.Current.Response.Redirect("~/Default.aspx");
                return;
            }

            var loginParam = (LoginRequestDto)Session["FA_TEMP_LOGINPARAM"];
            var loginResult = (LoginResultDto)Session["FA_TEMP_LOGINRESULT"];

            if (!string.IsNullOrEmpty(UserParam))
            {
                loginParam.Logon = UserParam;

                // The decoded logon must equal one of the stored logons after trimming, so a
                // username value not in the list never reaches Login; the && skips Login entirely
                // when nothing matches.
                if (loginResult.UserDetails.Any(x => x.Logon.Trim() == UserParam)
                    && _auth.Login(loginParam).LoginResult == LoginResult.Success)
                {
                    Session.Remove("FA_TEMP_LOGINPARAM");
                    Session.Remove("FA_TEMP_LOGINRESULT");

                    // Response.Redirect ends the request, so the default-page redirect below runs
                    // only when PreloadAllSettings returns true.
                    if (!Settings.PreloadAllSettings(_auth.Data.Id))
                    {
                        HttpContext.Current.Response.Redirect("~/iPad/SettingUser.aspx");
                    }

                    HttpContext.Current.Response.Redirect("~/Default.aspx");
                }
            }

            // Reached on first load, on an unmatched or failed pick, and when username is absent
            // or undecodable, so the same list is shown again.
            Repeater1.DataSource = loginResult.UserDetails;
            Repeater1.DataBind();
        }

        protected void DataBound(object sender, RepeaterItemEventArgs e)
        {
            var data = (UserDetailDto)e.Item.DataItem;
            var logonOutput = (Label)e.Item.FindControl("LogonOutput");
            var providerOutput = (Label)e.Item.FindControl("ProviderOutput");
            var clickableRow = (Panel)e.Item.FindControl("ClickableRow");

            // Write the output
            logonOutput.Text = data.Logon;
            providerOutput.Text = data.ProviderId;
            // The logon is trimmed before encoding, matching the trimmed comparison in Page_Load.
            var encLogon = WebString.Base64Encode(data.Logon.Trim());
            var setFormCredentials = "SelectUser.aspx?username=" + encLogon;
            // Clicking a row navigates instead of posting back, so the chosen logon travels only
            // in the query string.
            clickableRow.Attributes.Add("onclick", "location.href='" + setFormCredentials + "'; disableAnchor(this);");
        }

        protected string UserParam
        {
            get
            {
                var username = Request.QueryString["username"];
                if (username == null)
                {
                    return "";
                }

                // Any decoding exception yields an empty string, which Page_Load treats the same
                // as no username.
                var logon = "";
                try
                {
                    logon = WebString.Base64Decode(username.ToString());
                }
                catch (Exception)
                {
                    logon = "";
                }

                return logon;
            }
        }
    }
}
