namespace MUDashboardModule
{
    public partial class DashboardCQM
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label adminFullName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl SummaryTitle;
        protected global::System.Web.UI.WebControls.Label dateLbl;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton SummaryBtn;
        protected global::System.Web.UI.WebControls.Label provCode;
        protected global::System.Web.UI.WebControls.Label provGroup;
        protected global::System.Web.UI.WebControls.Label provFullName;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton Button1;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnSelect;
        protected global::System.Web.UI.WebControls.Label datePickFromLabel;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickFrom;
        protected global::System.Web.UI.WebControls.Label datePickToLabel;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickTo;
        protected global::System.Web.UI.WebControls.Button LoadSummaryBtn;
        protected global::System.Web.UI.WebControls.Button PrintBtn;
        protected global::System.Web.UI.WebControls.Label CQMYearLabel;
        protected global::System.Web.UI.WebControls.Panel CQMList;
        protected global::System.Web.UI.WebControls.Panel CQMListScroll;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton SelectAllBtn;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton ClearAllBtn;
        protected global::System.Web.UI.WebControls.Button ExportBtn;
        protected global::System.Web.UI.WebControls.Button ExportBtnHidden;
        protected global::System.Web.UI.WebControls.HiddenField SelectedUserId;
        protected global::System.Web.UI.WebControls.HiddenField CheckedCQMs;
        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
