namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of LABOEXT: what an external lab order asks for.
    /// </summary>
    public class LabOExt
    {
        public int LabOrder { get; set; }
        public string ProcedureDescription { get; set; }
    }
}
