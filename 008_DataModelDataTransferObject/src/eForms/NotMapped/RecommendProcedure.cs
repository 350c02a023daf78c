/*
 * Links a recommendation to a form and a procedure. It holds a required value as a short and
 * carries the procedure's code, description and id alongside.
 */
using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.NotMapped
{
    [DataContract]
    public class RecommendProcedure : BaseDto
    {
        [DataMember]
        public string RecommendId { get; set; }

        [DataMember]
        public string FormId { get; set; }

        [DataMember]
        public short Required { get; set; }

        [DataMember]
        public string ProcedureCode { get; set; }

        [DataMember]
        public string ProcedureDescription { get; set; }

        [DataMember]
        public int ProcedureId { get; set; }
    }
}
