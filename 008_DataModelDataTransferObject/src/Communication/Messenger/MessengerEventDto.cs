/*
 * Carries one event definition that sends a message, with its order, trigger, priority and e-mail
 * settings.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// An event that sends a messenger message (MSGEVENT).
    /// </summary>
    [DataContract]
    public class MessengerEventDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// Order is a short, so the order values are limited to -32768 through 32767.
        /// </summary>
        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string TriggerName { get; set; }

        /// <summary>
        /// Inactive defaults to false, so a newly built event counts as active.
        /// </summary>
        [DataMember]
        public bool Inactive { get; set; }

        [DataMember]
        public bool IsPriority { get; set; }

        [DataMember]
        public SendEMail SendEMail { get; set; }

        [DataMember]
        public EMailType EMailType { get; set; }

        [DataMember]
        public bool UseSLevel { get; set; }
    }
}
