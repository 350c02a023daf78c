/*
 * Reads one patient row and the key of that patient's PATIENT2 row through the connection shared
 * by RepositoryBase. Each lookup adds its parameter on Db and then calls Query, which runs with
 * the parameters added so far.
 */
using DataAccessLib.Interface;
using Library;
using System.Data;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Patients (PATIENT) and their chart rows (PATIENT2, linked by "PtxPId").
    /// </summary>
    public class PatientRepository : RepositoryBase, IPatientRepository
    {
        public PatientRepository(IDataAccess dataAccess) : base(dataAccess)
        {
        }

        /// <summary>
        /// The patient; null when there is none.
        /// </summary>
        public OraDbContext.Patient.Patient GetPatient(int patientId)
        {
            // Db is read here first, so an open that it triggers, which clears parameters, happens
            // before the parameter is added. The later Query call finds the connection already
            // open.
            Db.AddParamText("pPatient", DbType.Int32, patientId);
            DataTable table = Query(@"SELECT ""Patient"", ""Deleted"" FROM PATIENT WHERE ""Patient"" = :pPatient");
            return table.Rows.Count == 0 ? null : new OraDbContext.Patient.Patient
            {
                Id = table.Rows[0]["Patient"].ToInt(),
                Deleted = table.Rows[0]["Deleted"].ToBoolean(),
            };
        }

        public int GetPatient2Id(int patientId)
        {
            Db.AddParamText("pPatient", DbType.Int32, patientId);
            DataTable table = Query(@"SELECT ""Auto"" FROM PATIENT2 WHERE ""PtxPId"" = :pPatient ORDER BY ""Auto""");
            // ORDER BY "Auto" puts the lowest key in row 0: keys 7 and 4 give 4, and no row gives
            // 0.
            return table.Rows.Count == 0 ? 0 : table.Rows[0]["Auto"].ToInt();
        }
    }
}
