using DataModel.DataTransferObject.Common;
using DataModel.Enum.Clinic.UserAccounts;
using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// Which users a user list returns.
    /// </summary>
    [DataContract]
    public class UserCriteriaDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }
    }
}
