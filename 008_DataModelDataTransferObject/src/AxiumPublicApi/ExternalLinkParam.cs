using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Sync options for an external link; each is a string, not a bool, so the value is passed
    /// through as given.
    /// </summary>
    [DataContract]
    public class ExternalLinkParam : BaseDto
    {
        /// <summary>
        /// Options param.SyncAddress
        /// </summary>
        [DataMember]
        public string syncAddress { get; set; }

        /// <summary>
        /// Options param.SyncEmail
        /// </summary>
        [DataMember]
        public string syncEmail { get; set; }

        /// <summary>
        /// Options param.SyncMobile
        /// </summary>
        [DataMember]
        public string syncMobile { get; set; }

        /// <summary>
        /// Offices param.SyncWork
        /// </summary>
        [DataMember]
        public string syncWork { get; set; }

        /// <summary>
        /// Offices param.SyncHome
        /// </summary>
        [DataMember]
        public string syncHome { get; set; }
    }
}
