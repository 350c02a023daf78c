/*
 * Measure category, core or menu; part of the MeasuresSummary lookup key.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum MeasureType
    {
        Core = 0,
        Menu = 1
    }
}
