/*
 * Describes an account as the messenger shows it. UserDetailDto and IUserDto extend it, and
 * MessageDto and RecipientDto embed it for senders and recipients.
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// A user or patient account as the messenger shows it.
    /// </summary>
    [DataContract]
    public class UserDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public UserType UserType { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string PreferredName { get; set; }

        /// <summary>
        /// ProviderId is text, while Id is an int.
        /// </summary>
        [DataMember]
        public string ProviderId { get; set; }

        /// <summary>
        /// IsDeleted and IsExpired are separate flags, so an account can carry both.
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public bool IsExpired { get; set; }
    }
}
