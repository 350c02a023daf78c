namespace MUDashboardModule
{
    public partial class SelectProvider
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label adminFullName;

        protected global::MUDashboardModule.Controls.ProviderSearchPopup ProviderPopup;

        protected global::System.Web.UI.WebControls.HiddenField SelectedUserId;

        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
