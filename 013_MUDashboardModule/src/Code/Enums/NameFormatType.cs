/*
 * Name format choice, first name or last name, numbered from 0.
 */
namespace MUDashboardModule.Code.Enums
{
    public enum NameFormatType
    {
        FirstName,
        LastName
    }
}
