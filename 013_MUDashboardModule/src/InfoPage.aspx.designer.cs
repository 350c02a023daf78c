namespace MUDashboardModule
{
    public partial class InfoPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.HiddenField AttestSaved;
        protected global::System.Web.UI.WebControls.HiddenField AttestClicked;
        protected global::System.Web.UI.WebControls.HiddenField ExcludeSaved;
        protected global::System.Web.UI.WebControls.HiddenField ExcludeClicked;
        protected global::System.Web.UI.WebControls.Label adminFullName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl StageLbl;
        protected global::System.Web.UI.WebControls.Label dateLbl;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton SummaryBtn;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton InfoBtn;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor PrevLink;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor NextLink;
        protected global::System.Web.UI.WebControls.Label provCode;
        protected global::System.Web.UI.WebControls.Label provGroup;
        protected global::System.Web.UI.WebControls.Label provFullName;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnSelect;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DateControl;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickFrom;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickTo;
        protected global::System.Web.UI.WebControls.Button LoadSummaryBtn;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LeftHeading;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LeftSubHeading;
        protected global::System.Web.UI.WebControls.Panel SummResult;
        protected global::System.Web.UI.WebControls.Panel ExclusionReason;
        protected global::System.Web.UI.WebControls.Panel Attest;
        protected global::System.Web.UI.WebControls.Button AttestSave;
        protected global::System.Web.UI.WebControls.RadioButtonList AttestRadios;
        protected global::System.Web.UI.WebControls.TextBox AttestText;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl AttestError;
        protected global::System.Web.UI.WebControls.Label AttestQuestion;
        protected global::System.Web.UI.WebControls.Panel Exclude;
        protected global::System.Web.UI.WebControls.Button ExcludeSave;
        protected global::System.Web.UI.WebControls.RadioButtonList ExcludeRadios;
        protected global::System.Web.UI.WebControls.Label ExcludeQuestion;
        protected global::System.Web.UI.WebControls.Panel ObjContent;
        protected global::System.Web.UI.WebControls.Panel Attestation;
        protected global::System.Web.UI.WebControls.Panel Definitions;
        protected global::System.Web.UI.WebControls.Panel Additional;
        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
