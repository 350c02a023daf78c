namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// E-mail state of a message (MESSAGE.EMailStatus, MSGSENT.EMailStatus): Waiting is picked up by the mail sender, Send asks for sending.
    /// </summary>
    public enum EMailStatus
    {
        Waiting = 1,
        Send = 2
    }
}
