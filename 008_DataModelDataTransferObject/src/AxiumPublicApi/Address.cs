/*
 * Holds a postal address as six optional strings. The data members carry no Name, so their
 * serialized names are the lowercase property names, such as streetAddress and zip.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class Address : BaseDto
    {
        [DataMember]
        public string streetAddress
        {
            get; set;
        }
        [DataMember]
        public string city
        {
            get; set;
        }
        [DataMember]
        public string state
        {
            get; set;
        }
        [DataMember]
        public string zip
        {
            get; set;
        }
        [DataMember]
        public string county
        {
            get; set;
        }
        [DataMember]
        public string country
        {
            get; set;
        }
    }
}
