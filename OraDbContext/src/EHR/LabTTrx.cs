namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of LABTTRX: a treatment waiting for the patient's next lab order, and its case.
    /// </summary>
    public class LabTTrx
    {
        public int Patient { get; set; }
        public int Trx { get; set; }
        public int PtCaseId { get; set; }
    }
}
