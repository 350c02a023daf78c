namespace MessageLib.Enum
{
    /// <summary>
    /// Read status of a received message, as stored in MSGSENT.Status; 0 is new (unread).
    /// </summary>
    public enum MessageStatus
    {
        New
    }
}
