namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A contact found by a contact or user-level search.
    /// </summary>
    public class ContactDto
    {
        public int Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string TypeDescription { get; set; }
    }
}
