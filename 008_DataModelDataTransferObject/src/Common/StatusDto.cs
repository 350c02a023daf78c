/*
 * Holds one status entry with its type, text, description and colors. Default, DefaultOther,
 * Submit, MakeInactive and Inactive are ints rather than bools, so whatever integer is set is
 * carried as it is. The empty constructor sets nothing.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class StatusDto : BaseDto
    {
        public StatusDto()
        {

        }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Default { get; set; }

        [DataMember]
        public int DefaultOther { get; set; }

        [DataMember]
        public int Submit { get; set; }

        [DataMember]
        public int Color { get; set; }

        [DataMember]
        public int MakeInactive { get; set; }

        [DataMember]
        public int BkgColor { get; set; }

        [DataMember]
        public int Inactive { get; set; }
    }
}
