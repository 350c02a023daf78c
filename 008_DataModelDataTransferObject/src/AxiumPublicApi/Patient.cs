/*
 * Holds one patient for the public API: a list of identifiers, name parts, chart numbers,
 * demographics, address, phone numbers and contact preferences. Every scalar value is a string,
 * including dateOfBirth and status, so this class checks no format or range.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class Patient : BaseDto
    {
        /// <summary>
        /// New instances start with an empty identifier list and empty address and phone objects,
        /// so callers can add identifiers or set fields without null checks.
        /// </summary>
        public Patient()
        {
            identifiers = new List<Identifier>();
            address = new Address();
            phoneNumber = new PhoneNumber();
        }
        /// <summary>
        /// A patient can have several identifiers, and each Identifier keeps its ID as a string
        /// paired with an IDType.
        /// </summary>
        [DataMember]
        public List<Identifier> identifiers { get; set; }
        [DataMember]
        public string firstName { get; set; }
        [DataMember]
        public string middleName { get; set; }
        [DataMember]
        public string lastName { get; set; }
        [DataMember]
        public string preferredName { get; set; }
        [DataMember]
        public string title { get; set; }
        [DataMember]
        public string chartNumber { get; set; }
        [DataMember]
        public string alternateChartNumber { get; set; }
        [DataMember]
        public string status { get; set; }
        [DataMember]
        public string dateOfBirth { get; set; }
        [DataMember]
        public string sex { get; set; }
        [DataMember]
        public string race { get; set; }
        [DataMember]
        public string ethnicity { get; set; }
        [DataMember]
        public Address address { get; set; }
        [DataMember]
        public PhoneNumber phoneNumber { get; set; }
        [DataMember]
        public string contactAtPhoneType { get; set; }
        [DataMember]
        public string contactAtTime { get; set; }
        [DataMember]
        public string emailAddress { get; set; }
        [DataMember]
        public string language { get; set; }
        [DataMember]
        public string marital { get; set; }
        [DataMember]
        public string student { get; set; }
    }
}
