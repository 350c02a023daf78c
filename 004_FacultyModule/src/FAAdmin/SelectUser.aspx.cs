/*
 * Lets an admin whose credentials matched several user accounts pick one, using the
 * LoginRequestDto and LoginResultDto that Login.aspx stored under the FAADMIN_TEMP_LOGINPARAM and
 * FAADMIN_TEMP_LOGINRESULT session keys. Page_Load lists the matched users in a repeater. Each
 * row, built by DataBound, reloads this page with a Base64-encoded logon in the username query
 * parameter. On that reload UserParam decodes the choice, and Page_Load retries
 * Authentication.LoginAdmin with it before clearing the session pair and going on to
 * SettingsApp.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CommonLib.Enum;
using DataModel.DataTransferObject.Authentication;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.Enum.Common;
using FacultyModule.Code.BaseClasses;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Services;

namespace FacultyModule.FAAdmin
{
    public partial class SelectUser : System.Web.UI.Page
    {
        private readonly Authentication _auth;

        protected SelectUser()
        {
            _auth = new Authentication(TerminalName.FAADMIN);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var login = Session["FAADMIN_TEMP_LOGINPARAM"] as LoginRequestDto;
            var loginResult = Session["FAADMIN_TEMP_LOGINRESULT"] as LoginResultDto;

            // Without both session objects there is no pending choice, so the pair is cleared and
            // the request goes to SettingsApp.aspx.
            if (login == null || loginResult == null)
            {
                Session.Remove("FAADMIN_TEMP_LOGINPARAM");
                Session.Remove("FAADMIN_TEMP_LOGINRESULT");
                HttpContext.Current.Response.Redirect("~/FAAdmin/SettingsApp.aspx");
                return;
            }

            if (!string.IsNullOrEmpty(UserParam))
            {
                login.Logon = UserParam;
                // Because of the && order, LoginAdmin is called only for a logon found in the
                // stored list; an unknown or failed choice falls through and the list is shown
                // again.
                if (loginResult.UserDetails.Any(x => x.Logon.Trim() == UserParam) && _auth.LoginAdmin(login).LoginResult == DataModel.Enum.Authentication.LoginResult.Success)
                {
                    Session.Remove("FAADMIN_TEMP_LOGINPARAM");
                    Session.Remove("FAADMIN_TEMP_LOGINRESULT");
                    HttpContext.Current.Response.Redirect("~/FAAdmin/SettingsApp.aspx");
                }
            }

            Repeater1.DataSource = loginResult.UserDetails;
            Repeater1.DataBind();
        }

        protected void DataBound(Object sender, RepeaterItemEventArgs e)
        {
            UserDetailDto data = (UserDetailDto)e.Item.DataItem;
            Label txtLogonOutput = (Label)e.Item.FindControl("LogonOutput");
            Label txtProviderOutput = (Label)e.Item.FindControl("ProviderOutput");
            Panel clickableRow = (Panel)e.Item.FindControl("ClickableRow");

            txtLogonOutput.Text = data.Logon;
            txtProviderOutput.Text = data.ProviderId;

            // The trimmed logon is encoded so UserParam can decode it back to the same text that
            // Page_Load compares against the trimmed stored logons.
            var userParam = WebString.Base64Encode(data.Logon.Trim());
            string newURL = "SelectUser.aspx?username=" + userParam;

            //pass the url into the section of javascript that handle the effect on click
            clickableRow.Attributes.Add("onclick", "location.href='" + newURL + "'; disableAnchor(this);");
        }

        protected string UserParam
        {
            get
            {
                // Returns an empty string when the parameter is absent or decoding throws, and
                // Page_Load treats that as no selection.
                var userParam = Request.QueryString["username"];
                if (userParam == null)
                {
                    return "";
                }
                var param = "";
                try
                {
                    param = WebString.Base64Decode(userParam.ToString());
                }
                catch (Exception)
                {
                    param = "";
                }

                return param;
            }
        }
    }
}
