using System.Collections.Generic;
using System.Linq;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using TELLELIN.Clinic.Repository;

namespace axiUmTELLELIN.Client
{
    /// <summary>
    /// Clinic service client: user accounts.
    /// </summary>
    public class Clinic : ServiceClient
    {
        public Clinic(bool keepConnectionOpen) : base(keepConnectionOpen)
        {
        }

        /// <summary>
        /// The users that match the criteria (all users when UserId is 0).
        /// </summary>
        public void GetUserList(ref UserCriteriaDto criteria, ref List<UserDto> users)
        {
            users = UserAccountsRepository.GetUserList(Connection, ref criteria);
        }

        /// <summary>
        /// The details of the user with the given id: one entry, or none when there is no such
        /// user.
        /// </summary>
        public List<UserDetailDto> GetUserDetailList(int userId)
        {
            var detail = UserDetailReader.Read(Connection, userId);
            return detail == null ? new List<UserDetailDto>() : new List<UserDetailDto> { detail };
        }

        /// <summary>
        /// The account with the given id; null when there is none.
        /// </summary>
        public IUserDto GetIUser(int userId)
        {
            if (userId <= 0)
            {
                return null;
            }
            var criteria = new UserCriteriaDto { UserId = userId };
            var user = UserAccountsRepository.GetUserList(Connection, ref criteria).FirstOrDefault();
            return user == null ? null : UserDetailReader.Copy<IUserDto>(user);
        }

        public LoginInfoDto GetLoginInfo(int userId)
        {
            return UserAccountsRepository.GetLoginInfo(Connection, userId);
        }
    }
}
