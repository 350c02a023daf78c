/*
 * Holds home, office, mobile and fax numbers, and StringLength limits each one to 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class PhoneNumberDto : BaseDto
    {
        /// <summary>
        /// StringLength applies only when a validator runs. A null value passes, and a
        /// 256-character value fails with the message shown.
        /// </summary>
        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Home { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Office { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Mobile { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Fax { get; set; }
    }
}
