namespace DataModel.Enum.Communication.Messenger
{
    /// <summary>
    /// Messenger state of a user; unread received messages give 2 (normal) or 3 (priority).
    /// </summary>
    public enum UserMessengerState
    {
        Healthy = 0,
        WebmUser = 1
    }
}
