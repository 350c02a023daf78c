/*
 * Holds the definition of one perio condition, keyed by a string Id: its descriptions, its kind,
 * the kind of answer it takes, how values are entered and charted, its colour and its status.
 * Audit starts as an empty object so it can be filled without a null check.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A perio condition (PERCOND): what is charted, how it is answered and shown.
    /// </summary>
    [DataContract]
    public class PerioConditionDto : BaseDto
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public PerioConditionType Type { get; set; }

        [DataMember]
        public PerioCondAnsType AnsType { get; set; }

        [DataMember]
        public Color Color { get; set; }

        [DataMember]
        public PerioDisplayType DisplayType { get; set; }

        [DataMember]
        public PerioChartType ChartType { get; set; }

        [DataMember]
        public bool ChartOnMissing { get; set; }

        /// <summary>
        /// PerioStatus maps 0 to Active and 1 to Inactive, so a newly built condition is Active
        /// until this is set.
        /// </summary>
        [DataMember]
        public PerioStatus Status { get; set; }

        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
