using DataModel.DataTransferObject.Common;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// The signed-in user's details, kept in the session by the sites.
    /// </summary>
    [DataContract]
    public class UserDetailDto : BaseDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Logon { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string PreferredName { get; set; }

        [DataMember]
        public int ProviderId { get; set; }

        [DataMember]
        public int SLevel { get; set; }

        [DataMember]
        public bool IsExpired { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public bool CanEvaluate { get; set; }

        [DataMember]
        public bool MsgAccess { get; set; }
    }
}
