/*
 * Code-behind for the ErrorInvalidObject page. On every load it writes the product name from
 * WebInfo into Literal1, the only value this page sets from code.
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
    /// Summary description for ErrorInvalidObject.
    /// </summary>
    public partial class ErrorInvalidObject : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Literal1.Text = MUDashboardModule.Code.Classes.WebInfo.ProductName;
        }
    }
}
