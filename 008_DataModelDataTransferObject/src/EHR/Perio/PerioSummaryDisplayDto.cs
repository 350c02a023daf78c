/*
 * Places one perio summary in the display order: the ProviderType and Provider strings tell whose
 * row it is, PerioSummaryId names the summary, Order sets its position, Deleted flags the row
 * while it is kept, and Audit starts as an empty object.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// Where and in which order a perio summary is shown (PERSUDIS).
    /// </summary>
    [DataContract]
    public class PerioSummaryDisplayDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string ProviderType { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string PerioSummaryId { get; set; }

        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
