using DataAccessLib.Interface;

namespace MessageLib.Class
{
    /// <summary>
    /// Holds the connection, station and user that the message calls of one signed-in user run with.
    /// </summary>
    public class MessageFactory
    {
        public IDataAccess Db { get; }

        public int StationId { get; }

        public int UserId { get; }

        public MessageFactory(IDataAccess db, int stationId, int userId)
        {
            Db = db;
            StationId = stationId;
            UserId = userId;
        }
    }
}
