using System.Collections.Generic;

namespace FacultyModule.Code.Classes
{
    /// <summary>
    /// One cumulative grading as the evaluation selection page lists it, with the treatments
    /// of the current selection that it covers.
    /// </summary>
    public class CumulativeEvaluations
    {
        public CumulativeEvaluations()
        {
            Treatments = new List<TRX>();
        }

        public int Grading { get; set; }
        public string Template { get; set; }
        public string Date { get; set; }
        public string Discipline { get; set; }
        public int Order { get; set; }
        public string InstructorName { get; set; }
        public string ProviderName { get; set; }
        public string ProviderCode { get; set; }
        public string HeldName { get; set; }
        public bool HasAccess { get; set; }
        public List<TRX> Treatments { get; set; }
    }
}
