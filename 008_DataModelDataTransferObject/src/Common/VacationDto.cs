/*
 * Holds one vacation or break entry with descriptions and a color. The color is carried both as an
 * int and as a hex string, and nothing here keeps the two in step.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class VacationDto : BaseDto
    {
        public VacationDto()
        {

        }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string DisplayDesc { get; set; }

        [DataMember]
        public int Color { get; set; }

        [DataMember]
        public string ColorInHex { get; set; }

        [DataMember]
        public int IsBreak { get; set; }

        [DataMember]
        public int AvailableClinic { get; set; }
    }
}
