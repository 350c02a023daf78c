using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// The signed-in user's details, kept in the session by the sites: the account as the
    /// messenger shows it, plus logon, security level, provider details and permissions.
    /// </summary>
    [DataContract]
    public class UserDetailDto : UserDto
    {
        [DataMember]
        public string Logon { get; set; }

        [DataMember]
        public SLevelDto SLevel { get; set; } = new SLevelDto();

        [DataMember]
        public ProviderDetailDto ProviderDetail { get; set; } = new ProviderDetailDto();

        [DataMember]
        public bool CanEvaluate { get; set; }

        [DataMember]
        public bool MsgAccess { get; set; }
    }
}
