using DataModel.DataTransferObject.Common;

namespace Connect.Service.Interface
{
    /// <summary>
    /// Checks the users and providers that a call names; each check throws when it fails.
    /// </summary>
    public interface IUserService
    {
        void ValidateProvider(int providerId);
        void ValidateUser(int userId, bool mustBeActive = true);

        /// <summary>
        /// Puts the id of the user that external lab calls act as into the audit.
        /// </summary>
        void GetELabUserId(ref ApiAudit apiAudit);
    }
}
