/*
 * Base for search criteria. A constructed instance starts with a PagingDto, so Paging is non-null
 * unless a caller replaces it.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class CriteriaDto : BaseDto
    {
        #region Constructors
        public CriteriaDto()
        {
            Paging = new PagingDto();
        }
        #endregion
        #region Public properties
        [DataMember]
        public PagingDto Paging { get; set; }
        #endregion
    }
}
