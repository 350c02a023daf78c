/*
 * Wraps the signed-in user's messenger state in a data contract so it can travel as one object.
 */
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.Enum.Communication.Messenger;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Communication.Messenger
{
    /// <summary>
    /// Messenger state of the signed-in user.
    /// </summary>
    [DataContract]
    public class UserMessengerStateDto : BaseDto
    {
        [DataMember]
        public UserMessengerState UserMessengerState { get; set; }
    }
}
