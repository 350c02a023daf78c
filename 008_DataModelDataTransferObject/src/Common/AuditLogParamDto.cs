/*
 * Carries the audit-logging settings sent with a call: the user and station, whether secure
 * logging is on, a hash key string and the calling application.
 */
using DataModel.Enum.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class AuditLogParamDto : BaseDto
    {

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int StationId { get; set; }

        [DataMember]
        public bool SecureLogFlag { get; set; }

        [DataMember]
        public string HashSecureLogKey { get; set; }

        [DataMember]
        public CallingApplication Application { get; set; }


    }
}
