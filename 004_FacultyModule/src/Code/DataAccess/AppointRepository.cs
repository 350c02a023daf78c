/*
 * Wraps the appointment stored procedures of FPORTAL_PKG. Each method opens its own
 * DataAccessLibLite on the inherited DbParam, adds named in, out and cursor parameters, runs one
 * procedure and closes the connection, so no connection or state is shared between calls. The
 * detail and clinic-time lookups map a single row into an AppointDto or an int. The watch-list
 * methods add, remove and check entries keyed by appointment and instructor. The list methods
 * return the raw DataSet for callers to bind. GetWatchedListTotal turns a row count into a page
 * count that goes with the page and pageSize passed to GetWatchedList.
 */
using System;
using System.Configuration;
using System.Data;
using CommonLib.Class;
using CommonLib.Parameter;
using DataAccessLib.Class;
using DataAccessLib.Interface;
using FacultyModule.Code.Dto;
using FacultyModule.Code.Enums;
using ListParam = CommonLib.Parameter.ListParam;

namespace FacultyModule.Code.DataAccess
{
    public class AppointRepository : CoreRepository
    {
        /// <summary>
        /// Fully qualified procedure names. Each method runs exactly one of them, except
        /// GetAppointmentAllList, which chooses between the two all-list names at run time.
        /// </summary>
        private const string PKG_GET_APPT_DETAIL = "FPORTAL_PKG.GetApptTabDetail";
        private const string PKG_GET_CLINIC_TIME = "FPORTAL_PKG.GetClinicTimeProcedure";
        private const string PKG_CHECK_APPT_WATCHED_ITEM = "FPORTAL_PKG.CheckApptWatchedItem";
        private const string PKG_ADD_APPT_WATCHED_ITEM = "FPORTAL_PKG.AddApptWatchedItem";
        private const string PKG_DELETE_APPT_WATCHED_ITEM = "FPORTAL_PKG.DeleteApptWatchedItem";
        private const string PKG_DELETE_ALL_APPT_WATCHED_ITEMS = "FPORTAL_PKG.DeleteAllApptWatchedItems";
        private const string PKG_GET_APPT_WATCHED_LIST_TOTAL = "FPORTAL_PKG.GetApptWatchedListTotal";
        private const string PKG_GET_APPT_MY_LIST = "FPORTAL_PKG.GetApptMyList";
        private const string PKG_GET_APPT_ALL_LIST = "FPORTAL_PKG.GetApptAllList";
        private const string PKG_GET_APPT_ALL_LIST_WITH_START_CHECK = "FPORTAL_PKG.GetApptAllListWithStartCheck";
        private const string PKG_GET_APPT_WATCHED_LIST = "FPORTAL_PKG.GetApptWatchedList";

        /// <summary>
        /// Builds an AppointDto for one appointment from two result tables. The code reads the out
        /// parameter vApptReason from table 0 and the cursor row from table 1, so this indexing has
        /// to stay in step with the out and cursor parameters added below.
        /// </summary>
        public static AppointDto GetApptDetail(int apptId)
        {
            // The connection is local to this call and is closed right after RunProcedure, before
            // any row is read, so the mapping below works on the disconnected DataSet.
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vApptId", DbType.Int32, 100, apptId);
            dbAccess.AddParamOut("vApptReason", DbType.String, 200);
            dbAccess.AddParamCur("results_cur");

            DataSet ds = dbAccess.RunProcedure(PKG_GET_APPT_DETAIL, false, "GetApptDetail");
            dbAccess.Close();

            // Both tables are indexed at row 0 without a count check, so an id with no matching
            // row ends in an IndexOutOfRangeException rather than a null return.
            string apptReason = ConvertToString(ds.Tables[0].Rows[0]["vApptReason"]);
            DataRow row = ds.Tables[1].Rows[0];

            return new AppointDto()
            {
                ID = apptId,
                Code = ConvertToString(row["APPTCODE"]),
                Discipline = ConvertToString(row["APPTDISCIPLINE"]),
                Clinic = ConvertToString(row["APPTCLINIC"]),
                ClinicStartCheckType = ConvertToInt(row["APPTCLINICSTARTCHKMETHOD"]),
                ChairId = ConvertToString(row["APPTCHAIRID"]),
                Chair = ConvertToString(row["APPTCHAIR"]),
                Type = ConvertToString(row["APPTTYPE"]),
                Reason = apptReason,
                Date = ConvertToString(row["APPTDATE"]),
                Time = ConvertToString(row["APPTTIME"]),
                EntryDate = ConvertToString(row["APPTBOOKDATE"]),
                UserId = ConvertToInt(row["USER"]),
                ProviderCode = ConvertToString(row["PROVIDER"]),
                AssistantCode = ConvertToString(row["ASSCODE"]),
                AssistantUserId = ConvertToInt(row["ASSID"]),
                PatientId = ConvertToInt(row["PTID"]),
                RequiresStartChk = ConvertToInt(row["APPTREQUIRESSTARTCHK"]),
                PtRequiresStartChk = ConvertToInt(row["APPTPTREQUIRESSTARTCHK"])
            };
        }

