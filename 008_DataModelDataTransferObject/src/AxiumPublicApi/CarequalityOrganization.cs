/*
 * Describes a partner organization with an identifier, name, contact details, type, response
 * detail and destination id.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class CarequalityOrganization : BaseDto
    {
        /// <summary>
        /// The constructor creates the identifier, address and phone number objects, so nested
        /// fields on a new instance can be set without null checks. Serializers that skip
        /// constructors do not get these objects.
        /// </summary>
        public CarequalityOrganization()
        {
            identifier = new Identifier();
            contactAddress = new Address();
            contactPhoneNumber = new PhoneNumber();
        }
        [DataMember]
        public Identifier identifier { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string contactName { get; set; }
        [DataMember]
        public Address contactAddress { get; set; }
        [DataMember]
        public PhoneNumber contactPhoneNumber { get; set; }
        [DataMember]
        public string contactEmailAddress { get; set; }
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public string responseDetail { get; set; }
        [DataMember]
        public string destinationID { get; set; }
    }
}
