/*
 * Coordinator match choice: by level, by role, or either one.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum CoordinatorType
    {
        Level,
        Role,
        Either
    }
}
