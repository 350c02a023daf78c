/*
 * Holds home, office, mobile and other phone numbers as plain strings. Unlike PhoneNumberDto, it
 * applies no length or format checks.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class PhoneNumber : BaseDto
    {
        [DataMember]
        public string home { get; set; }
        [DataMember]
        public string office { get; set; }
        [DataMember]
        public string mobile { get; set; }
        [DataMember]
        public string other { get; set; }
    }
}
