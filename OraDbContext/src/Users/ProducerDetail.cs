namespace OraDbContext.Users
{
    /// <summary>
    /// A provider's details; DefaultPractice 0 means the organization has no practice.
    /// </summary>
    public class ProducerDetail
    {
        public int Id { get; set; }
        public int? DefaultPractice { get; set; }
    }
}
