using MessageLib.Enum;

namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// One recipient of a message: a user or a group, with how it is delivered.
    /// </summary>
    public class RecipientDto
    {
        public RecipientType RecipientType { get; set; }

        public DeliveryType DeliveryType { get; set; }

        public MessageUserDto User { get; set; } = new MessageUserDto();

        public MessageGroupDto Group { get; set; } = new MessageGroupDto();
    }
}
