/*
 * Redirects each load of this admin default page to the MUAdmin settings page, rendering nothing
 * itself.
 */
using System;
using System.Web.UI.HtmlControls;
using MUDashboardModule.Code.BaseClasses;

namespace MUDashboardModule
{
    public class DefaultAdmin : AdminBasePage
    {
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("~/MUAdmin/Settings.aspx");
        }
    }
}
