using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    /// <summary>
    /// Paging values; both are nullable, so absence differs from zero.
    /// </summary>
    [DataContract]
    public class Pagination : BaseDto
    {
        //
        // Summary:
        //     The result set number offset to start at. This value will be n times (max, where
        //     n is the number of complete result sets) the max requested records.
        [DataMember]
        public int? skip { get; set; }

        //
        // Summary:
        //     Gets or sets the maximum number of records to return in a result set.
        [DataMember]
        public int? total { get; set; }
    }
}
