namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Which messages are mailed (MESSAGE.EMailType).
    /// </summary>
    public enum EMailType
    {
        PriorityOnly = 1
    }
}
