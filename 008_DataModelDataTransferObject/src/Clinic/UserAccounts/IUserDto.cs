using System.Runtime.Serialization;

namespace DataModel.DataTransferObject.Clinic.UserAccounts
{
    /// <summary>
    /// A patient-portal user account (iUser), shaped as the messenger's user.
    /// </summary>
    [DataContract]
    public class IUserDto : UserDto
    {
    }
}
