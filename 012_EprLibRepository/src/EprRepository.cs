/*
 * Maps the stored procedures of the WEB_EPR_PKG database package onto static methods that read and
 * write internet forms, form items, spreadsheet columns and patient answers. Each method takes an
 * IDataAccess connection from the caller, adds named parameters, runs one procedure, and turns the
 * first table of the returned DataSet into DTOs or a scalar, converting each column through
 * WebConvert. The read methods and some writes open and close the connection themselves. The item
 * and column writes reuse a connection that is already open, so a caller can run several of them
 * in one session. In every method the connection is opened, or found open, before parameters are
 * added, and results are read only after the procedure has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonLib.Class;
using DataAccessLib.Interface;
using EprLib.DataTransferObject;
using EprLib.Enum;

namespace EprLib.Repository
{
    /// <summary>
    /// Holds no instance state: every member is static, and the only shared values are the
    /// procedure-name constants below, so each call depends only on the connection passed in and
    /// its arguments.
    /// </summary>
    public class EprRepository
    {
        /// <summary>
        /// Fully qualified procedure names passed to RunProcedure. Each public method runs one of
        /// them, and GetFormItemList also runs GET_ANSWER_SCHEME_LIST once for each list-type item
        /// through the private helper.
        /// </summary>
        private const string GET_REPRESENTATIVE_LIST = "WEB_EPR_PKG.GetRepresentativeList";
        private const string GET_INTERNET_FORM_LIST = "WEB_EPR_PKG.GetInternetFormList";
        private const string GET_INTERNET_FORM_DETAIL = "WEB_EPR_PKG.GetInternetFormDetail";
        private const string GET_FORM_DETAIL = "WEB_EPR_PKG.GetFormDetail";
        private const string GET_FORM_ITEM_LIST = "WEB_EPR_PKG.GetFormItemList";
        private const string GET_PATIENT_FORM_DETAIL = "WEB_EPR_PKG.GetPatientFormDetail";
        private const string GET_PATIENT_FORM_ITEM_LIST = "WEB_EPR_PKG.GetPatientFormItemList";
        private const string GET_FORM_ITEM_COLUMN_LIST = "WEB_EPR_PKG.GetFormItemColumnList";
        private const string GET_PATIENT_FORM_ITEM_COLUMN_LIST = "WEB_EPR_PKG.GetPatientFormItemColumnList";
        private const string GET_ANSWER_SCHEME_LIST = "WEB_EPR_PKG.GetAnswerSchemeList";
        private const string CREATE_PATIENT_FORM = "WEB_EPR_PKG.CreatePatientForm";
        private const string UPDATE_PATIENT_FORM = "WEB_EPR_PKG.UpdatePatientForm";
        private const string UPDATE_FORM_COMPLETION_STATUS = "WEB_EPR_PKG.UpdatePatientFormCompletion";
        private const string CLEAR_PTFORM_REQATTNFLAG = "WEB_EPR_PKG.ClearPFormRequireAttnFlag";
        private const string SAVE_PATIENT_FORM_ITEM = "WEB_EPR_PKG.SavePatientFormItem";
        private const string ADD_PATIENT_COLUMN = "WEB_EPR_PKG.AddPatientColumn";
        private const string SAVE_PATIENT_COLUMN = "WEB_EPR_PKG.SavePatientColumn";                
        private const string DELETE_PATIENT_COLUMN = "WEB_EPR_PKG.DeletePatientColumn";
        private const string ARCHIVE_PATIENT_FORM_ITEM = "WEB_EPR_PKG.ArchivePatientFormItem";
        private const string RESET_COLUMN_HEADER = "WEB_EPR_PKG.ResetColumnHeader";
        private const string RESET_COLUMN_ROW = "WEB_EPR_PKG.ResetColumnRow";
        private const string RESET_SPREADSHEET = "WEB_EPR_PKG.ResetSpreadsheet";
        private const string GET_DEFAULT_FSTATUS = "WEB_EPR_PKG.GetDefaultFStatus";
        private const string CREATE_FORM_ACTION = "WEB_EPR_PKG.CreateFormAction";

        #region GetCalls

        /// <summary>
        /// Returns the user ids found in the RespiUser column of the single result table for the
        /// given web user, in the row order of the result, since Select keeps order.
        /// </summary>
        public static List<long> GetRepresentativeList(IDataAccess conn, long webUserId)
        {
            // Starts empty so that a missing or malformed result gives an empty list rather than
            // null.
            var result = new List<long>();

            // The connection is opened unconditionally and closed before any row is read, so the
            // mapping below works only on the DataSet already loaded.
            conn.Open();

            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_REPRESENTATIVE_LIST);

            conn.Close();

            // Exactly one table is required; a null DataSet, no table or several tables are all
            // treated as no data.
            if (ds != null && ds.Tables.Count == 1)
            {
                // Each value is read with WebConvert.ToInt and only then cast to long to fit the
                // list type.
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => WebConvert.ToInt(dr["RespiUser"])).Select(userId => (long) userId));
            }

            return result;
        }
        
        /// <summary>
        /// Builds one InternetFormDto per row, combining the form definition columns with the
        /// patient's internet-form columns. Returns an empty list when the DataSet is null or does
        /// not hold exactly one table.
        /// </summary>
        public static List<InternetFormDto> GetInternetFormList(IDataAccess conn, long webUserId)
        {
            List<InternetFormDto> result = new List<InternetFormDto>();

            conn.Open();

            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_INTERNET_FORM_LIST);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                // FormStatus is cast straight from the stored integer to InternetFormStatus, so an
                // unknown number becomes an unnamed enum value rather than an error. Every DTO
                // from this list is flagged ClassicForm, which GetInternetFormDetail does not set.
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new InternetFormDto()
                {
                    // FORM LIST
                    FormId = WebConvert.ToInt(dr["Id"]),
                    PatientFormId = WebConvert.ToInt(dr["PForm"]),
                    Code = WebConvert.ToString(dr["Code"]),
                    Description = WebConvert.ToString(dr["Description"]),
                    IsInactive = WebConvert.ToBoolean(dr["Inactive"]),
                    CanPatientCompleteForm = WebConvert.ToBoolean(dr["CanPatientCompleteForm"]),

                    // INTERNET FORM LIST
                    Id = WebConvert.ToInt(dr["iPtForm"]),
                    Date = WebConvert.ToDate(dr["Date"]),
                    HasAccess = WebConvert.ToBoolean(dr["Access"]),
                    NeedAttention = WebConvert.ToBoolean(dr["RequiresAttention"]),
                    FormStatus = (InternetFormStatus) WebConvert.ToInt(dr["FormStatus"]),
                    ClassicForm = true
                }));
            }

            return result;
        }

        /// <summary>
        /// Returns null unless the procedure gives exactly one table with exactly one row, so a
        /// missing form and a result with several rows look the same to the caller.
        /// </summary>
        public static InternetFormDto GetInternetFormDetail(IDataAccess conn, long webUserId, long internetFormId)
        {
            InternetFormDto result = null;

            conn.Open();

            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_INTERNET_FORM_DETAIL);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var dr = ds.Tables[0].Rows[0];
                // Maps the same columns as the list version except CanPatientCompleteForm and
                // ClassicForm, which keep their default values here.
                result = new InternetFormDto()
                {
                    // FORM
                    FormId = WebConvert.ToInt(dr["Id"]),
                    Code = WebConvert.ToString(dr["Code"]),
                    Description = WebConvert.ToString(dr["Description"]),
                    IsInactive = WebConvert.ToBoolean(dr["Inactive"]),
                    // INTERNET FORM
                    Id = WebConvert.ToInt(dr["iPtForm"]),
                    PatientFormId = WebConvert.ToInt(dr["PForm"]),
                    Date = WebConvert.ToDate(dr["Date"]),
                    HasAccess = WebConvert.ToBoolean(dr["Access"]),
                    NeedAttention = WebConvert.ToBoolean(dr["RequiresAttention"]),
                    FormStatus = (InternetFormStatus) WebConvert.ToInt(dr["FormStatus"])
                };
            }

            return result;
        }

        // this gets a FORM with SPRS based on FORM Id
        // Used to create a new patient form
        public static FormDto GetFormDetail(IDataAccess conn, long formId)
        {
            FormDto result = null;

            conn.Open();

            conn.AddParamIn("vFormId", System.Data.DbType.Int64, 100, formId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_FORM_DETAIL);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var dr = ds.Tables[0].Rows[0];
                result = new FormDto()
                {
                    Id = WebConvert.ToInt(dr["Id"]),
                    Code = WebConvert.ToString(dr["Code"]),
                    Description = WebConvert.ToString(dr["Description"]),
                    Instructions = WebConvert.ToString(dr["Instructions"]),                                        
                    IsInactive = WebConvert.ToBoolean(dr["Inactive"]),
                    CanBeMultiple = WebConvert.ToBoolean(dr["Multiple"]),
                    CanBeAssigned = WebConvert.ToBoolean(dr["CanBeAssigned"])
                };
            }

            return result;
        }

        // this gets a FORM_ITEMs based on FORM Id
        // used to create a new patient form
        public static List<FormItemDto> GetFormItemList(IDataAccess conn, long formId)
        {
            // Items come back in the row order of the result after filtering; the question numbers
            // below depend on that order.
            List<FormItemDto> result = new List<FormItemDto>();

            conn.Open();

            conn.AddParamIn("vFormId", System.Data.DbType.Int64, 100, formId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_FORM_ITEM_LIST);

            conn.Close();

            //for dynamic question numbering
            int count = 1;

            // count starts at 1 and rises only for numbered items, so the first question gets 1
            // however many headings come before it.
            if (ds != null && ds.Tables.Count == 1)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row is fully mapped before the inclusion filter below, so the
                    // answer-list lookup also runs for rows that are later dropped.
                    FormItemDto formItemDto = new FormItemDto()
                    {
                        Id = WebConvert.ToInt(dr["FItem"]),
                        Page = WebConvert.ToInt(dr["Page"]),
                        Row = WebConvert.ToInt(dr["Row"]),
                        Text = WebConvert.ToString(dr["Text"]),
                        ParentId = WebConvert.ToInt(dr["ParentFItem"]),
                        Instructions = WebConvert.ToString(dr["Instructions"]),
                        LimitChildAnswers = WebConvert.ToInt(dr["LimitChildAnswers"]),
                        AllowDontKnow = WebConvert.ToBoolean(dr["AllowDontKnow"]),
                        CanChange = WebConvert.ToBoolean(dr["CanChange"]),
                        QuestionType = (QuestionType) WebConvert.ToInt(dr["Type"]),
                        AnswerType = (AnswerType) WebConvert.ToInt(dr["AnsType"]),
                        ChildQuestionType = (ChildQuestionType) WebConvert.ToInt(dr["HasChildQuestions"]),
                        ChildQuestionTrigger = (AnswerYesNo) WebConvert.ToInt(dr["SubQAnswer"])
                    };

                    // if number list
                    if (formItemDto.AnswerType == AnswerType.Number && !string.IsNullOrEmpty(WebConvert.ToString(dr["FIScheme"]).Trim()))
                    {
                        // Set only for Number answers whose FIScheme column is non-blank;
                        // otherwise NumberScheme stays unset and Min, Max and Increment are not
                        // read.
                        formItemDto.NumberScheme = new NumberSchemeDto()
                        {
                            Min = WebConvert.ToDouble(dr["Min"]),
                            Max = WebConvert.ToDouble(dr["Max"]),
                            Increment = WebConvert.ToDouble(dr["Increment"])
                        };
                    }

                    // if multi - select list
                    if (formItemDto.AnswerType == AnswerType.List)
                    {
                        // For List answers the AnsList value is the list id whose descriptions
                        // become the choices.
                        var answerListId = WebConvert.ToString(dr["AnsList"]);
                        if (!string.IsNullOrEmpty(answerListId.Trim()))
                        {
                            // The helper opens and closes the same connection, which was already
                            // closed after the main query; the rows being looped over are already
                            // in the DataSet, so one extra round trip per List item with a
                            // non-blank AnsList leaves them intact.
                            formItemDto.AnswerList = GetAnswerSchemeList(conn, answerListId);
                        }
                    }                    

                    // What rows should actually be included in the result
                    if (formItemDto.QuestionType == QuestionType.QuestionItem ||
                        formItemDto.QuestionType == QuestionType.SpreadsheetHeading || formItemDto.Row > 0)
                    {
                        //question numbering
                        int number = 0;

                        // Numbered items are question items and headers that have child questions.
                        // Trace: a QuestionItem gets 1, a Header with Row 2 and children gets 2, a
                        // SpreadsheetHeading gets 0, and the next QuestionItem gets 3. A dropped
                        // item never reaches this check, so it uses up no number.
                        if (formItemDto.QuestionType == QuestionType.QuestionItem ||
                            (formItemDto.QuestionType == QuestionType.Header &&
                             formItemDto.ChildQuestionType != ChildQuestionType.None))
                        {
                            number = count;
                            count++; //increment the number only if there is a question or the main question has a subquestion
                        }

                        formItemDto.Number = number;
                        result.Add(formItemDto);
                    }
                }
            }
            
            return result;
        }


        /// <summary>
        /// Lists the predefined columns of a spreadsheet item for one patient form, marked
        /// PreDefined, with Order taken from the Column field. Returns an empty list when the
        /// DataSet is null or does not hold exactly one table.
        /// </summary>
        public static List<ColumnHeaderDto> GetFormItemColumnList(IDataAccess conn, long formItemId, long patientFormId)
        {
            List<ColumnHeaderDto> result = new List<ColumnHeaderDto>();

            conn.Open();

            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, formItemId);
            conn.AddParamIn("vPatientFormId", System.Data.DbType.Int64, 100, patientFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_FORM_ITEM_COLUMN_LIST);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                // The default answer is carried as a PatientFormItemDto holding only the answer
                // type, text, list description and date.
                result.AddRange(ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(dr => new ColumnHeaderDto()
                {
                    ColumnType = ColumnType.PreDefined,
                    FormColumnId = WebConvert.ToInt(dr["FItemCol"]),
                    IsArchived = WebConvert.ToBoolean(dr["Archived"]),
                    Order = WebConvert.ToInt(dr["Column"]),
                    CanChangeText = WebConvert.ToBoolean(dr["CanChangeText"]),
                    CanDelete = WebConvert.ToBoolean(dr["CanDelete"]),
                    DefaultAnswer = new PatientFormItemDto()
                    {
                        AnswerType = (AnswerType) WebConvert.ToInt(dr["AnsType"]),
                        AnswerText = WebConvert.ToString(dr["AnsText"]),
                        AnswerListDescription = WebConvert.ToString(dr["AnsListDesc"]),
                        AnswerDate = WebConvert.ToDate(dr["AnsDate"])
                    }
                }));
            }

            return result;
        }

        /// <summary>
        /// Lists the columns the patient added to a spreadsheet item. They are marked UserDefined,
        /// carry both the form column id and the patient column id, and take Order from
        /// VariableColumn rather than Column.
        /// </summary>
        public static List<ColumnHeaderDto> GetPatientFormItemColumnList(IDataAccess conn, long formItemId, long patientFormId)
        {
            List<ColumnHeaderDto> result = new List<ColumnHeaderDto>();

            conn.Open();

            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, formItemId);
            conn.AddParamIn("vPatientFormId", System.Data.DbType.Int64, 100, patientFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_PATIENT_FORM_ITEM_COLUMN_LIST);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                // CanChangeText and CanDelete are set to true here, not read from the row as they
                // are for predefined columns.
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new ColumnHeaderDto()
                {
                    ColumnType = ColumnType.UserDefined,
                    FormColumnId = WebConvert.ToInt(dr["FItemCol"]),
                    PatientColumnId = WebConvert.ToInt(dr["PItemCol"]),
                    Order = WebConvert.ToInt(dr["VariableColumn"]),
                    CanChangeText = true,
                    CanDelete = true
                }));
            }

            return result;
        }

        // this gets a ANSWER_LISTs from a LIST
        // used to create a new patient form
        private static List<AnswerListDto> GetAnswerSchemeList(IDataAccess conn, string listId)
        {
            List<AnswerListDto> result = new List<AnswerListDto>();

            conn.Open();

            conn.AddParamIn("vListId", System.Data.DbType.String, 100, listId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_ANSWER_SCHEME_LIST);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new AnswerListDto()
                {
                    Description = WebConvert.ToString(dr["Description"])
                }));
            }

            return result;
        }

        /// <summary>
        /// Reads the patient form header: the patient and user ids, the inactive flag and the date.
        /// Returns null unless exactly one table with one row comes back.
        /// </summary>
        public static PatientFormDto GetPatientFormDetail(IDataAccess conn, long ptFormId)
        {
            PatientFormDto result = null;

            conn.Open();

            conn.AddParamIn("vPtFormId", System.Data.DbType.Int64, 100, ptFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_PATIENT_FORM_DETAIL);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                var dr = ds.Tables[0].Rows[0];
                result = new PatientFormDto()
                {
                    Id = WebConvert.ToInt(dr["PForm"]),
                    PatientId = WebConvert.ToInt(dr["Patient"]),
                    WebUserId = WebConvert.ToInt(dr["User"]),
                    IsInactive = WebConvert.ToBoolean(dr["Inactive"]),
                    Date = WebConvert.ToDate(dr["Date"])
                };
            }

            return result;
        }

        /// <summary>
        /// Returns every answer row the procedure gives for the patient form. This method does not
        /// filter on the Status column; it only maps it into IsArchived.
        /// </summary>
        public static List<PatientFormItemDto> GetPatientFormItemList(IDataAccess conn, long ptFormId)
        {
            List<PatientFormItemDto> result = new List<PatientFormItemDto>();

            conn.Open();

            conn.AddParamIn("vPtFormId", System.Data.DbType.Int64, 100, ptFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_PATIENT_FORM_ITEM_LIST);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1)
            {
                // IsApproved is true only when AppUser is above 0, so a zero AppUser reads as not
                // approved. PatientColumnId ties an answer to a user-defined spreadsheet column.
                result.AddRange(ds.Tables[0].Rows.Cast<DataRow>().Select(dr => new PatientFormItemDto()
                {
                    Id = WebConvert.ToInt(dr["PItem"]),
                    FormItemId = WebConvert.ToInt(dr["FItem"]),
                    AnswerType = (AnswerType) WebConvert.ToInt(dr["AnsType"]),

                    AnswerYesNo = (AnswerYesNo) WebConvert.ToInt(dr["AnsYes"]),
                    AnswerDate = WebConvert.ToDate(dr["AnsDate"]),
                    AnswerText = WebConvert.ToString(dr["AnsText"]),
                    AnswerListDescription = WebConvert.ToString(dr["AnsListDesc"]),

                    Date = WebConvert.ToDate(dr["Date"]),
                    Time = WebConvert.ToInt(dr["Time"]),

                    IsArchived = WebConvert.ToBoolean(dr["Status"]),
                    IsApproved = WebConvert.ToInt(dr["AppUser"]) > 0,
                    AuditNumber = WebConvert.ToInt(dr["AuditNumber"]),
                    PatientColumnId = WebConvert.ToInt(dr["PItemCol"]),
                    UserId = WebConvert.ToInt(dr["User"])
                }));
            }

            return result;
        }

        /// <summary>
        /// Creates a patient form for the internet form and returns its new id, read from a
        /// vPatientFormId column of the returned single-row table. fStatus is bound as a string of
        /// size 6. Returns 0 when the DataSet does not hold exactly one table with one row.
        /// </summary>
        public static int CreatePatientForm(IDataAccess conn, long internetFormId, long webUserId, string fStatus)
        {
            conn.Open();

            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamIn("vFStatus", System.Data.DbType.String, 6, fStatus);
            conn.AddParamOut("vPatientFormId", System.Data.DbType.Int64, 100);
            var ds = conn.RunProcedure(CREATE_PATIENT_FORM);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return WebConvert.ToInt(ds.Tables[0].Rows[0]["vPatientFormId"]);
            }

            return 0;
        }

        /// <summary>
        /// Returns true whenever RunProcedure returns; no result is read, so true does not confirm
        /// that anything changed.
        /// </summary>
        public static bool UpdatePatientForm(IDataAccess conn, long internetFormId)
        {
            conn.Open();

            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.RunProcedure(UPDATE_PATIENT_FORM);

            conn.Close();

            return true;
        }

        /// <summary>
        /// Has the same shape as UpdatePatientForm: one internet form id in, no result read, and
        /// true once the procedure call returns.
        /// </summary>
        public static bool ClearPatientFormReqAttnFlag(IDataAccess conn, long internetFormId)
        {
            conn.Open();

            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.RunProcedure(CLEAR_PTFORM_REQATTNFLAG);

            conn.Close();

            return true;
        }

        /// <summary>
        /// Saves one answer for an item and column of the internet form. The answer is always sent
        /// as a string of size 32000, whatever its answer type. Returns true only when the returned
        /// table has one row whose vPatientItem is above 0; a zero id, no row or extra rows give
        /// false.
        /// </summary>
        public static bool SavePatientFormItem(IDataAccess conn, long internetFormId, long itemId, long columnId, string answer, long webUserId)
        {
            bool open = false;
            // A connection that is already open is reused and left open, so this call can run
            // inside a caller's batch of saves. It opens, and later closes, only a connection it
            // found not open.
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, itemId);
            conn.AddParamIn("vColumnId", System.Data.DbType.Int64, 100, columnId);
            conn.AddParamIn("vAnswer", System.Data.DbType.String, 32000, answer);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamOut("vPatientItem", System.Data.DbType.Int64, 100);
            var ds = conn.RunProcedure(SAVE_PATIENT_FORM_ITEM);

            // Closes only when this call opened the connection; a connection found open stays
            // open, and the caller that opened it must close it.
            if (open) conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && WebConvert.ToInt(ds.Tables[0].Rows[0]["vPatientItem"]) > 0)
            {
                return true;
            }

            return false;
        }




        /// <summary>
        /// This uses the same reuse-if-open rule as SavePatientFormItem, and it clears
        /// parameters first. On a reused connection, any leftover parameters are removed before
        /// the procedure runs.
        /// </summary>
        public static int AddPatientColumn(IDataAccess conn, long internetFormId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamOut("vPatientColumnId", System.Data.DbType.Int64, 100);
            var ds = conn.RunProcedure(ADD_PATIENT_COLUMN);

            if (open) conn.Close();

            // Returns the new patient column id, or 0 when the table does not hold exactly one
            // row; the caller cannot tell that apart from an id of 0.
            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return WebConvert.ToInt(ds.Tables[0].Rows[0]["vPatientColumnId"]);
            }

            return 0;
        }

        /// <summary>
        /// Saves a patient copy of a predefined form column and returns the patient column id from
        /// vPatientColumnId, or 0 when no single row comes back. It returns an id, not a success
        /// flag, so callers compare it with 0.
        /// </summary>
        public static int SavePatientColumn(IDataAccess conn, long internetFormId, long formColumnId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormColumnId", System.Data.DbType.Int64, 100, formColumnId);
            conn.AddParamOut("vPatientColumnId", System.Data.DbType.Int64, 100);
            var ds = conn.RunProcedure(SAVE_PATIENT_COLUMN);

            if (open) conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return WebConvert.ToInt(ds.Tables[0].Rows[0]["vPatientColumnId"]);
            }

            return 0;
        }

        /// <summary>
        /// Passes both the form column id and the patient column id. No result is read, so true
        /// only means the procedure call returned.
        /// </summary>
        public static bool DeletePatientColumn(IDataAccess conn, long internetFormId, long formColumnId,
            long patientColumnId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormColumnId", System.Data.DbType.Int64, 100, formColumnId);
            conn.AddParamIn("vPatientColumnId", System.Data.DbType.Int64, 100, patientColumnId); 
            conn.RunProcedure(DELETE_PATIENT_COLUMN);

            if (open) conn.Close();

            return true;
        }

        /// <summary>
        /// Archives the patient's answer for one item on the internet form. It follows the
        /// reuse-if-open connection rule and clears parameters first.
        /// </summary>
        public static void ArchivePatientFormItem(IDataAccess conn, long internetFormId, long itemId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, itemId);
            conn.RunProcedure(ARCHIVE_PATIENT_FORM_ITEM);

            if (open) conn.Close();
        }

        /// <summary>
        /// The three reset methods share one shape: form, item and web user are passed in, the
        /// result is always true, and parameters are cleared before they are added.
        /// </summary>
        public static bool ResetColumnHeader(IDataAccess conn, long internetFormId, long itemId, long webUserId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, itemId);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            // ResetColumnHeader, ResetColumnRow and ResetSpreadsheet differ only in the procedure
            // name, so a change to the parameter list has to be made in all three.
            conn.RunProcedure(RESET_COLUMN_HEADER);

            if (open) conn.Close();

            return true;
        }


        public static bool ResetColumnRow(IDataAccess conn, long internetFormId, long itemId, long webUserId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, itemId);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.RunProcedure(RESET_COLUMN_ROW);

            if (open) conn.Close();

            return true;
        }

        public static bool ResetSpreadsheet(IDataAccess conn, long internetFormId, long itemId, long webUserId)
        {
            bool open = false;
            if (conn.Ping() != DataAccessLib.Enum.PingState.Open)
            {
                conn.Open();
                open = true;
            }

            conn.ClearParams();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormItemId", System.Data.DbType.Int64, 100, itemId);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.RunProcedure(RESET_SPREADSHEET);

            if (open) conn.Close();

            return true;
        }

        /// <summary>
        /// Returns the FStatus string from a single-row result, or null when there is no such row.
        /// CreatePatientForm and CreateFormAction take a status string of the same size-6 parameter
        /// shape.
        /// </summary>
        public static string GetDefaultFStatus(IDataAccess conn, long internetFormId)
        {
            conn.Open();

            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamCur("vResult");
            var ds = conn.RunProcedure(GET_DEFAULT_FSTATUS);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
            {
                return WebConvert.ToString(ds.Tables[0].Rows[0]["FStatus"]);
            }

            return null;
        }

        /// <summary>
        /// Records a form action for the patient form with the given status. It takes the patient
        /// form id as vPFormId, not the internet form id used by most other writes. Returns true
        /// only when the returned vFormEvt id is above 0.
        /// </summary>
        public static bool CreateFormAction(IDataAccess conn, long pFormId, long webUserId, string fStatus)
        {
            conn.Open();

            conn.AddParamIn("vPFormId", System.Data.DbType.Int64, 100, pFormId);
            conn.AddParamIn("vWebUserId", System.Data.DbType.Int64, 100, webUserId);
            conn.AddParamIn("vFStatus", System.Data.DbType.String, 6, fStatus);
            conn.AddParamOut("vFormEvt", System.Data.DbType.Int64, 100);
            var ds = conn.RunProcedure(CREATE_FORM_ACTION);

            conn.Close();

            if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && WebConvert.ToInt(ds.Tables[0].Rows[0]["vFormEvt"]) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends the status enum as its numeric value cast to byte and bound as an Int16 parameter.
        /// It returns nothing and reads no result. Like the read methods, it opens and closes the
        /// connection without the ping check, so it does not follow the reuse-if-open rule of the
        /// item and column writes.
        /// </summary>
        public static void UpdateFormCompletionStatus(IDataAccess conn, long internetFormId, InternetFormStatus formStatus)
        {
            conn.Open();
            conn.AddParamIn("vInternetFormId", System.Data.DbType.Int64, 100, internetFormId);
            conn.AddParamIn("vFormStatus", System.Data.DbType.Int16, 100, (byte)formStatus);
            conn.RunProcedure(UPDATE_FORM_COMPLETION_STATUS);
            conn.Close();
        }

        #endregion
    }
}
