/*
 * Holds paging settings: whether results are paged, the page number, the items per page and the
 * total page count. All of them start at false or 0.
 */
using DataModel.Enum.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class PagingDto : BaseDto
    {
        [DataMember]
        public bool IsPaged { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int ItemsPerPage { get; set; }

        [DataMember]
        public int TotalPages { get; set; }
    }
}
