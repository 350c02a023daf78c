using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Common
{
    /// <summary>
    /// Clinic options (the clinic's options table) that the messenger reads.
    /// </summary>
    [DataContract]
    public class AxiumOptDto : BaseDto
    {
        [DataMember]
        public bool MsgEncryption { get; set; }
    }
}
