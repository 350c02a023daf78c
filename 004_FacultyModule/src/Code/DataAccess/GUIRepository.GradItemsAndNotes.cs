/*
 * Loads grading items, cumulative gradings, lookup lists and note data from Oracle stored
 * procedures, and sends grading deletions and note edits back the same way. Most methods follow
 * one sequence: build a DataAccessLibLite over DbParam, open it, add input parameters plus either
 * a results_cur cursor or an output parameter, run the named procedure, close, then map the rows
 * of the first returned table with the inherited ConvertTo helpers. GetServerTime, GetSLevels and
 * GetSRoles skip that wrapper. They open an OracleConnection from the AxiumConnectionString
 * setting, switch the optimizer group off on it, and read the output value or ref cursor
 * themselves. No state is kept between calls; each method opens and closes its own connection.
 */
using FacultyModule.Code.Classes;

namespace FacultyModule.Code.DataAccess
{
    using FacultyModule.Code.Enums;
    using Oracle.ManagedDataAccess.Client;
    using Oracle.ManagedDataAccess.Types;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data;
    using System.Linq;

    public partial class GUIRepository : CoreRepository
    {
        /// <summary>
        /// Runs PKG_GET_GRADING_ITEM_LIST for one grading and turns each row of the first table
        /// into a GradItem. The nested TRX, Procedure, Instructor and Scheme objects are all filled
        /// from columns of that same flat row. A null DataSet or table gives an empty list, not
        /// null.
        /// </summary>
        public List<GradItem> GetGradingItemList(int vGrading)
        {
            var db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vGrading", DbType.Int32, 10, vGrading, false);
            // results_cur is the cursor parameter whose rows the mapping below reads back as
            // ds.Tables[0].
            db.AddParamCur("results_cur");

            var ds = db.RunProcedure(PKG_GET_GRADING_ITEM_LIST, false);
            // The wrapper is closed before any mapping, so the row conversion below runs without
            // this connection held open.
            db.Close();

            var itemList = new List<GradItem>();
            if (ds != null)
            {
                var  dt = ds.Tables[0];
                if (dt != null)
                {
                      // Each column is read by name, so a column missing from the cursor makes the
                      // DataRow indexer throw and fails the whole call. Schemes is filled by
                      // calling GetEvalSchemeItem with the row's Scheme text, once for every row.
                      // The same mapping is repeated in GetDefaultCumulativeGradItem, so a column
                      // change must be made in both places.
                      itemList.AddRange(dt.Rows.Cast<DataRow>().Select(row => new GradItem
                      { Grading = ConvertToInt(row["Grading"]),
                          IsTrxSpecific = ConvertToBoolean(row["TrxSpecific"]),
                            Row = ConvertToInt(row["Row"]),
                            HeadingType =   ConvertToInt(row["IsHeading"]),
                            QuestionText = ConvertToString(row["QuestionText"]),
                          Text = ConvertToString(row["Text"]),
                          RelValue = ConvertToDouble(row["RelValue"]),
                          Date = ConvertToString(row["Date"]),
                          Note = ConvertToString(row["Note"]),
                          Item =  ConvertToString(row["Item"]),
                          IsRequired = ConvertToBoolean(row["IsRequired"]),
                          MarkingType = ConvertToInt(row["MarkingType"]),
                          Instruction =  ConvertToString(row["Instruction"]),

                          Treatment = new TRX
                          {
                              Type = ConvertToInt(row["Type"]),
                              ID = ConvertToInt(row["Id"]),
                              Treatment = ConvertToInt(row["Treatment"]),
                              Status = ConvertToString(row["Status"]),
                              Site = ConvertToString(row["Site"]),
                              Site2 = ConvertToString(row["Site2"]),
                              Surface = ConvertToString(row["Surface"]),
                              Additional =ConvertToString(row["Additional"]),
                              ChartTrx = ConvertToInt(row["ChartTrx"]),
                              Procedure = new Procedure
                              {
                                  ID = ConvertToString(row["Procedure"]),
                                  Description = ConvertToString(row["ProcDescription"])
                              }
                          },
                          User = new Instructor
                          {
                              ID = ConvertToInt(row["InstID"]),
                              FirstName = ConvertToString(row["InstFirstName"]),
                              LastName = ConvertToString(row["InstLastName"])
                          },
                          Scheme = new Scheme
                          {
                              ID = ConvertToString(row["Scheme"]),
                              MarkScheme = ConvertToInt(row["Marking"]),
                              Min = ConvertToDouble(row["Min"]),
                              Max = ConvertToDouble(row["Max"]),
                              Increment = ConvertToDouble(row["Increment"]),
                              RequireValidation = ConvertToBoolean(row["Validate"]),
                              Schemes = GetEvalSchemeItem(row["Scheme"].ToString())
                          }
                      }
                      ));
                }   
            }

            return itemList;
        }

