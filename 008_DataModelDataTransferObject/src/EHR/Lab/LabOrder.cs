/*
 * Carries an external lab order. Data-annotation attributes state which members must be present
 * and how long they may be, and they apply only when a validator such as
 * Validator.TryValidateObject or model binding checks the object.
 */
using DataModel.DataTransferObject.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Lab
{
    /// <summary>
    /// An external lab order: the lab's case id and its own id form the external key with the
    /// calling application.
    /// </summary>
    [DataContract]
    public class LabOrder : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int PatientId { get; set; }

        /// <summary>
        /// The range is int-sized although the type is long. Zero, negatives and 3000000000 all
        /// fail validation.
        /// </summary>
        [DataMember]
        [Range(1, int.MaxValue)]
        public long ProviderId { get; set; }

        /// <summary>
        /// ApprovalUserId has no range, so 0 passes validation.
        /// </summary>
        [DataMember]
        public long ApprovalUserId { get; set; }

        /// <summary>
        /// Required rejects null and, for strings by default, empty or whitespace-only text.
        /// MaxLength rejects more than 50 characters.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        public string CaseId { get; set; }

        /// <summary>
        /// ExternalId may be null, but when set it is held to 50 characters.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string ExternalId { get; set; }

        [DataMember]
        public short Status { get; set; }

        [DataMember]
        public short LabOut { get; set; }

        [DataMember]
        public short CurrentItem { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ProcedureDescription { get; set; }

        [DataMember]
        public DateTime? DateIn { get; set; }

        [DataMember]
        public DateTime? DateOut { get; set; }

        [DataMember]
        public DateTime? DateClosed { get; set; }
    }
}
