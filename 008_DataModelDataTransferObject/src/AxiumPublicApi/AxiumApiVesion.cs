using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Version and deployment description returned by the public API.
    /// </summary>
    [DataContract]
    public class AxiumApiVesion : BaseDto
    {
        /// <summary>
        /// Gets or sets the mode
        /// CLINIC, TEST, DEMO
        /// </summary>
        [DataMember]
        public string type { get; set; }

        /// <summary>
        /// Gets or sets the tier
        /// PREMIER, PREMIER-PLUS, PRACTICE, STUDENT, ENTERPRISE
        /// </summary>
        [DataMember]
        public string tier { get; set; }

        /// <summary>
        /// Current API version.
        /// </summary>
        [DataMember]
        public string api { get; set; }

        /// <summary>
        /// Current Axium version.
        /// </summary>
        [DataMember]
        public string database { get; set; }
    }
}
