/*
 * Carries a list of target identifiers and one data string; both are data contract members and are
 * sent together.
 */
using System.Runtime.Serialization;
using DataModel.DataTransferObject.Common;

namespace DataModel.DataTransferObject.Api
{
    [DataContract]
    public class PushNotificationDto : BaseDto
    {
        [DataMember]
        public string[] Identifiers { set; get; }
        [DataMember]
        public string Data { set; get; }
    }
}
