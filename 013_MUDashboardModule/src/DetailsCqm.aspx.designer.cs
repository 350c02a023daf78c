namespace MUDashboardModule
{
    public partial class DetailsCqm
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label adminFullName;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl StageLbl;
        protected global::System.Web.UI.WebControls.Label dateLbl;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton SummaryBtn;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton InfoBtn;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor PrevLink;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor NextLink;
        protected global::System.Web.UI.WebControls.Label provCode;
        protected global::System.Web.UI.WebControls.Label provGroup;
        protected global::System.Web.UI.WebControls.Label provFullName;
        protected global::System.Web.UI.WebControls.Label CQMYearLabel;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LeftHeading;
        protected global::System.Web.UI.WebControls.Panel SummResult;
        protected global::System.Web.UI.WebControls.Panel ObjContent;
        protected global::System.Web.UI.WebControls.Panel DetailsSearch;
        protected global::System.Web.UI.WebControls.Panel SearchBody;
        protected global::System.Web.UI.WebControls.Panel SearchPanel;
        protected global::System.Web.UI.WebControls.DropDownList SearchOn;
        protected global::System.Web.UI.WebControls.TextBox SearchKeyword;
        protected global::System.Web.UI.WebControls.HiddenField DefaultOn;
        protected global::System.Web.UI.WebControls.RadioButton SearchAll;
        protected global::System.Web.UI.WebControls.RadioButton SearchNumerator;
        protected global::System.Web.UI.WebControls.RadioButton SearchDenominator;
        protected global::System.Web.UI.WebControls.RadioButton SearchInMeasure;
        protected global::System.Web.UI.WebControls.Button SearchButton;
        protected global::System.Web.UI.WebControls.Button SearchResetBtn;
        protected global::System.Web.UI.WebControls.Panel PaginationPanel;
        protected global::System.Web.UI.WebControls.Panel ListHeader;
        protected global::System.Web.UI.WebControls.Button Chart;
        protected global::System.Web.UI.WebControls.Button LastName;
        protected global::System.Web.UI.WebControls.Button FirstName;
        protected global::System.Web.UI.WebControls.Button ApptDateTime;
        protected global::System.Web.UI.WebControls.Button Numerator;
        protected global::System.Web.UI.WebControls.Button Exclusion;
        protected global::System.Web.UI.WebControls.Button Exception;
        protected global::System.Web.UI.WebControls.Panel MuList;
        protected global::System.Web.UI.WebControls.Panel MuListScroll;
        protected global::System.Web.UI.WebControls.Panel MuListEmpty;
        protected global::System.Web.UI.WebControls.Label MuListEmptyText;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton SelectAllBtn;
        protected global::System.Web.UI.HtmlControls.HtmlInputButton ClearAllBtn;
        protected global::System.Web.UI.WebControls.Button ExportBtn;
        protected global::System.Web.UI.WebControls.Button ExportBtnHidden;
        protected global::System.Web.UI.WebControls.Button ExportAllPatBtn;
        protected global::System.Web.UI.WebControls.HiddenField SearchPage;
        protected global::System.Web.UI.WebControls.HiddenField TotalCount;
        protected global::System.Web.UI.WebControls.HiddenField SortBy;
        protected global::System.Web.UI.WebControls.HiddenField SortDir;
        protected global::System.Web.UI.WebControls.HiddenField CheckedPatients;
        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
