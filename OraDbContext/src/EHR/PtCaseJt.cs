using DataModel.Enum.EHR;

namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of PTCASEJT: links a record of the given type to a patient case.
    /// </summary>
    public class PtCaseJt
    {
        public int PtCase { get; set; }
        public PtCaseJoinType Type { get; set; }
        public int Id { get; set; }
    }
}
