using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccessLib.Class;
using FacultyModule.Code.Classes;
using FacultyModule.Code.Enums;

namespace FacultyModule.Code.DataAccess
{
    /// <summary>
    /// The calls whose procedure names GUIRepository.cs declares: pictures, practices and
    /// clinics, the detail of a provider, instructor, patient or template, and treatments.
    /// Result columns are named as the other pieces of the class name them.
    /// </summary>
    public partial class GUIRepository
    {
        /// <summary>
        /// Runs a procedure whose in-parameters are given in order and whose last parameter is
        /// the results_cur cursor; an error leaves the data set without tables.
        /// </summary>
        private static DataSet RunCursorProcedure(string procedureName, params KeyValuePair<string, object>[] inParams)
        {
            var db = new DataAccessLibLite(DbParam);
            db.Open();
            foreach (var param in inParams)
            {
                if (param.Value is string)
                {
                    db.AddParamIn(param.Key, DbType.String, 255, param.Value);
                }
                else
                {
                    db.AddParamIn(param.Key, DbType.Int32, 10, param.Value);
                }
            }
            db.AddParamCur("results_cur");
            var ds = db.RunProcedure(procedureName);
            db.Close();
            return ds;
        }

        private static KeyValuePair<string, object> In(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }

        private static DataRow FirstRow(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        // -------------------
        // ----  Pictures  ---
        // -------------------

        /// <summary>
        /// One row with the picture bytes ("PICTURE") and the file extension ("FileExt").
        /// </summary>
        public DataSet GetUserPicture(int userId)
        {
            return RunCursorProcedure(PKG_GET_USER_PICTURE, In("vUserId", userId));
        }

        public DataSet GetPatientPicture(int patientId)
        {
            return RunCursorProcedure(PKG_GET_PATIENT_PICTURE, In("vPatientId", patientId));
        }

        /// <summary>
        /// The number of stored pictures of the user, 0 when there is none.
        /// </summary>
        public int CheckUserPicture(int userId)
        {
            return CountPictures(GetUserPicture(userId));
        }

        public int CheckPatientPicture(int patientId)
        {
            return CountPictures(GetPatientPicture(patientId));
        }

        private static int CountPictures(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains("PICTURE"))
            {
                return 0;
            }
            return ds.Tables[0].Rows.Cast<DataRow>().Count(row => !row.IsNull("PICTURE"));
        }

        // ------------------------------
        // ----  Practices / clinics  ---
        // ------------------------------

        /// <summary>
        /// Columns "Id" and "Name".
        /// </summary>
        public DataSet GetPractices()
        {
            return RunCursorProcedure(PKG_GET_PRACTICES);
        }

        /// <summary>
        /// The clinics the user may choose: columns "Clinic" and "Description".
        /// </summary>
        public DataSet GetClinicList(int userId)
        {
            return RunCursorProcedure(PKG_GET_CLINIC_LIST, In("vUserId", userId));
        }

        /// <summary>
        /// The sessions of a clinic: columns "ClinicTime" and "Description".
        /// </summary>
        public DataSet GetClinicTimeList(int clinicId)
        {
            return RunCursorProcedure(PKG_GET_CLINIC_TIME_LIST, In("vClinicId", clinicId));
        }

        // ---------------------
        // ----  Providers  ----
        // ---------------------

        /// <summary>
        /// The provider with the given user id; an empty Provider when there is none.
        /// </summary>
        public Provider GetProvDetail(int userId)
        {
            return ToProvider(FirstRow(RunCursorProcedure(PKG_GET_PROV_DETAIL, In("vUserId", userId))));
        }

        /// <summary>
        /// The provider with the given provider code; an empty Provider when there is none.
        /// </summary>
        public Provider GetProvDetail(string providerCode)
        {
            return ToProvider(FirstRow(RunCursorProcedure(PKG_GET_PROV_DETAIL_WITH_CODE, In("vProducer", providerCode ?? ""))));
        }

        private static Provider ToProvider(DataRow row)
        {
            var provider = new Provider { FirstName = "", LastName = "", Code = "" };
            if (row == null)
            {
                return provider;
            }
            provider.ID = ConvertToInt(row["User"]);
            provider.FirstName = ConvertToString(row["First"]);
            provider.LastName = ConvertToString(row["Last"]);
            provider.Code = ConvertToString(row["Producer"]).Trim();
            provider.Year = ConvertToInt(row["Year"]);
            provider.RequireGrading = (RequireGrading)ConvertToInt(row["RequireGrading"]);
            provider.RequireStartCheck = ConvertToBoolean(row["RequireStartCheck"]);
            provider.StartCheckMinutes = ConvertToInt(row["StartCheckMinutes"]);
            provider.Level = ConvertToInt(row["SLevel"]);
            return provider;
        }

