/*
 * Describes a fault by string code, message and FaultType. It does not derive from BaseDto, so it
 * has no Validate.
 */
using DataModel.Enum.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    [DataContract]
    public class FaultInfoDto
    {
        #region Public Properties
        [DataMember]
        public string ErrorCode { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public FaultType Type { get; set; }
        #endregion
    }
}
