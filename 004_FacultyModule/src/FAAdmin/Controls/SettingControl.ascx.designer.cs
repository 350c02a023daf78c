namespace FacultyModule.FAAdmin.Controls
{
    public partial class SettingControl
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl settingItemDiv;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl InfoDescriptionSpan;

        protected global::System.Web.UI.WebControls.Panel InfoButton;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl InputDiv;

        protected global::System.Web.UI.WebControls.Panel DropDownPanel;

        protected global::System.Web.UI.WebControls.DropDownList DropDownCtl;

        protected global::System.Web.UI.WebControls.Panel DropDownYesNoPanel;

        protected global::System.Web.UI.WebControls.DropDownList DropDownYesNoCtl;

        protected global::System.Web.UI.WebControls.Panel TextBoxPanel;

        protected global::System.Web.UI.WebControls.Panel MessageWin;

        protected global::System.Web.UI.WebControls.Label ShortDescLbl;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LongDescriptionSpan;

        protected global::System.Web.UI.WebControls.Label KeyLbl;

        protected global::System.Web.UI.WebControls.Label TypeLbl;

        protected global::System.Web.UI.WebControls.Label RulesLbl;

        protected global::System.Web.UI.WebControls.Label DefaultLbl;
    }
}
