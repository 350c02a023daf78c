namespace FacultyModule.iPad
{
   public partial class ApptList
   {
      protected global::System.Web.UI.WebControls.Label ContentTitle;
      protected global::System.Web.UI.WebControls.Panel PagePagination;
      protected global::System.Web.UI.WebControls.Button NameHeader;
      protected global::System.Web.UI.WebControls.Label NameIcon;
      protected global::System.Web.UI.WebControls.Button PatientHeader;
      protected global::System.Web.UI.WebControls.Label PatientIcon;
      protected global::System.Web.UI.WebControls.Button TimeHeader;
      protected global::System.Web.UI.WebControls.Label TimeIcon;
      protected global::System.Web.UI.WebControls.Button ClinicHeader;
      protected global::System.Web.UI.WebControls.Label ClinicIcon;
      protected global::System.Web.UI.WebControls.Button StateHeader;
      protected global::System.Web.UI.WebControls.ImageButton SearchButton;
      protected global::System.Web.UI.WebControls.ImageButton SettingButton;
      protected global::System.Web.UI.WebControls.Panel PageButtons;
      protected global::System.Web.UI.WebControls.Button UnwatchAllButton;
      protected global::System.Web.UI.WebControls.Button UnwatchAllHidden;
      protected global::System.Web.UI.WebControls.Repeater ApptListGrid;
      protected global::System.Web.UI.WebControls.Panel EmptyList;
      protected global::System.Web.UI.UpdatePanel UpdateRowsUpdatePanel;
      protected global::System.Web.UI.WebControls.HiddenField AppointmentList;
      protected global::System.Web.UI.WebControls.Button AsyncUpdateButton;
      protected global::System.Web.UI.WebControls.Panel AppointmentSearchWindow;
      protected global::System.Web.UI.WebControls.Button SearchClearButton;
      protected global::System.Web.UI.WebControls.Button SearchCancelButton;
      protected global::System.Web.UI.WebControls.Button SearchOKButton;
      protected global::System.Web.UI.WebControls.TextBox SearchKeywordInput;
      protected global::System.Web.UI.WebControls.HiddenField TempSearchKeyword;
      protected global::System.Web.UI.WebControls.DropDownList SearchTypeField;
      protected global::System.Web.UI.WebControls.HiddenField TempSearchType;
      protected global::System.Web.UI.WebControls.Panel AppointmentSettingWindow;
      protected global::System.Web.UI.WebControls.Button SettingOkButton;
      protected global::System.Web.UI.WebControls.Button SettingCancelButton;
      protected global::System.Web.UI.WebControls.Button SettingClearButton;
      protected global::System.Web.UI.WebControls.Button HdnSettingOkButton;
      protected global::System.Web.UI.WebControls.HiddenField HdnOkSettingDone;
      protected global::System.Web.UI.HtmlControls.HtmlGenericControl HideAppointDiv;
      protected global::System.Web.UI.WebControls.CheckBox HidePast;
      protected global::System.Web.UI.WebControls.HiddenField TempHidePast;
      protected global::System.Web.UI.WebControls.CheckBox HideNoStartCheck;
      protected global::System.Web.UI.WebControls.HiddenField TempHideNoStartCheck;
      protected global::System.Web.UI.WebControls.Panel NotificationTitlePanel;
      protected global::System.Web.UI.WebControls.CheckBoxList ChkListStates;
      protected global::System.Web.UI.WebControls.HiddenField TempChkListStates;
   }
}
