/*
 * Reads evaluation questions and grading scheme items from Oracle stored procedures, runs
 * validation procedures that each return one integer, and saves edited or resumed gradings with
 * their item rows. The question loaders read their rows through an output ref cursor and build one
 * TemplateItem per row. For every row they call GetEvalSchemeItem, which opens its own connection,
 * so one template costs one question query plus one scheme query per question. DoEditGrading and
 * DoResumeGrading share one pattern: write the header, write each item in order, stop at the first
 * item that reports 0, then commit only if nothing stopped. The validation methods and
 * CopyTrxGrade go through a DataAccessLibLite session built from DbParam instead of a raw
 * OracleConnection.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;

using System.Data.OleDb;

using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

using DataAccessLib.Class;
using DataAccessLib.Interface;

using FacultyModule.Code.Classes;
#endregion

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        #region FollowUp
        /// <summary>
        /// Builds the question list for a template; every row also gets its scheme's grade items,
        /// so a template with 12 questions runs 13 stored procedure calls.
        /// </summary>
        public List<TemplateItem> GetEvalGeneralQuestions(string template)
        {
            OracleConnection Connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            // The try/finally disposes the connection whether Open, the procedure or the mapping
            // throws.
            try
            {
            Connection.Open();
            // Called on each freshly opened connection before any command runs, the same way in
            // every raw-connection method here.
            DataAccessLibLite.SetOptimizerGroupOff(Connection, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_EVAL_GENERAL_QUESTIONS, Connection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("vTemplate", OracleDbType.Varchar2, 100).Value = template;

            // The procedure hands its rows back through this output ref cursor, which must be read
            // while the connection is still open, so Fill comes before Close.
            OracleParameter oraResult = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            cmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            // Fill with empty command text reads the cursor's rows into a new table in ds.
            OracleRefCursor refCur = (OracleRefCursor)oraResult.Value;
            (new OracleDataAdapter("", Connection)).Fill(ds, refCur);

            // Closed before the mapping because the scheme lookups below open their own
            // connections; the LINQ query is lazy and only runs inside AddRange.
            Connection.Close();

            List<TemplateItem> TemplateItems = new List<TemplateItem>();

            // Only a result of exactly one table is mapped; any other count returns an empty list
            // rather than null.
            if (ds.Tables.Count == 1)
            {
                // The first Select pairs each row with a Scheme built from the same row, and the
                // second builds the TemplateItem around it. The Marking column feeds both
                // Scheme.MarkScheme and TemplateItem.MarkingType, and GetEvalSchemeItem runs once
                // per row here, even when several rows share a scheme.
                TemplateItems.AddRange(
                        ds.Tables[0].Rows.Cast<DataRow>().Select(
                        row => new
                        { row = row, schm = new Scheme
                            {
                                ID = ConvertToString(row["Scheme"]),
                                MarkScheme = ConvertToInt(row["Marking"]),
                                Min = ConvertToDouble(row["Min"]),
                                Max = ConvertToDouble(row["Max"]),
                                Increment = ConvertToDouble(row["Increment"]),
                                RequireValidation = ConvertToBoolean(row["Validate"]),
                                Schemes = GetEvalSchemeItem(row["Scheme"].ToString())
                            },
                        }).Select(
                          b => new TemplateItem
                          {
                              ID = ConvertToInt(b.row["Item"]),
                              Row = ConvertToInt(b.row["Row"]),
                              HeadingType = ConvertToInt(b.row["IsHeading"]),
                              MarkingType = ConvertToInt(b.row["Marking"]),
                              Template = ConvertToString(b.row["Template"]),
                              Question = ConvertToString(b.row["Question"]),
                              QuestionText = ConvertToString(b.row["QuestionText"]),
                              Instruction = ConvertToString(b.row["Instruction"]),
                              Description = ConvertToString(b.row["Description"]),
                              IsRequired = ConvertToBoolean(b.row["IsRequired"]),
                              IsTrxSpecific = ConvertToBoolean(b.row["TrxSpecific"]),
                              Scheme = b.schm
                          }
                        )
                      );
            };
            // Callers get an empty list, not null, when the cursor returns no rows.
            return TemplateItems;
            }
            finally
            {
                // Dispose is also safe after the explicit Close above, so the connection is
                // released on every path.
                Connection.Dispose();
            }
        }

        /// <summary>
        /// Same flow and row mapping as GetEvalGeneralQuestions; the only difference is that
        /// procCode also goes to the procedure as vProcCode.
        /// </summary>
        public List<TemplateItem> GetEvalTxQuestions(string template, string procCode)
        {
            OracleConnection Connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            Connection.Open();
            DataAccessLibLite.SetOptimizerGroupOff(Connection, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_EVAL_TX_QUESTIONS, Connection);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("vTemplate", OracleDbType.Varchar2, 100).Value = template;
            cmd.Parameters.Add("vProcCode", OracleDbType.Varchar2, 100).Value = procCode;

            // Rows come back through the output ref cursor and are read before the connection
            // closes.
            OracleParameter oraResult = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            cmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor refCur = (OracleRefCursor)oraResult.Value;
            (new OracleDataAdapter("", Connection)).Fill(ds, refCur);

            // The per-row scheme lookups in the projection below run after this close, each on its
            // own connection.
            Connection.Close();

            List<TemplateItem> TemplateItems = new List<TemplateItem>();

            // Only a single-table result is mapped; otherwise the list stays empty.
            if (ds.Tables.Count == 1)
            {
                // Same two-stage projection as GetEvalGeneralQuestions, with one GetEvalSchemeItem
                // call per row.
                TemplateItems.AddRange(
                        ds.Tables[0].Rows.Cast<DataRow>().Select(
                        row => new
                        { row = row, schm = new Scheme
                            {
                                ID = ConvertToString(row["Scheme"]),
                                MarkScheme = ConvertToInt(row["Marking"]),
                                Min = ConvertToDouble(row["Min"]),
                                Max = ConvertToDouble(row["Max"]),
                                Increment = ConvertToDouble(row["Increment"]),
                                RequireValidation = ConvertToBoolean(row["Validate"]),
                                Schemes = GetEvalSchemeItem(row["Scheme"].ToString())
                            },
                        }).Select(
                          b => new TemplateItem
                          {
                              ID = ConvertToInt(b.row["Item"]),
                              Row = ConvertToInt(b.row["Row"]),
                              HeadingType = ConvertToInt(b.row["IsHeading"]),
                              MarkingType = ConvertToInt(b.row["Marking"]),
                              Template = ConvertToString(b.row["Template"]),
                              Question = ConvertToString(b.row["Question"]),
                              QuestionText = ConvertToString(b.row["QuestionText"]),
                              Instruction = ConvertToString(b.row["Instruction"]),
                              Description = ConvertToString(b.row["Description"]),
                              IsRequired = ConvertToBoolean(b.row["IsRequired"]),
                              IsTrxSpecific = ConvertToBoolean(b.row["TrxSpecific"]),
                              Scheme = b.schm
                          }
                        )
                      );
            };
            return TemplateItems;
            }
            finally
            {
                Connection.Dispose();
            }
        }

        /// <summary>
        /// Returns the vResult output of the validation procedure for an instructor and chart
        /// transaction, or 0 when RunProcedure yields no table or no row.
        /// </summary>
        public int ValidateTxEvaluatedToday(int vInstructor, int vChartTrx)
        {
            DataSet ds;

            DataAccessLibLite dll = new DataAccessLibLite(DbParam);
            dll.Open();
            {
                dll.AddParamIn("vInstructor", DbType.Int32, 10, vInstructor);
                dll.AddParamIn("vChartTrx", DbType.Int32, 10, vChartTrx);
                dll.AddParamOut("vResult", DbType.Int32, 10);

                // The output vResult is read back as a column of the first row in the returned
                // DataSet, not from a parameter object.
                ds = dll.RunProcedure(PKG_VALIDATE_TX_EVALUATED_TODAY);
            }
            dll.Close();

            // 0 is the default, so a procedure result of 0 and an empty result set look the same
            // to the caller.
            int ret = 0;

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    ret = ConvertToInt(dt.Rows[0]["vResult"]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same shape as ValidateTxEvaluatedToday, with a template code instead of an instructor;
        /// vTemplate is declared as a string parameter with size 10.
        /// </summary>
        public int ValidateTemplateTreatment(string vTemplate, int vType, int vId, int vTreatment)
        {
            DataSet ds;

            DataAccessLibLite dll = new DataAccessLibLite(DbParam);
            dll.Open();
            {
                dll.AddParamIn("vTemplate", DbType.String, 10, vTemplate);
                dll.AddParamIn("vType", DbType.Int32, 10, vType);
                dll.AddParamIn("vId", DbType.Int32, 10, vId);
                dll.AddParamIn("vTreatment", DbType.Int32, 10, vTreatment);
                dll.AddParamOut("vResult", DbType.Int32, 10);

                // vResult comes back as a column of the first row of the first table.
                ds = dll.RunProcedure(PKG_VALIDATE_TEMPLATE_TREATMENT);
            }
            dll.Close();

            // Stays 0 when there is no table or no row to read.
            int ret = 0;

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    ret = ConvertToInt(dt.Rows[0]["vResult"]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same check as ValidateTemplateTreatment, keyed by a grading id instead of a template
        /// code.
        /// </summary>
        public int ValidateEvalTreatment(int vGrading, int vType, int vId, int vTreatment)
        {
            DataSet ds;

            DataAccessLibLite dll = new DataAccessLibLite(DbParam);
            dll.Open();
            {
                dll.AddParamIn("vGrading", DbType.Int32, 10, vGrading);
                dll.AddParamIn("vType", DbType.Int32, 10, vType);
                dll.AddParamIn("vId", DbType.Int32, 10, vId);
                dll.AddParamIn("vTreatment", DbType.Int32, 10, vTreatment);
                dll.AddParamOut("vResult", DbType.Int32, 10);

                // The single integer answer arrives as the vResult column of the first returned
                // row.
                ds = dll.RunProcedure(PKG_VALIDATE_EVAL_TREATMENT);
            }
            dll.Close();

            // Falls back to 0 when the DataSet is empty.
            int ret = 0;

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    ret = ConvertToInt(dt.Rows[0]["vResult"]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Loads the grade options of one scheme; the question loaders call it once for each
        /// question row, and each call opens and disposes its own connection.
        /// </summary>
        public List<SchemeItem> GetEvalSchemeItem(string scheme)
        {
            OracleConnection Connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            Connection.Open();
            DataAccessLibLite.SetOptimizerGroupOff(Connection, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_EVAL_SCHEME_ITEM, Connection);
            cmd.CommandType = CommandType.StoredProcedure;
            // The scheme id is passed as-is; the question loaders supply row["Scheme"].ToString().
            cmd.Parameters.Add("vScheme", OracleDbType.Varchar2, 100).Value = scheme;

            OracleParameter oraResult = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            // The options come back through the output ref cursor and are filled into ds before
            // the connection closes.
            cmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor refCur = (OracleRefCursor)oraResult.Value;
            (new OracleDataAdapter("", Connection)).Fill(ds, refCur);

            Connection.Close();

            List<SchemeItem> SchemeItems = new List<SchemeItem>();

            // Anything other than exactly one table returns an empty list.
            if (ds.Tables.Count == 1)
            {
                // One SchemeItem per cursor row, in cursor order; RequireLineComment is read from
                // the column named RequiredLineComment.
                SchemeItems.AddRange(
                        ds.Tables[0].Rows.Cast<DataRow>().Select(
                        row => new SchemeItem
                        {
                            ID = ConvertToString(row["Scheme"]),
                            Grade = ConvertToString(row["Grade"]),
                            Description = ConvertToString(row["Description"]),
                            RequireComment = ConvertToBoolean(row["RequireComment"]),
                            RequireLineComment = ConvertToBoolean(row["RequiredLineComment"])
                        })
                        );
            };
            return SchemeItems;
            }
            finally
            {
                // Releases the connection on every path, including when the procedure or the fill
                // throws.
                Connection.Dispose();
            }
        }

        /// <summary>
        /// Get TRX by Id
        /// </summary>
        /// <param name="chartTrx"></param>
        /// <returns></returns>
        public TRX GetTrx(int chartTrx)
        {
            // Takes the first transaction that GetTrxs returns for the id; any further rows are
            // ignored.
            List<TRX> rows = this.GetTrxs(chartTrx);
            if (rows.Count > 0)
            {
                return rows[0];
            }
            else
            {
                // Callers must handle null when no transaction matches.
                return null;
            };
        }

        /// <summary>
        /// Saves an edited grading and its line items in one ReadCommitted transaction. Returns 1
        /// when the header and every item were written and committed, and 0 when any item procedure
        /// reported 0 and everything was rolled back. An exception before the commit rolls the
        /// transaction back and closes the connection, then propagates.
        /// </summary>
        public int DoEditGrading(int id, GradingInput g, List<GradItemInput> gi)
        {
            int ret;

            // Starts true, so an empty item list commits the header update on its own and returns
            // 1.
            bool Done = true;

            // The connection is opened outside the try, so a failure in Open or BeginTransaction
            // propagates without reaching the rollback handler.
            OracleConnection Connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            Connection.Open();
            DataAccessLibLite.SetOptimizerGroupOff(Connection, false);

            // Every command below is bound to this one transaction, so the header and the items
            // commit or roll back together.
            OracleTransaction TXN = Connection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
            try
            {

            OracleCommand cmd = new OracleCommand(PKG_DO_EDIT_GRADING, Connection);
            cmd.Transaction = TXN;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = id;
            cmd.Parameters.Add("vDate", OracleDbType.Varchar2, 100).Value = g.Date;
            cmd.Parameters.Add("vProducer", OracleDbType.Varchar2, 100).Value = g.Provider;
            cmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = g.Instructor;
            cmd.Parameters.Add("vCompetency", OracleDbType.Int32, 100).Value = g.Competency;
            cmd.Parameters.Add("vTimeSpent", OracleDbType.Single, 100).Value = g.TimeSpent;
            // An empty discipline is sent as a single space; any other value is HTML-decoded
            // first, e.g. "A&amp;B" becomes "A&B".
            cmd.Parameters.Add("vDiscipline", OracleDbType.Varchar2, 100).Value = g.Discipline == "" ? " " : HttpUtility.HtmlDecode(g.Discipline);
            cmd.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = g.Comment;
            cmd.Parameters.Add("vPassed", OracleDbType.Int32, 100).Value = g.Passed;

            cmd.Parameters.Add("vResult", OracleDbType.Int32, 100).Direction = ParameterDirection.Output;
            // The header runs before any item, and nothing checks its vResult before the items are
            // written.
            cmd.ExecuteNonQuery();

            // Each item gets its own command on the same connection and transaction, with the
            // grading id repeated as vGrading.
            foreach (GradItemInput item in gi)
            {
                OracleCommand cmd2 = new OracleCommand(PKG_DO_EDIT_GRAD_ITEM, Connection);
                cmd2.Transaction = TXN;
                cmd2.CommandType = CommandType.StoredProcedure;

                cmd2.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = id;
                cmd2.Parameters.Add("vTrxSpecific", OracleDbType.Int32, 100).Value = item.TrxSpecific;
                cmd2.Parameters.Add("vRow", OracleDbType.Int32, 100).Value = item.Row;
                cmd2.Parameters.Add("vAnswer", OracleDbType.Varchar2, 40).Value = item.Answer;
                cmd2.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = item.Comment;
                cmd2.Parameters.Add("vUser", OracleDbType.Int32, 100).Value = item.User;

                OracleParameter resultPara = cmd2.Parameters.Add("vResult", OracleDbType.Int32, 100);
                resultPara.Direction = ParameterDirection.Output;
                cmd2.ExecuteNonQuery();

                // An item result of 0 stops the loop, so later items are never sent, and the
                // rollback below also undoes the header and the earlier items.
                if (int.Parse(resultPara.Value.ToString()) == 0)
                {
                    Done = false;
                    break;
                };

            }
            }
            catch
            {
                // An exception before the commit block rolls back, releases the transaction and
                // closes the connection, then propagates.
                try
                {
                    TXN.Rollback();
                }
                finally
                {
                    TXN.Dispose();
                    Connection.Close();
                }
                // A bare throw rethrows the original exception with its stack trace after cleanup.
                throw;
            }

            // The commit block sits outside the first try, so an exception from Commit or Rollback
            // skips the catch above and propagates after this finally closes the connection.
            try
            {
                if (Done == true)
                {
                    TXN.Commit();
                    ret = 1;
                }
                else
                {
                    TXN.Rollback();
                    ret = 0;
                }
            }
            finally
            {
                TXN.Dispose();
                Connection.Close();
            };

            return ret;
        }

        /// <summary>
        /// Resumes a held grading in one ReadCommitted transaction: the header procedure returns a
        /// new grading id, and each item is then written with both the old and the new id. Returns
        /// 1 on commit and 0 on rollback; an exception before the commit block rolls back, closes
        /// the connection and propagates.
        /// </summary>
        public int DoResumeGrading(int id, GradingInput g, List<GradItemInput> gi)
        {
            int ret;

            // Used only to log each item before it is written.
            FPLog log = new FPLog();

            // Starts true, so a nonzero new grading with an empty item list commits the header
            // alone.
            bool Done = true;

            // Opened outside the try, so a failure here or in BeginTransaction propagates without
            // a rollback.
            OracleConnection Connection = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            Connection.Open();
            DataAccessLibLite.SetOptimizerGroupOff(Connection, false);

            OracleTransaction TXN = Connection.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
            try
            {

            OracleCommand cmd = new OracleCommand(PKG_DO_RESUME_GRADING, Connection);
            cmd.Transaction = TXN;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = id;
            cmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = g.Instructor;
            cmd.Parameters.Add("vIncomplete", OracleDbType.Int32, 100).Value = g.Incomplete;
            cmd.Parameters.Add("vHeldForUser", OracleDbType.Int32, 100).Value = g.HeldForUser;
            cmd.Parameters.Add("vTimeSpent", OracleDbType.Single, 100).Value = g.TimeSpent;
            cmd.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = g.Comment;
            cmd.Parameters.Add("vPassed", OracleDbType.Int32, 100).Value = g.Passed;

            // Unlike DoEditGrading, this header's vResult is read: it carries the new grading id.
            OracleParameter resultPara0 = cmd.Parameters.Add("vResult", OracleDbType.Int32, 100);
            resultPara0.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            // The output value is parsed through its string form; a value of 0 means the header
            // produced no new grading.
            int newGrading = int.Parse(resultPara0.Value.ToString());

            // Items are written only when the header returned a real grading id.
            if (newGrading != 0)
            {
                foreach (GradItemInput item in gi)
                {
                    // Logs the old id, new id, item keys, answer, comment and user, separated by
                    // spaces, before the item procedure runs, so an entry is written even for an
                    // item that later fails or is rolled back.
                    log.Write(id.ToString() + ' ' + newGrading.ToString() + ' ' + item.TrxSpecific.ToString() + ' ' + item.Row.ToString() + ' ' + 
                        item.Answer + ' ' + item.Comment + ' ' + item.User.ToString());    

                    OracleCommand cmd2 = new OracleCommand(PKG_DO_RESUME_GRAD_ITEM, Connection);
                    cmd2.Transaction = TXN;
                    cmd2.CommandType = CommandType.StoredProcedure;

                    // Both ids are passed so the procedure gets the grading being resumed and the
                    // one the header produced.
                    cmd2.Parameters.Add("vGrading", OracleDbType.Int32, 100).Value = id;
                    cmd2.Parameters.Add("vNewGrading", OracleDbType.Int32, 100).Value = newGrading;

                    cmd2.Parameters.Add("vTrxSpecific", OracleDbType.Int32, 100).Value = item.TrxSpecific;
                    cmd2.Parameters.Add("vRow", OracleDbType.Int32, 100).Value = item.Row;
                    cmd2.Parameters.Add("vAnswer", OracleDbType.Varchar2, 40).Value = item.Answer;
                    cmd2.Parameters.Add("vComment", OracleDbType.Varchar2, 4000).Value = item.Comment;
                    cmd2.Parameters.Add("vUser", OracleDbType.Int32, 100).Value = item.User;

                    OracleParameter resultPara = cmd2.Parameters.Add("vResult", OracleDbType.Int32, 100);
                    resultPara.Direction = ParameterDirection.Output;
                    cmd2.ExecuteNonQuery();

                    // The first item that reports 0 stops the loop; later items are skipped and
                    // everything is rolled back.
                    if (int.Parse(resultPara.Value.ToString()) == 0)
                    {
                        Done = false;
                        break;
                    }; 

                }
            }
            else
            {
                // A new grading id of 0 leads to a rollback of the header and a return of 0, with
                // no item procedures run.
                Done = false;
            };
            }
            catch
            {
                // An exception before the commit block rolls back, releases the transaction and
                // closes the connection, then propagates.
                try
                {
                    TXN.Rollback();
                }
                finally
                {
                    TXN.Dispose();
                    Connection.Close();
                }
                throw;
            }

            // Outside the first try, so a failing Commit or Rollback propagates after the finally
            // below closes the connection.
            try
            {
                if (Done == true)
                {
                    TXN.Commit();
                    ret = 1;
                }
                else
                {
                    TXN.Rollback();
                    ret = 0;
                }
            }
            finally
            {
                TXN.Dispose();
                Connection.Close();
            };

            return ret;
        }

        /// <summary>
        /// Runs the copy procedure with the previous and new grading ids on its own
        /// DataAccessLibLite session, separate from the transactions in the methods above; nothing
        /// is read back, so the caller gets no result from it.
        /// </summary>
        public void CopyTrxGrade(int oldGrading, int newGrading)
        {
            DataAccessLibLite dll = new DataAccessLibLite(DbParam);
            dll.Open();
            {
                dll.AddParamIn("vPrevGrading", DbType.Int32, 10, oldGrading);
                dll.AddParamIn("vNewGrading", DbType.Int32, 10, newGrading);

                dll.RunProcedure(PKG_COPY_TRXGRADE);
            }
            dll.Close();
        }

        #endregion
    }
}
