namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// How a recipient gets a message, as stored in MSGSENT.RecType.
    /// </summary>
    public enum DeliveryType
    {
        To,
        Cc,
        Bcc
    }
}
