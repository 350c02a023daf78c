namespace DataAccessLib.Enum
{
    /// <summary>
    /// State of the connection as Ping() reports it. Callers name the open state and the no-connection
    /// state in several ways; those names are the same values.
    /// </summary>
    public enum PingState
    {
        /// <summary>No connection object (also after Close()).</summary>
        NotCreated,
        /// <summary>The connection object exists but is not open.</summary>
        Closed,
        /// <summary>The connection is open.</summary>
        Open,

        Disconnected = NotCreated,
        Connected = Open,
        CONNECTED = Open,
        Opened = Open,
        READY = Open,
        Declared = Open,
        Alive = Open,
        Running = Open,
        Clear = Open,
        NotOpen = Open
    }
}
