using System;
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Link between a patient and an external record system; ehrIdentifier starts non-null.
    /// </summary>
    [DataContract]
    public class ExternalLink : BaseDto
    {
        public ExternalLink()
        {
            ehrIdentifier = new Identifier();
        }

        /// <summary>
        /// Gets or sets unique identifier. Corresponds to ExtLnkLog.ExtLnkID
        /// </summary>
        [DataMember]
        public int id { get; set; }

        /// <summary>
        /// Gets or sets unique identifier for the patient record. Corresponds to ExtLnkLog.Patient
        /// </summary>
        [DataMember]
        public int patientId { get; set; }
        /// <summary>
        /// Gets or sets name of the electronic health records system. Corresponds to ExtLnkLog.CodeValue
        /// </summary>
        [DataMember]
        public string ehr { get; set; }

        /// <summary>
        /// Gets or sets ehr identifier
        /// </summary>
        [DataMember]
        public Identifier ehrIdentifier { get; set; }

        /// <summary>
        /// Gets or sets inactive. Corresponds to ExtLnkLg.InactiveFlag
        /// </summary>
        [DataMember]
        public bool inactive { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record was pulled on. Corresponds to ExtLnkLg.PullDateTime
        /// </summary>
        [DataMember]
        public DateTime? pullDateTime{ get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record on the EHR system. Corresponds to ExtLnkLg.PullChangeDate
        /// </summary>
        [DataMember]
        public DateTime? pullChangeDateTime{ get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record was last pushed. Corresponds to ExtLnkLg.PushDatetime
        /// </summary>
        [DataMember]
        public DateTime? pushDateTime{ get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record on Axium last changed. Corresponds to ExtLnkLg.AxChangeDate
        /// </summary>
        [DataMember]
        public DateTime? axiUmChangeDateTime{ get; set; }

        /// <summary>
        /// Gets or sets verify date and time
        /// </summary>
        [DataMember]
        public DateTime? verifyDateTime { get; set; }
    }
}