        /// <summary>
        /// This is an instance method, unlike the rest of the class, so callers need an
        /// AppointRepository object. The out value is turned into a string and then parsed with
        /// Convert.ToInt32, which throws FormatException if that string is not numeric.
        /// </summary>
        public int GetClinicTime(int apptId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vApptId", DbType.Int32, 100, apptId);
            dbAccess.AddParamOut("vClinicTime", DbType.Int32, 10);

            DataSet ds = dbAccess.RunProcedure(PKG_GET_CLINIC_TIME, false, "GetClinicTime");
            dbAccess.Close();

            return Convert.ToInt32(ConvertToString(ds.Tables[0].Rows[0]["vClinicTime"]));
        }

        /// <summary>
        /// Returns true only when the procedure yields exactly one table with exactly one row whose
        /// vCount is above zero. A null DataSet or any other shape reads as not watched, never as
        /// an error.
        /// </summary>
        public static bool IsWatchedItem(int appointmentId, int instructorId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vAppointment", DbType.Int32, 100, appointmentId);
            dbAccess.AddParamIn("vInstructor", DbType.Int32, 100, instructorId);
            dbAccess.AddParamOut("vCount", DbType.Int32, 100);

            DataSet ds = dbAccess.RunProcedure(PKG_CHECK_APPT_WATCHED_ITEM, false, "IsWatchedItem");
            dbAccess.Close();

            return ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1 && WebConvert.ToInt(ds.Tables[0].Rows[0]["vCount"]) > 0;
        }

        /// <summary>
        /// Takes the same appointment and instructor keys as IsWatchedItem and DeleteWatchedItem.
        /// It does not call IsWatchedItem first, so whether a repeated add creates a duplicate
        /// depends on the procedure.
        /// </summary>
        public static void AddWatchedItem(int appointmentId, int instructorId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vAppointment", DbType.Int32, 100, appointmentId);
            dbAccess.AddParamIn("vInstructor", DbType.Int32, 100, instructorId);

            dbAccess.RunProcedure(PKG_ADD_APPT_WATCHED_ITEM, false, "AddWatchedItem");
            dbAccess.Close();
        }

        public static void DeleteWatchedItem(int appointmentId, int instructorId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vAppointment", DbType.Int32, 100, appointmentId);
            dbAccess.AddParamIn("vInstructor", DbType.Int32, 100, instructorId);

            dbAccess.RunProcedure(PKG_DELETE_APPT_WATCHED_ITEM, false, "DeleteWatchedItem");
            dbAccess.Close();
        }

        /// <summary>
        /// Clears the whole watch list of one instructor, with no appointment or clinic filter.
        /// </summary>
        public static void DeleteAllWatchedItems(int instructorId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vInstructor", DbType.Int32, 100, instructorId);

            dbAccess.RunProcedure(PKG_DELETE_ALL_APPT_WATCHED_ITEMS, false, "DeleteAllWatchedItems");
            dbAccess.Close();
        }

