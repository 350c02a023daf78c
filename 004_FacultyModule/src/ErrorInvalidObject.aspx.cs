/*
 * Error page code-behind that shows the product name in its first literal on each load.
 */
using System;
using FacultyModule.Code.Classes;

namespace FacultyModule
{
    public partial class ErrorInvalidObject : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Literal1.Text = WebInfo.ProductName;
        }
    }
}
