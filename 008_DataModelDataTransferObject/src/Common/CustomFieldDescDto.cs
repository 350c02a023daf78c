/*
 * Pairs a type with a description as public fields, so BaseDto.Validate finds nothing to check.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CustomFieldDescDto : BaseDto
    {
        [DataMember]
        public string Type;

        [DataMember]
        public string Description;


    }
}
