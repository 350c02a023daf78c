namespace OraDbContext.EHR
{
    /// <summary>
    /// A row of LABOTRX: a treatment attached to a lab order.
    /// </summary>
    public class LabOTrx
    {
        public int LabOrder { get; set; }
        public int Trx { get; set; }
    }
}
