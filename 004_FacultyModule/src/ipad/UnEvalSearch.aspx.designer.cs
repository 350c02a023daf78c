namespace FacultyModule.iPad
{
    public partial class UnEvalSearch
    {
        protected global::System.Web.UI.WebControls.Button ClearButton;
        protected global::System.Web.UI.WebControls.Button CancelButton;
        protected global::System.Web.UI.WebControls.Button SearchButton;
        protected global::System.Web.UI.WebControls.TextBox ProviderSearchString;
        protected global::System.Web.UI.WebControls.DropDownList ProviderSearchOn;
        protected global::System.Web.UI.WebControls.TextBox InstructorSearchString;
        protected global::System.Web.UI.WebControls.DropDownList InstructorSearchOn;
        protected global::System.Web.UI.WebControls.TextBox DateFrom_Day;
        protected global::System.Web.UI.WebControls.DropDownList DateFrom_Month;
        protected global::System.Web.UI.WebControls.TextBox DateFrom_Year;
        protected global::System.Web.UI.WebControls.TextBox DateTo_Day;
        protected global::System.Web.UI.WebControls.DropDownList DateTo_Month;
        protected global::System.Web.UI.WebControls.TextBox DateTo_Year;
        protected global::System.Web.UI.WebControls.DropDownList DateOn;
        protected global::System.Web.UI.WebControls.HiddenField HiddenServerDate;
    }
}
