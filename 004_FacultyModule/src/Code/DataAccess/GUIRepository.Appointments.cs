/*
 * Reads and updates appointment data for the faculty screens by calling stored procedures, one
 * database round trip per method. Every method except GetProviderMyList opens its own connection
 * from the configured connection string and calls DataAccessLibLite.SetOptimizerGroupOff on it. It
 * then adds parameters in the procedure's order, executes, and reads either a ref cursor into a
 * DataSet or scalar output parameters; a finally block disposes the connection even when a call
 * throws. PreStartChk turns a set of output flags into one error row before DoStartChk performs
 * the start check. GetProvDetail and GetInstructorDetail from elsewhere in the class supply a name
 * for one of its messages.
 */
using CommonLib.Parameter;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Enums;
using FacultyModule.Code.Services;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace FacultyModule.Code.DataAccess
{
    public partial class GUIRepository : CoreRepository
    {
        //apptmylist
        public int GetApptMyListTotal(int pageSize,
           int clinic,
           int clinicTime,
           int instructor,
           string filterKeyword,
           string filterField,
           string filterNotif,
           int includeApptWhoutNotif)
        {
            // Returns the number of pages, not rows: the procedure's cursor is read in full and
            // its row count is divided by pageSize, rounding up. pageSize is never sent to the
            // procedure, so it only affects the arithmetic below.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            // OracleCommand binds parameters by position unless BindByName is set, and it is not
            // set here. So the order of the Add calls, not their names, must match the stored
            // procedure's parameter list; the same holds for every method that builds an
            // OracleCommand.
            OracleCommand oraCmd = new OracleCommand(PKG_GET_APPT_MY_LIST_TOTAL, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vClinic = oraCmd.Parameters.Add("vClinic", OracleDbType.Int32, 100);
            vClinic.Value = clinic;
            OracleParameter vClinicTime = oraCmd.Parameters.Add("vClinicTime", OracleDbType.Int32, 100);
            vClinicTime.Value = clinicTime;
            OracleParameter vInstructor = oraCmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100);
            vInstructor.Value = instructor;
            OracleParameter vFilterKeyword = oraCmd.Parameters.Add("vFilterKeyword", OracleDbType.Varchar2, 100);
            vFilterKeyword.Value = filterKeyword;
            OracleParameter vFilterField = oraCmd.Parameters.Add("vFilterField", OracleDbType.Varchar2, 100);
            vFilterField.Value = filterField;
            OracleParameter vFilterNotif = oraCmd.Parameters.Add("vFilterNotif", OracleDbType.Varchar2, 500);
            vFilterNotif.Value = filterNotif;
            OracleParameter vIncludeApptWhoutNotif = oraCmd.Parameters.Add("vIncludeApptWhoutNotif", OracleDbType.Int32, 5);
            vIncludeApptWhoutNotif.Value = includeApptWhoutNotif;

            // The ref cursor is added last as an output parameter; its value can only be read
            // after ExecuteNonQuery and while the connection is still open.
            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            // The adapter has empty command text because it never runs a query of its own; Fill
            // reads the rows from the already opened ref cursor into a new table in ds.
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            // The connection is closed once the rows are in memory; the counting below works only
            // on the filled DataSet.
            oraCon.Close();
            int recordCount;
            try
            {
                // If Fill produced no table, indexing Tables[0] throws and the count falls back to
                // 0, which then yields zero pages.
                recordCount = ds.Tables[0].Rows.Count;
            }
            catch (Exception ex)
            {
                recordCount = 0;
            }

            int pageCount;
            // Worked example: 45 rows with pageSize 20 give 45 / 20 = 2 with remainder 5, so
            // pageCount becomes 3, while 40 rows give exactly 2. A pageSize of 0 returns 0 instead
            // of dividing by zero.
            if (pageSize != 0)
            {
                pageCount = recordCount / pageSize;
                if (recordCount % pageSize > 0)
                    pageCount++;
            }
            else
            {
                pageCount = 0;
            }
            return pageCount;
            }
            finally
            {
                // Runs on every exit, including exceptions from Open, ExecuteNonQuery or Fill, so
                // the connection is released even when the Close above is never reached.
                oraCon.Dispose();
            }
        }
        public DataSet GetApptMyList(int page,
          int pageSize,
          int clinic,
          int clinicTime,
          int instructor,
          string filterKeyword,
          string filterField,
          string filterNotif,
          int includeApptWhoutNotif,
          string orderBy)
        {
            // AppSettings returns null for a missing key, and Convert.ToInt32 turns null into 0,
            // so an absent StationID sends 0. A non-numeric value throws FormatException before
            // any connection is opened.
            int stationId = Convert.ToInt32(ConfigurationManager.AppSettings["StationID"]);

            // Fetches one page of the same list whose page count GetApptMyListTotal computes, so
            // callers should pass both methods the same clinic, instructor and filter values for
            // the page numbers to agree. Unlike the total, this call sends page, pageSize, orderBy
            // and the station id, and the procedure does the paging and sorting.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_APPT_MY_LIST, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;

            OracleParameter vPage = oraCmd.Parameters.Add("vPage", OracleDbType.Int32, 100);
            vPage.Value = page;
            OracleParameter vPageSize = oraCmd.Parameters.Add("vPageSize", OracleDbType.Int32, 100);
            vPageSize.Value = pageSize;
            OracleParameter vClinic = oraCmd.Parameters.Add("vClinic", OracleDbType.Int32, 100);
            vClinic.Value = clinic;
            OracleParameter vClinicTime = oraCmd.Parameters.Add("vClinicTime", OracleDbType.Int32, 100);
            vClinicTime.Value = clinicTime;
            OracleParameter vInstructor = oraCmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100);
            vInstructor.Value = instructor;
            OracleParameter vFilterKeyword = oraCmd.Parameters.Add("vFilterKeyword", OracleDbType.Varchar2, 100);
            vFilterKeyword.Value = filterKeyword;
            OracleParameter vFilterField = oraCmd.Parameters.Add("vFilterField", OracleDbType.Varchar2, 100);
            vFilterField.Value = filterField;
            OracleParameter vFilterNotif = oraCmd.Parameters.Add("vFilterNotif", OracleDbType.Varchar2, 500);
            vFilterNotif.Value = filterNotif;
            OracleParameter vIncludeApptWhoutNotif = oraCmd.Parameters.Add("vIncludeApptWhoutNotif", OracleDbType.Int32, 5);
            vIncludeApptWhoutNotif.Value = includeApptWhoutNotif;
            OracleParameter vOrderBy = oraCmd.Parameters.Add("vOrderBy", OracleDbType.Varchar2, 100);
            vOrderBy.Value = orderBy;
            // This overload sets value and direction in one call; like the other parameters it
            // must keep its position, between vOrderBy and the cursor.
            oraCmd.Parameters.Add("stationId", OracleDbType.Int32, stationId, ParameterDirection.Input);
            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            oraCon.Close();

            // The filled DataSet goes through SafeDs before it is returned, as in
            // GetProviderAppointments and GetApptLines; GetApptApproveCount, GetApptTabDetail and
            // GetProvTypeGroup return theirs directly.
            return SafeDs(ds);
            }
            finally
            {
                oraCon.Dispose();
            }
        }

        public DataSet GetApptApproveCount(int appointment)
        {
            // Returns the procedure's cursor for one appointment id as a DataSet with no further
            // processing; the columns and rows are decided entirely by the procedure.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_APPT_APPROVE_COUNT, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vAppointment = oraCmd.Parameters.Add("vAppointment", OracleDbType.Int32, 100);
            vAppointment.Value = appointment;

            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            oraCon.Close();
            return ds;
            }
            finally
            {
                oraCon.Dispose();
            }
        }

        public DataSet GetProviderAppointments(int userId)
        {
            // Lists appointments for one user id; the rows come straight from the cursor and are
            // passed through SafeDs.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_PROVIDER_APPOINTMENTS, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vUserId = oraCmd.Parameters.Add("vUserId", OracleDbType.Int32, 100);
            vUserId.Value = userId;

            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            oraCon.Close();

            return SafeDs(ds);
            }
            finally
            {
                oraCon.Dispose();
            }
        }

        public DataSet GetApptTabDetail(int apptId)
        {
            // Returns the appointment's detail rows plus a reason string that the procedure hands
            // back through a separate output parameter; this method copies that reason onto every
            // row.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_APPT_TAB_DETAIL, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vApptId = oraCmd.Parameters.Add("vApptId", OracleDbType.Int32, 100);
            vApptId.Value = apptId;
            // The reason parameter sits between the id and the cursor to match the procedure's
            // positional signature. Its direction is set further down, which still happens before
            // the call runs.
            OracleParameter vApptReason = oraCmd.Parameters.Add("vApptReason", OracleDbType.Varchar2, 200);
            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            vApptReason.Direction = ParameterDirection.Output;
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            // The added column is given no explicit type, so it is a string column.
            ds.Tables[0].Columns.Add("APPTREASON");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Every row receives the same reason, and the text "null" is shown as an empty
                // string. With zero rows the column still exists, but the reason is not carried
                // anywhere.
                row["APPTREASON"] = vApptReason.Value.ToString() != "null" ? vApptReason.Value.ToString() : "";
            }
            oraCon.Close();
            return ds;
            }
            finally
            {
                oraCon.Dispose();
            }
        }
        public DataSet GetProvTypeGroup(int user)
        {
            // Returns the procedure's cursor for one user id unchanged.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_PROV_TYPE_GROUP, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vUser = oraCmd.Parameters.Add("vUser", OracleDbType.Int32, 100);
            vUser.Value = user;

            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            oraCon.Close();
            return ds;
            }
            finally
            {
                oraCon.Dispose();
            }
        }
        public DataSet PreStartChk(int instructorId,
           int appointmentId,
           int startCheckMinutes, NameFormatType format)
        {
            // Decides whether the instructor may start check the appointment and returns a one-row
            // table with ErrorType and ErrorMessage. ErrorType is 2 for each refusal; it is 1 when
            // another instructor has already start checked the appointment, with a message asking
            // for confirmation. ErrorType 0 means no condition matched, and the message is then
            // empty. Only the first matching condition, in the order below, is reported.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_PRE_START_CHK, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vInstructor = oraCmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100);
            vInstructor.Value = instructorId;
            OracleParameter vAppointment = oraCmd.Parameters.Add("vAppointment", OracleDbType.Int32, 100);
            vAppointment.Value = appointmentId;
            OracleParameter vStartCheckMinutes = oraCmd.Parameters.Add("vStartCheckMinutes", OracleDbType.Int32, 100);
            vStartCheckMinutes.Value = startCheckMinutes;
            // The fourteen parameters from here on get no value and are turned into outputs below;
            // they must keep this order because the procedure binds them by position.
            OracleParameter vTiming = oraCmd.Parameters.Add("vTiming", OracleDbType.Int32, 100);
            OracleParameter vCanApprove = oraCmd.Parameters.Add("vCanApprove", OracleDbType.Int32, 100);
            OracleParameter vCanApproveStartWithOutConsent = oraCmd.Parameters.Add("vCanApproveStartWithOutConsent", OracleDbType.Int32, 100);
            OracleParameter vHasAccess = oraCmd.Parameters.Add("vHasAccess", OracleDbType.Int32, 100);
            OracleParameter vAlreadyStartChecked = oraCmd.Parameters.Add("vAlreadyStartChecked", OracleDbType.Int32, 100);
            OracleParameter vHasConsent = oraCmd.Parameters.Add("vHasConsent", OracleDbType.Int32, 100);
            OracleParameter vPhaseOrder = oraCmd.Parameters.Add("vPhaseOrder", OracleDbType.Int32, 100);
            OracleParameter vIsRestrictedProv = oraCmd.Parameters.Add("vIsRestrictedProv", OracleDbType.Int32, 100);
            OracleParameter vRestProvType = oraCmd.Parameters.Add("vRestProvType", OracleDbType.Varchar2, 100);
            OracleParameter vRestProvGroup = oraCmd.Parameters.Add("vRestProvGroup", OracleDbType.Varchar2, 100);
            OracleParameter vIsRestrictedDisc = oraCmd.Parameters.Add("vIsRestrictedDisc", OracleDbType.Int32, 100);
            OracleParameter vLastBlockedDisc = oraCmd.Parameters.Add("vLastBlockedDisc", OracleDbType.Varchar2, 100);
            OracleParameter vEarlyTimeToStartCheck = oraCmd.Parameters.Add("vEarlyTimeToStartCheck", OracleDbType.Int32, 100);
            // Declared through the DbParameter base type; only Value and Direction are used on it,
            // which the base type provides.
            DbParameter vMakeInactive = oraCmd.Parameters.Add("vMakeInactive", OracleDbType.Int32, 100);
            vTiming.Direction = ParameterDirection.Output;
            vCanApprove.Direction = ParameterDirection.Output;
            vCanApproveStartWithOutConsent.Direction = ParameterDirection.Output;
            vHasAccess.Direction = ParameterDirection.Output;
            vAlreadyStartChecked.Direction = ParameterDirection.Output;
            vHasConsent.Direction = ParameterDirection.Output;
            vPhaseOrder.Direction = ParameterDirection.Output;
            vIsRestrictedProv.Direction = ParameterDirection.Output;
            vRestProvType.Direction = ParameterDirection.Output;
            vRestProvGroup.Direction = ParameterDirection.Output;
            vIsRestrictedDisc.Direction = ParameterDirection.Output;
            vLastBlockedDisc.Direction = ParameterDirection.Output;
            vEarlyTimeToStartCheck.Direction = ParameterDirection.Output;
            vMakeInactive.Direction = ParameterDirection.Output;
            oraCmd.ExecuteNonQuery();
            // The checks below read only the output values already placed in the parameters, so
            // the connection can be closed before them.
            oraCon.Close();

            // errorMessage starts empty so the pass case, ErrorType 0, returns an empty message.
            string errorMessage = "";
            int errorType;
            // Inactive treatments are checked first and suppress every other check. Each int.Parse
            // works on the output's text form, so an output that is not a whole number throws, and
            // the finally block still disposes the connection.
            if (int.Parse(vMakeInactive.Value.ToString()) == 1)
            {
                errorMessage = "This appointment has inactive treatments associated with it.";
                errorType = 2;
            }
            else
            {
                // A timing value of -1 means too early and 1 means too late, going by the
                // messages. For too early, vEarlyTimeToStartCheck is passed through
                // GeneralFunction.ConvertTime and the result is placed in the message.
                if (int.Parse(vTiming.Value.ToString()) == -1)
                {
                    GeneralFunction gf = new GeneralFunction();
                    string timeStr = vEarlyTimeToStartCheck.Value.ToString();

                    string updatedTime = gf.ConvertTime(timeStr);
                    errorMessage = "This appointment cannot be start checked until " + updatedTime + ".";
                    errorType = 2;
                }
                else if (int.Parse(vTiming.Value.ToString()) == 1)
                {
                    errorMessage = "The appointment cannot be start checked because it's too late.";
                    errorType = 2;
                }
                else if (int.Parse(vHasAccess.Value.ToString()) == 0)
                {
                    errorMessage = "You cannot start check appointments outside of your accessible hours.";
                    errorType = 2;
                }
                else if (int.Parse(vCanApprove.Value.ToString()) == 0)
                {
                    errorMessage = "Instructor doesn't have authorization to start check appointments.";
                    errorType = 2;
                }
                else if (int.Parse(vIsRestrictedDisc.Value.ToString()) == 1)
                {
                    // The discipline restriction is tested before the provider restriction, so
                    // when both flags are 1 only this message appears, naming vLastBlockedDisc as
                    // returned.
                    errorMessage = "Restricted Approval: User cannot approve work for the " + vLastBlockedDisc.Value + " discipline.";
                    errorType = 2;
                }
                else if (int.Parse(vIsRestrictedProv.Value.ToString()) == 1)
                {
                    // A group that is blank after trimming selects the second wording, for
                    // providers without a group; otherwise both type and group appear in the
                    // message.
                    if (vRestProvGroup.Value.ToString().Trim().Length > 0)
                    {
                        errorMessage = "Restricted Approval: User cannot approve work for Type " + vRestProvType.Value + ", Group " + vRestProvGroup.Value +
                                   " providers.";
                    }
                    else
                    {
                        errorMessage = "Restricted Approval: User cannot approve work for Type " + vRestProvType.Value + " providers who are not assigned to a Provider Group.";
                    }
                    errorType = 2;
                }
                else if (int.Parse(vHasConsent.Value.ToString()) == 0 && int.Parse(vCanApproveStartWithOutConsent.Value.ToString()) == 0)
                {
                    // Missing consent only refuses when the instructor also cannot start without
                    // consent. For example, vHasConsent 0 with vCanApproveStartWithOutConsent 1
                    // skips this branch and goes on to the phase order test.
                    errorMessage = "One or more of the appointment treatments has a missing required consent.";
                    errorType = 2;
                }
                else if (int.Parse(vPhaseOrder.Value.ToString()) == 0)
                {
                    errorMessage = "Treatments are out of phase order.";
                    errorType = 2;
                }
                else if (int.Parse(vAlreadyStartChecked.Value.ToString()) > 0 && int.Parse(vAlreadyStartChecked.Value.ToString()) != instructorId)
                {
                    // vAlreadyStartChecked is compared with instructorId as an instructor id, so 0
                    // or the caller's own id passes. The name is built from GetInstructorDetail's
                    // first and last name and GetProvDetail's code, then formatted by
                    // FormatService with the value 100 and the requested format.
                    int instructor = int.Parse(vAlreadyStartChecked.Value.ToString());
                    Provider instrProvider = GetProvDetail(instructor);
                    Instructor instrDetail = GetInstructorDetail(instructor);
                    string firstName = instrDetail.FirstName;
                    string lastName = instrDetail.LastName;
                    string code = instrProvider.Code;

                    string name = FormatService.GetTrimmedFullName(firstName, lastName, code, 100, format);

                    // The message contains an HTML line break, so it is meant to be rendered as
                    // markup; ErrorType 1 marks it as a question rather than a refusal.
                    errorMessage = "The appointment has already been start checked by " + name + ". <br />Are you sure you want to start check this appointment?";
                    errorType = 1;
                }
                else
                {
                    errorType = 0;
                }
            }

            // The result is a fresh DataSet holding one table, typed int for ErrorType and string
            // for ErrorMessage, with exactly one row.
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            ds = SafeDs(ds);
            dt.Columns.Add("ErrorType", typeof(int));
            dt.Columns.Add("ErrorMessage", typeof(string));
            dt.Rows.Add(errorType, errorMessage);
            return ds;
            }
            finally
            {
                oraCon.Dispose();
            }
        }

        public int DoStartChk(int instructorId,
         int appointmentId,
         int providerId,
         int patientId)
        {
            // Performs the start check and returns the procedure's vResult output parsed as an
            // int; the meaning of the number is left to the caller. PreStartChk is the separate
            // check step and is not called from here.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_DO_START_CHK, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vInstructor = oraCmd.Parameters.Add("vInstructor", OracleDbType.Int32, 100);
            vInstructor.Value = instructorId;
            OracleParameter vAppointment = oraCmd.Parameters.Add("vAppointment", OracleDbType.Int32, 100);
            vAppointment.Value = appointmentId;
            OracleParameter vProviderUser = oraCmd.Parameters.Add("vProviderUser", OracleDbType.Int32, 100);
            vProviderUser.Value = providerId;
            OracleParameter vPatient = oraCmd.Parameters.Add("vPatient", OracleDbType.Int32, 100);
            vPatient.Value = patientId;
            OracleParameter vResult = oraCmd.Parameters.Add("vResult", OracleDbType.Int32, 100);
            vResult.Direction = ParameterDirection.Output;
            oraCmd.ExecuteNonQuery();

            oraCon.Close();
            return int.Parse(vResult.Value.ToString());
            }
            finally
            {
                oraCon.Dispose();
            }
        }
        public string GetStartCheckText()
        {
            // Takes no input and returns the text of a single output parameter sized at 500
            // characters.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_START_CHECK_TEXT, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            DbParameter vStartCheckText = oraCmd.Parameters.Add("vStartCheckText", OracleDbType.Varchar2, 500);
            vStartCheckText.Direction = ParameterDirection.Output;
            oraCmd.ExecuteNonQuery();
            oraCon.Close();

            return vStartCheckText.Value.ToString();
            }
            finally
            {
                oraCon.Dispose();
            }
        }
        public DataSet GetApptLines(int apptId, int practiceId, int hideConsent)
        {
            // Returns the appointment's treatment lines, then rewrites the Site and Surface
            // columns of each row into display labels after the connection is closed.
            OracleConnection oraCon = new OracleConnection(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);
            try
            {
            oraCon.Open();
            DataAccessLibLite.SetOptimizerGroupOff(oraCon);
            OracleCommand oraCmd = new OracleCommand(PKG_GET_APPT_LINES, oraCon);
            oraCmd.CommandType = CommandType.StoredProcedure;
            OracleParameter vAppointment = oraCmd.Parameters.Add("vAppointment", OracleDbType.Int32, 100);
            vAppointment.Value = apptId;
            OracleParameter vPracticeId = oraCmd.Parameters.Add("vPracticeId", OracleDbType.Int32, 100);
            vPracticeId.Value = practiceId;
            OracleParameter vHideConsent = oraCmd.Parameters.Add("vHideConsent", OracleDbType.Int32, 100);
            vHideConsent.Value = hideConsent;
            OracleParameter results_cur = oraCmd.Parameters.Add("results_cur", OracleDbType.RefCursor, ParameterDirection.Output);
            oraCmd.ExecuteNonQuery();

            DataSet ds = new DataSet();
            OracleRefCursor cursor = (OracleRefCursor)results_cur.Value;
            OracleDataAdapter adapter = new OracleDataAdapter("", oraCon);
            adapter.Fill(ds, cursor);
            oraCon.Close();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Values are compared as trimmed text; empty, "null" and "0" all count as absent.
                string site = row["Site"].ToString().Trim();
                string site2 = row["Site2"].ToString().Trim();
                string surface = row["Surface"].ToString().Trim();
                // Examples: Site 3 with Site2 5 becomes "Site: 3, 5"; Site 3 with Site2 0 becomes
                // "Site: 3". Site 0 clears the column whatever Site2 holds, and Site2 itself is
                // only read, never rewritten.
                if (site != "" && site != "null" && site != "0")
                {
                    if (site2 != "" && site2 != "null" && site2 != "0")
                    {
                        row["Site"] = "Site: " + site + ", " + site2;
                    }
                    else
                    {
                        row["Site"] = "Site: " + site;
                    }
                }
                else
                {
                    row["Site"] = "";
                }
                // Surface is labelled independently of Site; for example MO becomes "Surf: MO",
                // while an absent value becomes empty.
                if (surface != "" && surface != "null" && surface != "0")
                {
                    row["Surface"] = "Surf: " + surface;
                }
                else
                {
                    row["Surface"] = "";
                }
            }
            return SafeDs(ds);
            }
            finally
            {
                oraCon.Dispose();
            }
        }

        public DataSet GetProviderMyList(int userId, int clinicId, int clinicTimeId, string providerType,
            string providerGroup, string searchKeyword, string searchType, ListParam param)
        {
            // This method goes through the IDataAccess wrapper built from DbParam rather than
            // opening an OracleConnection itself. Parameters are added in the procedure's order:
            // filters first, then paging values, then two integer outputs and the result cursor.
            IDataAccess da = new DataAccessLibLite(DbParam);
            da.Open();
            da.AddParamIn("vUserId", DbType.Int32, 100, userId);
            da.AddParamIn("vClinicId", DbType.Int32, 100, clinicId);
            da.AddParamIn("vClinicTimeId", DbType.Int32, 100, clinicTimeId);
            da.AddParamIn("vSearchKeyword", DbType.String, 100, searchKeyword);
            da.AddParamIn("vSearchType", DbType.String, 100, searchType);
            da.AddParamIn("vProviderType", DbType.String, 100, providerType);
            da.AddParamIn("vProviderGroup", DbType.String, 100, providerGroup);

            // OrderBy, ItemsPerPage and Page come from the ListParam, and ItemsPerPage is sent as
            // vNumRows; the procedure does the paging itself.
            da.AddParamIn("vOrderBy", DbType.String, 10, param.OrderBy);
            da.AddParamIn("vNumRows", DbType.Int32, 10, param.ItemsPerPage);
            da.AddParamIn("vPage", DbType.Int32, 10, param.Page);
            da.AddParamOut("vCurrentPage", DbType.Int32, 10);
            da.AddParamOut("vTotalPage", DbType.Int32, 10);
            da.AddParamCur("vResults");

            // RunProcedure runs PKG_GET_PROV_MY_LIST with the parameters added above and returns
            // the DataSet, which this method passes on without SafeDs.
            DataSet ds = da.RunProcedure(PKG_GET_PROV_MY_LIST);
            da.Close();
            return ds;
        }
    }
}
