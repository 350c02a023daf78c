namespace OraDbContext.Common
{
    /// <summary>
    /// A row of PTLCONTENT: the content of a patient document.
    /// </summary>
    public class PtLContent
    {
        public int Id { get; set; }
        public byte[] Content { get; set; }
    }
}
