/*
 * Writes links between records and patient cases through the base repository's Db and Execute
 * helpers.
 */
using DataAccessLib.Interface;
using OraDbContext.EHR;
using System.Data;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Links of records to patient cases (PTCASEJT).
    /// </summary>
    public class EHRRepository : RepositoryBase, IEHRRepository
    {
        public EHRRepository(IDataAccess dataAccess) : base(dataAccess)
        {
        }

        public void InsertPtCaseJt(PtCaseJt ptCaseJt)
        {
            Db.AddParamText("pPtCase", DbType.Int32, ptCaseJt.PtCase);
            Db.AddParamText("pType", DbType.Int16, ptCaseJt.Type);
            Db.AddParamText("pId", DbType.Int32, ptCaseJt.Id);
            // NeedAnesVitals is always written as 0, and no id is read back after the insert.
            Execute(@"INSERT INTO PTCASEJT (""PtCase"", ""Type"", ""Id"", ""NeedAnesVitals"") VALUES (:pPtCase, :pType, :pId, 0)");
        }
    }
}
