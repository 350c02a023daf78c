/*
 * Describes an approval: when it happened, if a date is set, plus the approving user's id and name
 * parts. It has no validation attributes, so Validate returns an empty list for it.
 */
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class ApprovalDto : BaseDto
    {
        [DataMember]
        public DateTime? Date { get; set; }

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
    }
}