        /// <summary>
        /// Deletes the given grading through PKG_DELETE_GRADING and returns nothing to the caller.
        /// The vResult output parameter is registered but not read here.
        /// </summary>
        public void DeleteGrading(int vGrading)
        {
            var db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vGrading", DbType.Int32, 10, vGrading, false);
            db.AddParamOut("vResult", DbType.Int32, 10, false);

            db.RunProcedure(PKG_DELETE_GRADING, false);
            db.Close();
        }

        /// <summary>
        /// Lists the gradings for one type/id/treatment/level combination. Both a null DataSet and
        /// one with zero tables give an empty list. NumDate fills Order, and Date keeps the text
        /// form.
        /// </summary>
        public List<Grading> GetCumulativeGradingList(int vType, int vId, int vTreatment, int vLevel)
        {
            var db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vType", DbType.Int32, 10, vType, false);
            db.AddParamIn("vId", DbType.Int32, 10, vId, false);
            db.AddParamIn("vTreatment", DbType.Int32, 10, vTreatment, false);
            db.AddParamIn("vLevel", DbType.Int32, 10, vLevel, false);
            db.AddParamCur("results_cur");

            var ds = db.RunProcedure(PKG_GET_CUMULATIVE_GRADING_LIST, false);
            db.Close();

            var itemList = new List<Grading>();
            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables[0];
                // Three separate people come from prefixed columns of each row: Inst* fills
                // Instructor, Held* fills HeldForUser, and Prov* together with Producer fills
                // Provider. Renaming a prefix in the procedure would break only that one object.
                itemList.AddRange(dt.Rows.Cast<DataRow>().Select(dr => new Grading
                {
                    ID = ConvertToInt(dr["Grading"]),
                    Template = new Template
                    {
                        ID = ConvertToString(dr["Template"])
                    },
                    Date = ConvertToString(dr["Date"]),
                    Order = ConvertToInt(dr["NumDate"]),
                    IsIncomplete = ConvertToBoolean(dr["Incomplete"]),
                    Discipline = ConvertToString(dr["Discipline"]),
                    Instructor = new Instructor
                    {
                        ID = ConvertToInt(dr["InstID"]),
                        FirstName = ConvertToString(dr["InstFirstName"]),
                        LastName = ConvertToString(dr["InstLastName"])
                    },
                    HeldForUser = new Instructor
                    {
                        ID = ConvertToInt(dr["HeldID"]),
                        FirstName = ConvertToString(dr["HeldFirstName"]),
                        LastName = ConvertToString(dr["HeldLastName"])
                    },
                    Provider = new Provider
                    {
                        Code = ConvertToString(dr["Producer"]),
                        FirstName = ConvertToString(dr["ProvFirstName"]),
                        LastName = ConvertToString(dr["ProvLastName"])
                    },
                    HasAccess = ConvertToBoolean(dr["Access"])
                }
                ));
            }

            return itemList;
        }

