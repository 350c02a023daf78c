namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A message group that can be addressed as one recipient.
    /// </summary>
    public class MessageGroupDto
    {
        public string Id { get; set; }

        public string Description { get; set; }
    }
}
