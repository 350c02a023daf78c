namespace DataAccessLib.Parameter
{
    /// <summary>Who works on the connection, handed to the database's audit set-up once per connection.</summary>
    public class AuditLogParam
    {
        public int UserId { get; set; }
        public int StationId { get; set; }
        public bool SecureLogFlag { get; set; }
        public string HashSecureLogKey { get; set; }
        public string Application { get; set; }
    }
}
