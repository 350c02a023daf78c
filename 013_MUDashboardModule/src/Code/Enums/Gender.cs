/*
 * Gender codes 0 to 5, with 0 meaning unknown.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
        Transgender = 3,
        GenderX = 4,
        Other = 5
    }
}