        /// <summary>
        /// Returns a lighter form of GradItem than GetGradingItemList. Treatment, Scheme, RelValue,
        /// IsRequired, MarkingType and Instruction are not set here, so they keep GradItem's own
        /// defaults. Callers must not expect scheme data from this list.
        /// </summary>
        public List<GradItem> GetCumulativeGradItemList(int vType, int vId, int vTreatment, string vTemplate)
        {
            var db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vType", DbType.Int32, 10, vType, false);
            db.AddParamIn("vId", DbType.Int32, 10, vId, false);
            db.AddParamIn("vTreatment", DbType.Int32, 10, vTreatment, false);
            // The template code is passed as a string parameter declared with size 10.
            db.AddParamIn("vTemplate", DbType.String, 10, vTemplate, false);
            db.AddParamCur("results_cur");

            var ds = db.RunProcedure(PKG_GET_CUMULATIVE_GRAD_ITEM_LIST, false);
            db.Close();

            var itemList = new List<GradItem>();
            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables[0];
                // An empty table also gives an empty list, because the row count is checked before
                // mapping.
                if (dt != null && dt.Rows.Count > 0)
                {
                    itemList.AddRange(dt.Rows.Cast<DataRow>().Select(row => new GradItem
                    {
                        Date = ConvertToString(row["Date"]),
                        Grading = ConvertToInt(row["Grading"]),
                        IsTrxSpecific = ConvertToBoolean(row["TrxSpecific"]),
                        Row = ConvertToInt(row["Row"]),
                        HeadingType = ConvertToInt(row["IsHeading"]),
                        QuestionText = ConvertToString(row["QuestionText"]),
                        Text = ConvertToString(row["Text"]),
                        Note = ConvertToString(row["Note"]),
                        Item = ConvertToString(row["Item"]),
                        User = new Instructor
                        {
                            ID = ConvertToInt(row["InstID"]),
                            FirstName = ConvertToString(row["InstFirstName"]),
                            LastName = ConvertToString(row["InstLastName"])
                        }
                    }
                      ));
                }
            }

