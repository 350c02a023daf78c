namespace FacultyModule.iPad
{
    public partial class SelectUser
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Image Logo;

        protected global::System.Web.UI.WebControls.Panel PageBody;

        protected global::System.Web.UI.WebControls.Panel PageHeader1;

        protected global::System.Web.UI.WebControls.Panel PageNavigation;

        protected global::System.Web.UI.WebControls.Panel PageTitle;

        protected global::System.Web.UI.WebControls.Panel PagePagination;

        protected global::System.Web.UI.WebControls.Button CancelButton;

        protected global::System.Web.UI.WebControls.Panel PageHeader2;

        protected global::System.Web.UI.WebControls.Label NameHeader;

        protected global::System.Web.UI.WebControls.Label NameIcon;

        protected global::System.Web.UI.WebControls.Label SubjectHeader;

        protected global::System.Web.UI.WebControls.Label SubjectIcon;

        protected global::System.Web.UI.WebControls.Panel ScrollDiv;

        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}
