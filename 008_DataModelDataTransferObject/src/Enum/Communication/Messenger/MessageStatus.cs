namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Status of a received message in MSGSENT.Status: 0 unread, 1 read (2 marks a recipient's deleted copy); Send marks a message being written.
    /// </summary>
    public enum MessageStatus
    {
        Unread = 0,
        Read = 1,
        Send = 3
    }
}
