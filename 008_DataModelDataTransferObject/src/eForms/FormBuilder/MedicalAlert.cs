/*
 * Describes a medical alert by id, alert type and numeric type, code and description, an inactive
 * value, a note, an optional numeric color, a hexadecimal color string and external identifiers.
 * It does not derive from BaseDto.
 */
using DataModel.Enum.EHR;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.eForms.FormBuilder
{
    [DataContract]
    public class MedicalAlert
    {
        [DataMember]
        public int MedAlert { get; set; }

        [DataMember]
        public AlertType AlertType { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public short Inactive { get; set; }

        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Nullable, so an alert may have no numeric color; HexColor holds its color separately as
        /// text.
        /// </summary>
        [DataMember]
        public int? Color { get; set; }

        [DataMember]
        public int eRxSyncAudit { get; set; }

        [DataMember]
        public string RcopiaID { get; set; }

        [DataMember]
        public string SNOCode { get; set; }

        /// <summary>
        /// Hexa color value
        /// </summary>
        [DataMember]
        public string HexColor { get; set; }

    }
}
