using System.Data;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.Enum.Clinic.UserAccounts;
using Library;

namespace TELLELIN.Common.DtoHelper.Clinic.UserAccounts
{
    /// <summary>
    /// Builds a UserDto from USER_VIEW columns of a row, named prefix + User, Type, First, Last,
    /// Preferred, Middle, Provider, Deleted and Expired.
    /// </summary>
    public static class UserDtoHelper
    {
        public static UserDto GetDto(DataRow dr, string prefix)
        {
            return new UserDto
            {
                Id = TELLELINConvert.ToInt(dr[prefix + "User"]),
                UserType = (UserType)TELLELINConvert.ToInt(dr[prefix + "Type"]),
                FirstName = TELLELINConvert.ToString(dr[prefix + "First"]),
                LastName = TELLELINConvert.ToString(dr[prefix + "Last"]),
                PreferredName = TELLELINConvert.ToString(dr[prefix + "Preferred"]),
                MiddleName = TELLELINConvert.ToString(dr[prefix + "Middle"]),
                ProviderId = TELLELINConvert.ToString(dr[prefix + "Provider"]),
                IsDeleted = TELLELINConvert.ToBoolean(dr[prefix + "Deleted"]),
                IsExpired = TELLELINConvert.ToBoolean(dr[prefix + "Expired"])
            };
        }
    }
}
