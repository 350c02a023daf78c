using DataModel.Enum.EHR;
using OraDbContext.Common;
using OraDbContext.EHR;

namespace Connect.Service.Repository
{
    public interface ICommonRepository
    {
        /// <summary>
        /// The encrypted key that signs on to the notification hub.
        /// </summary>
        string GetEncryptedSecret();
        Practice GetPractice(int practiceId);
        string GetSysOptsValue(Configuration option);
        void InsertCustEvnt(ref CustEvnt custEvnt);
        void InsertNotes2(ref Notes2 notes2);
        void UpdateApprovalRequest(RecordType recordType, int recordId);
    }
}
