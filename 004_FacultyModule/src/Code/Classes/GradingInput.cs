/*
 * Flat input record for a grading, carrying related records as ids or codes rather than objects,
 * and flags such as Passed, Competency and Incomplete as ints.
 */
namespace FacultyModule.Code.Classes
{
    public class GradingInput
    {
        #region Fields
        public string Provider { get; set; }
        public string Date { get; set; }
        public int Instructor { get; set; }
        public int Patient { get; set; }
        public string Discipline { get; set; }
        public string Template { get; set; }
        public double TimeSpent { get; set; }
        public int Passed { get; set; }
        public string Comment { get; set; }
        public int Competency { get; set; }
        public int Incomplete { get; set; }
        public int HeldForUser { get; set; }
        #endregion
    }
}
