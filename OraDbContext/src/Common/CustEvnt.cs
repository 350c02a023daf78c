namespace OraDbContext.Common
{
    /// <summary>
    /// A row of CUSTEVNT: an event on a row of another table, named by its table and keys.
    /// </summary>
    public class CustEvnt
    {
        public short EventType { get; set; }
        public string Description { get; set; }
        public string PrimaryTable { get; set; }
        public string PrimaryKey { get; set; }
        public int Key1 { get; set; }
        public int Key2 { get; set; }
    }
}
