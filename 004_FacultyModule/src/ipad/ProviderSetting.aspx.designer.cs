namespace FacultyModule.iPad
{
    public partial class ProviderSetting
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        protected global::System.Web.UI.WebControls.Button SearchButton;

        protected global::System.Web.UI.WebControls.CheckBox HideNoUnapproved;

        protected global::System.Web.UI.WebControls.Panel Output;
    }
}
