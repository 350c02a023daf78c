/*
 * Says how one perio condition is displayed: which condition, in which chart section, at what
 * position and colour, and with which chart data. The ProviderType and Provider strings tell whose
 * display row it is. Deleted flags the row while it is kept, and Audit starts as an empty object
 * so it can be filled without a null check.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// Where and in which order a perio condition is shown (PERCODIS), for the office or a provider type or provider.
    /// </summary>
    [DataContract]
    public class PerioConditionDisplayDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string ProviderType { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string PerioConditionId { get; set; }

        [DataMember]
        public PerioSection Section { get; set; }

        /// <summary>
        /// Position among the displays; a short, so the highest order is 32767.
        /// </summary>
        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public Color Color { get; set; }

        [DataMember]
        public PerioChartData ChartData { get; set; }

        [DataMember]
        public bool SiteRestricted { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
