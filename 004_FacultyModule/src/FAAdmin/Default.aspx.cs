/*
 * Sends any request for the admin root straight on to SettingsApp.aspx without rendering anything
 * itself.
 */
using FacultyModule.Code.BaseClasses;

namespace FacultyModule.FAAdmin
{
    public partial class Default : AdminBasePage
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            Response.Redirect("~/FAAdmin/SettingsApp.aspx");
        }
    }
}