        /// <summary>
        /// Returns a number of pages, not a number of rows. pageSize is used only in the C#
        /// arithmetic below and is never sent to the procedure. The other filters match the ones
        /// GetWatchedList sends, apart from paging, name format, ordering and station.
        /// </summary>
        public static int GetWatchedListTotal(int pageSize, int clinicId, int clinicTime, int instructorId, string filterKeyword, AppointmentFilterField filterField, string chairStates, bool showBlankChairState)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();
            dbAccess.AddParamIn("clinic", DbType.Int32, 100, clinicId);
            dbAccess.AddParamIn("clinicTime", DbType.Int32, 100, clinicTime);
            dbAccess.AddParamIn("instructor", DbType.Int32, 100, instructorId);
            dbAccess.AddParamIn("filterKeyword", DbType.String, 100, filterKeyword);
            dbAccess.AddParamIn("filterField", DbType.Int32, 100, (int)filterField);
            dbAccess.AddParamIn("chairStates", DbType.String, 1000, chairStates);
            // Booleans are passed as the integers 1 or 0.
            dbAccess.AddParamIn("showBlankChairState", DbType.Int32, 10, showBlankChairState ? 1 : 0);
            dbAccess.AddParamCur("cResult");
            DataSet dataSet = dbAccess.RunProcedure(PKG_GET_APPT_WATCHED_LIST_TOTAL, false, "GetWatchedListTotal");
            dbAccess.Close();

            int count = 0;
            // If the result is null, has more than one table or is not a single row, count stays 0
            // and the method reports 0 pages.
            if (dataSet != null && dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
            {
                count = WebConvert.ToInt(dataSet.Tables[0].Rows[0]["Count"]);
            }
            // Ceiling division. For 45 rows at pageSize 20, 45 / 20 = 2 with remainder 5, so the
            // page count is 3. For 40 rows there is no remainder, so it is 2. A pageSize of 0
            // throws DivideByZeroException.
            int totalPages = (count / pageSize);
            if ((count % pageSize) > 0)
            {
                totalPages++;
            }
            return totalPages;
        }

        /// <summary>
        /// Returns the procedure's DataSet unchanged. Only OrderBy is taken from param, so param
        /// must not be null and its other fields are ignored here.
        /// </summary>
        public static DataSet GetAppointmentMyList(int userId, int clinicId, int clinicTimeId, int includeNoNotification, string searchKeyword, string searchType, string filterNotification, ListParam param)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            #region Parameter(s)
            //Input
            dbAccess.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dbAccess.AddParamIn("vClinicId", DbType.Int32, 100, clinicId);
            dbAccess.AddParamIn("vClinicTimeId", DbType.Int32, 100, clinicTimeId);
            dbAccess.AddParamIn("vIncludeNoNotification", DbType.Int32, 100, includeNoNotification);
            dbAccess.AddParamIn("vSearchKeyword", DbType.String, 100, searchKeyword);
            dbAccess.AddParamIn("vSearchType", DbType.String, 100, searchType);
            dbAccess.AddParamIn("vFilterNotification", DbType.String, 4000, filterNotification);
            dbAccess.AddParamIn("vOrderBy", DbType.String, 200, param.OrderBy);

            dbAccess.AddParamCur("vResults");
            #endregion

            #region Store Result
            DataSet dataSet = dbAccess.RunProcedure(PKG_GET_APPT_MY_LIST, false, "GetAppointmentMyList");
            dbAccess.Close();
            return dataSet;
            #endregion
        }

        /// <summary>
        /// Takes the same inputs as the my-list and watched-list queries plus vHidePast.
        /// showOnlyReqStartChk is not sent as a parameter; it only picks which of two procedures
        /// receives the identical parameter set.
        /// </summary>
        public static DataSet GetAppointmentAllList(int userId, int clinicId, int clinicTimeId, int hidePast, bool showOnlyReqStartChk, int includeNoNotification, string searchKeyword, string searchType, string filterNotification, ListParam param)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            #region Parameter(s)
            //Input
            dbAccess.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dbAccess.AddParamIn("vClinicId", DbType.Int32, 100, clinicId);
            dbAccess.AddParamIn("vClinicTimeId", DbType.Int32, 100, clinicTimeId);
            dbAccess.AddParamIn("vHidePast", DbType.Int32, 100, hidePast);
            dbAccess.AddParamIn("vIncludeNoNotification", DbType.Int32, 100, includeNoNotification);
            dbAccess.AddParamIn("vSearchKeyword", DbType.String, 100, searchKeyword);
            dbAccess.AddParamIn("vSearchType", DbType.String, 100, searchType);
            dbAccess.AddParamIn("vFilterNotification", DbType.String, 4000, filterNotification);
            dbAccess.AddParamIn("vOrderBy", DbType.String, 200, param.OrderBy);

