using System.Runtime.Serialization;
using System.ServiceModel;

namespace Library.Parameter
{
    /// <summary>Fault detail of an error that is not a SQL error; the kind is the derived type thrown.</summary>
    [DataContract]
    [KnownType(typeof(DatabaseLogonError))]
    public class GeneralError
    {
        [DataMember] public int UserId { get; set; }
        [DataMember] public int StationId { get; set; }
        /// <summary>Code from outside, such as the database's error number.</summary>
        [DataMember] public string ExternalCode { get; set; }

        /// <summary>Throws FaultException&lt;GeneralError&gt; whose detail is a new T.</summary>
        public static void Throw<T>(int userId, int stationId, string extCode = "") where T : GeneralError, new()
        {
            var detail = new T { UserId = userId, StationId = stationId, ExternalCode = extCode };
            throw new FaultException<GeneralError>(detail, new FaultReason(typeof(T).Name));
        }
    }

    /// <summary>The database refused the logon or could not be reached.</summary>
    [DataContract]
    public class DatabaseLogonError : GeneralError
    {
    }
}
