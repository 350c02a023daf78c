namespace Library.PushNotification
    {
    /// <summary>
    /// A client of the notification hubs: it signs on with a token key, joins groups, listens for
    /// events and sends them. The program that hosts the client creates the implementation and
    /// hands it in.
    /// </summary>
    public interface IPushNotification
        {
        void SetUrl( string url );
        void SetCredentials( string jwtKey, long currentUser, string terminalName );
        void Subscribe( string hubName, string[] values );
        void UnSubscribe( string hubName, string[] values );
        void Listen( string hubName, string eventName );
        void UnListen( string hubName, string eventName );
        void Notify( string hubName, string eventName, string data, string[] values );
        bool HealthCheck();
        }
    }
