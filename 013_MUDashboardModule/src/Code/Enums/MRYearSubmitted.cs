/*
 * Whether an MR year was submitted, stored as 0 or 1.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum MRYearSubmitted
    {
        No = 0,
        Yes = 1
    }
}
