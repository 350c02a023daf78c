/*
 * Carries a postal address as six strings, each capped at 255 characters by a StringLength
 * attribute. BaseDto.Validate reads those attributes by reflection, so a longer value yields an
 * error whose FieldName is the property name and whose Text is 'cannot exceed 255 characters'. A
 * null value passes the length check.
 */
using DataModel.ValidationAttributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class AddressDto : BaseDto
    {
        #region Public Properties
        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string StreetAddress { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string City { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string State { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Zip { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string County { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string Country { get; set; }
        #endregion
    }
}
