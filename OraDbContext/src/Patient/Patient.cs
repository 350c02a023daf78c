namespace OraDbContext.Patient
{
    /// <summary>
    /// A row of PATIENT.
    /// </summary>
    public class Patient
    {
        public int Id { get; set; }
        public bool Deleted { get; set; }
    }
}
