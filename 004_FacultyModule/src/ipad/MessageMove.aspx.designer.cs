namespace FacultyModule.iPad
{
    public partial class MessageMove
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Button myButton;
        protected global::System.Web.UI.WebControls.Label ParentFolderName;
        protected global::System.Web.UI.WebControls.Repeater FolderGrid;
    }
}
