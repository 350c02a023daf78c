/*
 * Builds a MessageFactory for one user from the "AxiumConnectionString" connection string and the
 * "StationID" app setting.
 */
using System.Configuration;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using MessageLib.Class;

namespace MUDashboardModule.Code.Services
{
    public class MessageService
    {
        public MessageFactory Factory;

        public MessageService(int userId)
        {
            // Only Tns, UserName and Password from the parsed connection string reach
            // DataAccessLibLite.
            var dbParam = new DbParam(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            var dbTns = dbParam.Tns;
            var dbUser = dbParam.UserName;
            var dbPass = dbParam.Password;
            int stationId;
            // A missing or non-numeric StationID gives station 0.
            if (!int.TryParse(ConfigurationManager.AppSettings["StationID"], out stationId)) stationId = 0;

            IDataAccess db = new DataAccessLibLite(new DbParam
            {
                Tns = dbTns,
                UserName = dbUser,
                Password = dbPass
            });

            Factory = new MessageFactory(db, stationId, userId);
        }
    }
}
