/*
 * Names a perio charting method by integer Id and description; its steps are PerioMethodItemDto
 * rows whose PerioMethodId holds this Id.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A perio charting method (PERMETH).
    /// </summary>
    [DataContract]
    public class PerioMethodDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
