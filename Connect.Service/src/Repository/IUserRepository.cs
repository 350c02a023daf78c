using OraDbContext.Users;

namespace Connect.Service.Repository
{
    public interface IUserRepository
    {
        ProducerDetail GetProviderById(int providerId);
    }
}
