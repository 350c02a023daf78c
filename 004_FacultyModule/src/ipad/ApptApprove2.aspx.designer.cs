namespace FacultyModule.iPad
{
    public partial class ApptApprove2
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.WebControls.Repeater ApprovalList;
        protected global::System.Web.UI.WebControls.Button EvalButton;
        protected global::System.Web.UI.WebControls.Button EvalGeneralBtn;
        protected global::System.Web.UI.WebControls.Button EvalTreatmentBtn;
    }
}
