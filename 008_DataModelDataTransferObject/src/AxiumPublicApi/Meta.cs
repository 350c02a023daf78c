/*
 * Wraps paging information; the constructor creates a Pagination, so pagination is not null on a
 * new instance.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.AxiumPublicApi
{
    [DataContract]
    public class Meta : BaseDto
    {
        public Meta()
        {
            pagination = new Pagination();
        }
        [DataMember]
        public Pagination pagination { get; set; }
    }
}
