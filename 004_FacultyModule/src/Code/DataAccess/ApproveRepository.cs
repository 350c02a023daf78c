/*
 * Reads the patient alerts, allergies, medical problems and needs that the database links to a
 * form, and deletes patient alerts and needs by id, with one FPORTAL_PKG procedure per method.
 * Each method opens its own DataAccessLibLite on the inherited DbParam and sends its inputs: the
 * form code, patient form id and patient id, or for deletes the record id and user id. It then
 * runs the procedure and closes the connection before mapping anything. The four getters turn each
 * cursor row into an AlertCheckResult tagged with an AlertType, so their results share one list
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonLib.Class;
using DataAccessLib.Class;

namespace FacultyModule.Code.DataAccess
{
    public class ApproveRepository : CoreRepository
    {
        /// <summary>
        /// The four getters share one parameter list and differ in the procedure they call, the id
        /// column they read and the AlertType they set.
        /// </summary>
        private const string PKG_GET_ALLERGIES_TO_DELETE_FROM_FORM = "FPORTAL_PKG.GetAllergiesToDeleteFromForm";
        private const string PKG_GET_ALERTS_TO_DELETE_FROM_FORM = "FPORTAL_PKG.GetAlertsToDeleteFromForm";
        private const string PKG_GET_MED_PROBLEMS_TO_DELETE_FROM_FORM = "FPORTAL_PKG.GetMedProblemsToDeleteFromForm";
        private const string PKG_GET_NEEDS_TO_DELETE_FROM_FORM = "FPORTAL_PKG.GetNeedsToDeleteFromForm";
        private const string PKG_DELETE_PT_ALERT = "FPORTAL_PKG.DeletePtAlert";
        private const string PKG_DELETE_PT_NEED = "FPORTAL_PKG.DeletePtNeed";

        /// <summary>
        /// Maps every row of the single cursor to an Alert entry. A null DataSet or a table count
        /// other than one yields an empty list rather than an exception.
        /// </summary>
        public static List<AlertCheckResult> GetAlertsToDeleteFromForm(string formCode, int patientFormId, int patientId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vFormCode", System.Data.DbType.String, 100, formCode);
            dbAccess.AddParamIn("vPForm", System.Data.DbType.Int32, 100, patientFormId);
            dbAccess.AddParamIn("vPatient", System.Data.DbType.Int32, 100, patientId);
            dbAccess.AddParamCur("results_cur");

            var dataSet = dbAccess.RunProcedure(PKG_GET_ALERTS_TO_DELETE_FROM_FORM, false, "GetAlertsToDeleteFromForm");
            dbAccess.Close();

            List<AlertCheckResult> results = new List<AlertCheckResult>();
            if (dataSet != null && dataSet.Tables.Count == 1)
            {
                results.AddRange(dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => new AlertCheckResult
                {
                    Id = WebConvert.ToInt(row["PtAlert"]),
                    Type = AlertType.Alert,
                    MedAlert = WebConvert.ToInt(row["MedAlert"]),
                    Description = WebConvert.ToString(row["Description"])
                }));
            }

            // Distinct relies on AlertCheckResult's own equality, so it removes repeated rows only
            // to the extent that type defines equality.
            return results.Distinct().ToList();
        }

        /// <summary>
        /// Same query shape as the alerts lookup, reading the same PtAlert and MedAlert columns but
        /// tagging rows as Allergy.
        /// </summary>
        public static List<AlertCheckResult> GetAllergiesToDeleteFromForm(string formCode, int patientFormId, int patientId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vFormCode", System.Data.DbType.String, 100, formCode);
            dbAccess.AddParamIn("vPForm", System.Data.DbType.Int32, 100, patientFormId);
            dbAccess.AddParamIn("vPatient", System.Data.DbType.Int32, 100, patientId);
            dbAccess.AddParamCur("results_cur");

            var dataSet = dbAccess.RunProcedure(PKG_GET_ALLERGIES_TO_DELETE_FROM_FORM, false, "GetAllergiesToDeleteFromForm");
            dbAccess.Close();

            List<AlertCheckResult> results = new List<AlertCheckResult>();
            if (dataSet != null && dataSet.Tables.Count == 1)
            {
                results.AddRange(dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => new AlertCheckResult
                {
                    Id = WebConvert.ToInt(row["PtAlert"]),
                    Type = AlertType.Allergy,
                    MedAlert = WebConvert.ToInt(row["MedAlert"]),
                    Description = WebConvert.ToString(row["Description"])
                }));
            }

            return results.Distinct().ToList();
        }

        /// <summary>
        /// Medical problems also come back keyed by the PtAlert column, so their Id values are
        /// patient-alert ids like those of alerts and allergies.
        /// </summary>
        public static List<AlertCheckResult> GetMedProblemsToDeleteFromForm(string formCode, int patientFormId, int patientId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vFormCode", System.Data.DbType.String, 100, formCode);
            dbAccess.AddParamIn("vPForm", System.Data.DbType.Int32, 100, patientFormId);
            dbAccess.AddParamIn("vPatient", System.Data.DbType.Int32, 100, patientId);
            dbAccess.AddParamCur("results_cur");

            var dataSet = dbAccess.RunProcedure(PKG_GET_MED_PROBLEMS_TO_DELETE_FROM_FORM, false, "GetMedProblemsToDeleteFromForm");
            dbAccess.Close();

            List<AlertCheckResult> results = new List<AlertCheckResult>();
            if (dataSet != null && dataSet.Tables.Count == 1)
            {
                results.AddRange(dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => new AlertCheckResult
                {
                    Id = WebConvert.ToInt(row["PtAlert"]),
                    Type = AlertType.MedProblem,
                    MedAlert = WebConvert.ToInt(row["MedAlert"]),
                    Description = WebConvert.ToString(row["Description"])
                }));
            }

            return results.Distinct().ToList();
        }

        /// <summary>
        /// Needs are keyed by PtNeed rather than PtAlert and leave MedAlert unset. Unlike the other
        /// three lookups, they are returned without Distinct, so repeated rows stay in the list.
        /// </summary>
        public static List<AlertCheckResult> GetNeedsToDeleteFromForm(string formCode, int patientFormId, int patientId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vFormCode", System.Data.DbType.String, 100, formCode);
            dbAccess.AddParamIn("vPForm", System.Data.DbType.Int32, 100, patientFormId);
            dbAccess.AddParamIn("vPatient", System.Data.DbType.Int32, 100, patientId);
            dbAccess.AddParamCur("results_cur");

            var dataSet = dbAccess.RunProcedure(PKG_GET_NEEDS_TO_DELETE_FROM_FORM, false, "GetNeedsToDeleteFromForm");
            dbAccess.Close();

            List<AlertCheckResult> results = new List<AlertCheckResult>();
            if (dataSet != null && dataSet.Tables.Count == 1)
            {
                results.AddRange(dataSet.Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => new AlertCheckResult
                {
                    Id = WebConvert.ToInt(row["PtNeed"]),
                    Type = AlertType.Need,
                    Description = WebConvert.ToString(row["Description"])
                }));
            }

            return results;
        }

        /// <summary>
        /// Returns true whenever the procedure call returns. Nothing from the procedure is read, so
        /// true says only that the call completed.
        /// </summary>
        public static bool DeletePtAlert(int id, int userId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vPtAlert", System.Data.DbType.Int32, 100, id);
            dbAccess.AddParamIn("vUserId", System.Data.DbType.Int32, 100, userId);

            dbAccess.RunProcedure(PKG_DELETE_PT_ALERT, false, "DeletePtAlert");
            dbAccess.Close();

            return true;
        }

        /// <summary>
        /// Takes a PtNeed id, the kind GetNeedsToDeleteFromForm puts in Id. Like DeletePtAlert, it
        /// returns true without reading any result.
        /// </summary>
        public static bool DeleteNeed(int id, int userId)
        {
            var dbAccess = new DataAccessLibLite(DbParam);
            dbAccess.Open();

            //Parameter(s)
            dbAccess.AddParamIn("vPtNeed", System.Data.DbType.Int32, 100, id);
            dbAccess.AddParamIn("vUserId", System.Data.DbType.Int32, 100, userId);

            dbAccess.RunProcedure(PKG_DELETE_PT_NEED, false, "DeleteNeed");
            dbAccess.Close();

            return true;
        }
    }
}