            dbAccess.AddParamCur("vResults");
            #endregion

            #region Store Result
            DataSet dataSet = dbAccess.RunProcedure(showOnlyReqStartChk ? PKG_GET_APPT_ALL_LIST_WITH_START_CHECK : PKG_GET_APPT_ALL_LIST, false, "GetAppointmentAllList");
            dbAccess.Close();
            return dataSet;
            #endregion
        }

        /// <summary>
        /// Same parameter list and return shape as GetAppointmentMyList, sent to the watched-list
        /// procedure.
        /// </summary>
        public static DataSet GetAppointmentWatchedList(int userId, int clinicId, int clinicTimeId, int includeNoNotification, string searchKeyword, string searchType, string filterNotification, ListParam param)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            #region Parameter(s)
            //Input
            dbAccess.AddParamIn("vUserId", DbType.Int32, 100, userId);
            dbAccess.AddParamIn("vClinicId", DbType.Int32, 100, clinicId);
            dbAccess.AddParamIn("vClinicTimeId", DbType.Int32, 100, clinicTimeId);
            dbAccess.AddParamIn("vIncludeNoNotification", DbType.Int32, 100, includeNoNotification);
            dbAccess.AddParamIn("vSearchKeyword", DbType.String, 100, searchKeyword);
            dbAccess.AddParamIn("vSearchType", DbType.String, 100, searchType);
            dbAccess.AddParamIn("vFilterNotification", DbType.String, 4000, filterNotification);
            dbAccess.AddParamIn("vOrderBy", DbType.String, 200, param.OrderBy);

            dbAccess.AddParamCur("vResults");
            #endregion

            #region Store Result
            DataSet dataSet = dbAccess.RunProcedure(PKG_GET_APPT_WATCHED_LIST, false, "GetAppointmentWatchedList");
            dbAccess.Close();
            return dataSet;
            #endregion
        }

        /// <summary>
        /// Fetches one page of the watched list, with page and pageSize passed to the procedure.
        /// Enums are sent as their integer values, so renumbering AppointmentFilterField,
        /// NameFormatType or AppointmentOrderBy changes what the procedure receives.
        /// </summary>
        public static DataSet GetWatchedList(int page, int pageSize, int clinicId, int clinicTime, int instructorId, string filterKeyword, AppointmentFilterField filterField, string chairStates, bool showBlankChairState, NameFormatType nameFormat, AppointmentOrderBy orderByField, bool isAsc)
        {
            // StationID is read from the application settings on every call. Convert.ToInt32 turns
            // a missing key (null) into 0 and throws FormatException on a non-numeric value.
            int stationId = Convert.ToInt32(ConfigurationManager.AppSettings["StationID"]);

            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();
            dbAccess.AddParamIn("page", DbType.Int32, 100, page);
            dbAccess.AddParamIn("pageSize", DbType.Int32, 100, pageSize);
            dbAccess.AddParamIn("clinic", DbType.Int32, 100, clinicId);
            dbAccess.AddParamIn("clinicTime", DbType.Int32, 100, clinicTime);
            dbAccess.AddParamIn("instructor", DbType.Int32, 100, instructorId);
            dbAccess.AddParamIn("filterKeyword", DbType.String, 100, filterKeyword);
            dbAccess.AddParamIn("filterField", DbType.Int32, 100, (int)filterField);
            dbAccess.AddParamIn("chairStates", DbType.String, 1000, chairStates);
            dbAccess.AddParamIn("showBlankChairState", DbType.Int32, 10, showBlankChairState ? 1 : 0);
            dbAccess.AddParamIn("nameFormat", DbType.Int32, 100, (int)nameFormat);
            dbAccess.AddParamIn("orderBy", DbType.Int32, 100, (int)orderByField);
            // isAsc is sent as 1 for ascending and 0 for descending.
            dbAccess.AddParamIn("orderDirection", DbType.Int32, 100, isAsc ? 1 : 0);
            dbAccess.AddParamIn("stationId", DbType.Int32, 100, stationId);
            dbAccess.AddParamCur("cResult");
            DataSet dataSet = dbAccess.RunProcedure(PKG_GET_APPT_WATCHED_LIST, false, "GetWatchedList");
            dbAccess.Close();

            return dataSet;
        }
    }
}
