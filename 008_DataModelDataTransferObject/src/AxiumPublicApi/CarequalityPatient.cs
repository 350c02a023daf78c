using System;
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Carequality partner patient data model
    /// </summary>
    [DataContract]
    public class CarequalityPatient : BaseDto
    {
        /// <summary>
        /// redoxIdentifier starts non-null; the date members stay null until set.
        /// </summary>
        public CarequalityPatient()
        {
            redoxIdentifier = new Identifier();
        }

        /// <summary>
        /// Gets or sets unique identifier. Corresponds to PatCarequalityLink.PatCarequalityLinkId
        /// </summary>
        [DataMember]
        public int id { get; set; }

        /// <summary>
        /// Gets or sets unique identifier for the patient record. Corresponds to PatCarequalityLink.Patient
        /// </summary>
        [DataMember]
        public int patient { get; set; }

        /// <summary>
        /// Gets or sets redox identifier
        /// </summary>
        [DataMember]
        public Identifier redoxIdentifier { get; set; }

        /// <summary>
        /// Gets or sets inactive. Corresponds to PatCarequalityLink.InactiveFlag
        /// </summary>
        [DataMember]
        public bool inactive { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record was pulled on. Corresponds to PatCarequalityLink.PullDatetime
        /// </summary>
        [DataMember]
        public DateTime? lastPullDateTime { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record on the carequality partner system. Corresponds to PatCarequalityLink.PullChangeDate
        /// </summary>
        [DataMember]
        public DateTime? pullChangeDateTime { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient visits were last pushed. Corresponds to PatCarequalityLink.VisitsPushDatetime
        /// </summary>
        [DataMember]
        public DateTime? lastVisitPushDateTime { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record was last pushed. Corresponds to PatCarequalityLink.PushDatetime
        /// </summary>
        [DataMember]
        public DateTime? lastPatientPushDateTime { get; set; }

        /// <summary>
        /// Gets or sets date and time the patient record on Axium last changed. Corresponds to PatCarequalityLink.AxChangeDate
        /// </summary>
        [DataMember]
        public DateTime? axiumChangeDateTime { get; set; }
    }
}
