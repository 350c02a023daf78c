using DataModel.DataTransferObject.Clinic.UserAccounts;
using WebUserLib.Repository;

namespace axiUmTELLELIN.Client
{
    /// <summary>
    /// Authentication service client: checks the faculty tickets that part 018 opens.
    /// </summary>
    public class Authentication : ServiceClient
    {
        public Authentication(bool keepConnectionOpen) : base(keepConnectionOpen)
        {
        }

        /// <summary>
        /// The ticket's user when the ticket is open and dated today; null otherwise.
        /// </summary>
        public UserDetailDto IsFaAuthenticated(int ticketId)
        {
            var webUser = WebUserRepository.CheckTicket(Connection, ticketId);
            if (webUser == null || webUser.IsDeleted || webUser.IsLocked)
            {
                return null;
            }
            return UserDetailReader.Read(Connection, webUser.Id);
        }
    }
}
