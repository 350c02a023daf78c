namespace MessageLib.Enum
{
    /// <summary>
    /// How a recipient gets a message (to, copy or blind copy), as stored in the DeliveryType column
    /// (MSGSENT.RecType, which part 019 numbers the same way).
    /// </summary>
    public enum DeliveryType
    {
        To,
        Cc,
        Bcc
    }
}
