/*
 * Contract for inserting a record's link to a patient case.
 */
using OraDbContext.EHR;

namespace Connect.Service.Repository
{
    public interface IEHRRepository
    {
        void InsertPtCaseJt(PtCaseJt ptCaseJt);
    }
}
