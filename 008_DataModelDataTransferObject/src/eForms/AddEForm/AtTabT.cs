/*
 * Describes a tab by its id, its section's id and the section object itself, a display order, a
 * description, a type code and an inactive value held as a short.
 */
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.eForms.NotMapped;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.AddEForm
{
    [DataContract]
    public class AtTabT : BaseDto
    {
        [DataMember]
        public int AtTab { get; set; }


        [DataMember]
        public int AtSect { get; set; }

        /// <summary>
        /// Its type derives from BaseDto, so Validate descends into it when it is set.
        /// </summary>
        [DataMember]
        public AtSectT AtSectTs { get; set; }

        [DataMember]
        public short Order { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public short Type { get; set; }

        [DataMember]
        public short Inactive { get; set; }
    }
}
