/*
 * Holds one set of perio options; the ProviderType and Provider strings tell whose set it is.
 * Booleans switch graphics, borders, score calculation and whether an exam is required, and three
 * enums set approval, what a new exam copies and how attachment is calculated. Deleted flags the
 * row while it is kept, and Audit starts as an empty object.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// Perio options (PEROPTS) of the office or of a provider type or provider.
    /// </summary>
    [DataContract]
    public class PerioOptionsDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string ProviderType { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public bool ShowGraphics { get; set; }

        [DataMember]
        public bool ShowBorders { get; set; }

        [DataMember]
        public bool CalculateScores { get; set; }

        [DataMember]
        public bool RequireExam { get; set; }

        [DataMember]
        public PerioApprovalRequired ApprovalRequired { get; set; }

        [DataMember]
        public PerioNewExamCopy NewExamCopy { get; set; }

        [DataMember]
        public PerioCalculateAttachment CalculateAttachment { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();
    }
}
