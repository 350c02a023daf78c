/*
 * Setting value kinds, with -1 reserved for a setting not found.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum SettingType
    {
        NotFound = -1,
        Text = 0,
        Numeric = 1,
        Date = 2
    }
}
