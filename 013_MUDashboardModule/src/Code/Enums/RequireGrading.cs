/*
 * Grading requirement; No carries the display description "Not Required" through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace MUDashboardModule.Code.Enums
{
    public enum RequireGrading
    {
        [Description("Not Required")]
        No,
        Sessional,
        Periodic
    }
}
