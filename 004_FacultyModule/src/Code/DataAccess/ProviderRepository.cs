/*
 * Fetches, from one stored-procedure cursor, how many items of each kind await approval for a
 * user, provider code and Medicaid code. Returns them as an ItemCounts whose Total adds the
 * categories together.
 */
using CommonLib.Class;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using DataAccessLib.Parameter;
using System;
using System.Data;

namespace FacultyModule.Code.DataAccess
{
    public class ProviderRepository : CoreRepository
    {
        private const string PKG_GET_PROVIDER_UNAPPROVED_COUNT = "FPORTAL_PKG.GetProvApproveCount";

        /// <summary>
        /// Static, so callers need no repository instance; the inherited static DbParam supplies
        /// the connection.
        /// </summary>
        public static ItemCounts GetProvUnapprovedCount(int userId, string providerCode, string medicaidCode, int currUserId)
        {
            IDataAccess dal = new DataAccessLibLite(DbParam);
            dal.Open();
            dal.AddParamIn("vUser", DbType.Int32, 100, userId);
            dal.AddParamIn("vProducer", DbType.String, 100, providerCode);
            dal.AddParamIn("vMedicaidCode", DbType.String, 100, medicaidCode);
            dal.AddParamCur("results_cur");
            DataSet result = dal.RunProcedure(PKG_GET_PROVIDER_UNAPPROVED_COUNT);
            dal.Close();

            ItemCounts counts = new ItemCounts();
            // The counts stay zero unless the cursor yields exactly one table with exactly one
            // row; several rows are ignored rather than summed.
            if (result != null && result.Tables.Count == 1 && result.Tables[0].Rows.Count == 1)
            {
                DataRow row = result.Tables[0].Rows[0];
                counts.Treatments = WebConvert.ToInt(row["TxCount"]);
                counts.Notes = WebConvert.ToInt(row["NoteCount"]);
                counts.Forms = WebConvert.ToInt(row["FormCount"]);
                counts.Findings = WebConvert.ToInt(row["FindingCount"]);
                counts.Perios = WebConvert.ToInt(row["PerioCount"]);
                counts.Letters = WebConvert.ToInt(row["LetterCount"]);
                counts.OrthoVisits = WebConvert.ToInt(row["OrthoVisitsCount"]);
            }

            return counts;
        }

        public class ItemCounts
        {
            public int Treatments { get; set; }
            public int Notes { get; set; }
            public int Forms { get; set; }
            public int Findings { get; set; }
            public int Perios { get; set; }
            public int Letters { get; set; }
            public int OrthoVisits { get; set; }
            public int Total 
            { 
                // Computed on each read from the seven counters, so 2 treatments, 1 note and 3
                // forms with the rest zero give 6.
                get { return Treatments + Notes + Forms + Findings + Perios + Letters + OrthoVisits; } 
            }
        }
    }
}
