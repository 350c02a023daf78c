/*
 * Describes a section by id, display order, description and inactive value. AtTabT refers to one
 * through AtSectTs.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    [DataContract]
    public class AtSectT : BaseDto
    {
        [DataMember]
        public int AtSect { get; set; }

        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public short Inactive { get; set; }
    }
}
