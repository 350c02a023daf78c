namespace MUDashboardModule
{
    public partial class SelectReportingYear
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label adminFullName;

        protected global::System.Web.UI.WebControls.Label provCode;

        protected global::System.Web.UI.WebControls.Label provGroup;

        protected global::System.Web.UI.WebControls.Label provFullName;

        protected global::System.Web.UI.HtmlControls.HtmlInputButton btnSelect;

        protected global::System.Web.UI.WebControls.Panel SelectYearListHeader;

        protected global::System.Web.UI.WebControls.Panel HeaderYear;

        protected global::System.Web.UI.WebControls.Panel HeaderStage;

        protected global::System.Web.UI.WebControls.Panel HeaderDateFrom;

        protected global::System.Web.UI.WebControls.Panel HeaderDateTo;

        protected global::System.Web.UI.WebControls.Panel HeaderStatus;

        protected global::System.Web.UI.WebControls.Panel HeaderSubmitted;

        protected global::System.Web.UI.WebControls.Panel MuList;

        protected global::System.Web.UI.WebControls.Panel MuListScroll;

        protected global::System.Web.UI.WebControls.Panel Year2;

        protected global::System.Web.UI.WebControls.Label Year2Col1;

        protected global::System.Web.UI.WebControls.PlaceHolder Year2Col2;

        protected global::System.Web.UI.WebControls.Label Year2Col3;

        protected global::System.Web.UI.WebControls.Label Year2Col4;

        protected global::System.Web.UI.WebControls.Label Year2Col5;

        protected global::System.Web.UI.WebControls.PlaceHolder Year2Col6;

        protected global::System.Web.UI.WebControls.Panel Year3;

        protected global::System.Web.UI.WebControls.Label Year3Col1;

        protected global::System.Web.UI.WebControls.PlaceHolder Year3Col2;

        protected global::System.Web.UI.WebControls.Label Year3Col3;

        protected global::System.Web.UI.WebControls.Label Year3Col4;

        protected global::System.Web.UI.WebControls.Label Year3Col5;

        protected global::System.Web.UI.WebControls.PlaceHolder Year3Col6;

        protected global::System.Web.UI.WebControls.Panel Year4;

        protected global::System.Web.UI.WebControls.Label Year4Col1;

        protected global::System.Web.UI.WebControls.PlaceHolder Year4Col2;

        protected global::System.Web.UI.WebControls.Label Year4Col3;

        protected global::System.Web.UI.WebControls.Label Year4Col4;

        protected global::System.Web.UI.WebControls.Label Year4Col5;

        protected global::System.Web.UI.WebControls.PlaceHolder Year4Col6;

        protected global::System.Web.UI.WebControls.Panel Year5;

        protected global::System.Web.UI.WebControls.Label Year5Col1;

        protected global::System.Web.UI.WebControls.PlaceHolder Year5Col2;

        protected global::System.Web.UI.WebControls.Label Year5Col3;

        protected global::System.Web.UI.WebControls.Label Year5Col4;

        protected global::System.Web.UI.WebControls.Label Year5Col5;

        protected global::System.Web.UI.WebControls.PlaceHolder Year5Col6;

        protected global::System.Web.UI.WebControls.Panel Year6;

        protected global::System.Web.UI.WebControls.Label Year6Col1;

        protected global::System.Web.UI.WebControls.PlaceHolder Year6Col2;

        protected global::System.Web.UI.WebControls.Label Year6Col3;

        protected global::System.Web.UI.WebControls.Label Year6Col4;

        protected global::System.Web.UI.WebControls.Label Year6Col5;

        protected global::System.Web.UI.WebControls.PlaceHolder Year6Col6;

        protected global::System.Web.UI.WebControls.Button SearchSelectBtn;

        protected global::System.Web.UI.WebControls.Button SetStageBtn;

        protected global::System.Web.UI.WebControls.HiddenField SelectedYear;

        protected global::System.Web.UI.WebControls.HiddenField SelectedDateFrom;

        protected global::System.Web.UI.WebControls.HiddenField SelectedDateTo;

        protected global::System.Web.UI.WebControls.HiddenField SelectedStage;

        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
