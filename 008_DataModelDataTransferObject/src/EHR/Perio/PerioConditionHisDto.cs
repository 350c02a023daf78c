/*
 * Wraps one stored version of a perio condition with the history row's integer Id, while the
 * wrapped condition keeps its own string Id.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// One history version of a perio condition (PERCOHIS).
    /// </summary>
    [DataContract]
    public class PerioConditionHisDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public PerioConditionDto PerioCondition { get; set; } = new PerioConditionDto();
    }
}
