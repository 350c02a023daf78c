namespace FacultyModule.iPad
{
    public partial class UnEvalSetting
    {
        protected global::System.Web.UI.WebControls.Button ClearButton;
        protected global::System.Web.UI.WebControls.Button CancelButton;
        protected global::System.Web.UI.WebControls.Button SearchButton;
        protected global::System.Web.UI.WebControls.DropDownList GroupBy;
        protected global::System.Web.UI.WebControls.DropDownList GroupDir;
        protected global::System.Web.UI.WebControls.DropDownList SortBy;
        protected global::System.Web.UI.WebControls.DropDownList SortDir;
    }
}
