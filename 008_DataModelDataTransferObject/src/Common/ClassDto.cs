/*
 * Describes a class entry by code, name, rank, module number and a background color held as an
 * int. The parameterless constructor sets nothing, so numbers start at 0 and strings at null.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class ClassDto : BaseDto
    {
        #region Constructors
        public ClassDto()
        {
        }
        #endregion
        #region Public properties
        [DataMember]
        public string Class { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public int Module { get; set; }

        [DataMember]
        public int BkgColor { get; set; }
        #endregion
    }
}
