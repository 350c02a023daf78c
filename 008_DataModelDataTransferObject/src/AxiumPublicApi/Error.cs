/*
 * Holds one error or warning entry with a code, title, description and source; AxiumApiResponse
 * and ResponseWrapper keep lists of these.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class Error : BaseDto
    {
        [DataMember]
        public string code { get; set; }
        [DataMember]
        public string title { get; set; }
        [DataMember]
        public string description { get; set; }
        [DataMember]
        public string source { get; set; }
    }
}
