/*
 * Describes a procedure by code, description, id and a step number held as a short. Its inherited
 * Validate finds no attributes here.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.FormBuilder
{
    [DataContract]
    public class Procedure : BaseDto
    {
        [DataMember]
        public string ProcedureCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public short StepNumber { get; set; }
    }
}
