/*
 * Parity marker stored in each SettingItem's EvenOdd field, even or odd.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum EvenOdd
    {
        Even,
        Odd
    }
}
