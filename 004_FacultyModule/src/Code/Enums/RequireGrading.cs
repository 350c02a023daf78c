/*
 * Grading requirement; the Description attribute gives No the display text Not Required.
 */
using System.ComponentModel;

namespace FacultyModule.Code.Enums
{
    public enum RequireGrading
    {
        [Description("Not Required")]
        No = 0,
        /// <summary>
        /// Sessional and Periodic are 1 and 2, the same numbers as in GradingType.
        /// </summary>
        Sessional,
        Periodic
    }
}
