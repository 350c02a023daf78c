/*
 * Carries one folder of a user's messages with a count, and serves as the folder selector inside
 * MessageSearchDto.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// A message folder of a user, with its message count.
    /// </summary>
    [DataContract]
    public class FolderDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public FolderType FolderType { get; set; }

        /// <summary>
        /// FolderCountType travels with FolderCount, so a reader knows which kind of count the
        /// number holds.
        /// </summary>
        [DataMember]
        public FolderCountType FolderCountType { get; set; }

        [DataMember]
        public int FolderCount { get; set; }
    }
}
