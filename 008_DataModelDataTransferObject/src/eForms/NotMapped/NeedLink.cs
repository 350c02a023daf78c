/*
 * Links a need code to a from value and a to value with a minimum count. It does not derive from
 * BaseDto.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    [DataContract]
    public class NeedLink
    {
        [DataMember]
        public int Link { get; set; }

        [DataMember]
        public string NeedCode { get; set; }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string To { get; set; }

        [DataMember]
        public int MinCount { get; set; }
    }
}
