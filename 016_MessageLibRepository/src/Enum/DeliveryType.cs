namespace MessageLib.Enum
{
    /// <summary>
    /// How a recipient gets a message (to, copy or blind copy), as stored in the DeliveryType column.
    /// </summary>
    public enum DeliveryType
    {
    }
}
