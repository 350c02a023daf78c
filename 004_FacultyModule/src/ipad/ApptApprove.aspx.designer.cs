namespace FacultyModule.iPad
{
    public partial class ApptApprove
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText EditNotesKeys;
        protected global::System.Web.UI.HtmlControls.HtmlInputText ApprovalKeys;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Image Image2;
        protected global::System.Web.UI.WebControls.Button ContButton_Checked;
        protected global::System.Web.UI.WebControls.Button PostRedirectButton;
        protected global::System.Web.UI.WebControls.Repeater ApprovalList;
        protected global::System.Web.UI.WebControls.Panel Output;
    }
}
