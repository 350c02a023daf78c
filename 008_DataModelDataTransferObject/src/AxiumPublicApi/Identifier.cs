using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Identifier value and its type as strings.
    /// </summary>
    [DataContract]
    public class Identifier : BaseDto
    {
        // not using int since it may contain empty value
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// Free text with no set of allowed values checked here.
        /// </summary>
        [DataMember]
        public string IDType { get; set; }
    }
}
