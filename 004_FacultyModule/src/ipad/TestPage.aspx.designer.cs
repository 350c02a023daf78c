namespace FacultyModule.iPad
{
	public partial class TestPage
	{
		protected global::System.Web.UI.UpdatePanel SidePanel;
		protected global::System.Web.UI.WebControls.Panel SideContent;
		protected global::System.Web.UI.WebControls.Image ImageSpinner;
		protected global::System.Web.UI.WebControls.HiddenField ProviderIdField;
		protected global::System.Web.UI.WebControls.HiddenField ProviderTypeField;
		protected global::System.Web.UI.WebControls.Button SidePanelUpdateButton;
		protected global::System.Web.UI.WebControls.Panel PageHeader1;
		protected global::System.Web.UI.WebControls.Panel PageNavigation;
		protected global::System.Web.UI.WebControls.Panel PageTitle;
		protected global::System.Web.UI.WebControls.Panel PagePagination;
		protected global::System.Web.UI.WebControls.Panel PageHeader2;
		protected global::System.Web.UI.WebControls.Panel PageHeader3;
		protected global::System.Web.UI.WebControls.Panel PageAction;
		protected global::System.Web.UI.WebControls.Panel PageCounter;
		protected global::System.Web.UI.WebControls.Panel TxCounterBtn;
		protected global::System.Web.UI.WebControls.Image TxImage;
		protected global::System.Web.UI.WebControls.Label TxCount;
		protected global::System.Web.UI.WebControls.Panel NoteCounterBtn;
		protected global::System.Web.UI.WebControls.Image NoteImage;
		protected global::System.Web.UI.WebControls.Label NoteCount;
		protected global::System.Web.UI.WebControls.Panel FormCounterBtn;
		protected global::System.Web.UI.WebControls.Image FormImage;
		protected global::System.Web.UI.WebControls.Label FormCount;
		protected global::System.Web.UI.WebControls.Panel FindCounterBtn;
		protected global::System.Web.UI.WebControls.Image FindImage;
		protected global::System.Web.UI.WebControls.Label FindCount;
		protected global::System.Web.UI.WebControls.Panel PerioCounterBtn;
		protected global::System.Web.UI.WebControls.Image PerioImage;
		protected global::System.Web.UI.WebControls.Label PerioCount;
		protected global::System.Web.UI.WebControls.Panel LetterCounterBtn;
		protected global::System.Web.UI.WebControls.Image LetterImage;
		protected global::System.Web.UI.WebControls.Label LetterCount;
		protected global::System.Web.UI.WebControls.Panel PageActionRight;
		protected global::System.Web.UI.WebControls.Panel PageBody;
		protected global::System.Web.UI.WebControls.Repeater ApprovalList;
		protected global::System.Web.UI.WebControls.Panel EmptyList;
		protected global::System.Web.UI.WebControls.Literal ReasonDetail;

		public new global::FacultyModule.Masters.Detail Master
		{
			get
			{
				return (global::FacultyModule.Masters.Detail)base.Master;
			}
		}
	}
}
