/*
 * Carries one e-mail template: its code, subject, body, format flag and send priority.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// An e-mail template (EMAILCD).
    /// </summary>
    [DataContract]
    public class EmailCodeDto : BaseDto
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool Html { get; set; }

        /// <summary>
        /// MailPriority is the System.Net.Mail enum (Normal, Low, High). The value can be assigned
        /// straight to MailMessage.Priority.
        /// </summary>
        [DataMember]
        public System.Net.Mail.MailPriority Priority { get; set; }

        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// FileName and Body are independent members, and the class does not require one or the
        /// other.
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public string ContactNoteCode { get; set; }
    }
}
