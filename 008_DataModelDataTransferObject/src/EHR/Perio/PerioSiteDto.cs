using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// The facial and lingual spots charted for one tooth site of a perio condition (PERSITE).
    /// </summary>
    [DataContract]
    public class PerioSiteDto : BaseDto
    {
        [DataMember]
        public string PerioConditionId { get; set; }

        [DataMember]
        public short Site { get; set; }

        [DataMember]
        public PerioArch Arch { get; set; }

        [DataMember]
        public List<bool> IsFacialList { get; set; } = new List<bool>();

        [DataMember]
        public List<bool> IsLingualList { get; set; } = new List<bool>();
    }
}
