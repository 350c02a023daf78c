/*
 * Setting scope: 0 for general settings, 1 for per-user settings.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum SettingScope
    {
        General = 0,
        User = 1
    }
}
