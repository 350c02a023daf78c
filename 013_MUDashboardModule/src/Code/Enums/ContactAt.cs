/*
 * Contact location choices numbered 1 to 4, with no zero member.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum ContactAt
    {
        Home = 1,
        Work = 2,
        Other = 3,
        Mobile = 4
    }
}
