/*
 * Code-behind for an error page whose load handler does nothing.
 */
using System;

namespace FacultyModule
{
    public partial class Error : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e) { }
    }
}