            return itemList;
        }

        /// <summary>
        /// Fetches one item for the given grading, treatment key and item number. It maps only the
        /// first row, even if the cursor returns more. If there is no DataSet, no table or no rows,
        /// it returns null, so callers must check for null before use.
        /// </summary>
        public GradItem GetDefaultCumulativeGradItem(int vGrading, int vType, int vId, int vTreatment, int vItem)
        {
            var db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vGrading", DbType.Int32, 10, vGrading, false);
            db.AddParamIn("vType", DbType.Int32, 10, vType, false);
            db.AddParamIn("vId", DbType.Int32, 10, vId, false);
            db.AddParamIn("vTreatment", DbType.Int32, 10, vTreatment, false);
            db.AddParamIn("vItem", DbType.Int32, 10, vItem, false);
            db.AddParamCur("results_cur");

            var ds = db.RunProcedure(PKG_GET_DEFAULT_CUMULATIVE_GRAD_ITEM, false);
            db.Close();

            GradItem item = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                var dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    // The field mapping is the same as in GetGradingItemList, including the extra
                    // GetEvalSchemeItem call for the row's scheme.
                    item = new GradItem
                    {
                        Grading = ConvertToInt(row["Grading"]),
                        IsTrxSpecific = ConvertToBoolean(row["TrxSpecific"]),
                        Row = ConvertToInt(row["Row"]),
                        HeadingType = ConvertToInt(row["IsHeading"]),
                        QuestionText = ConvertToString(row["QuestionText"]),
                        Text = ConvertToString(row["Text"]),
                        RelValue = ConvertToDouble(row["RelValue"]),
                        Date = ConvertToString(row["Date"]),
                        Note = ConvertToString(row["Note"]),
                        Item = ConvertToString(row["Item"]),
                        IsRequired = ConvertToBoolean(row["IsRequired"]),
                        MarkingType = ConvertToInt(row["MarkingType"]),
                        Instruction = ConvertToString(row["Instruction"]),

                        Treatment = new TRX
                        {
                            Type = ConvertToInt(row["Type"]),
                            ID = ConvertToInt(row["Id"]),
                            Treatment = ConvertToInt(row["Treatment"]),
                            Status = ConvertToString(row["Status"]),
                            Site = ConvertToString(row["Site"]),
                            Site2 = ConvertToString(row["Site2"]),
                            Surface = ConvertToString(row["Surface"]),
                            Additional = ConvertToString(row["Additional"]),
                            ChartTrx = ConvertToInt(row["ChartTrx"]),
                            Procedure = new Procedure
                            {
                                ID = ConvertToString(row["Procedure"]),
                                Description = ConvertToString(row["ProcDescription"])
                            }
                        },
                        User = new Instructor
                        {
                            ID = ConvertToInt(row["InstID"]),
                            FirstName = ConvertToString(row["InstFirstName"]),
                            LastName = ConvertToString(row["InstLastName"])
                        },
                        Scheme = new Scheme
                        {
                            ID = ConvertToString(row["Scheme"]),
                            MarkScheme = ConvertToInt(row["Marking"]),
                            Min = ConvertToDouble(row["Min"]),
                            Max = ConvertToDouble(row["Max"]),
                            Increment = ConvertToDouble(row["Increment"]),
                            RequireValidation = ConvertToBoolean(row["Validate"]),
                            Schemes = GetEvalSchemeItem(row["Scheme"].ToString())
                        }
                    };
                }
            }

            return item;
        }

        /// <summary>
        /// Escapes angle brackets in every string column of every row of every table, changing the
        /// given DataSet in place and returning the same instance. A null DataSet is passed back as
        /// is. A DBNull cell in a string column becomes an empty string, because DBNull.ToString()
        /// returns String.Empty.
        /// </summary>
        private System.Data.DataSet SafeDs(System.Data.DataSet ds)
        {
            if (ds != null)
            {
                foreach (System.Data.DataTable dt in ds.Tables)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        foreach (System.Data.DataColumn dc in dt.Columns)
                        {
                            // Only columns whose type is exactly System.String are rewritten.
                            // Numeric, date and other columns are left untouched.
                            if (dc.DataType == System.Type.GetType("System.String"))
                            {
                                dr[dc] = SafeString(dr[dc].ToString());
                            }
                        }
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Replaces only '&lt;' and '&gt;'. For example "a&lt;b&gt;" becomes "a&amp;lt;b&amp;gt;",
        /// while ampersands and quotes stay as they are.
        /// </summary>
        private string SafeString(string str)
        {
            str = str.Replace("<","&lt;");
            str = str.Replace(">", "&gt;");
            return str;
        }

        /// <summary>
        /// Asks the database for its current date and time as text for the station configured under
        /// StationID. If that appSetting is missing, Convert.ToInt32 of null gives station 0. It
        /// uses its own OracleConnection rather than the DbParam wrapper.
        /// </summary>
        public string GetServerTime()
        {
            var stationId = Convert.ToInt32(ConfigurationManager.AppSettings["StationID"]);
            var connstr = ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString;
            var conn = new OracleConnection(connstr);
            try
            {
            conn.Open();

            // The optimizer group setting is switched off on this connection before the procedure
            // runs, the same step GetSLevels and GetSRoles take.
            DataAccessLib.Class.DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_SERVER_DATETIME, conn);

            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("stationId", OracleDbType.Int32, stationId, ParameterDirection.Input);

            // The result comes back through a Char output parameter sized 100, not through a
            // cursor.
            var p = (OracleParameter)cmd.Parameters.Add("vResult", OracleDbType.Char, 100);
            p.Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            conn.Close();

            // The value is read after Close because output parameter values stay on the parameter
            // object. The finally block still disposes the connection when Open or ExecuteNonQuery
            // throws and Close is skipped.
            return p.Value.ToString();
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the raw DataSet from PKG_GET_CUSTOM_CODES for the given type without mapping it.
        /// Column names and the null or empty cases are left to the caller.
        /// </summary>
        public DataSet GetCustomCodes(int vType)
        {
            DataAccessLib.Interface.IDataAccess db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vType", DbType.Int32, 10, vType, false);
            db.AddParamCur("results_cur");

            //Return custom codes records.
            var ds = db.RunProcedure(PKG_GET_CUSTOM_CODES, false);

            db.Close();

            return ds;
        }

        /// <summary>
        /// Like GetCustomCodes, returns the unmapped DataSet from PKG_GET_FIELDS_VALIDATEREQUIRED
        /// for the given type.
        /// </summary>
        public DataSet GetCustomValidateRequired(int vType)
        {
            DataAccessLib.Interface.IDataAccess db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vType", DbType.Int32, 10, vType, false);
            db.AddParamCur("results_cur");

            //Return custom required fields.
            var ds = db.RunProcedure(PKG_GET_FIELDS_VALIDATEREQUIRED, false);

            db.Close();

            return ds;
        }

        /// <summary>
        /// Sends vAuto, two custom values and the note text to PKG_DO_EDIT_NOTES. It returns
        /// nothing and reads no output parameter.
        /// </summary>
        public void DoEditNotes(int vAuto, string vCustom1Val, string vCustom2Val, string vNoteText)
        {
            DataAccessLib.Interface.IDataAccess db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vAuto", DbType.Int32, 10, vAuto, false);
            // The custom values are declared with size 6 and the note text with size 32767, so
            // longer inputs depend on how the wrapper and the procedure handle the overflow.
            db.AddParamIn("vCustom1Val", DbType.String, 6, vCustom1Val, false);
            db.AddParamIn("vCustom2Val", DbType.String, 6, vCustom2Val, false);
            db.AddParamIn("vNoteText", DbType.String, 32767, vNoteText, false);

            db.RunProcedure(PKG_DO_EDIT_NOTES, false);

            db.Close();
        }

        /// <summary>
        /// Sends the four SOAP note sections to PKG_DO_EDIT_SOAP_NOTES along with vAuto, the custom
        /// values and a date. Nothing is returned.
        /// </summary>
        public void DoEditSoapNotes(int vAuto, string vCustom1Val, string vCustom2Val, string vDate, string vSubjectiveNote, string vObjectiveNote, string vAssessmentNote, string vPlannedNote)
        {
            DataAccessLib.Interface.IDataAccess db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vAuto", DbType.Int32, 10, vAuto, false);
            db.AddParamIn("vCustom1Val", DbType.String, 6, vCustom1Val, false);
            db.AddParamIn("vCustom2Val", DbType.String, 6, vCustom2Val, false);
            // The date goes in as a string of size 10, so the caller must pass it already
            // formatted as the procedure expects.
            db.AddParamIn("vDate", DbType.String, 10, vDate, false);
            db.AddParamIn("vSubjectiveNote", DbType.String, 32767, vSubjectiveNote, false);
            db.AddParamIn("vObjectiveNote", DbType.String, 32767, vObjectiveNote, false);
            db.AddParamIn("vAssessmentNote", DbType.String, 32767, vAssessmentNote, false);
            db.AddParamIn("vPlannedNote", DbType.String, 32767, vPlannedNote, false);

            db.RunProcedure(PKG_DO_EDIT_SOAP_NOTES, false);

            db.Close();
        }

        /// <summary>
        /// Looks up the patient id for a user through the vPatientId output parameter. The value is
        /// read as a column of that name in a DataSet with exactly one table and one row. Any other
        /// shape, including a null DataSet, returns 0.
        /// </summary>
        public int GetiUserPatientId(int userId)
        {
            DataAccessLib.Interface.IDataAccess db = new DataAccessLib.Class.DataAccessLibLite(DbParam);
            db.Open();
            db.AddParamIn("vUserId", DbType.Int32, 10, userId, false);
            db.AddParamOut("vPatientId", DbType.Int32, 100, false);

            var ds = db.RunProcedure(PKG_GET_IUSER_PATIENTID, false);

            db.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return CommonLib.Class.WebConvert.ToInt(ds.Tables[0].Rows[0]["vPatientId"]);
            }

            return 0;
        }

        /// <summary>
        /// Builds text/value pairs from PKG_GET_SLEVELS: Description becomes Text and SLevel
        /// becomes Value. It opens its own OracleConnection and reads the ref cursor directly
        /// instead of using DataAccessLibLite.
        /// </summary>
        public List<FacultyModule.FAAdmin.Classes.ItemTextValue> GetSLevels()
        {
            var AxiumConnString = ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString;
            var conn = new OracleConnection(AxiumConnString);
            try
            {
            conn.Open();
            DataAccessLib.Class.DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_SLEVELS, conn);

            cmd.CommandType = CommandType.StoredProcedure;

            // The procedure takes no inputs. Its only parameter is the output ref cursor.
            var p = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            cmd.ExecuteNonQuery();
            var Dataset = new DataSet();
            var ora_cur = (OracleRefCursor)(p.Value);
            var ora_Reader = new OracleDataAdapter("", conn);
            // Fill reads the ref cursor through the still-open connection, so it must run before
            // conn.Close below. The adapter's empty command text is not used because the rows come
            // from the cursor.
            ora_Reader.Fill(Dataset, ora_cur);

            conn.Close();

            var itemList = new List<FacultyModule.FAAdmin.Classes.ItemTextValue>();
            // Rows are mapped only when Fill produced exactly one table. Otherwise the list stays
            // empty.
            if (Dataset.Tables.Count == 1)
            {
                itemList.AddRange(Dataset.Tables[0].Rows.Cast<DataRow>().Select(row => new FacultyModule.FAAdmin.Classes.ItemTextValue
                {
                    Text =
                        (CommonLib.Class.WebConvert.ToString(row["Description"])),
                    Value =
                        (CommonLib.Class.WebConvert.ToString(row["SLevel"]))
                }
                    ));
            }

            return itemList;
            }
            finally
            {
                // Dispose runs in finally, so the connection is released even when Open,
                // ExecuteNonQuery or Fill throws.
                conn.Dispose();
            }
        }

        /// <summary>
        /// Works the same way as GetSLevels, but calls PKG_GET_SROLES and takes Value from the
        /// SRole column. The two methods are parallel copies, so a change to one usually applies to
        /// the other.
        /// </summary>
        public List<FacultyModule.FAAdmin.Classes.ItemTextValue> GetSRoles()
        {
            var AxiumConnString = ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString;
            var conn = new OracleConnection(AxiumConnString);
            try
            {
            conn.Open();
            DataAccessLib.Class.DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            var cmd = new OracleCommand(PKG_GET_SROLES, conn);

            cmd.CommandType = CommandType.StoredProcedure;

            // As in GetSLevels, the output ref cursor is the procedure's only parameter and must
            // be filled before the connection closes.
            var p = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            cmd.ExecuteNonQuery();
            var Dataset = new DataSet();
            var ora_cur = (OracleRefCursor)(p.Value);
            var ora_Reader = new OracleDataAdapter("", conn);
            ora_Reader.Fill(Dataset, ora_cur);

            conn.Close();

            var itemList = new List<FacultyModule.FAAdmin.Classes.ItemTextValue>();
            if (Dataset.Tables.Count == 1)
            {
                itemList.AddRange(Dataset.Tables[0].Rows.Cast<DataRow>().Select(row => new FacultyModule.FAAdmin.Classes.ItemTextValue
                {
                    Text =
                        (CommonLib.Class.WebConvert.ToString(row["Description"])),
                    Value =
                        (CommonLib.Class.WebConvert.ToString(row["SRole"]))
                }
                    ));
            }

            return itemList;
            }
            finally
            {
                // Disposes the connection on both the normal and the exception path.
                conn.Dispose();
            }
        }

        /// <summary>
        /// Fetches note information for one transaction and note type and hands the DataSet to
        /// MapToNoteDto.MapDatasetToList. Converting rows and handling a null or empty DataSet are
        /// left to that mapper.
        /// </summary>
        public List<FacultyModule.Code.Dto.NotesDto> GetNotesInfoByTxAndType(int txId, NoteType type)
            {
            // This wrapper is built from the AxiumConnectionString connection string itself, not
            // from DbParam as the other wrapper-based methods do.
            var db = new DataAccessLib.Class.DataAccessLibLite(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

            db.Open();
            db.AddParamIn("vTxId", DbType.Int32, 10, txId, false);
            // The NoteType enum value is passed as the parameter value, declared as Int32 with
            // size 5.
            db.AddParamIn("vType", DbType.Int32, 5, type, false);
            db.AddParamCur("results_cur");
            
            var ds =  db.RunProcedure(PKG_GET_NOTES_INFO_BY_TX_AND_TYPE, false);
           db.Close();

            var mapper = new FacultyModule.Code.Dto.MapToNoteDto();
            return mapper.MapDatasetToList(ds);
            }

    }
}
