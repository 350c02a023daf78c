using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Lab;
using System.Collections.Generic;

namespace Connect.Service.Interface
{
    /// <summary>
    /// The lab order service behind the external lab API. An external key has the form
    /// "callingApplication|caseId|externalId".
    /// </summary>
    public interface ILabService
    {
        List<LabOrder> GetLabOrderByExternalKey(string externalKey);
        LabOrder AddLabOrder(LabOrderRequest labOrderRequest);
        LabOrder ModifyLabOrder(string externalKey, LabOrderRequest labOrderRequest);
        void DeleteLabOrder(string externalKey, ApiAudit apiAudit);
        void ApproveLabOrder(string externalKey, ApiAudit apiAudit);
        void RedoLabOrder(string externalKey, ApiAudit apiAudit);
        void AddLabOrderDocument(string externalKey, byte[] content);
        bool VerifyAttachmentLendth(long fileSizeInBytes);
        bool VerifyAttachmentsAllowed();
    }
}
