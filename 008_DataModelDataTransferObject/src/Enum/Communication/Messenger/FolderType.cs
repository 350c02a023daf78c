namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Kind of a message folder, as stored in UMSGFLD.FolderType: 0 received, 1 sent. The other names are the ones the sites use for the same two kinds.
    /// </summary>
    public enum FolderType
    {
        Inbox = 0,
        Outbox = 1,
        Sent = Outbox,
        InboxMail = Inbox,
        SentMail = Outbox,
        User = Inbox
    }
}
