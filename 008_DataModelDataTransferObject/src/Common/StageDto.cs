/*
 * Holds one stage with a code, a description, default units and minutes, and a background color.
 * HasAppoint is an int, not a bool, so any integer passes through.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class StageDto : BaseDto
    {
        public StageDto()
        {

        }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int DefaultUnits { get; set; }

        [DataMember]
        public int HasAppoint { get; set; }

        [DataMember]
        public int DefaultMinutes { get; set; }

        [DataMember]
        public int BkgColor { get; set; }
    }
}
