/*
 * Carries one user's messenger options: the e-mail address, an out-of-office period with its text,
 * and the e-mail notification settings.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A user's messenger options: out of office and e-mail notification.
    /// </summary>
    [DataContract]
    public class MessengerOptionsDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public bool OutOfOffice { get; set; }

        /// <summary>
        /// Start and end are nullable and independent. The class does not check that the start
        /// comes before the end.
        /// </summary>
        [DataMember]
        public DateTime? OutOfOfficeStart { get; set; }

        [DataMember]
        public DateTime? OutOfOfficeEnd { get; set; }

        [DataMember]
        public string OutOfOfficeText { get; set; }

        /// <summary>
        /// EMailNotify is text, while EMailForward and EMailSubscribe are ints.
        /// </summary>
        [DataMember]
        public string EMailNotify { get; set; }

        [DataMember]
        public int EMailForward { get; set; }

        [DataMember]
        public int EMailSubscribe { get; set; }
    }
}
