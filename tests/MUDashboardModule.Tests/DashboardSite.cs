/*
 * Prepares the running dashboard site for the tests. The constructor writes security levels,
 * settings, users, clinic rows and CQM rows into the test database, then starts the site through
 * tools/site.sh, and Dispose stops it. Every provider, patient, chart and clinic is marked with a
 * random per-run Prefix, so the rows of one run do not mix with those of another. Tests read the
 * public lists for logons, USERS ids and patient ids, and they call Exec and Id to inspect or
 * change rows directly. Start can be called again to serve the site from a virtual directory and
 * then back at the root.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Library;
using static TestSupport.TestDb;

namespace MUDashboardModule.Tests
{
    /// <summary>
    /// The dashboard site (013) started through tools/site.sh on 127.0.0.1:$MU_SITE_PORT (default
    /// 8013) against the clinic database of tests/pg.sh ($DAL_TEST_DATA_SOURCE, default
    /// 127.0.0.1:54329/dal_test), with its own users: twelve MU-eligible providers whose last names
    /// start with a prefix of this run, a coordinator and an admin, each of a security level of its
    /// own that the MU.General.* settings name.
    /// </summary>
    public sealed class DashboardSite : IDisposable
    {
        /// <summary>
        /// Every user created here shares this password. The constructor stores its hash, and the
        /// tests sign in with the plain text.
        /// </summary>
        public const string PASSWORD = "Molar#42";
        private static readonly string Port = Environment.GetEnvironmentVariable("MU_SITE_PORT") ?? "8013";
        /// <summary>
        /// Five levels up from the test assembly's folder is the folder tools/site.sh is run from.
        /// </summary>
        private static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(DashboardSite).Assembly.Location), "../../../../.."));

        public readonly string Url = "http://127.0.0.1:" + Port + "/";
        /// <summary>The folder tools/site.sh serves the site from (at /).</summary>
        public readonly string WebRoot = "/tmp/site-" + Port + "/root";
        /// <summary>
        /// A GUID's "N" form is lowercase hex, so only letters a-f are kept. Padding with x
        /// guarantees six of them, giving an eight-character prefix.
        /// </summary>
        public readonly string Prefix = "Zq" + new string(Guid.NewGuid().ToString("N").Where(char.IsLetter).Take(6).ToArray()).PadRight(6, 'x');
        public readonly string Coordinator, Admin;
        /// <summary>
        /// Providers holds logons and ProviderUsers holds USERS ids, in the same order. Index 0 is
        /// the EP and index CqmProvider is the provider of the CQM rows.
        /// </summary>
        public readonly List<string> Providers = new List<string>();
        public readonly List<int> ProviderUsers = new List<int>();

        /// <summary>
        /// The fourteen patients of the first provider (the EP), charts &lt;tag&gt;01..14, in this order. In
        /// 2024 the EP sees 1-7 on Feb 10 and 8-14 on Sep 15 (1 again on Oct 1); the rows below give each
        /// measure of Measures.xml and MeasuresX.xml a known count (README, 013).
        /// </summary>
        public static readonly string[] PatientNames =
            { "Adams", "Baker", "Clark", "Davis", "Evans", "Fisher", "Garcia", "Gomez", "Hughes", "Irwin", "Jones", "King", "Lopez", "Moore" };
        /// <summary>
        /// Filled in PatientNames order, so Patients[i - 1] is the patient with chart suffix i.
        /// </summary>
        public readonly List<long> Patients = new List<long>();

        /// <summary>The provider (index) of the CQM rows, and two of its patients: a child of 2 and a teen of 14.</summary>
        public const int CqmProvider = 11;
        /// <summary>
        /// Both are assigned by AddCqmRows during construction.
        /// </summary>
        public long Child, Teen;

        public DashboardSite()
        {
            // Ensures AXIUMOPT has a row, so the read of EncryptionMethod below always finds one.
            Query("INSERT INTO AXIUMOPT (\"RegVal1\", \"EncryptionMethod\") SELECT 'TEST', 0 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AXIUMOPT)");
            bool aes = Query("SELECT \"EncryptionMethod\" FROM AXIUMOPT").Rows[0][0].ToString() == "1";
            // Method 1 stores the TELLELINEncrypt form. Any other value stores the SHA-1 of the
            // UTF-8 password as uppercase hex with the dashes removed.
            string hash = aes ? TELLELINEncrypt.Encrypt(PASSWORD) : BitConverter.ToString(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(PASSWORD))).Replace("-", "");
            // Each call inserts a new SLEVEL row, so every run gets levels of its own for the
            // settings to name.
            int adminLevel = Level("MU admin"), coordLevel = Level("MU coordinator"), providerLevel = Level("Provider");
            Setting("MU.General.AdminLevel", adminLevel);
            Setting("MU.General.CoordinatorLevel", coordLevel);
            Setting("MU.General.LoginMode", 0);

            // The six letters after "Zq", lowercased, tag producer codes, logons, charts and web
            // accounts.
            string tag = Prefix.Substring(2).ToLowerInvariant();
            for (int i = 1; i <= 12; i++)
            {
                // For example, with tag "abcdef" and i = 3, this gives producer code "Qabcdef03",
                // logon "pabcdef03" and last name "Zqabcdef03".
                string code = "Q" + tag + i.ToString("00");
                Query("INSERT INTO PRODUCER (\"Producer\", \"LastName\", \"FirstName\", \"PGroup\", \"Inactive\", \"MUEligible\") VALUES (:pCode, :pLast, :pFirst, 'G1', 0, 1)",
                    Param("pCode", code), Param("pLast", Prefix + i.ToString("00")), Param("pFirst", "First" + i));
                ProviderUsers.Add(AddUser("p" + tag + i.ToString("00"), Prefix + i.ToString("00"), "First" + i, providerLevel, code, hash));
                Providers.Add("p" + tag + i.ToString("00"));
            }
            Coordinator = "c" + tag;
            AddUser(Coordinator, "Coord", "Carla", coordLevel, null, hash);
            Admin = "a" + tag;
            AddUser(Admin, "Admin", "Adam", adminLevel, null, hash);
            // The approver has provider level but no producer. Its user id is recorded as the
            // approver of prescriptions, lab items, letters and one x-ray.
            AddClinicRows(tag, AddUser("r" + tag, "Approver", "Alice", providerLevel, null, hash));
            // Index 11 is the twelfth provider, whose code ends in "12".
            AddCqmRows("Q" + tag + (CqmProvider + 1).ToString("00"));
            Start("");
        }

        /// <summary>(Re)starts the site on the port: at / for an empty path, else in that virtual directory ("/mu").</summary>
        public void Start(string path)
        {
            // Runs from the repository root with the module name and port. SITE_DB and SITE_PATH
            // tell the script which database and virtual path to use.
            var start = new ProcessStartInfo("bash", "tools/site.sh start 013_MUDashboardModule " + Port)
            {
                WorkingDirectory = Root,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["SITE_DB"] = DataSource;
            start.EnvironmentVariables["SITE_PATH"] = path;
            using (var p = Process.Start(start))
            {
                // Both streams are collected, so a failed start reports the script's full output.
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("tools/site.sh did not start the site: " + output);
                }
            }
        }

        /// <summary>
        /// The EP's clinic year 2024: appointments (also a student's, supervised by the EP, and another
        /// provider's in the same clinic), Medicaid policies of patients 1-5, 120 prescriptions (every
        /// third day from Jan 1; approved unless a multiple of 4, sent electronically when 1-7 mod 12),
        /// three lab orders and two x-rays, documents of education (1-3, 8-12), patient data (4), summaries
        /// of care sent (5 after the referral, 13 before it) and received (7), referrals out (5, 6, 13) and
        /// in (7, 14) with reconciliations, web accounts (1-11), their use (2, 9) and a message of 3.
        /// </summary>
        private void AddClinicRows(string tag, int approver)
        {
            int ep = ProviderUsers[0];
            // The EP is provider 01. Its producer code marks the appointments and prescriptions
            // below.
            string code = "Q" + tag + "01";
            long clinic = Id("INSERT INTO CLINIC (\"Description\") VALUES (:pText) RETURNING \"Clinic\"", ("pText", Prefix));
            for (int i = 1; i <= PatientNames.Length; i++)
            {
                // Sex alternates with the index: odd patients get 2 and even patients get 1.
                Patients.Add(AddPatient(PatientNames[i - 1], "First" + i, tag + i.ToString("00"), "1980-06-01", 1 + i % 2, "01000" + i.ToString("00"), "p" + i + "@example.org"));
            }
            for (int i = 1; i <= 14; i++)
            {
                // Patient 1's second visit on Oct 1 gives the EP 15 appointments in 2024.
                AddVisit(Patients[i - 1], code, i <= 7 ? "2024-02-10" : "2024-09-15", clinic, 0, "");
            }
            AddVisit(Patients[0], code, "2024-10-01", clinic, 0, "");
            for (int i = 6; i <= 10; i++)
            {
                // Provider 11 sees patients 6-10 with the EP as instructor. These are the
                // supervised student's encounters that the faculty Medicaid volume adds.
                AddVisit(Patients[i - 1], "Q" + tag + "11", "2024-03-05", clinic, ep, "");
            }
            // Provider 10 sees patient 1 in the same clinic with no instructor.
            AddVisit(Patients[0], "Q" + tag + "10", "2024-04-05", clinic, 0, "");

            // The Medicaid company is shared across runs and is inserted only when absent. Each
            // run then adds its own plan.
            Exec("INSERT INTO INSURANC (\"Company\", \"Name\", \"MedicaidProgram\") SELECT 'MEDCD', 'Medicaid', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM INSURANC WHERE \"Company\" = 'MEDCD')");
            long plan = Id("INSERT INTO POLINS (\"Company\", \"Description\", \"Deleted\") VALUES ('MEDCD', :pText, 0) RETURNING \"PolIns\"", ("pText", Prefix));
            for (int i = 1; i <= 5; i++)
            {
                Exec("INSERT INTO PTPOL (\"PolIns\", \"Patient\", \"Policy\", \"Deleted\") VALUES (:pPlan, :pPatient, 'M1', 0)", ("pPlan", plan), ("pPatient", Patients[i - 1]));
            }

            // For g = 1..120, the date is Jan 1 + 3(g - 1) days and the patient is ((g - 1) mod
            // 14) + 1. Multiples of 4 get no approver, leaving 90 approved, and g mod 12 in 1..7
            // is sent electronically, giving 70. Through Jun 30 this covers g ≤ 61.
            Exec("INSERT INTO PRESCRIP (\"Patient\", \"Date\", \"Provider\", \"DrugDescription\", \"Dose\", \"Total\", \"Refills\", \"ApprovalUser\", \"IsSentEDI\", \"IsPrinted\", \"IsVoided\", \"Deleted\") " +
                "SELECT p.\"Patient\", TO_DATE('2024-01-01', 'YYYY-MM-DD') + (g - 1) * 3 * INTERVAL '1 day', :pCode, 'Drug ' || TO_CHAR(g, 'FM000'), '1 tab', '10', 0, " +
                "CASE WHEN MOD(g, 4) <> 0 THEN :pApprover END, CASE WHEN MOD(g, 12) BETWEEN 1 AND 7 THEN 1 ELSE 0 END, 0, 0, 0 " +
                "FROM generate_series(1, 120) g JOIN PATIENT p ON p.\"Chart\" = :pTag || TO_CHAR(MOD(g - 1, 14) + 1, 'FM00')",
                ("pCode", code), ("pApprover", approver), ("pTag", tag));
            foreach (int i in new[] { 1, 2, 8 })
            {
                long order = Id("INSERT INTO LABORDER (\"Patient\", \"Date\", \"LabProcedure\", \"Deleted\") VALUES (:pPatient, TO_DATE('2024-02-20', 'YYYY-MM-DD'), 'CROWN', 0) RETURNING \"LabOrder\"", ("pPatient", Patients[i - 1]));
                // NULLIF turns 0 into NULL, so patient 8's lab item has no approver while those of
                // patients 1 and 2 have one.
                Exec("INSERT INTO LABITEM (\"LabOrder\", \"Item\", \"Provider\", \"Date\", \"ApprovalUser\", \"Deleted\") VALUES (:pOrder, 1, :pCode, TO_DATE('2024-02-20', 'YYYY-MM-DD'), NULLIF(:pApprover, 0), 0)",
                    ("pOrder", order), ("pCode", code), ("pApprover", i == 8 ? 0 : approver));
            }
            foreach (int i in new[] { 1, 2 })
            {
                // Patient 1's x-ray is recorded under the EP and patient 2's under the approver.
                Exec("INSERT INTO PTXRAY (\"Patient\", \"DateTaken\", \"Description\", \"User\", \"Deleted\") VALUES (:pPatient, TO_DATE('2024-02-10', 'YYYY-MM-DD'), 'Bitewings', :pUser, 0)",
                    ("pPatient", Patients[i - 1]), ("pUser", i == 1 ? ep : approver));
            }

            // Letter ids are keyed by patient number. Each patient appears at most once in the
            // list, so no entry is overwritten.
            var letters = new Dictionary<int, long>();
            foreach (var (i, text, date) in new[] {
                (1, "MU_EDUCATION", "2024-02-10"), (2, "MU_EDUCATION", "2024-02-10"), (3, "MU_EDUCATION", "2024-02-10"), (8, "MU_EDUCATION", "2024-09-15"),
                (9, "MU_EDUCATION", "2024-09-15"), (10, "MU_EDUCATION", "2024-09-15"), (11, "MU_EDUCATION", "2024-09-15"), (12, "MU_EDUCATION", "2024-09-15"),
                (4, "MU_PATIENT_GENERATED", "2024-02-11"), (5, "MU_SUMMARY_OF_CARE", "2024-02-15"), (13, "MU_SUMMARY_OF_CARE", "2024-09-10"),
                (7, "MU_TOC_RECEIVED", "2024-02-11"), (14, "Referral letter", "2024-09-16") })
            {
                letters[i] = Id("INSERT INTO PTLETTER (\"Patient\", \"Description\", \"Date\", \"Deleted\", \"AppUser\") VALUES (:pPatient, :pText, TO_DATE(:pDate, 'YYYY-MM-DD'), 0, :pApprover) RETURNING \"PtLetter\"",
                    ("pPatient", Patients[i - 1]), ("pText", text), ("pDate", date), ("pApprover", approver));
            }
            long referral = Id("INSERT INTO REFERRAL (\"Name\", \"First\", \"Deleted\") VALUES ('Ortho', 'Olive', 0) RETURNING \"Referral\"");
            // Flag 1 marks referrals out (patients 5, 6, 13) and flag 0 marks referrals in (7,
            // 14). Patient 5's summary of care (Feb 15) follows its referral, while patient 13's
            // (Sep 10) precedes it.
            foreach (var (i, date, toOther) in new[] { (5, "2024-02-12", 1), (6, "2024-02-12", 1), (13, "2024-09-20", 1), (7, "2024-02-10", 0), (14, "2024-09-15", 0) })
            {
                Exec("INSERT INTO PTREFER (\"Patient\", \"Date\", \"Referral\", \"FromToFlag\", \"Deleted\") VALUES (:pPatient, TO_DATE(:pDate, 'YYYY-MM-DD'), :pReferral, :pFlag, 0)",
                    ("pPatient", Patients[i - 1]), ("pDate", date), ("pReferral", referral), ("pFlag", toOther));
            }
            foreach (var (i, type) in new[] { (7, 1), (7, 3), (7, 4), (14, 3) })
            {
                // The letter's own id and date become the tracking row's id and reconciliation
                // date. Patient 7 gets three types and patient 14 gets one.
                Exec("INSERT INTO RECON_TRACKING (\"Id\", \"Type\", \"PtLetter\", \"ReconDate\", \"ReconType\") SELECT \"PtLetter\", :pType, \"PtLetter\", \"Date\", 1 FROM PTLETTER WHERE \"PtLetter\" = :pLetter",
                    ("pType", type), ("pLetter", letters[i]));
            }
            var accounts = new List<long>();
            for (int i = 1; i <= 11; i++)
            {
                // Web accounts exist only for patients 1-11, and each account name is the tag plus
                // the patient number.
                accounts.Add(Id("INSERT INTO IUSER (\"Type\", \"Id\", \"UserName\", \"Deleted\") VALUES (0, :pPatient, :pName, 0) RETURNING \"iUser\"", ("pPatient", Patients[i - 1]), ("pName", tag + i)));
            }
            foreach (var (i, date) in new[] { (2, "2024-03-01"), (9, "2024-10-01") })
            {
                // Only patients 2 and 9 have a recorded use of their account.
                Exec("INSERT INTO PACCDA (\"Patient\", \"Date\", \"User\", \"ActionType\") VALUES (:pPatient, TO_DATE(:pDate, 'YYYY-MM-DD'), :pUser, 0)", ("pPatient", Patients[i - 1]), ("pDate", date), ("pUser", ep));
            }
            // accounts[2] is patient 3's account, so the message comes from patient 3 and is
            // delivered to the EP.
            long message = Id("INSERT INTO MESSAGE (\"Date\", \"Sender\", \"Subject\", \"Deleted\") VALUES (TO_DATE('2024-04-02', 'YYYY-MM-DD'), :pSender, 'Question', 0) RETURNING \"Message\"", ("pSender", accounts[2]));
            Exec("INSERT INTO MSGSENT (\"Message\", \"User\", \"UGroup\", \"Status\") VALUES (:pMessage, :pUser, ' ', 0)", ("pMessage", message), ("pUser", ep));
        }

        /// <summary>
        /// The CQM rows of the provider code (of 2023, the period the CQM tests set): patients with their
        /// visits, a fluoride varnish treatment, medical alerts (caries, tobacco use, limited life
        /// expectancy, hypertension, end stage renal disease) and blood pressure readings.
        /// </summary>
        private void AddCqmRows(string code)
        {
            // Each run inserts its own alert rows, with the given SNOMED CT codes, for the patient
            // alerts below.
            long caries = Alert("Dental caries", "95254009"), smoker = Alert("Smoker", "77176002"), terminal = Alert("Terminal illness", "300936002"),
                 hypertension = Alert("Essential hypertension", "59621000"), esrd = Alert("End stage renal disease", "46177005");

            // The child is 2 years old at the 2023 visit and receives treatment D1206 on the same
            // day.
            Child = CqmPatient("Kid", "2020-06-01");
            AddVisit(Child, code, "2023-03-01", 0, 0, "");
            Exec("INSERT INTO TRX (\"Type\", \"Id\", \"Treatment\", \"Patient\", \"Date\", \"Procedure\", \"Deleted\") " +
                "VALUES (1, :pId, 1, :pPatient, DATE '2023-03-01', 'D1206', 0)", ("pId", Child), ("pPatient", Child));
            Teen = CqmPatient("Teen", "2008-06-01");
            AddVisit(Teen, code, "2023-04-01", 0, 0, "");
            PatientAlert(Teen, caries, "2023-04-01");
            // One visit falls before 2023 and the other carries the cancel code CANC. Both are
            // excluded from the 2023 counts.
            AddVisit(CqmPatient("Gone", "2015-01-01"), code, "2022-12-30", 0, 0, "");
            AddVisit(CqmPatient("Cancelled", "2012-01-01"), code, "2023-05-05", 0, 0, "CANC");

            long adult = CqmPatient("Adult", "1980-01-01");
            AddVisit(adult, code, "2023-02-01", 0, 0, "");
            AddVisit(adult, code, "2023-05-01", 0, 0, "");
            PatientAlert(adult, smoker, "2023-02-01");
            long elder = CqmPatient("Elder", "1950-01-01");
            AddVisit(elder, code, "2023-02-10", 0, 0, "");
            // The reading is attached to the appointment id that AddVisit returns.
            Reading(AddVisit(elder, code, "2023-06-10", 0, 0, ""), 130, 85);
            PatientAlert(elder, terminal, "2023-06-10");
            PatientAlert(elder, hypertension, "2020-01-01");
            long renal = CqmPatient("Renal", "1960-01-01");
            Reading(AddVisit(renal, code, "2023-07-01", 0, 0, ""), 120, 80);
            PatientAlert(renal, hypertension, "2019-01-01");
            PatientAlert(renal, esrd, "2021-01-01");
            long high = CqmPatient("High", "1975-01-01");
            // With 150/95 and hypertension, this is the denominator patient counted outside the
            // numerator of Controlling high blood pressure.
            Reading(AddVisit(high, code, "2023-08-01", 0, 0, ""), 150, 95);
            PatientAlert(high, hypertension, "2018-01-01");
        }

        private long CqmPatient(string last, string birth)
        {
            // Charts are the first three letters of the name plus four letters of the prefix.
            // These patients have sex 2 and no phone or email.
            return AddPatient(Prefix + last, last + "first", last.Substring(0, 3) + Prefix.Substring(2, 4), birth, 2, "", "");
        }

        /// <summary>A patient (not deleted) contacted at home; an empty phone or email is left empty.</summary>
        private static long AddPatient(string last, string first, string chart, string birth, int sex, string phone, string email)
        {
            return Id("INSERT INTO PATIENT (\"Last\", \"First\", \"Chart\", \"Birth\", \"Sex\", \"ContactAt\", \"HomeArea\", \"HomePhone\", \"City\", \"Province\", \"Email\", \"Deleted\") " +
                "VALUES (:pLast, :pFirst, :pChart, TO_DATE(:pBirth, 'YYYY-MM-DD'), :pSex, 1, '555', :pPhone, 'Springfield', 'IL', :pEmail, 0) RETURNING \"Patient\"",
                ("pLast", last), ("pFirst", first), ("pChart", chart), ("pBirth", birth), ("pSex", sex), ("pPhone", phone), ("pEmail", email));
        }

        /// <summary>An appointment at 9:00 of the provider code; clinic and instructor 0 leave them empty, a cancel code cancels it.</summary>
        private static long AddVisit(long patient, string code, string date, long clinic, int instructor, string cancel)
        {
            // From = 540 stands for 9:00 as minutes after midnight. NULLIF stores 0 for clinic or
            // instructor as NULL.
            return Id("INSERT INTO APPOINT (\"Date\", \"Patient\", \"Producer\", \"From\", \"Clinic\", \"Instructor\", \"Cancel\") " +
                "VALUES (TO_DATE(:pDate, 'YYYY-MM-DD'), :pPatient, :pCode, 540, NULLIF(:pClinic, 0), NULLIF(:pInstructor, 0), :pCancel) RETURNING \"Appointment\"",
                ("pDate", date), ("pPatient", patient), ("pCode", code), ("pClinic", clinic), ("pInstructor", instructor), ("pCancel", cancel));
        }

        private static long Alert(string description, string snomed)
        {
            return Id("INSERT INTO MEDALERT (\"Description\", \"SNOCode\") VALUES (:pDescription, :pCode) RETURNING \"MedAlert\"",
                ("pDescription", description), ("pCode", snomed));
        }

        private static void PatientAlert(long patient, long alert, string onset)
        {
            Exec("INSERT INTO PTALERT (\"Patient\", \"MedAlert\", \"OnsetDate\", \"Deleted\") VALUES (:pPatient, :pAlert, TO_DATE(:pOnset, 'YYYY-MM-DD'), 0)",
                ("pPatient", patient), ("pAlert", alert), ("pOnset", onset));
        }

        private static void Reading(long appointment, int systolic, int diastolic)
        {
            Exec("INSERT INTO PTVITAL (\"Appointment\", \"SystolicBP\", \"DiastolicBP\", \"Deleted\") VALUES (:pAppointment, :pSystolic, :pDiastolic, 0)",
                ("pAppointment", appointment), ("pSystolic", systolic), ("pDiastolic", diastolic));
        }

        internal static long Id(string sql, params (string Name, object Value)[] values)
        {
            // Intended for INSERT ... RETURNING statements: the first column of the first row is
            // the new id.
            return Convert.ToInt64(Exec(sql, values).Rows[0][0]);
        }

        internal static DataTable Exec(string sql, params (string Name, object Value)[] values)
        {
            // Turns (name, value) tuples into TestDb parameters, so tests can write queries with
            // named parameters inline.
            return Query(sql, values.Select(v => Param(v.Name, v.Value)).ToArray());
        }

        public void Dispose()
        {
            // Stops the site started on this port. The script's exit code is not checked.
            var stop = new ProcessStartInfo("bash", "tools/site.sh stop 013_MUDashboardModule " + Port) { WorkingDirectory = Root, UseShellExecute = false };
            using (var p = Process.Start(stop))
            {
                p.WaitForExit();
            }
        }

        private static int Level(string description)
        {
            return Convert.ToInt32(Query("INSERT INTO SLEVEL (\"Description\", \"Deleted\") VALUES (:pDescription, 0) RETURNING \"SLevel\"", Param("pDescription", description)).Rows[0][0]);
        }

        private static void Setting(string key, int value)
        {
            // Only the global row (User 0) is updated. A key with no such row stays absent.
            Query("UPDATE MSETTING SET \"Value\" = :pValue WHERE \"User\" = 0 AND \"Key\" = :pKey", Param("pValue", value.ToString()), Param("pKey", key));
        }

        private static int AddUser(string logon, string last, string first, int level, string producer, string hash)
        {
            // Producer may be null for users without a producer, such as the coordinator, the
            // admin and the approver.
            return Convert.ToInt32(Query(
                "INSERT INTO USERS (\"Logon\", \"Name\", \"First\", \"Password\", \"Level\", \"Producer\", \"Deleted\", \"Locked\") " +
                "VALUES (:pLogon, :pLast, :pFirst, :pHash, :pLevel, :pProducer, 0, 0) RETURNING \"User\"",
                Param("pLogon", logon), Param("pLast", last), Param("pFirst", first), Param("pHash", hash),
                Param("pLevel", level), Param("pProducer", producer)).Rows[0][0]);
        }
    }
}

namespace TestSupport
{
    /// <summary>The dashboard site (tests/Shared/SiteBrowser.cs): a browser follows the redirects, as a person's does.</summary>
    public sealed partial class Browser
    {
        public Browser(string site) : this(site, true)
        {
        }

        /// <summary>Signs in on a sign-in page (Login.aspx or MUAdmin/Login.aspx).</summary>
        public Page SignIn(string loginPath, string logon, string password)
        {
            // The login page is fetched first so that the post is sent as that page's form.
            return Post(Get(loginPath), "UserName=" + logon, "Password=" + password, "submitButton=Sign in");
        }
    }
}
