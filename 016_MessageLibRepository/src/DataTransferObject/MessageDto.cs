/*
 * Carries one message between the message repository and its callers. Sender and Recipients start
 * as empty objects rather than null, so a message read without them can still be dereferenced.
 * Date is nullable, while Time is a plain int that defaults to 0.
 */
using MessageLib.Enum;
using System;
using System.Collections.Generic;

namespace MessageLib.DataTransferObject
{
    /// <summary>
    /// A message as listed or shown: decrypted subject and text, sender and recipients.
    /// </summary>
    public class MessageDto
    {
        public int Id { get; set; }

        public string Subject { get; set; }

        public string Text { get; set; }

        public bool IsPriority { get; set; }

        public DateTime? Date { get; set; }

        public int Time { get; set; }

        public MessageStatus MessageStatus { get; set; }

        public string ToRecipientsText { get; set; }

        public string CcRecipientsText { get; set; }

        /// <summary>
        /// A message with no sender read into it keeps this empty user, whose Id is 0.
        /// </summary>
        public MessageUserDto Sender { get; set; } = new MessageUserDto();

        public int SenderRespId { get; set; }

        public string HashValue { get; set; }

        public bool IsAutoReply { get; set; }

        public bool Deleted { get; set; }

        public int UMsgFld { get; set; }

        public int Unread { get; set; }

        /// <summary>
        /// Holds both users and groups; each entry's RecipientType tells which of its User or Group
        /// is filled.
        /// </summary>
        public List<RecipientDto> Recipients { get; set; } = new List<RecipientDto>();
    }
}
