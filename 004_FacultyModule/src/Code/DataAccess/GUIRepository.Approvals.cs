/*
 * Runs Oracle stored procedures for approval work: loading line details for perio charts and
 * letters, checking whether an instructor may evaluate or approve, recording approvals of notes,
 * conditions, findings, forms, perio charts and letters, and loading discipline and template
 * lists. Nearly every method follows one pattern. It opens a connection from the
 * AxiumConnectionString setting and calls DataAccessLibLite.SetOptimizerGroupOff on it. It adds
 * the parameters in the procedure's order and runs the procedure with ExecuteNonQuery. It then
 * reads either scalar outputs or a ref cursor, which an OracleDataAdapter copies into a DataSet
 * before the connection closes. GetCanEvaluate instead goes through a DataAccessLibLite instance
 * built from DbParam. Each method creates, uses and closes its own connection, so no connection is
 * shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using DataAccessLib.Class;
using FacultyModule.Code.Classes;

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        /// <summary>
        /// Returns the perio chart's cursor rows with one extra Description column, filled from the
        /// procedure's scalar vDescription output. The result is passed through SafeDs before it is
        /// returned.
        /// </summary>
        public DataSet GetLineDetailPerio(int id)
        {
            // Execute query
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            // Opened before the try, so the finally block runs only once a connection is actually
            // open; if Open throws, there is nothing to close.
            conn.Open();
            try
            {
            // Called on this same open connection ahead of the command, so whatever it sets for
            // the connection is in effect when the procedure runs.
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_LINE_DETAIL_PERIO, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            // OracleCommand binds parameters by position unless BindByName is set, so the order of
            // these Add calls must match the procedure's parameter order.
            cmd_qry.Parameters.Add("vPtPerio", OracleDbType.Int32, 100).Value = id;

            // Size 4000 sets the buffer for the returned text; the value can be read only after
            // ExecuteNonQuery.
            OracleParameter vDescription = cmd_qry.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            vDescription.Direction = ParameterDirection.Output;

            // The procedure opens this ref cursor, but its rows are read later by the adapter over
            // the same connection.
            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            // ExecuteNonQuery is enough even though rows come back, because they arrive through
            // the ref cursor output rather than as a result set of the command.
            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            // The cursor is taken from the output parameter only after execution has set its
            // Value.
            OracleRefCursor cursor = (Oracle.ManagedDataAccess.Types.OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            // Fill with a ref cursor reads its rows into a new table at index 0; the empty select
            // text given to the adapter plays no part in this overload.
            da.Fill(ds, cursor);
            // Added after Fill, so the column is not one of the cursor's own; if the cursor
            // already returned a column with this name, Add would throw DuplicateNameException.
            ds.Tables[0].Columns.Add("Description", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {

                // Every row receives the same single output value. Example: a cursor of 3 rows and
                // a vDescription of "Upper right" gives all 3 rows "Upper right". An output whose
                // text is exactly "null" is stored as "" instead. With zero rows, the description
                // is not kept anywhere.
                dr["Description"] = vDescription.Value.ToString() == "null" ? "" : vDescription.Value.ToString();
            }
            // Closing here and again in finally releases the connection on the normal path before
            // SafeDs runs, and also when any step above throws.
            conn.Close();
            return SafeDs(ds);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Mirrors GetLineDetailPerio for a letter: same steps and same Description column filling,
        /// differing only in the procedure and the vPtLetter input.
        /// </summary>
        public DataSet GetLineDetailLetter(int id)
        {
            // Execute query
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_LINE_DETAIL_LETTER, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vPtLetter", OracleDbType.Int32, 100).Value = id;

            OracleParameter vDescription = cmd_qry.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            vDescription.Direction = ParameterDirection.Output;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            ds.Tables[0].Columns.Add("Description", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {

                // Same rule as the perio version: one description is copied into every row, and
                // the text "null" is mapped to "".
                dr["Description"] = vDescription.Value.ToString() == "null" ? "" : vDescription.Value.ToString();
            }
            conn.Close();
            return SafeDs(ds);
            }
            finally
            {
                conn.Close();
            }
        }

        // Internal security check to see if provider has ability to evaluate students
        public bool GetCanEvaluate(int instructor)
        {
            // Unlike the other methods here, this one goes through DataAccessLibLite built from
            // DbParam rather than a raw OracleConnection.
            DataAccessLibLite myData = new DataAccessLibLite(DbParam);
            myData.Open();

            myData.AddParamIn("vInstructor", DbType.Int32, 10, instructor);
            // The output is declared here and then read back as a column named vResult in the
            // first returned table, so RunProcedure's result must carry it under that name.
            myData.AddParamOut("vResult", DbType.Int32, 10);
            DataSet ds = myData.RunProcedure(PKG_GET_CAN_EVALUATE);
            myData.Close();

            // Starts false, so the answer stays false when RunProcedure returns no table or an
            // empty first table.
            bool evaluate = false;

            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows are ignored.
                    evaluate = ConvertToBoolean(dt.Rows[0]["vResult"]);
                }
            }

            return evaluate;
        }

        // -----------------------
        // -----  Approvals  -----
        // -----------------------
        public DataRow GetCanApprove(int instructor, int student)
        {
            // Returns the first row of the procedure's cursor as it is, leaving its columns for
            // the caller to read. The DataRow keeps its link to the DataSet after the connection
            // closes.
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_CAN_APPROVE, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructor;
            cmd_qry.Parameters.Add("vStudent", OracleDbType.Int32, 100).Value = student;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            conn.Close();

            // With an empty cursor, Rows[0] throws IndexOutOfRangeException, so callers get an
            // exception rather than a missing row.
            return ds.Tables[0].Rows[0];
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Records an approval for the item identified by autoId and returns the procedure's
        /// integer vResult. The same shape repeats in the other DoApprove methods below.
        /// </summary>
        public int DoApproveNotes(int autoId, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_NOTES, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vAuto", OracleDbType.Int32, 100).Value = autoId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            // Despite its name, this is a scalar Int32 output, not a cursor.
            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;

            // Output values are read only after this call returns.
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            // The value is turned into text and parsed back, so the output must be text that
            // int.Parse accepts. A value of "1" yields 1; anything non-numeric throws
            // FormatException.
            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Same pattern as DoApproveNotes, keyed by otherId instead of an auto id.
        /// </summary>
        public int DoApproveSoapNotes(int otherId, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_SOAP_NOTES, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vOtherId", OracleDbType.Int32, 100).Value = otherId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;
            
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Sends chart link, auto id and instructor in that order, because binding is positional.
        /// The returned code comes from vResult.
        /// </summary>
        public int DoApproveConditions(int chartLnkId, int autoId, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_CONDITIONS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vChartLnk", OracleDbType.Int32, 100).Value = chartLnkId;
            cmd_qry.Parameters.Add("vAuto", OracleDbType.Int32, 100).Value = autoId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;
            
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Identical in shape to DoApproveConditions, but calls the findings procedure.
        /// </summary>
        public int DoApproveFindings(int chartLnkId, int autoId, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_FINDINGS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vChartLnk", OracleDbType.Int32, 100).Value = chartLnkId;
            cmd_qry.Parameters.Add("vAuto", OracleDbType.Int32, 100).Value = autoId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;
            
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Returns two numbers from one call: vCanApprove as the method result and vRequiredBlank
        /// through reqUnanswered.
        /// </summary>
        public int PreApproveForms(string formCode, int pForm, int patientId, int instructorId, out int reqUnanswered)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_PRE_APPROVE_FORMS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            // formCode goes in as Varchar2 with size 100, while the three ids are Int32.
            cmd_qry.Parameters.Add("vFormCode", OracleDbType.Varchar2, 100).Value = formCode;
            cmd_qry.Parameters.Add("vPForm", OracleDbType.Int32, 100).Value = pForm;
            cmd_qry.Parameters.Add("vPatient", OracleDbType.Int32, 100).Value = patientId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            // The two outputs are added after the four inputs; with positional binding, their
            // order must also match the procedure's.
            OracleParameter canApprove = cmd_qry.Parameters.Add("vCanApprove", OracleDbType.Int32, 100);
            canApprove.Direction = ParameterDirection.Output;
            
            OracleParameter requiredBlank = cmd_qry.Parameters.Add("vRequiredBlank", OracleDbType.Int32, 100);
            requiredBlank.Direction = ParameterDirection.Output;

            cmd_qry.ExecuteNonQuery();
            conn.Close();

            // Parsed before the return value, so if this parse throws, neither result reaches the
            // caller and the exception propagates.
            reqUnanswered = int.Parse(requiredBlank.Value.ToString());

            return int.Parse(canApprove.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Takes the same four inputs as PreApproveForms, in the same order, and returns only
        /// vResult.
        /// </summary>
        public int DoApproveForms(string formCode, int pForm, int patientId, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_FORMS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vFormCode", OracleDbType.Varchar2, 100).Value = formCode;
            cmd_qry.Parameters.Add("vPForm", OracleDbType.Int32, 100).Value = pForm;
            cmd_qry.Parameters.Add("vPatient", OracleDbType.Int32, 100).Value = patientId;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;

            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Approves a perio chart by its id. It pairs with GetLineDetailPerio, which takes the same
        /// id under the same vPtPerio name.
        /// </summary>
        public int DoApprovePerio(int ptPerio, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_PERIO, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vPtPerio", OracleDbType.Int32, 100).Value = ptPerio;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Letter counterpart of DoApprovePerio, pairing with GetLineDetailLetter through
        /// vPtLetter.
        /// </summary>
        public int DoApproveLetter(int ptLetter, int instructorId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_DO_APPROVE_LETTER, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vPtLetter", OracleDbType.Int32, 100).Value = ptLetter;
            cmd_qry.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructorId;

            OracleParameter results_cur = cmd_qry.Parameters.Add("vResult", OracleDbType.Int32, 100);
            results_cur.Direction = ParameterDirection.Output;
            cmd_qry.ExecuteNonQuery();
            conn.Close();

            return int.Parse(results_cur.Value.ToString());
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the filled DataSet directly, without SafeDs and without added columns, so its
        /// tables are exactly what the cursor yields.
        /// </summary>
        public DataSet GetBridgeTreatments(int chartLnk)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_BRIDGE_TREATMENTS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vChartLnk", OracleDbType.Int32, 100).Value = chartLnk;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            // Closed only after Fill has copied the cursor rows; closing before Fill would leave
            // the cursor unreadable.
            conn.Close();

            return ds;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// strChartLnkIds is passed to the procedure as one string, and any splitting of it happens
        /// inside the procedure.
        /// </summary>
        public DataSet GetChartLnks(string strChartLnkIds)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_CHART_LINKS, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            // The size is taken from the string's length, so the bound value is never cut off. A
            // null argument throws NullReferenceException here, after the connection is open, and
            // the finally block still closes it.
            cmd_qry.Parameters.Add("vChartLnk", OracleDbType.Varchar2, strChartLnkIds.Length).Value = strChartLnkIds;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            conn.Close();

            return ds;
            }
            finally
            {
                conn.Close();
            }
        }

        // -------------------
        // -----  Forms  -----
        // -------------------
        /// <summary>
        /// sortType 0 orders the disciplines by description, 1 by discipline id.
        /// </summary>
        public List<Discipline> GetEvalDisciplList(int providerYear = 0, int sortType = 1)
        {
            // Maps the cursor into Discipline objects. The list is built after the connection
            // closes, because the rows have already been copied into the DataSet.
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_EVAL_DISCIPL_LIST, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            // providerYear defaults to 0 and is passed unchanged, so a caller that omits it sends
            // 0 to the procedure.
            cmd_qry.Parameters.Add("vYear", OracleDbType.Int32, 100).Value = providerYear;
            cmd_qry.Parameters.Add("vSortType", OracleDbType.Int32, 100).Value = sortType;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            conn.Close();

            List<Discipline> list = new List<Discipline>();
            // Rows are mapped only when Fill produced exactly one table; otherwise the caller
            // receives an empty list, not null.
            if (ds.Tables.Count == 1)
            {
                list.AddRange(from DataRow row in ds.Tables[0].Rows
                              select new Discipline
                              {
                                  // Only the template code is trimmed here; ID and Description
                                  // keep whatever padding the cursor returns.
                                  ID = ConvertToString(row["Discipline"]),
                                  Description = ConvertToString(row["Description"]),
                                  DefaultTemplate = ConvertToString(row["Template"]).Trim()
                              });
            }
            return list;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Uses the same mapping approach as GetEvalDisciplList to produce Template objects for the
        /// given level.
        /// </summary>
        public List<Template> GetEvalTemplateList(int vLevel)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            conn.Open();
            try
            {
            DataAccessLibLite.SetOptimizerGroupOff(conn);

            OracleCommand cmd_qry = new OracleCommand(PKG_GET_EVAL_TEMPLATE_LIST, conn);
            cmd_qry.CommandType = CommandType.StoredProcedure;

            cmd_qry.Parameters.Add("vLevel", OracleDbType.Int32, 100).Value = vLevel;

            OracleParameter results_cur = cmd_qry.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);

            cmd_qry.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;

            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, cursor);
            conn.Close();

            List<Template> list = new List<Template>();
            // An empty list is returned when the fill does not yield exactly one table.
            if (ds.Tables.Count == 1)
            {
                list.AddRange(from DataRow row in ds.Tables[0].Rows
                              select new Template
                              {
                                  // Unlike the discipline list, both ID and Description are
                                  // trimmed, and IsDefaultSessional is read from its own column.
                                  ID = ConvertToString(row["Template"]).Trim(),
                                  Description = ConvertToString(row["Description"]).Trim(),
                                  IsDefaultSessional = ConvertToBoolean(row["IsDefaultSessional"])
                              });
            }
            return list;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
