namespace FacultyModule.iPad
{
    public partial class ProviderApprove
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlInputText EditNotesKeys;
        protected global::System.Web.UI.HtmlControls.HtmlInputText ApprovalKeys;
        protected global::System.Web.UI.WebControls.Button ContButton_Checked;
        protected global::System.Web.UI.WebControls.Button PostRedirectButton;
        protected global::System.Web.UI.WebControls.Repeater ApprovalList;
    }
}
