/*
 * Pairs a code with a description as public fields, which BaseDto.Validate does not inspect.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CustomCodeDescDto : BaseDto
    {
        [DataMember]
        public string Code;

        [DataMember]
        public string Description;

        /// <summary>
        /// Lets a plain string be assigned as a code; Description stays null.
        /// </summary>
        public static implicit operator CustomCodeDescDto(string code)
        {
            return new CustomCodeDescDto(){Code = code};
        }
    }
}
