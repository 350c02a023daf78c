/*
 * Result source: 0 attestation, 1 calculated, the MeasuresSummary default.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum ResultType
    {
        Attestation = 0,
        Calculated = 1
    }
}
