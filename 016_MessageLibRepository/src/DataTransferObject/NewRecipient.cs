using MessageLib.Enum;

namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A recipient to add to a new message: a user (or patient) or a group.
    /// </summary>
    public class NewRecipient
    {
        public int UserId { get; set; }

        public string GroupId { get; set; }

        public int PatientId { get; set; }

        public RecipientType RecipientType { get; set; }

        public DeliveryType DeliveryType { get; set; }
    }
}
