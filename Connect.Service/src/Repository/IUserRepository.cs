/*
 * Contract for reading providers and users by id, and users by logon.
 */
using OraDbContext.Users;

namespace Connect.Service.Repository
{
    public interface IUserRepository
    {
        ProducerDetail GetProviderById(int providerId);
        UserDetail GetUserById(int userId);
        UserDetail GetUserByLogon(string logon);
    }
}
