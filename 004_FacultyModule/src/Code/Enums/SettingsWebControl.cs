/*
 * Kinds of web input control, numbered from Textbox (0) to RadioBtn (5).
 */
namespace FacultyModule.Code.Enums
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
