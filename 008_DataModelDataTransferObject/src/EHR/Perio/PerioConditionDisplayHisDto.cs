/*
 * Pairs the history row's own integer Id with a full copy of a perio condition display, which
 * starts as an empty instance rather than null.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// One history version of a perio condition display.
    /// </summary>
    [DataContract]
    public class PerioConditionDisplayHisDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public PerioConditionDisplayDto PerioConditionDisplay { get; set; } = new PerioConditionDisplayDto();
    }
}
