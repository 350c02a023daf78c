/*
 * Carries one patient contact note through data-contract serialization, with its own date, time
 * and user and a second set for the contact.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A patient contact note (PTCONT).
    /// </summary>
    [DataContract]
    public class ContactNoteDto : BaseDto
    {
        [DataMember]
        public int Patient { get; set; }

        /// <summary>
        /// The dates are nullable, so an unknown date stays null instead of DateTime.MinValue. Each
        /// date is paired with a separate int time, Date with Time and ContactDate with
        /// ContactTime.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public int Time { get; set; }

        /// <summary>
        /// User and ContactUser are separate ints and may differ.
        /// </summary>
        [DataMember]
        public int User { get; set; }

        [DataMember]
        public int StationId { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public string NoteCode { get; set; }

        [DataMember]
        public DateTime? ContactDate { get; set; }

        [DataMember]
        public int ContactTime { get; set; }

        [DataMember]
        public int ContactUser { get; set; }
    }
}
