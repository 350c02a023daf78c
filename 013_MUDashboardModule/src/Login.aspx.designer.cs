namespace MUDashboardModule
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.Panel LoginBox;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl authTypeLbl;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField LoginModeValue;

        protected global::System.Web.UI.WebControls.Label UserNameLabel;

        protected global::System.Web.UI.WebControls.TextBox UserName;

        protected global::System.Web.UI.WebControls.Label paswordLabel;

        protected global::System.Web.UI.WebControls.TextBox Password;

        protected global::System.Web.UI.HtmlControls.HtmlInputSubmit submitButton;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ErrorMuAdminText;

        protected global::System.Web.UI.WebControls.Literal Literal2;

        protected global::System.Web.UI.WebControls.Literal Literal3;

        protected global::System.Web.UI.WebControls.Literal Literal4;
    }
}
