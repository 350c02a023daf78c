/*
 * Describes a need code by description and an inactive value held as a short. It has no Validate.
 */
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.FormBuilder
{
    [DataContract]
    public class NeedCode
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public short Inactive { get; set; }

    }
}
