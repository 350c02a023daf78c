/*
 * Describes one user or patient who sends or receives messages. Both ids are plain ints, so an id
 * that is never set reads as 0. IsDeleted and IsExpired are flags that default to false.
 */
namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A user or patient who sends or receives messages.
    /// </summary>
    public class MessageUserDto
    {
        public int Id { get; set; }

        public int UserId { get; set; }

        public int PatientId { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string PreferredName { get; set; }

        public string ProducerCode { get; set; }

        public string ProviderGroup { get; set; }

        public string ProviderGroupDescription { get; set; }

        public string Chart { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsExpired { get; set; }
    }
}
