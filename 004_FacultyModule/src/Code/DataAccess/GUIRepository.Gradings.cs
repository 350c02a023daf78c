/*
 * Saves and reads gradings through Oracle stored procedures. DoGrading opens its own connection
 * and transaction, then calls a header procedure. If that returns a nonzero grading id, it calls
 * an item procedure once per item and, depending on template flags, a treatment-grade procedure
 * per entry. It commits only when every call reported a nonzero result. The read methods bind
 * inputs, optional paging outputs and a cursor named results_cur on a DataAccessLibLite built from
 * DbParam, run one procedure and pass the DataSet through SafeDs; GetGradingDetail maps the first
 * result row into a Grading object.
 */
using DataAccessLib.Class;
using DataAccessLib.Interface;
using FacultyModule.Code.Classes;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web;
using DataRow = System.Data.DataRow;

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        #region Insert

        /// <summary>
        /// Returns the new grading id when everything commits, and 0 when any procedure reports 0
        /// and the work is rolled back. Exceptions roll back and are rethrown. vLevel is used only
        /// to look up the template.
        /// </summary>
        public int DoGrading(GradingInput g, List<GradItemInput> gi, List<TRXGradeInput> tg, int vLevel)
        {
            // Any zero result clears this flag, and the commit-or-rollback decision after the main
            // try reads it.
            bool success = true;

            // Unlike the read methods, this builds a raw Oracle connection from a named
            // configuration string, so it can own an explicit transaction.
            OracleConnection conn = new OracleConnection(
                ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

            // This starts as null so the catch can use ?. when the failure happens before
            // BeginTransaction.
            OracleTransaction trans = null;
            int grading;

            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            // Every command below is attached to this transaction, so the header, items and
            // treatment grades commit or roll back as one unit.
            trans = conn.BeginTransaction(IsolationLevel.ReadCommitted);

            OracleCommand cmd = new OracleCommand(PKG_DO_GRADING, conn)
            {
                Transaction = trans,
                CommandType = CommandType.StoredProcedure
            };

            cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 100).Value = g.Provider;
            // A null or empty date is sent as a database null. Otherwise DateTime.Parse uses the
            // current culture, and an unparseable value throws into the catch below.
            cmd.Parameters.Add("vDate", OracleDbType.Date).Value = string.IsNullOrEmpty(g.Date) ? (object)null : DateTime.Parse(g.Date);
            cmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = g.Instructor;
            cmd.Parameters.Add("vPatient", OracleDbType.Int32, 100).Value = g.Patient;
            // An empty discipline is sent as a single space rather than an empty string. Other
            // values are HTML-decoded first, so "A&amp;B" is stored as "A&B".
            cmd.Parameters.Add("vDiscipline", OracleDbType.Varchar2, 100).Value = (g.Discipline == "" ? " " : HttpUtility.HtmlDecode(g.Discipline));
            cmd.Parameters.Add("vTemplate", OracleDbType.Varchar2, 6).Value = g.Template;
            cmd.Parameters.Add("vTimeSpent", OracleDbType.Double, 100).Value = g.TimeSpent;
            cmd.Parameters.Add("vPassed", OracleDbType.Int32, 100).Value = g.Passed;
            cmd.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = g.Comment;
            cmd.Parameters.Add("vCompetency", OracleDbType.Int32, 100).Value = g.Competency;
            cmd.Parameters.Add("vIncomplete", OracleDbType.Int32, 100).Value = g.Incomplete;
            cmd.Parameters.Add("vHeldForUser", OracleDbType.Int32, 100).Value = g.HeldForUser;
            // The procedure writes the new grading id here; 0 means no header was created.
            OracleParameter voResult = cmd.Parameters.Add("vResult", OracleDbType.Int32, 100);
            voResult.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            // The output parameter is read back as a string and parsed. A non-numeric or null
            // value throws here, and the catch below rolls the transaction back.
            grading = int.Parse(voResult.Value.ToString());

            // Items are numbered on two separate counters: one for treatment-specific items
            // (TrxSpecific == 1) and one for all others.
            int row = 0;
            int specRow = 0;

            // A zero id skips all item and treatment work and leads to a rollback with a result of
            // 0.
            if (grading != 0)
            {
                // The template's OnlyEvalDisplayedTx and HasAccess flags decide below whether
                // treatment grades are updated. It is fetched once, before the item loop.
                Template template = GetEvalTemplateDetail(g.Template, vLevel);

                foreach (GradItemInput item in gi)
                {
                    OracleCommand itemCmd = new OracleCommand(PKG_DO_GRAD_ITEM, conn)
                    {
                        Transaction = trans,
                        CommandType = CommandType.StoredProcedure
                    };
                    itemCmd.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = grading;
                    itemCmd.Parameters.Add("vTrxSpecific", OracleDbType.Int32, 100).Value = item.TrxSpecific;
                    // The row is the counter's value before it is incremented. Items with
                    // TrxSpecific 0, 1, 0, 1 get rows 0, 0, 1, 1.
                    itemCmd.Parameters.Add("vRow", OracleDbType.Int32, 100).Value = item.TrxSpecific == 1 ? specRow : row;
                    itemCmd.Parameters.Add("vItem", OracleDbType.Int32, 100).Value = item.Item;
                    itemCmd.Parameters.Add("vType", OracleDbType.Int32, 100).Value = item.Type;
                    itemCmd.Parameters.Add("vID", OracleDbType.Int32, 100).Value = item.ID;
                    itemCmd.Parameters.Add("vTreatment", OracleDbType.Int32, 100).Value = item.Treatment;
                    itemCmd.Parameters.Add("vAnswer", OracleDbType.Varchar2, 6).Value = item.Answer == "" ? " " : item.Answer;
                    itemCmd.Parameters.Add("vUser", OracleDbType.Int32, 100).Value = item.User;
                    itemCmd.Parameters.Add("vDate", OracleDbType.Date).Value = string.IsNullOrEmpty(item.Date) ? (object)null : DateTime.Parse(item.Date);
                    itemCmd.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = item.Comment;
                    DbParameter itemResult = itemCmd.Parameters.Add("vResult", OracleDbType.Int32, 100);
                    itemResult.Direction = ParameterDirection.Output;
                    itemCmd.ExecuteNonQuery();

                    // A null or non-numeric output throws here, which sends control to the catch
                    // and rolls back.
                    int itemRes = int.Parse(itemResult.Value.ToString());

                    // The counters advance only after the call, so each item in a group gets a
                    // distinct, zero-based row.
                    if (item.TrxSpecific == 1)
                    {
                        specRow++;
                    }
                    else
                    {
                        row++;
                    }

                    // The first zero result stops the loop, and the remaining items are not sent.
                    // The treatment-grade loop below still runs, but its work is rolled back
                    // together with the rest because success stays false.
                    if (itemRes == 0)
                    {
                        success = false;
                        break;
                    }
                }

                // Treatment grades are written only when the template allows all treatments to be
                // evaluated and grants access.
                if (!template.OnlyEvalDisplayedTx && template.HasAccess)
                {
                    foreach (TRXGradeInput t in tg)
                    {
                        OracleCommand trxCmd = new OracleCommand(PKG_UPDATE_TRXGRADE, conn)
                        {
                            Transaction = trans,
                            CommandType = CommandType.StoredProcedure
                        };

                        trxCmd.Parameters.Add("vType", OracleDbType.Int32, 100).Value = t.Type;
                        trxCmd.Parameters.Add("vID", OracleDbType.Int32, 100).Value = t.ID;
                        trxCmd.Parameters.Add("vTreatment", OracleDbType.Int32, 100).Value = t.Treatment;
                        // Every treatment-grade update is linked to the grading id just created.
                        trxCmd.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = grading;
                        trxCmd.Parameters.Add("vStatus", OracleDbType.Int32, 100).Value = t.Status;
                        OracleParameter trxResult = trxCmd.Parameters.Add("vResult", OracleDbType.Int32, 100);
                        trxResult.Direction = ParameterDirection.Output;

                        trxCmd.ExecuteNonQuery();

                        // A zero result stops further updates and forces a rollback.
                        if (int.Parse(trxResult.Value.ToString()) == 0)
                        {
                            success = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                // The header procedure returned 0, so nothing was created. The rollback below
                // still runs on the open transaction.
                success = false;
            }
            }
            catch
            {
                // An exception before the commit block rolls back, releases the transaction and
                // closes the connection, then propagates.
                try
                {
                    // Rollback sits inside its own try so that Dispose and Close still run if it
                    // fails. If Rollback throws, that exception propagates instead of the original
                    // one.
                    trans?.Rollback();
                }
                finally
                {
                    trans?.Dispose();
                    conn.Close();
                }
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }

            int res;

            // This block guards the commit or rollback and the cleanup. An exception before this
            // point is handled by the catch above.
            try
            {
                // Reaching here means the main try finished, so trans is non-null.
                if (success)
                {
                    trans.Commit();
                    res = grading;
                }
                else
                {
                    // A rollback makes the result 0, the same value as a failed header, so callers
                    // cannot tell which step failed.
                    trans.Rollback();
                    res = 0;
                }
            }
            finally
            {
                // Disposal and closing run whether Commit or Rollback succeeds or throws.
                trans.Dispose();
                conn.Close();
            }

            return res;
        }

        #endregion Insert

        #region Get

        /// <summary>
        /// Paged provider search. The page size and page number go in, and the procedure's
        /// current-page and total-page outputs are registered, but this method never reads them. It
        /// returns whatever DataSet RunProcedure produces, after SafeDs.
        /// </summary>
        public DataSet DoEvalProviderSearch(
            string searchString,
            int searchOn,
            int searchInactive,
            int searchRequireGrading,
            int sortBy,
            int sortDir,
            int numRows, int page)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();

            // Every input is registered with false as the last argument, and the search text has a
            // declared size of 40.
            da.AddParamIn("vSearchString", DbType.String, 40, searchString, false);
            da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn, false);
            da.AddParamIn("vSearchInactive", DbType.Int32, 10, searchInactive, false);
            da.AddParamIn("vSearchRequireGrading", DbType.Int32, 10, searchRequireGrading, false);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy, false);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir, false);
            da.AddParamIn("vNumRows", DbType.Int32, 10, numRows, false);
            da.AddParamIn("vPage", DbType.Int32, 10, page, false);

            da.AddParamOut("vCurrentPage", DbType.Int32, 10, false);
            da.AddParamOut("vTotalPage", DbType.Int32, 10, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_DO_EVAL_PROVIDER_SEARCH);
            da.Close();

            return this.SafeDs(ds);
        }

        /// <summary>
        /// Follows the same paged-search pattern as the provider search, with deleted and expired
        /// filters in place of the inactive and require-grading filters.
        /// </summary>
        public DataSet DoEvalInstructorSearch(
            string searchString,
            int searchOn,
            int searchDeleted,
            int searchExpired,
            int sortBy,
            int sortDir,
            int numRows, int page)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();

            da.AddParamIn("vSearchString", DbType.String, 40, searchString, false);
            da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn, false);
            da.AddParamIn("vSearchDeleted", DbType.Int32, 10, searchDeleted, false);
            da.AddParamIn("vSearchExpired", DbType.Int32, 10, searchExpired, false);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy, false);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir, false);
            da.AddParamIn("vNumRows", DbType.Int32, 10, numRows, false);
            da.AddParamIn("vPage", DbType.Int32, 10, page, false);

            da.AddParamOut("vCurrentPage", DbType.Int32, 10, false);
            da.AddParamOut("vTotalPage", DbType.Int32, 10, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_DO_EVAL_INSTRUCTOR_SEARCH);
            da.Close();

            return this.SafeDs(ds);
        }

        /// <summary>
        /// Paged patient search with only the text, field, sort and paging inputs, and no status
        /// filters.
        /// </summary>
        public DataSet DoPatientSearch(
            string searchString,
            int searchOn,
            int sortBy,
            int sortDir,
            int numRows, int page)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();

            da.AddParamIn("vSearchString", DbType.String, 40, searchString, false);
            da.AddParamIn("vSearchOn", DbType.Int32, 10, searchOn, false);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy, false);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir, false);
            da.AddParamIn("vNumRows", DbType.Int32, 10, numRows, false);
            da.AddParamIn("vPage", DbType.Int32, 10, page, false);

            da.AddParamOut("vCurrentPage", DbType.Int32, 10, false);
            da.AddParamOut("vTotalPage", DbType.Int32, 10, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_DO_PATIENT_SEARCH);
            da.Close();

            return this.SafeDs(ds);
        }

        /// <summary>
        /// Lists treatments not yet evaluated, filtered by provider, instructor, patient and date
        /// range. There is no paging, so it has no current-page or total-page outputs.
        /// </summary>
        public DataSet GetUnevaluatedTxList(
            string vProducer,
            int vInstructor,
            int vPatient,
            string dateFrom, string dateTo,
            int groupBy,
            int groupDir,
            int sortBy,
            int sortDir,
            string medicaidCode)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();

            da.AddParamIn("vProducer", DbType.String, 40, vProducer, false);
            da.AddParamIn("vInstructor", DbType.Int32, 10, vInstructor, false);
            da.AddParamIn("vPatient", DbType.Int32, 10, vPatient, false);
            // Dates pass through ConvertDate and are sent as strings, not as date-typed
            // parameters, so the procedure does its own conversion.
            da.AddParamIn("vDateFrom", DbType.String, 40, ConvertDate(dateFrom), false);
            da.AddParamIn("vDateTo", DbType.String, 40, ConvertDate(dateTo), false);
            da.AddParamIn("vGroupBy", DbType.Int32, 10, groupBy, false);
            da.AddParamIn("vGroupDir", DbType.Int32, 10, groupDir, false);
            da.AddParamIn("vSortBy", DbType.Int32, 10, sortBy, false);
            da.AddParamIn("vSortDir", DbType.Int32, 10, sortDir, false);
            // The medicaid code input has a wider declared size (100) than the other string
            // filters (40).
            da.AddParamIn("vMedicaidCode", DbType.String, 100, medicaidCode, false);

            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_GET_UNEVALUATED_TX_LIST);
            da.Close();

            return this.SafeDs(ds);
        }

        /// <summary>
        /// Paged evaluation list with many filters. Each filter is passed through unchanged except
        /// the two dates, which go through ConvertDate like GetUnevaluatedTxList.
        /// </summary>
        public DataSet GetEvaluationList(
            string vProducer, int vInstructor, int vPatient, string vDiscipline, string vTemplate,
            int vShowGeneral, int vIsExam, int vIsCompetency, int vIsEvaluation,
            int vIncomplete, int vHeldForUser,
            string vDateFrom,
            string vDateTo,
            int vDeleted, int vLevel, int vNumRows, int vPage)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();

            da.AddParamIn("vProducer", DbType.String, 40, vProducer, false);
            da.AddParamIn("vInstructor", DbType.Int32, 10, vInstructor, false);
            da.AddParamIn("vPatient", DbType.Int32, 10, vPatient, false);
            da.AddParamIn("vDiscipline", DbType.String, 40, vDiscipline, false);
            da.AddParamIn("vTemplate", DbType.String, 40, vTemplate, false);
            da.AddParamIn("vShowGeneral", DbType.Int32, 10, vShowGeneral, false);
            da.AddParamIn("vIsExam", DbType.Int32, 10, vIsExam, false);
            da.AddParamIn("vIsCompetency", DbType.Int32, 10, vIsCompetency, false);
            da.AddParamIn("vIsEvaluation", DbType.Int32, 10, vIsEvaluation, false);
            da.AddParamIn("vIncomplete", DbType.Int32, 10, vIncomplete, false);
            da.AddParamIn("vHeldForUser", DbType.Int32, 10, vHeldForUser, false);
            da.AddParamIn("vDateFrom", DbType.String, 40, ConvertDate(vDateFrom), false);
            da.AddParamIn("vDateTo", DbType.String, 40, ConvertDate(vDateTo), false);
            da.AddParamIn("vDeleted", DbType.Int32, 10, vDeleted, false);
            da.AddParamIn("vLevel", DbType.Int32, 10, vLevel, false);
            da.AddParamIn("vNumRows", DbType.Int32, 10, vNumRows, false);
            da.AddParamIn("vPage", DbType.Int32, 10, vPage, false);

            da.AddParamOut("vCurrentPage", DbType.Int32, 10, false);
            da.AddParamOut("vTotalPage", DbType.Int32, 10, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_GET_EVALUATION_LIST);
            da.Close();

            return SafeDs(ds);
        }

        /// <summary>
        /// Returns the treatments attached to one grading, using only the grading id and the result
        /// cursor.
        /// </summary>
        public DataSet GetEvaluatedTxList(int vGrading)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.AddParamIn("vGrading", DbType.Int32, 10, vGrading, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_GET_EVALUATED_TX_LIST);
            da.Close();

            return this.SafeDs(ds);
        }

        /// <summary>
        /// Always returns a Grading object. When the procedure returns no rows, the caller gets a
        /// default object whose ID is not set, rather than null. Only the first row is read.
        /// </summary>
        public Grading GetGradingDetail(int vGrading, int vLevel)
        {
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.AddParamIn("vGrading", DbType.Int32, 10, vGrading, false);
            da.AddParamIn("vLevel", DbType.Int32, 10, vLevel, false);
            da.AddParamCur("results_cur");

            DataSet ds = da.RunProcedure(PKG_GET_GRADING_DETAIL);
            da.Close();

            Grading g = new Grading();

            // A missing DataSet, no tables, or an empty first table all fall through to the
            // default object.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    // The id comes from the argument rather than from a result column.
                    g.ID = vGrading;
                    g.Discipline = ConvertToString(dr["Discipline"]);
                    g.Year = ConvertToInt(dr["Year"]);
                    g.IsCompetency = ConvertToBoolean(dr["IsCompetency"]);
                    // The Incomplete column maps to IsIncomplete, and Passed maps to IsPassed.
                    g.IsIncomplete = ConvertToBoolean(dr["Incomplete"]);
                    g.IsPassed = ConvertToBoolean(dr["Passed"]);
                    g.TimeSpent = ConvertToDouble(dr["TimeSpent"]);
                    g.Date = ConvertToString(dr["Date"]);
                    g.Comment = ConvertToString(dr["Comment"]);
                    g.Deleted = ConvertToInt(dr["Deleted"]);

                    // Template, Provider, Instructor, HeldForUser and Patient are written through
                    // without being created here, so they must already exist on a new Grading.
                    g.Template.ID = ConvertToString(dr["Template"]);
                    g.Template.Description = ConvertToString(dr["Description"]);
                    g.Template.IsDefaultSessional = ConvertToBoolean(dr["IsDefaultSessional"]);
                    g.Template.IsQualifying = ConvertToBoolean(dr["Qualifier"]);
                    // The TempIncomplete column feeds CanBeHeld, and Qualifier feeds IsQualifying.
                    g.Template.CanBeHeld = ConvertToBoolean(dr["TempIncomplete"]);
                    g.Template.OnlyEvalDisplayedTx = ConvertToBoolean(dr["OnlyEvalDisplayedTx"]);
                    // These are the two flags that DoGrading checks before updating treatment
                    // grades.
                    g.Template.HasAccess = ConvertToBoolean(dr["Access"]);

                    g.Provider.Code = ConvertToString(dr["Producer"]);
                    g.Provider.ID = ConvertToInt(dr["ProvID"]);
                    g.Provider.FirstName = ConvertToString(dr["ProvFirstName"]);
                    g.Provider.LastName = ConvertToString(dr["ProvLastName"]);
                    g.Provider.Year = ConvertToInt(dr["ProvYear"]);
                    // The integer is cast straight to the enum. A value with no named member is
                    // still accepted as a plain number.
                    g.Provider.RequireGrading = (Enums.RequireGrading)ConvertToInt(dr["ProvRequireGrading"]);

                    g.Instructor.ID = ConvertToInt(dr["InstID"]);
                    g.Instructor.FirstName = ConvertToString(dr["InstFirstName"]);
                    g.Instructor.LastName = ConvertToString(dr["InstLastName"]);

                    // The held-for user is stored as an id plus names, like the instructor, and
                    // the id comes from the HeldForUser column.
                    g.HeldForUser.ID = ConvertToInt(dr["HeldForUser"]);
                    g.HeldForUser.FirstName = ConvertToString(dr["HeldFirstName"]);
                    g.HeldForUser.LastName = ConvertToString(dr["HeldLastName"]);

                    g.Patient.ID = ConvertToInt(dr["Patient"]);
                    g.Patient.FirstName = ConvertToString(dr["PtFirstName"]);
                    g.Patient.LastName = ConvertToString(dr["PtLastName"]);
                    g.Patient.Chart = ConvertToString(dr["PtChart"]);
                    g.Patient.Age = ConvertToInt(dr["PtAge"]);
                    g.Patient.Gender = ConvertToString(dr["PtGender"]);
                }
            }

            return g;
        }

        #endregion Get
    }
}
