/*
 * Carries one audit-log entry: the patient, an optional time, the user and station, an action
 * type, the table affected, primary and additional text, a hash value, a secondary sort key and an
 * Auditlog text.
 */
using DataModel.Enum.Common;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class AuditLogDto : BaseDto
    {
        [DataMember]
        public int Patient { get; set; }

        [DataMember]
        public DateTime? DateTime { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int StationId { get; set; }

        [DataMember]
        public AuditLogActionType ActionType { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string PrimaryInfo { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string HashValue { get; set; }

        /// <summary>
        /// Held as a short, so it ranges from -32768 to 32767.
        /// </summary>
        [DataMember]
        public short SecondarySortKey { get; set; }

        [DataMember]
        public string Auditlog { get; set; }
    }

}
