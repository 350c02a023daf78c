/*
 * Defines one value a perio condition can take: the condition's string key, the value both as text
 * and as a double, a description and an alert flag. KeyValue, ShiftKey and IsJumpKey describe the
 * key that enters the value.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A value a perio condition can take (PERVAL), with the key that enters it.
    /// </summary>
    [DataContract]
    public class PerioValueDto : BaseDto
    {
        [DataMember]
        public string PerioConditionId { get; set; }

        [DataMember]
        public string TextValue { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IsAlert { get; set; }

        [DataMember]
        public string KeyValue { get; set; }

        [DataMember]
        public PerioShiftKey ShiftKey { get; set; }

        [DataMember]
        public bool IsJumpKey { get; set; }
    }
}
