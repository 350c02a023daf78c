/*
 * MR year outcome stored as 0 to 2: none, pass, fail.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum MRYearStatus
    {
        None = 0,
        Pass = 1,
        Fail = 2
    }
}
