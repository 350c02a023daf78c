/*
 * Outcome codes: 0 failed, 1 passed, 2 excluded, in that order.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum Result
    {
        Failed = 0,
        Passed = 1,
        Excluded = 2
    }
}
