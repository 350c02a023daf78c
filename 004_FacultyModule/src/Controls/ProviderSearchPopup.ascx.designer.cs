namespace FacultyModule.Controls
{
    public partial class ProviderSearchPopup
    {
        protected global::System.Web.UI.WebControls.Panel SearchWindow;
        protected global::System.Web.UI.WebControls.TextBox SearchKeyword;
        protected global::System.Web.UI.WebControls.DropDownList SearchOn;
        protected global::System.Web.UI.WebControls.CheckBox SearchInactive;
        protected global::System.Web.UI.WebControls.CheckBox SearchInvalid;
        protected global::System.Web.UI.WebControls.Button SearchSelectBtn;
        protected global::System.Web.UI.WebControls.Button SearchCancelBtn;

        protected global::System.Web.UI.WebControls.HiddenField DefaultKeyword;
        protected global::System.Web.UI.WebControls.HiddenField DefaultOn;
        protected global::System.Web.UI.WebControls.HiddenField DefaultInactive;
        protected global::System.Web.UI.WebControls.HiddenField DefaultInvalid;
        protected global::System.Web.UI.WebControls.HiddenField FilterGradingType;
        protected global::System.Web.UI.WebControls.HiddenField SearchPage;
        protected global::System.Web.UI.WebControls.HiddenField SortBy;
        protected global::System.Web.UI.WebControls.HiddenField SortDir;

        protected global::System.Web.UI.WebControls.HiddenField TempUser;
        protected global::System.Web.UI.WebControls.HiddenField TempProvider;
        protected global::System.Web.UI.WebControls.HiddenField TempFirstName;
        protected global::System.Web.UI.WebControls.HiddenField TempLastName;
        protected global::System.Web.UI.WebControls.HiddenField TempRequireGrading;

        protected global::System.Web.UI.WebControls.HiddenField SelectedUserId;
        protected global::System.Web.UI.WebControls.HiddenField SelectedProviderId;
        protected global::System.Web.UI.WebControls.HiddenField SelectedFirstName;
        protected global::System.Web.UI.WebControls.HiddenField SelectedLastName;
        protected global::System.Web.UI.WebControls.HiddenField SelectedFullName;
        protected global::System.Web.UI.WebControls.HiddenField SelectedRequireGrading;
        protected global::System.Web.UI.WebControls.HiddenField SelectedRequireGradingDesc;

        /// <summary>
        /// Column headers; each one's ID is the sort column SortClick reads.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button Provider;
        protected global::System.Web.UI.WebControls.Button LastName;
        protected global::System.Web.UI.WebControls.Button FirstName;
        protected global::System.Web.UI.WebControls.Button Year;
        protected global::System.Web.UI.WebControls.Button Group;
        protected global::System.Web.UI.WebControls.Button Grading;

        protected global::System.Web.UI.WebControls.Panel List;
        protected global::System.Web.UI.WebControls.Panel ListScroll;
        protected global::System.Web.UI.WebControls.Panel ListEmpty;
        protected global::System.Web.UI.WebControls.Panel PaginationPanel;
    }
}