        /// <summary>
        /// The user with the given id as an instructor; an empty Instructor (level "0") when there
        /// is none.
        /// </summary>
        public Instructor GetInstructorDetail(int userId)
        {
            var instructor = new Instructor { Logon = "", FirstName = "", LastName = "", Level = "0", Producer = "" };
            var row = FirstRow(RunCursorProcedure(PKG_GET_INSTRUCTOR_DETAIL, In("vUserId", userId)));
            if (row == null)
            {
                return instructor;
            }
            instructor.ID = ConvertToInt(row["User"]);
            instructor.Logon = ConvertToString(row["Logon"]);
            instructor.FirstName = ConvertToString(row["First"]);
            instructor.LastName = ConvertToString(row["Last"]);
            instructor.Level = ConvertToInt(row["SLevel"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
            instructor.Producer = ConvertToString(row["Producer"]).Trim();
            instructor.IsDeleted = ConvertToBoolean(row["Deleted"]);
            instructor.IsExpired = ConvertToBoolean(row["Expired"]);
            instructor.IsNotEffective = ConvertToBoolean(row["NotEffective"]);
            return instructor;
        }

        // --------------------
        // ----  Patients  ----
        // --------------------

        /// <summary>
        /// An empty Patient when there is none.
        /// </summary>
        public Patient GetPatientDetail(int patientId)
        {
            var patient = new Patient { FirstName = "", LastName = "", Chart = "", Gender = "" };
            var row = FirstRow(RunCursorProcedure(PKG_GET_PATIENT_DETAIL, In("vPatientId", patientId)));
            if (row == null)
            {
                return patient;
            }
            patient.ID = ConvertToInt(row["Patient"]);
            patient.FirstName = ConvertToString(row["FirstName"]);
            patient.LastName = ConvertToString(row["LastName"]);
            patient.Chart = ConvertToString(row["Chart"]);
            patient.Age = ConvertToInt(row["Age"]);
            patient.Gender = ConvertToString(row["Gender"]);
            return patient;
        }

        /// <summary>
        /// One row with the patient's name, chart, age, gender, address, phones and contact
        /// preferences, as Controls/PatientDetailControl reads them.
        /// </summary>
        public DataSet GetPatientTabDetail(int patientId)
        {
            return RunCursorProcedure(PKG_GET_PATIENT_TAB_DETAIL, In("vPatientId", patientId));
        }

        // ---------------------
        // ----  Templates  ----
        // ---------------------

        /// <summary>
        /// The evaluation template; HasAccess tells whether the given security level may use it.
        /// An empty Template without access when there is none.
        /// </summary>
        public Template GetEvalTemplateDetail(string templateId, int level)
        {
            var template = new Template { ID = "", Description = "" };
            var row = FirstRow(RunCursorProcedure(PKG_GET_EVAL_TEMPLATE_DETAIL, In("vTemplate", templateId ?? ""), In("vLevel", level)));
            if (row == null)
            {
                return template;
            }
            template.ID = ConvertToString(row["Template"]).Trim();
            template.Description = ConvertToString(row["Description"]).Trim();
            template.IsDefaultSessional = ConvertToBoolean(row["IsDefaultSessional"]);
            template.IsQualifying = ConvertToBoolean(row["IsQualifying"]);
            template.CanBeHeld = ConvertToBoolean(row["CanBeHeld"]);
            template.OnlyEvalDisplayedTx = ConvertToBoolean(row["OnlyEvalDisplayedTx"]);
            template.HasAccess = ConvertToBoolean(row["Access"]);
            return template;
        }

        // ----------------------
        // ----  Treatments  ----
        // ----------------------

        /// <summary>
        /// The treatment with the given key, with its provider, patient and procedure; null when
        /// there is none.
        /// </summary>
        public TRX GetTrx(int type, int id, int treatment)
        {
            var ds = RunCursorProcedure(PKG_GET_TRX, In("vType", type), In("vId", id), In("vTreatment", treatment));
            var row = FirstRow(ds);
            return row == null ? null : ToTrx(row);
        }

        /// <summary>
        /// The treatments of one chart line; an empty list when there is none.
        /// </summary>
        public List<TRX> GetTrxs(int chartTrx)
        {
            var ds = RunCursorProcedure(PKG_GET_TRX2, In("vChartTrx", chartTrx));
            if (ds == null || ds.Tables.Count == 0)
            {
                return new List<TRX>();
            }
            return ds.Tables[0].Rows.Cast<DataRow>().Select(ToTrx).ToList();
        }

        private static TRX ToTrx(DataRow row)
        {
            return new TRX
            {
                Type = ConvertToInt(row["Type"]),
                ID = ConvertToInt(row["Id"]),
                Treatment = ConvertToInt(row["Treatment"]),
                ChartTrx = ConvertToInt(row["ChartTrx"]),
                Status = ConvertToString(row["Status"]),
                Site = ConvertToString(row["Site"]),
                Site2 = ConvertToString(row["Site2"]),
                Surface = ConvertToString(row["Surface"]),
                Additional = ConvertToString(row["Additional"]),
                Procedure = new Procedure
                {
                    ID = ConvertToString(row["Procedure"]),
                    Description = ConvertToString(row["ProcDescription"]),
                    RequireGrading = ConvertToBoolean(row["RequireGrading"]),
                    RelValue = ConvertToDouble(row["RelValue"])
                },
                Provider = new Provider
                {
                    ID = ConvertToInt(row["ProvID"]),
                    FirstName = ConvertToString(row["ProvFirstName"]),
                    LastName = ConvertToString(row["ProvLastName"]),
                    Code = ConvertToString(row["Producer"]).Trim(),
                    Year = ConvertToInt(row["ProvYear"])
                },
                Patient = new Patient
                {
                    ID = ConvertToInt(row["Patient"]),
                    FirstName = ConvertToString(row["PatFirstName"]),
                    LastName = ConvertToString(row["PatLastName"]),
                    Chart = ConvertToString(row["Chart"])
                }
            };
        }
    }
}
