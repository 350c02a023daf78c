/*
 * Carries a whole message through data-contract serialization: text, status, the sender, the
 * recipients both as text and as RecipientDto entries, and e-mail settings.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A messenger message: subject, text, sender, recipients and e-mail settings. SentDateTime holds the date and Time the minutes from midnight while the message is stored.
    /// </summary>
    [DataContract]
    public class MessageDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public bool IsPriority { get; set; }

        [DataMember]
        public DateTime? SentDateTime { get; set; }

        [DataMember]
        public int Time { get; set; }

        [DataMember]
        public MessageStatus MessageStatus { get; set; }

        /// <summary>
        /// The text recipient lines are separate from Recipients. Nothing in the class keeps the
        /// two in step.
        /// </summary>
        [DataMember]
        public string ToRecipientsText { get; set; }

        [DataMember]
        public string CcRecipientsText { get; set; }

        /// <summary>
        /// Sender and SenderResp start as empty UserDto objects when built with new.
        /// DataContractSerializer does not run initializers, so after deserialization either one is
        /// null if the incoming data leaves it out.
        /// </summary>
        [DataMember]
        public UserDto Sender { get; set; } = new UserDto();

        [DataMember]
        public UserDto SenderResp { get; set; } = new UserDto();

        [DataMember]
        public bool SenderInMessage { get; set; }

        [DataMember]
        public string HashValue { get; set; }

        [DataMember]
        public bool IsAutoReply { get; set; }

        [DataMember]
        public bool Deleted { get; set; }

        [DataMember]
        public int UMsgFld { get; set; }

        /// <summary>
        /// SendEMail and EMailType use the same enum types as MessengerEventDto, so an event's
        /// settings can be copied onto a message as they stand.
        /// </summary>
        [DataMember]
        public SendEMail SendEMail { get; set; }

        [DataMember]
        public EMailType EMailType { get; set; }

        [DataMember]
        public EMailStatus EMailStatus { get; set; }

        /// <summary>
        /// Recipients starts empty rather than null, except after deserialization of data that
        /// omits it.
        /// </summary>
        [DataMember]
        public List<RecipientDto> Recipients { get; set; } = new List<RecipientDto>();
    }
}
