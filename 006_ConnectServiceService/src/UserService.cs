using Connect.Service.Exception;
using Connect.Service.Interface;
using Connect.Service.Repository;
using Connect.Service.Resources;
using DataModel.DataTransferObject.Common;
using System;

namespace Connect.Service.Service
{
    /// <summary>
    /// Checks the providers and users that a lab call names. The user that external lab calls act
    /// as is the user whose logon is the calling application's name.
    /// </summary>
    public class UserService : IUserService
    {
        private IUserRepository UserRepository { get; set; }

        public UserService(IUserRepository userRepository)
        {
            UserRepository = userRepository;
        }

        public void ValidateProvider(int providerId)
        {
            if (UserRepository.GetProviderById(providerId) == null)
            {
                throw new NotFoundException(string.Format(ResourceString.ProviderNotFound, providerId));
            }
        }

        /// <summary>
        /// The user must exist and not be deleted; an active user is also not locked, and today
        /// lies within the account's effective and expiry dates.
        /// </summary>
        public void ValidateUser(int userId, bool mustBeActive = true)
        {
            var user = UserRepository.GetUserById(userId);
            if (user == null || user.Deleted)
            {
                throw new NotFoundException(string.Format(ResourceString.UserNotFound, userId));
            }

            if (mustBeActive && (user.Locked || user.EffDate > DateTime.Today || user.ExpDate < DateTime.Today))
            {
                throw new ValidationException(string.Format(ResourceString.UserNotActive, userId));
            }
        }

        public void GetELabUserId(ref ApiAudit apiAudit)
        {
            var user = UserRepository.GetUserByLogon(apiAudit.CallingApplication);
            if (user == null || user.Deleted)
            {
                throw new NotFoundException(string.Format(ResourceString.LabUserNotFound, apiAudit.CallingApplication));
            }

            apiAudit.UserId = user.Id;
        }
    }
}
