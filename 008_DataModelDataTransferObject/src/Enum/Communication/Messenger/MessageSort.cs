namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Order of a message list.
    /// </summary>
    public enum MessageSort
    {
        Date,
        ByDate = Date,
        Priority,
        Sender,
        Recipient,
        Subject
    }
}
