using DataModel.DataTransferObject.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Lab
{
    /// <summary>
    /// A lab order with the audit of the call that sends it.
    /// </summary>
    [DataContract]
    public class LabOrderRequest : BaseDto
    {
        [DataMember]
        [Required]
        public ApiAudit ApiAudit { get; set; }

        [DataMember]
        [Required]
        public LabOrder LabOrder { get; set; }
    }
}
