namespace MUDashboardModule
{
    public partial class PrintPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label dateLbl;
        protected global::System.Web.UI.WebControls.Label provCode;
        protected global::System.Web.UI.WebControls.Label provGroup;
        protected global::System.Web.UI.WebControls.Label provFullName;
        protected global::System.Web.UI.WebControls.Label Cda;
        protected global::System.Web.UI.WebControls.Label Npi;
        protected global::System.Web.UI.WebControls.Label TinLbl;
        protected global::System.Web.UI.WebControls.Label Tin;
        protected global::System.Web.UI.WebControls.Panel MuList;
        protected global::System.Web.UI.WebControls.Panel MuListScroll;
        protected global::System.Web.UI.WebControls.Panel MuListEmpty;
        protected global::System.Web.UI.WebControls.Panel MuList2;
        protected global::System.Web.UI.WebControls.Panel MuListScroll2;
        protected global::System.Web.UI.WebControls.Panel MuListEmpty2;
        protected global::System.Web.UI.WebControls.Panel MedicaidVolume;
        protected global::System.Web.UI.WebControls.Panel CQMYearPanel;
        protected global::System.Web.UI.WebControls.Panel CQMList;
        protected global::System.Web.UI.WebControls.Panel CQMListSubHeader;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl CQMNumberHeader;
        protected global::System.Web.UI.WebControls.Panel CQMListScroll;
        protected global::System.Web.UI.WebControls.Panel CQMListEmpty;
        protected global::System.Web.UI.WebControls.HiddenField SelectedUserId;
    }
}
