/*
 * Contract for the lab order tables that the lab service uses. Add, modify and redo take the order
 * together with its item and extension; the ref forms let the implementation write new ids and
 * item numbers back. Callers use the transaction methods to bracket a group of writes, then commit
 * or roll back what they began.
 */
using OraDbContext.Common;
using OraDbContext.EHR;
using System.Collections.Generic;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Lab orders, their items, extensions, treatments and documents; writes run inside the
    /// repository's own transaction.
    /// </summary>
    public interface ILabRepository
    {
        IEnumerable<LabOrder> GetLabOrdersByExternalKey(string callingApplication, string caseId, string externalId);
        void AddLabOrder(ref LabOrder labOrder, ref LabItem labItem, ref LabOExt labOExt);
        void ModifyLabOrder(ref LabOrder labOrder, ref LabItem labItem, ref LabOExt labOExt);
        void DeleteLabOrder(int labOrderId, int userId);
        void ApproveLabOrder(int labOrderId, int userId);
        /// <summary>
        /// userId is written on the order and on the old item.
        /// </summary>
        void RedoLabOrder(LabOrder labOrder, LabItem oldLabItem, LabItem newLabItem, int userId);
        void AddLabOTrx(LabOrder labOrder, LabOTrx labOTrx);
        IEnumerable<LabTTrx> GetLabTTrxes(int patientId);
        void DeleteLabTTrxes(int patientId);
        void AddLabOrderDocument(ref PtLDetails ptLDetails, ref PtLContent ptLContent);
        int GetAtTabFromAtType(int atType);
        int GetStoredFromAtType(int atType);
        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }
}
