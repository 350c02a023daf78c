/*
 * Carries one audit-history record: its id, an optional timestamp, the user's id and name parts,
 * the station, the table it concerns and a HistoryType value. No property has validation
 * attributes or a DTO type, so BaseDto.Validate returns an empty list for it.
 */
using DataModel.Enum.Common;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class AuditHisDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public DateTime? DateTime { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string PreferredName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public int StationId { get; set; }

        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public HistoryType HistoryType { get; set; }

    }
}
