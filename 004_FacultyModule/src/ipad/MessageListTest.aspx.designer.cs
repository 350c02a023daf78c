namespace FacultyModule.iPad
{
    public partial class MessageListTest
    {
        protected global::System.Web.UI.WebControls.HiddenField moveTo;
        protected global::System.Web.UI.WebControls.HiddenField submitType;
        protected global::System.Web.UI.WebControls.HiddenField currentPage;
        protected global::System.Web.UI.WebControls.HiddenField unreadChecked;
        protected global::System.Web.UI.WebControls.Panel PageHeader1;
        protected global::System.Web.UI.WebControls.Panel PageNavigation;
        protected global::System.Web.UI.WebControls.Panel PageTitle;
        protected global::System.Web.UI.WebControls.Panel PagePagination;
        protected global::System.Web.UI.WebControls.Panel PageHeader2;
        protected global::System.Web.UI.WebControls.Button PriorityHeader;
        protected global::System.Web.UI.WebControls.Button NameHeader;
        protected global::System.Web.UI.WebControls.Label NameIcon;
        protected global::System.Web.UI.WebControls.Button SubjectHeader;
        protected global::System.Web.UI.WebControls.Label SubjectIcon;
        protected global::System.Web.UI.WebControls.Button DateHeader;
        protected global::System.Web.UI.WebControls.Label DateIcon;
        protected global::System.Web.UI.WebControls.Panel PageBody;
        protected global::System.Web.UI.WebControls.Panel ScrollDiv;
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
        protected global::System.Web.UI.WebControls.Panel EmptyList;
        protected global::System.Web.UI.WebControls.Panel Output;

        public new global::FacultyModule.Masters.Main Master
        {
            get
            {
                return ((global::FacultyModule.Masters.Main)(base.Master));
            }
        }
    }
}
