/*
 * Carries the database-side context of a call: version and build numbers, a culture string, a SQL
 * logging flag, a database id and a TellelinSessions value. It is nested in CallAuthenticationDto,
 * whose constructor creates one.
 */
using DataModel.Enum.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class DBCredentialsDto : BaseDto
    {
        #region Constructors
        public DBCredentialsDto()
        {
        }
        #endregion
        #region Public properties
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int BuildNumber { get; set; }

        [DataMember]
        public string Culture { get; set; }

        [DataMember]
        public bool SqlLog { get; set; }

        [DataMember]
        public string DatabaseId { get; set; }

        [DataMember]
        public TellelinSessions TellelinSessions { get; set; }
        #endregion
    }
}
