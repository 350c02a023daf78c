/*
 * Web control kinds a SettingItem can name in its CtlType field.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum SettingsWebControl
    {
        Textbox,
        DropDownYesNo,
        DropDown,
        CheckBox,
        CheckBoxList,
        RadioBtn
    }
}
