using Connect.Service.Exception;
using Connect.Service.Resources;
using DataModel.DataTransferObject.Common;
using System.Linq;

namespace Connect.Service
{
    /// <summary>
    /// Base of the business services: the checks every call makes.
    /// </summary>
    public abstract class ServiceBase
    {
        /// <summary>
        /// The audit must be present and valid; with userRequired its user id must be set too.
        /// </summary>
        protected void ValidateApiAudit(ApiAudit apiAudit, bool userRequired = false)
        {
            if (apiAudit == null || apiAudit.Validate(null).Any() || (userRequired && apiAudit.UserId <= 0))
            {
                throw new ValidationException(ResourceString.ApiAuditInvalid);
            }
        }
    }
}
