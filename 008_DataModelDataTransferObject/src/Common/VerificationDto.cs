/*
 * Holds the outcome of one verification: an id plus lists of errors and warnings, which the
 * constructor starts empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class VerificationDto : BaseDto
    {
        public VerificationDto()
        {
            Errors = new List<ErrorDto>();
            Warnings = new List<WarningDto>();
        }

        [DataMember]
        public int VerificationId { get; set; }

        [DataMember]
        public List<ErrorDto> Errors { get; set; }

        [DataMember]
        public List<WarningDto> Warnings { get; set; }
    }
}
