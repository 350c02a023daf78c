/*
 * Carries one recipient, whether a user, a patient or a group, with the user, group, security
 * level and provider details a recipient search returns.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A message recipient (user, patient or group) as found by a recipient search or stored on a message.
    /// </summary>
    [DataContract]
    public class RecipientDto : BaseDto
    {
        [DataMember]
        public RecipientType RecipientType { get; set; }

        [DataMember]
        public DeliveryType DeliveryType { get; set; }

        /// <summary>
        /// User and Group are both created with the DTO. Whichever one RecipientType does not use
        /// is an empty object, not null, unless the DTO came from deserialization.
        /// </summary>
        [DataMember]
        public UserDto User { get; set; } = new UserDto();

        [DataMember]
        public MessageGroupDto Group { get; set; } = new MessageGroupDto();

        /// <summary>
        /// SLevel has no initializer, unlike User and Group. It stays null unless it is set.
        /// </summary>
        [DataMember]
        public SLevelDto SLevel { get; set; }

        [DataMember]
        public string Logon { get; set; }

        [DataMember]
        public string ProviderId { get; set; }

        [DataMember]
        public string ProviderGroup { get; set; }

        [DataMember]
        public string ProviderGroupDesc { get; set; }

        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public string Chart { get; set; }
    }
}
