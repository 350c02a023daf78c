using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.Api
{
    /// <summary>
    /// Success tells a failed lookup apart from a null date that means no email was sent.
    /// </summary>
    [DataContract]
    public class LastEmailSentResponseDto : BaseDto
    {
        /// <summary>
        /// Gets or sets success occured getting date and time
        /// </summary>
        [DataMember]
        public bool Success { set; get; }

        /// <summary>
        /// Gets or sets date and time the last email was sent
        /// </summary>
        [DataMember]
        public System.DateTime? LastEmailSentDateTime { set; get; }
    }
}
