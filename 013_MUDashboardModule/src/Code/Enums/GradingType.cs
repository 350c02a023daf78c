/*
 * Grading kind choice: all, sessional, periodic, or both kinds together.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum GradingType
    {
        All,
        Sessional,
        Periodic,
        SessionalAndPeriodic
    }
}
