/*
 * Holds an identifier and its type as strings, each capped at 255 characters. BaseDto.Validate
 * reports a longer value under ID or IDType with the text 'cannot exceed 255 characters'.
 */
using DataModel.ValidationAttributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class IdentifierDto : BaseDto
    {
        #region Public properties
        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string ID { get; set; }

        [DataMember]
        [StringLength(255, ErrorMessage = "cannot exceed 255 characters")]
        public string IDType { get; set; }
        #endregion
    }
}
