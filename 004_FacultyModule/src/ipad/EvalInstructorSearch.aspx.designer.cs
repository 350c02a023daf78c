using System.Web.UI.WebControls;

namespace FacultyModule.iPad
{
    public partial class EvalInstructorSearch
    {
        protected Button CancelButton;
        protected Button HoldButton;
        protected Panel InstructorSearchWindowBody;
        protected Panel InstructorSearchPanel;
        protected TextBox SearchKeyword;
        protected DropDownList SearchOn;
        protected CheckBox SearchDeleted;
        protected Panel SearchDeletedText;
        protected CheckBox SearchExpired;
        protected Panel SearchExpiredText;
        protected Button SearchButton;
        protected Panel PaginationPanel;
        protected Panel InstructorListHeader;
        protected Button Instructor_User;
        protected Button Instructor_Logon;
        protected Button Instructor_LastName;
        protected Button Instructor_FirstName;
        protected Button Instructor_Level;
        protected Button Instructor_Provider;
        protected Panel InstructorList;
        protected Panel InstructorListScroll;
        protected Panel InstructorListEmpty;
        protected HiddenField SearchPage;
        protected HiddenField SortBy;
        protected HiddenField SortDir;
        protected HiddenField HiddenInstructorId;
        protected HiddenField HiddenTemplateId;
        protected HiddenField HiddenInstructorName;
        protected HiddenField HiddenInstructorProvId;
    }
}
