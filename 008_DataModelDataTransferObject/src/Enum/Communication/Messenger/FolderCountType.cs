namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Which messages a folder count covers; the None, NoCount and NoUnread kinds count nothing.
    /// </summary>
    public enum FolderCountType
    {
        None,
        All,
        Unread,
        UnreadPriority,
        NoCount,
        NoUnread
    }
}
