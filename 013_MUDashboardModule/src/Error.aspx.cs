/*
 * Code-behind for the Error page. Page_Load does nothing, so the page shows only its markup, with
 * nothing filled in from code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace MUDashboardModule
{
    /// <summary>
    /// Summary description for Error.
    /// </summary>
    public partial class Error : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
