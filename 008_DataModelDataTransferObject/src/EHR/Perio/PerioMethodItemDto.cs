/*
 * Holds one step of a perio charting method: the integer id of its method, the step's Order within
 * it, the chart cell it covers and a LeftRight flag.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// One step of a perio charting method (PERMEIT).
    /// </summary>
    [DataContract]
    public class PerioMethodItemDto : BaseDto
    {
        [DataMember]
        public int PerioMethodId { get; set; }

        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public short Cell { get; set; }

        [DataMember]
        public bool LeftRight { get; set; }
    }
}
