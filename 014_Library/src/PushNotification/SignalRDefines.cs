namespace Library.PushNotification
    {
    /// <summary>
    /// Names of the notification hub, its event and the messages sent through it.
    /// </summary>
    public static class SignalRDefines
        {
        public const string NotificationHub = "NotificationHub";
        public const string NotifyEvent = "Notify";
        public const string ReloadLabs = "ReloadLabs";
        public const string ReloadLabsId = "ReloadLabs";
        }
    }
