/*
 * Gathers what a message list request sends: which folder, which page, the filters and the sort.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// What a message list asks for: folder, paging, filters and order.
    /// </summary>
    [DataContract]
    public class MessageSearchDto : BaseDto
    {
        /// <summary>
        /// Folder and Paging start as empty objects when built with new, so a caller can set their
        /// members without creating them first.
        /// </summary>
        [DataMember]
        public FolderDto Folder { get; set; } = new FolderDto();

        [DataMember]
        public PagingDto Paging { get; set; } = new PagingDto();

        /// <summary>
        /// UrgentOnly and UnreadOnly default to false, so a new search applies neither filter
        /// unless a caller sets it.
        /// </summary>
        [DataMember]
        public bool UrgentOnly { get; set; }

        [DataMember]
        public bool UnreadOnly { get; set; }

        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public MessageSort MessageSort { get; set; }

        [DataMember]
        public MessengerSearchMode MessengerSearchMode { get; set; }

        [DataMember]
        public int BodyLength { get; set; }
    }
}
