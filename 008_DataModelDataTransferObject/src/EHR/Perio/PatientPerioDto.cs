/*
 * Carries a patient's whole perio chart: the exam, chart date and type, provider, exam state,
 * approval, deletion details, audit and its charted items.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A patient's perio chart (PTPERIO).
    /// </summary>
    [DataContract]
    public class PatientPerioDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int PatientId { get; set; }

        /// <summary>
        /// PerioExam, Approval, Audit and PerioItemList start as empty objects when built with new,
        /// but not after deserialization of data that omits them.
        /// </summary>
        [DataMember]
        public PerioExamDto PerioExam { get; set; } = new PerioExamDto();

        [DataMember]
        public DateTime? ChartDate { get; set; }

        /// <summary>
        /// ChartByType is not nullable here, while it is nullable in PatientPerioCriteriaDto. An
        /// unset chart type reads as the enum's zero value.
        /// </summary>
        [DataMember]
        public PerioChartByType ChartByType { get; set; }

        [DataMember]
        public string ProviderType { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public PerioExamState ExamState { get; set; }

        [DataMember]
        public ApprovalDto Approval { get; set; } = new ApprovalDto();

        /// <summary>
        /// OrigId is an int separate from Id.
        /// </summary>
        [DataMember]
        public int OrigId { get; set; }

        /// <summary>
        /// The deletion state travels with DelDate and DelUser. The class does not keep these three
        /// consistent.
        /// </summary>
        [DataMember]
        public Deleted Deleted { get; set; }

        [DataMember]
        public DateTime? DelDate { get; set; }

        [DataMember]
        public int DelUser { get; set; }

        [DataMember]
        public AuditHisDto Audit { get; set; } = new AuditHisDto();

        /// <summary>
        /// Each item carries its own PatientPerioId. Nothing in the class keeps it equal to this
        /// chart's Id.
        /// </summary>
        [DataMember]
        public List<PatientPerioItemDto> PerioItemList { get; set; } = new List<PatientPerioItemDto>();
    }
}
