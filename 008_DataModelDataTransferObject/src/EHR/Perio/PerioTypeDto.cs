/*
 * Holds one perio type, keyed by a string Id, with a description and a PerioStatus that stays
 * Active (0) until it is set to Inactive (1).
 */
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Common;
using DataModel.Enum.EHR.Perio;
using System.Drawing;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.EHR.Perio
{
    /// <summary>
    /// A perio type (PERTYPE).
    /// </summary>
    [DataContract]
    public class PerioTypeDto : BaseDto
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public PerioStatus Status { get; set; }
    }
}
