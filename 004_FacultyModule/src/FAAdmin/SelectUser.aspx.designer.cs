namespace FacultyModule.FAAdmin
{
    public partial class SelectUser
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl settingBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl DivGeneralSettingList;
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
