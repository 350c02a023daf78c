/*
 * Gathers what a recipient search sends: paging, the searching user's access, which kinds of
 * recipient to include, and limits to one user or one group.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// What a recipient search asks for. SinceAudit is written back with the highest audit number found.
    /// </summary>
    [DataContract]
    public class RecipientSearchDto : BaseDto
    {
        [DataMember]
        public PagingDto Paging { get; set; } = new PagingDto();

        /// <summary>
        /// LoginInfo and Paging start as empty objects when built with new.
        /// </summary>
        [DataMember]
        public LoginInfoDto LoginInfo { get; set; } = new LoginInfoDto();

        [DataMember]
        public bool IncludeUsers { get; set; }

        [DataMember]
        public bool IncludePatients { get; set; }

        [DataMember]
        public bool IncludeGroups { get; set; }

        [DataMember]
        public bool IncludeExpired { get; set; }

        /// <summary>
        /// LimitToUserId is an int, while LimitToMembersOfGroupId is a string, matching the type of
        /// MessageGroupDto.Id.
        /// </summary>
        [DataMember]
        public int LimitToUserId { get; set; }

        [DataMember]
        public string LimitToMembersOfGroupId { get; set; }

        /// <summary>
        /// SinceAudit is both sent and read back. A caller reusing the DTO picks up the value
        /// written after the previous search.
        /// </summary>
        [DataMember]
        public int SinceAudit { get; set; }
    }
}
