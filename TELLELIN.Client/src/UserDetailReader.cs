/*
 * Read fetches the account by id, then adds the web user's logon, evaluation flag and provider
 * group and the login record's security level and messenger access; Copy moves the shared account
 * fields into any UserDto subtype and also serves on its own to hand out an IUserDto.
 */
using System.Linq;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using TELLELIN.Clinic.Repository;
using WebUserLib.Repository;

namespace axiUmTELLELIN.Client
{
    /// <summary>
    /// Builds a user's details from the user account, the login record and the messenger login
    /// info.
    /// </summary>
    internal static class UserDetailReader
    {
        /// <summary>
        /// Null when no user has the id.
        /// </summary>
        public static UserDetailDto Read(IDataAccess conn, int userId)
        {
            // Ids of zero or below name no user, so no query runs at all.
            if (userId <= 0)
            {
                return null;
            }

            var criteria = new UserCriteriaDto { UserId = userId };
            var user = UserAccountsRepository.GetUserList(conn, ref criteria).FirstOrDefault();
            if (user == null)
            {
                return null;
            }

            // A missing web user leaves Logon and the provider group empty and CanEvaluate false;
            // the login info always comes back, with SLevel and MsgAccess at their defaults when
            // no row matched.
            var webUser = WebUserRepository.GetUser(conn, userId);
            var loginInfo = UserAccountsRepository.GetLoginInfo(conn, userId);

            var detail = Copy<UserDetailDto>(user);
            detail.Logon = webUser == null ? "" : webUser.Logon;
            detail.CanEvaluate = webUser != null && webUser.CanEvaluate;
            detail.ProviderDetail = new ProviderDetailDto { Group = webUser == null || webUser.Provider == null ? "" : webUser.Provider.Group };
            detail.SLevel = new SLevelDto { Id = loginInfo.SLevel };
            detail.MsgAccess = loginInfo.MsgAccess;
            return detail;
        }

        /// <summary>
        /// A T holding the account fields of user.
        /// </summary>
        public static T Copy<T>(UserDto user) where T : UserDto, new()
        {
            return new T
            {
                Id = user.Id,
                UserType = user.UserType,
                FirstName = user.FirstName,
                LastName = user.LastName,
                MiddleName = user.MiddleName,
                PreferredName = user.PreferredName,
                ProviderId = user.ProviderId,
                IsDeleted = user.IsDeleted,
                IsExpired = user.IsExpired
            };
        }
    }
}
