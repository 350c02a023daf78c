namespace FacultyModule.iPad
{
    public partial class LogoutCountdown
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
