namespace MUDashboardModule
{
    public partial class Dashboard
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.WebControls.Label adminFullName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl SummaryTitle;
        protected global::System.Web.UI.WebControls.Label dateLbl;
        protected global::System.Web.UI.WebControls.Label provCode;
        protected global::System.Web.UI.WebControls.Label provGroup;
        protected global::System.Web.UI.WebControls.Label provFullName;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnSelect;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickFrom;
        protected global::System.Web.UI.HtmlControls.HtmlInputText datePickTo;
        protected global::System.Web.UI.WebControls.Button LoadSummaryBtn;
        protected global::System.Web.UI.WebControls.Panel MuListScroll;
        protected global::System.Web.UI.WebControls.Panel MuListEmpty;
        protected global::System.Web.UI.WebControls.Panel MuListScroll2;
        protected global::System.Web.UI.WebControls.Panel MuListEmpty2;
        protected global::System.Web.UI.WebControls.DropDownList MedicaidVolumeCriteria;
        protected global::System.Web.UI.WebControls.Panel MedicaidVolumeProgress;
        protected global::System.Web.UI.WebControls.HiddenField SelectedUserId;
    }
}
