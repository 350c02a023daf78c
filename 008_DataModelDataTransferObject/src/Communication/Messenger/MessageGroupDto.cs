/*
 * Carries one message group's code and description.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A message group (UGROUP).
    /// </summary>
    [DataContract]
    public class MessageGroupDto : BaseDto
    {
        /// <summary>
        /// The group Id is a string, unlike most ids here.
        /// RecipientSearchDto.LimitToMembersOfGroupId is a string to match it.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
