namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Whether a message is also sent as e-mail (MESSAGE.SendEMail).
    /// </summary>
    public enum SendEMail
    {
        Yes = 1
    }
}
