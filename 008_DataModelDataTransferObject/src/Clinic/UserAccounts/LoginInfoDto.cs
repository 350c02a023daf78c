using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// What a user's login may reach: security level, provider and messenger access.
    /// </summary>
    [DataContract]
    public class LoginInfoDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int SLevel { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public bool IsRestricted { get; set; }

        [DataMember]
        public bool MsgAccess { get; set; }
    }
}
