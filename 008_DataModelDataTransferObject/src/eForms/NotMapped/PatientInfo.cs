/*
 * Holds a patient's id, title, name parts and chart number, sex as a Gender value, and an optional
 * birth date.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    [DataContract]
    public class PatientInfo : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Spelled PreferedName, unlike PreferredName in ApprovalDto; serializers and callers use
        /// the name exactly as written.
        /// </summary>
        [DataMember]
        public string PreferedName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string ChartNumber { get; set; }

        [DataMember]
        public Gender Sex { get; set; }

        [DataMember]
        public DateTime? Birth { get; set; }
    }
}
