/*
 * Reads practice, clinic and appointment data by calling Oracle stored procedures whose
 * package-qualified names are kept in the constants below. Each public method follows the same
 * pattern: open a fresh connection from the "AxiumConnectionString" entry, call
 * DataAccessLibLite.SetOptimizerGroupOff, bind inputs in a fixed order, execute, then read either
 * a scalar output parameter or a ref cursor loaded into a DataSet. The methods share no state
 * beyond the constants and configuration, so they can be called in any order. Each method closes
 * and disposes its own connection, including when an exception is thrown.
 */
using System;
using System.Data;
using System.Web;
using DataAccessLib.Class;
using Oracle.ManagedDataAccess.Client;

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        
        #region GUI Packages - begin
        /// <summary>
        /// Each constant is passed as OracleCommand text with CommandType.StoredProcedure, so the
        /// string must match the database's package and procedure name exactly. A typo shows up
        /// only at execution time, as an OracleException, not at compile time.
        /// </summary>
        private const string PKG_GET_USER_PICTURE = "FPORTAL_PKG.GetUserPicture";
        private const string PKG_GET_PATIENT_DETAIL = "FPORTAL_PKG.GetPatient";
        private const string PKG_GET_PATIENT_PICTURE = "FPORTAL_PKG.GetPatientPicture";
        private const string PKG_GET_PRACTICE_NAME = "FPORTAL_PKG.GetPracticeName";
        private const string PKG_GET_PRACTICES = "FPORTAL_PKG.GetPractices"; 
        private const string PKG_CHECK_PRACTICE = "FPORTAL_PKG.CheckPractice";
        private const string PKG_GET_PRACTICE_COUNTRY = "FPORTAL_PKG.GetPracticeCountry";
        private const string PKG_GET_PRACTICE_MIN_VERSION = "FPORTAL_PKG.GetPracticeMinVersion";             
        private const string PKG_GET_PRACTICE_MAX_VERSION = "FPORTAL_PKG.GetPracticeMaxVersion";
        private const string PKG_GET_CLINIC_NAME = "FPORTAL_PKG.GetClinicName";
        private const string PKG_GET_CLINIC_LIST = "FPORTAL_PKG.GetClinicList"; 
        private const string PKG_GET_CLINIC_TIME_NAME = "FPORTAL_PKG.GetClinicTimeName";
        private const string PKG_GET_CLINIC_TIME_LIST = "FPORTAL_PKG.GetClinicTimeList"; 
        private const string PKG_GET_CLINIC_INACTIVE = "FPORTAL_PKG.GetClinicInactive";       
        private const string PKG_GET_SERVER_DATETIME = "FPORTAL_PKG.GetServerTime";
        private const string PKG_GET_CUSTOM_CODES = "FPORTAL_PKG.GetCustomCodes";  
        private const string PKG_GET_FIELDS_VALIDATEREQUIRED = "FPORTAL_PKG.GetCustomValidateRequired";
        private const string PKG_GET_IUSER_PATIENTID = "FPORTAL_PKG.GetiUserPatientId";
        private const string PKG_GET_SLEVELS = "FPORTAL_PKG.GetSLevels";
        private const string PKG_GET_SROLES = "FPORTAL_PKG.GetSRoles";
        private const string PKG_GET_PATIENT_TAB_DETAIL = "FPORTAL_PKG.GetPatientTabDetail";
        private const string PKG_GET_LANGUAGE_BY_LANGCD = "FPORTAL_PKG.GetLanguageByLangCd";
        private const string PKG_GET_APPT_LIST = "FPORTAL_PKG.GetApptList";
        private const string PKG_GET_APPT_LIST_TOTAL = "FPORTAL_PKG.GetApptListTotal";
        private const string PKG_GET_APPT_MY_LIST = "FPORTAL_PKG.GetApptMyList"; 
        private const string PKG_GET_APPT_MY_LIST_TOTAL = "FPORTAL_PKG.GetApptMyListTotal"; 
        private const string PKG_GET_APPT_APPROVE_COUNT = "FPORTAL_PKG.GetApptApproveCount";
        private const string PKG_GET_PROVIDER_APPOINTMENTS = "FPORTAL_PKG.GetProviderAppointments"; 
        private const string PKG_GET_APPT_TAB_DETAIL = "FPORTAL_PKG.GetApptTabDetail";
        private const string PKG_PRE_START_CHK = "FPORTAL_PKG.PreStartChk";
        private const string PKG_DO_START_CHK = "FPORTAL_PKG.DoStartChk";
        private const string PKG_GET_START_CHECK_TEXT = "FPORTAL_PKG.GetStartCheckText";   
        private const string PKG_GET_APPT_LINES = "FPORTAL_PKG.GetApptLines"; 
        private const string PKG_GET_INSTRUCTOR_DETAIL = "FPORTAL_PKG.GetInstructorDetail";
        private const string PKG_GET_PROV_DETAIL = "FPORTAL_PKG.GetProvDetail";
        private const string PKG_GET_PROV_DETAIL_WITH_CODE = "FPORTAL_PKG.GetProvDetailWithCode";
        private const string PKG_GET_PROV_LIST = "FPORTAL_PKG.GetProvAllList";
        private const string PKG_GET_PROV_MY_LIST = "FPORTAL_PKG.GetProvMyList";
        private const string PKG_GET_PROV_TAB_DETAIL = "FPORTAL_PKG.GetProvTabDetail";
        private const string PKG_GET_PROD_TAB_DETAIL = "FPORTAL_PKG.GetProdTabDetail";
        private const string PKG_GET_PROV_LINES = "FPORTAL_PKG.GetProvLines";
        private const string PKG_GET_PROVIDER_TYPE_LIST = "FPORTAL_PKG.GetProviderTypeList";
        private const string PKG_GET_PROVIDER_GROUP_LIST = "FPORTAL_PKG.GetProviderGroupList";
        private const string PKG_GET_PROV_TYPE_GROUP = "FPORTAL_PKG.GetProvTypeGroup";
        private const string PKG_GET_PROV_FIND_LIST = "FPORTAL_PKG.GetProvFindList";
        private const string PKG_GET_DIAGNOSES_FOR_TREATMENT = "FPORTAL_PKG.GetDiagnosesForTreatment";            
        private const string PKG_GET_LINE_DETAIL_TREATMENT = "FPORTAL_PKG.GetLineDetailTreatment";
        private const string PKG_GET_LINE_DETAIL_NOTE = "FPORTAL_PKG.GetLineDetailNote";
        private const string PKG_GET_LINE_DETAIL_SOAP_NOTE = "FPORTAL_PKG.GetLineDetailSOAPNote";
        private const string PKG_GET_LINE_DETAIL_FINDING = "FPORTAL_PKG.GetLineDetailFinding";
        private const string PKG_GET_LINE_DETAIL_FORM = "FPORTAL_PKG.GetLineDetailForm";
        private const string PKG_GET_LINE_DETAIL_PERIO = "FPORTAL_PKG.GetLineDetailPerio";
        private const string PKG_GET_LINE_DETAIL_LETTER = "FPORTAL_PKG.GetLineDetailLetter";
        private const string PKG_GET_CAN_EVALUATE = "FPORTAL_PKG.GetCanEvaluate";
        private const string PKG_GET_CAN_APPROVE = "FPORTAL_PKG.GetCanApprove";
        private const string PKG_DO_APPROVE_NOTES = "FPORTAL_PKG.DoApproveNotes";
        private const string PKG_DO_APPROVE_SOAP_NOTES = "FPORTAL_PKG.DoApproveSoapNotes";
        private const string PKG_DO_APPROVE_CONDITIONS = "FPORTAL_PKG.DoApproveConditions";
        private const string PKG_DO_APPROVE_FINDINGS = "FPORTAL_PKG.DoApproveFindings";
        private const string PKG_PRE_APPROVE_FORMS = "FPORTAL_PKG.PreApproveForms";
        private const string PKG_DO_APPROVE_FORMS = "FPORTAL_PKG.DoApproveForms";
        private const string PKG_DO_APPROVE_PERIO = "FPORTAL_PKG.DoApprovePerio";
        private const string PKG_DO_APPROVE_LETTER = "FPORTAL_PKG.DoApproveLetter";
        private const string PKG_GET_BRIDGE_TREATMENTS = "FPORTAL_PKG.GetBridgeTreatments";
        private const string PKG_GET_CHART_LINKS = "FPORTAL_PKG.GetChartLnks";
        private const string PKG_DO_EVAL_PROVIDER_SEARCH = "FPORTAL_PKG.DoEvalProviderSearch";
        private const string PKG_DO_EVAL_INSTRUCTOR_SEARCH = "FPORTAL_PKG.DoEvalInstructorSearch";
        private const string PKG_DO_PATIENT_SEARCH = "FPORTAL_PKG.DoPatientSearch";
        private const string PKG_DO_EDIT_NOTES = "FPORTAL_PKG.DoEditNotes";
        private const string PKG_DO_EDIT_SOAP_NOTES = "FPORTAL_PKG.DoEditSoapNotes";
        private const string PKG_GET_NOTES_INFO_BY_TX_AND_TYPE = "FPORTAL_PKG.GetNotesInfoByTxAndType";   
        private const string PKG_GET_LINE_DETAIL_ORTHO_VISIT = "FPORTAL_PKG.GetLineDetailOrthoVisit"; 
        private const string PKG_GET_ORTHO_VISIT_CUSTOM_FIELDS = "FPORTAL_PKG.GetOrthoVisitCustomFields"; 
        private const string PKG_DO_APPROVE_ORTHO_VISIT = "FPORTAL_PKG.DoApproveOrthoVisits";
        private const string PKG_GET_MEDICAID_CODES = "FPORTAL_PKG.GetMedicaidCodes";

        /// <summary>
        /// Same convention as the group above. These names are not referenced by the methods shown
        /// here.
        /// </summary>
        private const string PKG_GET_EVAL_DISCIPL_LIST = "FPORTAL_PKG.GetEvalDisciplList";
        private const string PKG_GET_EVAL_TEMPLATE_LIST = "FPORTAL_PKG.GetEvalTemplateList";
        private const string PKG_GET_EVAL_GENERAL_QUESTIONS = "FPORTAL_PKG.GetEvalGeneralQuestions";
        private const string PKG_GET_EVAL_TX_QUESTIONS = "FPORTAL_PKG.GetEvalTxQuestions";
        private const string PKG_VALIDATE_TEMPLATE_TREATMENT = "FPORTAL_PKG.ValidateTemplateTreatment";
        private const string PKG_VALIDATE_EVAL_TREATMENT = "FPORTAL_PKG.ValidateEvalTreatment";
        private const string PKG_GET_EVAL_TEMPLATE_DETAIL = "FPORTAL_PKG.GetEvalTemplateDetail";
        private const string PKG_GET_EVAL_SCHEME_ITEM = "FPORTAL_PKG.GetEvalSchemeItem";
        private const string PKG_GET_TRX = "FPORTAL_PKG.GetTrx";
        private const string PKG_GET_TRX2 = "FPORTAL_PKG.GetTrx2";
        private const string PKG_DO_GRADING = "FPORTAL_PKG.DoGrading";
        private const string PKG_DO_EDIT_GRADING = "FPORTAL_PKG.DoEditGrading";
        private const string PKG_DO_RESUME_GRADING = "FPORTAL_PKG.DoResumeGrading";
        private const string PKG_DO_GRAD_ITEM = "FPORTAL_PKG.DoGradItem";
        private const string PKG_DO_EDIT_GRAD_ITEM = "FPORTAL_PKG.DoEditGradItem";
        private const string PKG_DO_RESUME_GRAD_ITEM = "FPORTAL_PKG.DoResumeGradItem";
        private const string PKG_COPY_TRXGRADE = "FPORTAL_PKG.CopyTRXGrade"; 
        private const string PKG_UPDATE_TRXGRADE = "FPORTAL_PKG.UpdateTRXGrade";
        private const string PKG_GET_UNEVALUATED_TX_LIST = "FPORTAL_PKG.GetUnevaluatedTxList";
        private const string PKG_GET_EVALUATION_LIST = "FPORTAL_PKG.GetEvaluationList";
        private const string PKG_GET_EVALUATED_TX_LIST = "FPORTAL_PKG.GetEvaluatedTxList";
        private const string PKG_GET_GRADING_DETAIL = "FPORTAL_PKG.GetGradingDetail";
        private const string PKG_GET_GRADING_ITEM_LIST = "FPORTAL_PKG.GetGradingItemList";
        private const string PKG_DELETE_GRADING = "FPORTAL_PKG.DeleteGrading";
        private const string PKG_GET_CUMULATIVE_GRADING_LIST = "FPORTAL_PKG.GetCumulativeGradingList"; 
        private const string PKG_GET_CUMULATIVE_GRAD_ITEM_LIST = "FPORTAL_PKG.GetCumulativeGradItemList";
        private const string PKG_GET_DEFAULT_CUMULATIVE_GRAD_ITEM = "FPORTAL_PKG.GetDefaultCumulativeGradItem";
        private const string PKG_VALIDATE_TX_EVALUATED_TODAY = "FPORTAL_PKG.ValidateTxEvaluatedToday";

        #endregion

        #region Support functions - begin

        /// <summary>
        /// Normalizes a date string to month/day/year text. Input that cannot be parsed, including
        /// null or text such as "abc", falls back to today's date instead of throwing.
        /// </summary>
        private string ConvertDate(string oldDate)
        {
            DateTime tmpdate;

            // TryParse uses the current thread culture, so an ambiguous numeric string is read as
            // day-month or month-day depending on that culture.
            if (!DateTime.TryParse(oldDate, out tmpdate))
                tmpdate = DateTime.Today;

            // In a custom format string "/" is the culture's date separator placeholder, so a
            // culture that uses "." or "-" produces that separator instead of a slash.
            return tmpdate.ToString("MM/dd/yyyy");
        }

        #endregion

        #region Practice / Clinic Data - begin

        /// <summary>
        /// Returns the practice's name by reading a single Varchar2 output parameter. No result set
        /// is read.
        /// </summary>
        public string GetPracticeName(int practiceId)
        {

            // The connection is built outside the try block, so if the constructor or the
            // configuration lookup throws, the finally block never runs and there is nothing to
            // dispose.
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            // Runs on the newly opened connection before any command, so whatever session setting
            // it applies is already in place when the procedure executes. Every method in this
            // class repeats this step.
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_NAME, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // OracleCommand binds parameters by position unless BindByName is set, so the order of
            // these Add calls must follow the procedure's declared parameter order; the names are
            // descriptive only.
            cmd.Parameters.Add("vPracticeId", OracleDbType.Int32, 100).Value = practiceId;
            // The size of 100 sets the buffer reserved for the returned text.
            OracleParameter vReturn = cmd.Parameters.Add("vName", OracleDbType.Varchar2, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            // The output value is held in the parameter once ExecuteNonQuery returns, so closing
            // first and reading Value afterwards still works.
            conn.Close();

            return vReturn.Value.ToString();
            }
            finally
            {
                // Runs on success and on failure alike; exceptions from Open or ExecuteNonQuery
                // still reach the caller after the connection is released.
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns the procedure's vInactive integer unchanged, without mapping it to a bool the
        /// way GetClinicInactive does, so callers interpret the value themselves.
        /// </summary>
        public int CheckPractice(int practiceId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_CHECK_PRACTICE, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vPracticeId", OracleDbType.Int32, 10).Value = practiceId;
            OracleParameter vReturn = cmd.Parameters.Add("vInactive", OracleDbType.Int32, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();
            // Int32.Parse throws FormatException when the output's text is not an integer, so a
            // null or non-numeric output reaches the caller as an exception rather than as a
            // default value.
            return Int32.Parse(vReturn.Value.ToString());
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Maps the numeric vCountryId output onto one of two country strings; no other value can
        /// be returned.
        /// </summary>
        public string GetPracticeCountry(int practiceId)
        {

            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_COUNTRY, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vPracticeID", OracleDbType.Int32, 10).Value = practiceId;
            OracleParameter vReturn = cmd.Parameters.Add("vCountryId", OracleDbType.Int32, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();

            // Every non-zero value maps to "USA" and only zero maps to "Canada". For example, 1
            // and -1 both give "USA", while 0 gives "Canada". An unparseable output throws before
            // either branch is taken.
            if(Int32.Parse(vReturn.Value.ToString()) != 0)
              return "USA";
            else
              return "Canada";
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Takes no inputs: the single bound parameter is the Varchar2 output, so it is the only
        /// argument position the procedure receives.
        /// </summary>
        public string GetPracticeMinVersion()
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_MIN_VERSION, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            OracleParameter vReturn = cmd.Parameters.Add("vVersion", OracleDbType.Varchar2, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();
            return vReturn.Value.ToString();
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Mirrors GetPracticeMinVersion, differing only in the procedure name.
        /// </summary>
        public string GetPracticeMaxVersion()
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_PRACTICE_MAX_VERSION, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;

            OracleParameter vReturn = cmd.Parameters.Add("vVersion", OracleDbType.Varchar2, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();
            return vReturn.Value.ToString();
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns the clinic's description text from a single output parameter.
        /// </summary>
        public string GetClinicName(int clinicId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_CLINIC_NAME, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vClinicId", OracleDbType.Int32, 100).Value = clinicId;
            OracleParameter vReturn = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();

            return vReturn.Value.ToString();
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// The input is bound as vClinicTime, not vClinicId; with positional binding only its
        /// position matters.
        /// </summary>
        public string GetClinicTimeName(int clinicTimeId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_CLINIC_TIME_NAME, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vClinicTime", OracleDbType.Int32, 100).Value = clinicTimeId;
            OracleParameter vReturn = cmd.Parameters.Add("vDescription", OracleDbType.Varchar2, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();

            return vReturn.Value.ToString();
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns true only when the output is exactly 1. For example, 1 gives true, while 0 and 2
        /// both give false.
        /// </summary>
        public bool GetClinicInactive(int clinicId)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            OracleCommand cmd = new OracleCommand(PKG_GET_CLINIC_INACTIVE, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vClinicId", OracleDbType.Int32, 100).Value = clinicId;
            OracleParameter vReturn = cmd.Parameters.Add("vInactive", OracleDbType.Int32, 100);
            vReturn.Direction = System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            conn.Close();

            return Int32.Parse(vReturn.Value.ToString()) == 1;
            }
            finally
            {
                conn.Dispose();
            }
        }
        #endregion 
        #region Appointments - begin

        /// <summary>
        /// Returns one page of appointment rows. The page and pageSize values are passed straight
        /// to the procedure, so the paging and ordering happen in the database, not here.
        /// </summary>
        public DataSet GetApptList(int page, int pageSize, int clinic, int clinicTime, int instructor, int hidePast, int reqStartChk, int startChked, string filterKeyword, string filterField, string filterNotif, int includeApptWhoutNotif, string orderBy)
        {
            // portal station
            int stationId = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["StationID"]);
            // Convert.ToInt32 returns 0 when the StationID setting is absent, because the lookup
            // yields null, and throws FormatException when the setting is not numeric. This lookup
            // runs before the connection is created.
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);
            
            OracleCommand cmd = new OracleCommand(PKG_GET_APPT_LIST, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vPage", OracleDbType.Int32, 100).Value = page;
            cmd.Parameters.Add("vPageSize", OracleDbType.Int32, 100).Value = pageSize;
            cmd.Parameters.Add("vClinic", OracleDbType.Int32, 100).Value = clinic;
            cmd.Parameters.Add("vClinicTime", OracleDbType.Int32, 100).Value = clinicTime;
            cmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructor;
            cmd.Parameters.Add("vHidePast", OracleDbType.Int32, 100).Value = hidePast;
            cmd.Parameters.Add("vReqStartChk", OracleDbType.Int32, 100).Value = reqStartChk;
            cmd.Parameters.Add("vStartChked", OracleDbType.Int32, 100).Value = startChked;
            cmd.Parameters.Add("vFilterKeyword", OracleDbType.Varchar2, 100).Value = filterKeyword;
            cmd.Parameters.Add("vFilterField", OracleDbType.Varchar2, 100).Value = filterField;
            cmd.Parameters.Add("vFilterNotif", OracleDbType.Varchar2, 500).Value = filterNotif;
            cmd.Parameters.Add("vIncludeApptWhoutNotif", OracleDbType.Int32, 5).Value = includeApptWhoutNotif;
            cmd.Parameters.Add("vOrderBy", OracleDbType.Varchar2, 100).Value = orderBy;
            // Uses the Add overload that takes the value and direction directly. Under positional
            // binding it must stay between vOrderBy and the cursor parameter.
            cmd.Parameters.Add("stationId", OracleDbType.Int32, stationId, System.Data.ParameterDirection.Input);            
            // The procedure returns its rows through this ref cursor rather than as a direct
            // result set, so the rows are read from it after execution.
            OracleParameter p2 = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, System.Data.ParameterDirection.Output);
            cmd.ExecuteNonQuery();
            
            DataSet ds = new DataSet();
            // The cursor is only valid while the connection is open, so it must be read before
            // conn.Close.
            Oracle.ManagedDataAccess.Types.OracleRefCursor rdr = (Oracle.ManagedDataAccess.Types.OracleRefCursor)p2.Value;
            // The empty command text is never executed; the adapter exists only so the
            // Fill(DataSet, OracleRefCursor) overload can load the cursor's rows into a new table
            // in ds.
            OracleDataAdapter da = new OracleDataAdapter("", conn);
            da.Fill(ds, rdr);
            // Closing is safe here because ds already holds the rows that Fill copied from the
            // cursor.
            conn.Close();

            return this.SafeDs(ds);
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns a page count, not a record count. It applies the same filters as GetApptList but
        /// omits page, orderBy and stationId, then counts the rows returned and divides them into
        /// pages.
        /// </summary>
        public int GetApptListTotal(int pageSize, int clinic, int clinicTime, int instructor, int hidePast, int reqStartChk, int startChked, string filterKeyword, string filterField, string filterNotif, int includeApptWhoutNotif)
        {
            OracleConnection conn = new OracleConnection(System.Configuration.ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            conn.Open();
            DataAccessLibLite.SetOptimizerGroupOff(conn, false);

            // The Add calls below must follow GetApptListTotal's own parameter order, which is not
            // the same as GetApptList's.
            OracleCommand cmd = new OracleCommand(PKG_GET_APPT_LIST_TOTAL, conn);
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.Add("vClinic", OracleDbType.Int32, 100).Value = clinic;
            cmd.Parameters.Add("vClinicTime", OracleDbType.Int32, 100).Value = clinicTime;
            cmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100).Value = instructor;
            cmd.Parameters.Add("vHidePast", OracleDbType.Int32, 100).Value = hidePast;
            cmd.Parameters.Add("vReqStartChk", OracleDbType.Int32, 100).Value = reqStartChk;
            cmd.Parameters.Add("vStartChked", OracleDbType.Int32, 100).Value = startChked;
            cmd.Parameters.Add("vFilterKeyword", OracleDbType.Varchar2, 100).Value = filterKeyword;
            cmd.Parameters.Add("vFilterField", OracleDbType.Varchar2, 100).Value = filterField;
            cmd.Parameters.Add("vFilterNotif", OracleDbType.Varchar2, 500).Value = filterNotif;
            cmd.Parameters.Add("vIncludeApptWhoutNotif", OracleDbType.Int32, 5).Value = includeApptWhoutNotif;
            OracleParameter p2 = cmd.Parameters.Add("results_cur", OracleDbType.RefCursor, System.Data.ParameterDirection.Output);
            cmd.ExecuteNonQuery();
            
            DataSet ds = new DataSet();
            Oracle.ManagedDataAccess.Types.OracleRefCursor rdr = (Oracle.ManagedDataAccess.Types.OracleRefCursor)p2.Value;
            OracleDataAdapter da = new OracleDataAdapter("", conn);
            // Every matching row is loaded into memory just so it can be counted.
            da.Fill(ds, rdr);
            conn.Close();

            int iNoOfRecords;
            try
            {
                // If the cursor produced no table, Tables[0] throws and the catch treats the
                // result as zero records.
                iNoOfRecords = ds.Tables[0].Rows.Count;
            }
            catch
            {
                iNoOfRecords = 0;
            }

            // This is ceiling division. For example, 45 rows with pageSize 20 gives 45 / 20 = 2,
            // and the remainder of 5 adds one page for a total of 3. 40 rows gives exactly 2, and
            // 0 rows gives 0. A pageSize of 0 throws DivideByZeroException, which nothing here
            // catches.
            int iNoOfPages = iNoOfRecords / pageSize; // Number of pages to display
            if ((iNoOfRecords % pageSize) > 0)
                iNoOfPages = iNoOfPages + 1;

            return iNoOfPages;
            }
            finally
            {
                // Disposes the connection even when the division throws.
                conn.Dispose();
            }
        }
        #endregion

    }
}
