/*
 * Reads provider lists, provider and product tab details, a provider's chart lines and per-line
 * detail records from Oracle stored procedures, and returns each result as a DataSet. Three
 * methods go through the IDataAccess wrapper, which binds named in, out and cursor parameters and
 * runs the procedure in one call. The rest open an OracleConnection from the
 * "AxiumConnectionString" setting, call DataAccessLibLite.SetOptimizerGroupOff on it, bind
 * parameters, execute the procedure and fill the DataSet from the ref cursor it returns. Scalar
 * output parameters are then copied into extra string columns on every row of the first table, so
 * callers read them from the rows. Each call opens its own connection, and the only shared inputs
 * are the procedure-name constants and settings of the partial class.
 */
#region references

using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using CommonLib.Parameter;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;

#endregion

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        /// <summary>
        /// Returns one page of providers filtered by user, clinic, clinic time, provider type and
        /// group, and a keyword with its search type. The ListParam supplies the sort order, the
        /// page size and the page number. The DataSet is whatever RunProcedure builds from the
        /// call.
        /// </summary>
        public DataSet GetProviderAllList(int userId, int clinicId, int clinicTimeId, string providerType,
            string providerGroup, string searchKeyword,
            string searchType, ListParam param)
        {
            // A new wrapper is created and opened for each call, and it must be open before any
            // parameter is added or the procedure is run.
            IDataAccess data = new DataAccessLibLite(DbParam);
            data.Open();

            data.AddParamIn("vUserId", DbType.Int32, 100, userId);
            data.AddParamIn("vClinicId", DbType.Int32, 100, clinicId);
            data.AddParamIn("vClinicTimeId", DbType.Int32, 100, clinicTimeId);
            data.AddParamIn("vSearchKeyword", DbType.String, 100, searchKeyword);
            data.AddParamIn("vSearchType", DbType.String, 100, searchType);
            data.AddParamIn("vProviderType", DbType.String, 100, providerType);
            data.AddParamIn("vProviderGroup", DbType.String, 100, providerGroup);
            data.AddParamIn("vOrderBy", DbType.String, 10, param.OrderBy);
            data.AddParamIn("vNumRows", DbType.Int32, 10, param.ItemsPerPage);
            data.AddParamIn("vPage", DbType.Int32, 10, param.Page);
            // The two out parameters receive the current and total page values from the procedure.
            // The vResults cursor carries the provider rows themselves.
            data.AddParamOut("vCurrentPage", DbType.Int32, 10);
            data.AddParamOut("vTotalPage", DbType.Int32, 10);
            data.AddParamCur("vResults");

            var ds = data.RunProcedure(PKG_GET_PROV_LIST);
            data.Close();

            return ds;
        }

        /// <summary>
        /// Searches providers by a keyword in a chosen field, and searchInactive is passed as an
        /// integer flag. Here param.OrderBy is bound as vOrderDirection, not vOrderBy as in
        /// GetProviderAllList, so the procedure receives the same ListParam value under a different
        /// name. The page size and page number bind as before.
        /// </summary>
        public DataSet GetProvFindList(string filterKeyword, string filterField, ListParam param, int searchInactive)
        {
            IDataAccess data = new DataAccessLibLite(DbParam);
            data.Open();

            data.AddParamIn("vFilterKeyword", DbType.String, 100, filterKeyword);
            data.AddParamIn("vFilterField", DbType.String, 100, filterField);
            data.AddParamIn("vSearchInactive", DbType.Int32, 10, searchInactive);
            data.AddParamIn("vOrderDirection", DbType.String, 10, param.OrderBy);
            data.AddParamIn("vNumRows", DbType.Int32, 10, param.ItemsPerPage);
            data.AddParamIn("vPage", DbType.Int32, 10, param.Page);
            data.AddParamOut("vCurrentPage", DbType.Int32, 10);
            data.AddParamOut("vTotalPage", DbType.Int32, 10);
            data.AddParamCur("results_cur");

            var ds = data.RunProcedure(PKG_GET_PROV_FIND_LIST);
            data.Close();

            return ds;
        }

        /// <summary>
        /// Returns the provider tab rows for one user, with the procedure's vApptReason output
        /// added to each row as an APPTREASON column.
        /// </summary>
        public DataSet GetProvTabDetail(int userId)
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            // This runs right after Open because it needs the live connection. Every method here
            // that uses a raw connection repeats this step with false before it builds its
            // command.
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_PROV_TAB_DETAIL, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var parUserId = cmd.Parameters.Add("vUserId", OracleDbType.Int32, 100);
            // userId is sent as text formatted with the invariant culture, although the parameter
            // is declared Int32. This keeps the digits and any minus sign independent of the
            // thread culture, so 1234 becomes "1234".
            parUserId.Value = userId.ToString(CultureInfo.InvariantCulture);

            var parApptReason = cmd.Parameters.Add("vApptReason", OracleDbType.Varchar2, 200);
            parApptReason.Direction = ParameterDirection.Output;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();

            var ds = new DataSet();
            // After ExecuteNonQuery the cursor output holds an OracleRefCursor. Fill(DataSet,
            // OracleRefCursor) reads the rows from that cursor, so the adapter's empty command
            // text is never run. The fill must come before conn.Close, because the cursor can only
            // be fetched while its connection is open.
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // The column is added after the fill and set row by row. If the cursor returns no
            // rows, the table gets the column but no row carries the appointment reason, so it is
            // lost.
            ds.Tables[0].Columns.Add("APPTREASON", typeof(string));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Output text equal to "null" is stored as "", and any other text is copied
                // unchanged. For example, a reason "X" puts "X" on every row.
                dr["APPTREASON"] = parApptReason.Value.ToString() != "null" ? parApptReason.Value.ToString() : "";
            }

            conn.Close();
            return ds;
            }
            finally
            {
                // Dispose in finally releases the connection whether or not opening, executing or
                // filling threw. On the normal path it follows the explicit Close.
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the product tab rows for a product id that is passed as a string. There are no
        /// scalar outputs, and the filled DataSet is returned without being passed to SafeDs.
        /// </summary>
        public DataSet GetProdTabDetail(string prodId)
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_PROD_TAB_DETAIL, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            // The variable parUserId holds the vProdId parameter and carries the product id.
            var parUserId = cmd.Parameters.Add("vProdId", OracleDbType.Varchar2, 100);
            parUserId.Value = prodId;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();

            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            conn.Close();

            return ds;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns one provider's chart lines, with the sort direction, the hide-consent flag and a
        /// Medicaid code passed straight through. Site and Surface are then rewritten as display
        /// labels. GetPracticeCountry runs before this connection is opened, and its result goes to
        /// the procedure as vCountryName.
        /// </summary>
        public DataSet GetProvLines(int userId, int practiceId, int sortDir, int hideConsent, string medicaidCode)
        {
            var countryName = GetPracticeCountry(practiceId);

            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_PROV_LINES, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            // parPracticeId binds vUserId and carries userId. practiceId reaches the procedure
            // only through the country name looked up from it.
            var parPracticeId = cmd.Parameters.Add("vUserId", OracleDbType.Int32, 100);
            parPracticeId.Value = userId;

            var parCountryName = cmd.Parameters.Add("vCountryName", OracleDbType.Varchar2, 100);
            parCountryName.Value = countryName;

            var parSortDir = cmd.Parameters.Add("vSortDir", OracleDbType.Int32, 100);
            parSortDir.Value = sortDir;

            var parHideConsent = cmd.Parameters.Add("vHideConsent", OracleDbType.Int32, 100);
            parHideConsent.Value = hideConsent;

            var parMedicaidCode = cmd.Parameters.Add("vMedicaidCode", OracleDbType.Varchar2, 100);
            parMedicaidCode.Value = medicaidCode;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // The connection can be closed before the row loop because the DataSet already holds
            // every row in memory.
            conn.Close();

            // This loop needs the cursor to return Site, Site2 and Surface columns. The DataRow
            // indexer throws if any of them is missing. Site2 is read but left unchanged in the
            // row.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // ToString turns DBNull into "" and Trim removes padding. As a result, a database
                // null, a blank value, the text "null" and "0" are all treated as no value.
                var site = dr["Site"].ToString().Trim();
                var site2 = dr["Site2"].ToString().Trim();
                var surface = dr["Surface"].ToString().Trim();

                // Site2 is shown only when Site is present. Site "14" with Site2 "3" gives "Site:
                // 14, 3", and Site "14" with Site2 "0" gives "Site: 14". Site "0" with Site2 "3"
                // gives "", so the Site2 value is dropped.
                if (site != "" && site != "null" && site != "0")
                {
                    if (site2 != "" && site2 != "null" && site2 != "0")
                    {
                        dr["Site"] = "Site: " + site + ", " + site2;
                    }
                    else
                    {
                        dr["Site"] = "Site: " + site;
                    }
                }
                else
                {
                    dr["Site"] = "";
                }

                // For example, Surface "MO" becomes "Surf: MO", and a null, blank, "null" or "0"
                // surface becomes "".
                if (surface != "" && surface != "null" && surface != "0")
                {
                    dr["Surface"] = "Surf: " + surface;
                }
                else
                {
                    dr["Surface"] = "";
                }
            }

            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the provider type rows. The procedure takes no inputs and only fills the cursor,
        /// so the DataSet is returned exactly as filled.
        /// </summary>
        public DataSet GetProviderTypeList()
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_PROVIDER_TYPE_LIST, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            conn.Close();

            return ds;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Does the same as GetProviderTypeList against the provider group procedure, and returns
        /// the filled DataSet unchanged.
        /// </summary>
        public DataSet GetProviderGroupList()
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_PROVIDER_GROUP_LIST, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            conn.Close();

            return ds;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the treatment detail rows for one chart transaction and link, with the
        /// Description and OrthoNote outputs attached to every row. The approved argument is sent
        /// as vType.
        /// </summary>
        public DataSet GetLineDetailTreatment(int chartTrx, int chartLnk, int approved)
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_LINE_DETAIL_TREATMENT, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var parChartTrx = cmd.Parameters.Add("vChartTrx", OracleDbType.Int32, 100);
            parChartTrx.Value = chartTrx;

            var parChartLnk = cmd.Parameters.Add("vChartLnk", OracleDbType.Int32, 100);
            parChartLnk.Value = chartLnk;

            var parType = cmd.Parameters.Add("vType", OracleDbType.Int32, 100);
            parType.Value = approved;

            // vDescription is sized 4000, while vOrthoNote below is sized 32767, the largest
            // VARCHAR2 a PL/SQL variable can hold.
            var parDescription = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            parDescription.Direction = ParameterDirection.Output;

            var parOrthoNote = cmd.Parameters.Add("vOrthoNote", OracleDbType.Varchar2, 32767);
            parOrthoNote.Direction = ParameterDirection.Output;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // Both columns are added after the fill and each output is copied to every row. An
            // empty cursor therefore returns neither value. A value whose text is "null" becomes
            // "".
            ds.Tables[0].Columns.Add("Description", typeof(string));
            ds.Tables[0].Columns.Add("OrthoNote", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Description"] = parDescription.Value.ToString() == "null" ? "" : parDescription.Value.ToString();
                dr["OrthoNote"] = parOrthoNote.Value.ToString() == "null" ? "" : parOrthoNote.Value.ToString();
            }

            conn.Close();

            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the diagnosis rows for the same chart transaction, link and type keys as
        /// GetLineDetailTreatment. It uses the wrapper, built from the "AxiumConnectionString"
        /// setting and not from DbParam. The cursor is the only output.
        /// </summary>
        public DataSet GetDiagnosesForTreatment(int chartTrx, int chartLnk, int type)
        {
            IDataAccess data = new DataAccessLibLite(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            data.Open();

            data.AddParamIn("vChartTrx", DbType.Int32, 100, chartTrx);
            data.AddParamIn("vChartLnk", DbType.Int32, 100, chartLnk);
            data.AddParamIn("vType", DbType.Int32, 100, type);
            data.AddParamCur("results_cur");

            var ds = data.RunProcedure(PKG_GET_DIAGNOSES_FOR_TREATMENT);
            data.Close();

            return SafeDs(ds);
        }

        /// <summary>
        /// Returns a note line's rows for the id sent as vAuto, with the procedure's Description
        /// and NoteText outputs attached to each row. The practice's country name, looked up first,
        /// is also sent to the procedure.
        /// </summary>
        public DataSet GetLineDetailNote(int id, int practiceId)
        {
            var countryName = GetPracticeCountry(practiceId);

            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_LINE_DETAIL_NOTE, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var parAuto = cmd.Parameters.Add("vAuto", OracleDbType.Int32, 255);
            parAuto.Value = id;

            var parCountryName = cmd.Parameters.Add("vCountryName", OracleDbType.Varchar2, 100);
            parCountryName.Value = countryName;

            // The note text can be up to 32767 characters and the description up to 4000, matching
            // the other detail methods.
            var parNoteText = cmd.Parameters.Add("vNoteText", OracleDbType.Varchar2, 32767);
            parNoteText.Direction = ParameterDirection.Output;

            var parDescription = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            parDescription.Direction = ParameterDirection.Output;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // Both outputs are written to every row after the fill, and text equal to "null"
            // becomes "". If the cursor returns no rows, the note text and description are not
            // returned at all.
            ds.Tables[0].Columns.Add("Description", typeof(string));
            ds.Tables[0].Columns.Add("NoteText", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Description"] = parDescription.Value.ToString() == "null" ? "" : parDescription.Value.ToString();
                dr["NoteText"] = parNoteText.Value.ToString() == "null" ? "" : parNoteText.Value.ToString();

            }

            conn.Close();
            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns a note line's rows for the id sent as vOtherId, with five outputs attached to
        /// every row: Description and the four note sections S, O, A and P. The practice's country
        /// name is looked up first and sent as vCountryName.
        /// </summary>
        public DataSet GetLineDetailSoapNote(int id, int practiceId)
        {
            var countryName = GetPracticeCountry(practiceId);

            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_LINE_DETAIL_SOAP_NOTE, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            // vOtherId is added without a size. The other integer parameters in this file pass
            // one, although an Int32 value does not use it.
            var parOtherId = cmd.Parameters.Add("vOtherId", OracleDbType.Int32);
            parOtherId.Value = id;

            var parCountryName = cmd.Parameters.Add("vCountryName", OracleDbType.Varchar2, 100);
            parCountryName.Value = countryName;

            // Each of the four section outputs is sized 32767, so each section is fetched
            // separately up to that length.
            var parNoteTextS = cmd.Parameters.Add("vNoteTextS", OracleDbType.Varchar2, 32767);
            parNoteTextS.Direction = ParameterDirection.Output;

            var parNoteTextO = cmd.Parameters.Add("vNoteTextO", OracleDbType.Varchar2, 32767);
            parNoteTextO.Direction = ParameterDirection.Output;

            var parNoteTextA = cmd.Parameters.Add("vNoteTextA", OracleDbType.Varchar2, 32767);
            parNoteTextA.Direction = ParameterDirection.Output;

            var parNoteTextP = cmd.Parameters.Add("vNoteTextP", OracleDbType.Varchar2, 32767);
            parNoteTextP.Direction = ParameterDirection.Output;

            var parDescription = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            parDescription.Direction = ParameterDirection.Output;


            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // These five columns are named after the output parameters without the leading "v".
            // Each is filled on every row, and text equal to "null" becomes "".
            ds.Tables[0].Columns.Add("Description", typeof(string));
            ds.Tables[0].Columns.Add("NoteTextS", typeof(string));
            ds.Tables[0].Columns.Add("NoteTextO", typeof(string));
            ds.Tables[0].Columns.Add("NoteTextA", typeof(string));
            ds.Tables[0].Columns.Add("NoteTextP", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Description"] = parDescription.Value.ToString() == "null" ? "" : parDescription.Value.ToString();
                dr["NoteTextS"] = parNoteTextS.Value.ToString() == "null" ? "" : parNoteTextS.Value.ToString();
                dr["NoteTextO"] = parNoteTextO.Value.ToString() == "null" ? "" : parNoteTextO.Value.ToString();
                dr["NoteTextA"] = parNoteTextA.Value.ToString() == "null" ? "" : parNoteTextA.Value.ToString();
                dr["NoteTextP"] = parNoteTextP.Value.ToString() == "null" ? "" : parNoteTextP.Value.ToString();
            }

            conn.Close();
            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the finding rows for the id sent as vAuto, the chart link and a type. The single
        /// Description output is copied onto every row.
        /// </summary>
        public DataSet GetLineDetailFinding(int id, int chartLnkId, int type)
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_LINE_DETAIL_FINDING, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var parAuto = cmd.Parameters.Add("vAuto", OracleDbType.Int32, 100);
            parAuto.Value = id;

            var parChartLnk = cmd.Parameters.Add("vChartLnk", OracleDbType.Int32, 100);
            parChartLnk.Value = chartLnkId;

            var parType = cmd.Parameters.Add("vType", OracleDbType.Int32, 100);
            parType.Value = type;

            var parDescription = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            parDescription.Direction = ParameterDirection.Output;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            // An empty cursor leaves the column with no rows, so the description is not returned.
            // A value whose text is "null" becomes "".
            ds.Tables[0].Columns.Add("Description", typeof(string));

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Description"] = parDescription.Value.ToString() == "null" ? "" : parDescription.Value.ToString();
            }

            conn.Close();

            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the form rows for the id sent as vAuto, with the Description and vUGroup outputs
        /// attached to every row.
        /// </summary>
        public DataSet GetLineDetailClassicForm(int id)
        {
            var conn = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_LINE_DETAIL_FORM, conn)
            {
                CommandType = CommandType.StoredProcedure
            };

            var parAuto = cmd.Parameters.Add("vAuto", OracleDbType.Int32, 100);
            parAuto.Value = id;

            var parDescription = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 4000);
            parDescription.Direction = ParameterDirection.Output;

            var parAssignedUGroup = cmd.Parameters.Add("vUGroup", OracleDbType.Varchar2, 100);
            parAssignedUGroup.Direction = ParameterDirection.Output;

            var outputCursor = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor,
                ParameterDirection.Output);

            cmd.ExecuteNonQuery();
            var ds = new DataSet();
            var reader = (OracleRefCursor)outputCursor.Value;
            var da = new OracleDataAdapter("", conn);
            da.Fill(ds, reader);

            ds.Tables[0].Columns.Add("Description", typeof(string));
            // The vUGroup output is stored under the column name AssignedUGroup, so callers must
            // read it by that name and not by the parameter name. Like Description, text equal to
            // "null" becomes "".
            ds.Tables[0].Columns.Add("AssignedUGroup", typeof(string));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["Description"] = parDescription.Value.ToString() == "null" ? "" : parDescription.Value.ToString();
                dr["AssignedUGroup"] = parAssignedUGroup.Value.ToString() == "null" ? "" : parAssignedUGroup.Value.ToString();
            }

            conn.Close();
            return SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }
    }
}
