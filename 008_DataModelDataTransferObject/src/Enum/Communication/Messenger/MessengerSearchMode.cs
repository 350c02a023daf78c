namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// What a message search returns.
    /// </summary>
    public enum MessengerSearchMode
    {
        RecInfoTruncBody
    }
}
