/*
 * Carries one setting as a key and a text value, with an optional user number; the empty
 * constructor sets no defaults.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.Authentication
{
    [DataContract]
    public class DSettingDto : BaseDto
    {
        public DSettingDto()
        {
        }
        [DataMember]
        public int? User { get; set; }
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Value { get; set; }
    }
}
