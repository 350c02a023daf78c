/*
 * Carries one perio condition charted on a patient's perio chart, with a deleted state and an
 * audit record.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A perio condition charted on a patient's perio chart (PTPERCO).
    /// </summary>
    [DataContract]
    public class PatientPerioConditionDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int PatientPerioId { get; set; }

        [DataMember]
        public int PatientId { get; set; }

        [DataMember]
        public string PerioConditionId { get; set; }

        /// <summary>
        /// Deleted is the shared enum from DataModel.Enum.Common, not a bool.
        /// </summary>
        [DataMember]
        public Deleted Deleted { get; set; }

        /// <summary>
        /// Audit starts as an empty AuditHisDto, except after deserialization of data that omits
        /// it.
        /// </summary>
        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
