/*
 * Carries a patient's perio statistics: type and prognosis ids, two lists of sextant values, and
 * an audit record.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A patient's perio statistics (PTPERST): type, prognosis and the six PSR sextant scores.
    /// </summary>
    [DataContract]
    public class PatientPerioStatisticsDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int PatientId { get; set; }

        [DataMember]
        public string PerioTypeId { get; set; }

        [DataMember]
        public string PerioPrognosisId { get; set; }

        /// <summary>
        /// PSAbnormalList and PSScoreList start empty and accept any length. The class does not
        /// enforce the six sextant entries.
        /// </summary>
        [DataMember]
        public List<int> PSAbnormalList { get; set; } = new List<int>();

        [DataMember]
        public List<int> PSScoreList { get; set; } = new List<int>();

        /// <summary>
        /// Audit starts as an empty AuditHisDto when built with new.
        /// </summary>
        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
