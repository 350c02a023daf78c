/*
 * Carries one boolean flag value, marked as a data contract member so it is serialized.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.Api
{
    [DataContract]
    public class FeatureFlagDto : BaseDto
    {
        [DataMember]
        public bool Value { set; get; }
    }
}
