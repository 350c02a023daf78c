namespace FacultyModule.iPad
{
    public partial class SettingUser
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HtmlBody;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label Message;

        protected global::System.Web.UI.WebControls.Button OKButton;

        protected global::System.Web.UI.WebControls.Panel SettingForm;

        protected global::System.Web.UI.WebControls.DropDownList PracticeList;

        protected global::System.Web.UI.WebControls.DropDownList ClinicList;

        protected global::System.Web.UI.WebControls.DropDownList ClinicTimeList;

        protected global::System.Web.UI.WebControls.DropDownList DisciplineList;

        protected global::System.Web.UI.WebControls.DropDownList MaxRowsList;

        protected global::System.Web.UI.WebControls.DropDownList NameDisplayFormatList;

        protected global::System.Web.UI.WebControls.CheckBox HideMissingConsent;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl EmailNotificationLabel;

        protected global::System.Web.UI.WebControls.DropDownList EmailNotification;

        protected global::System.Web.UI.WebControls.Panel Output;
    }
}
