/*
 * Brings an Oracle schema up to one version through a set of private steps, each tagged with an
 * Order value that rises down the class from 103 to 1751. The steps add columns and indexes
 * through TableHelper, create tables, sequences and object types, run SQL scripts found by
 * GetScriptPath, and seed option rows in SYSOPTS, INIDEF and ISETTING. Many steps look for an
 * existing table, sequence, row or run-once marker first, so a rerun leaves earlier data as it is,
 * while a few certification tables are dropped and rebuilt each time. Caught failures are rethrown
 * as one of three exception types (error, warning or log-and-continue), and country checks or the
 * IsDev flag decide whether some steps do anything at all. GetRowCount is the one shared helper,
 * turning a scalar COUNT result into an int.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeLix.Properties;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using System;
using System.Data;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Holds no fields of its own; every step reaches the database through DbManager and the
    /// helpers TableExists, SequenceExists, IsCountry, ScriptHasBeenExecuted and
    /// ScriptExecutedSuccessfully.
    /// </summary>
    public class v70500 : AxiumVersionUpgrade
    {
        /// <summary>
        /// Returns the version705 constant as the version these steps are filed under.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber { get { return AxiumVersionNumber.version705; } }

        #region updateTable

        /// <summary>
        /// Adds two indexes to HISTORY, HISTORY_TYPEDATEKEY over Type and ModifiedDate and then
        /// HISTORY_TXDATEKEY over TreatmentDate. A log line is written only when ExecuteAlterTable
        /// returns true, so a pass that changes nothing stays quiet. Any exception is logged and
        /// rethrown wrapped in the error exception type, and a failure on the first index ends the
        /// step before the second is tried.
        /// </summary>
        [VersionUpgrade.Order(103)]
        private void AddHistoryIndices()
        {
            try
            {
                var hist = new TableHelper(DbManager, "HISTORY", TableSpace.High);

                // Type and ModifiedDate are both given the index name HISTORY_TYPEDATEKEY, which
                // groups them under one index in the order they are added; the long third argument
                // is the column description text.
                hist.AddIndexColumn("Type", "NUMBER(5)", "Transaction record type (1=Treatment, 2=Office Charge, 3=Patient Payment, 4=Insurance Payment, 5=Planned Treatment, 6=Adjustment, 7=Insurance Adjustment, 73=Allocated portion of a Patient Payment, 74= Insurance Payment allocated to patient treatment)", "HISTORY_TYPEDATEKEY");

                hist.AddIndexColumn("ModifiedDate", "DATE", "The date/time that the transaction was last modified", "HISTORY_TYPEDATEKEY");

                if (hist.ExecuteAlterTable())
                {
                    Log("Created index HISTORY_TYPEDATEKEY");
                }

                // A new helper is used for the treatment-date index, so it goes through its own
                // ExecuteAlterTable call and gets its own log line.
                var histTx = new TableHelper(DbManager, "HISTORY", TableSpace.High);

                histTx.AddIndexColumn("TreatmentDate", "DATE", "For Type=1/5, the date that the treatment was performed/planned for (this is the date visible in the Date column of the EHR - Tx History tab)", "HISTORY_TXDATEKEY");

                if (histTx.ExecuteAlterTable())
                {
                    Log("Created index HISTORY_TXDATEKEY");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs AR_DEPT_pkg.sql. On failure it makes no Log call here; the exception is rethrown
        /// wrapped in the log-and-continue exception type.
        /// </summary>
        [VersionUpgrade.Order(129)]
        private void ExecuteARDEPTPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_pkg.sql");
                // GetScriptPath turns the bare file name into the path that ExecuteScript reads;
                // the second argument is false in every ExecuteScript call in this class.
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_pkg.sql"), false);
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Clears three older cloud option rows out of SYSOPTS and adds the JWT key row once. When
        /// SYSOPTS is missing the step only logs a warning and returns. Each delete runs only after
        /// its COUNT check finds rows, and the insert runs only when no key row exists, so a second
        /// run leaves an existing key untouched. Only the error exception type is caught and
        /// rewrapped; any other exception leaves the method as thrown.
        /// </summary>
        [VersionUpgrade.Order(146)]
        private void InsertJwtTokenSecret()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    // GetRowCount maps an empty or non-numeric result to 0, so these checks read
                    // an unparsable count as no rows.
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'CloudServiceOrganization'") > 0)
                    {
                        DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'CloudServiceOrganization' ");
                    }
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'CloudServiceURL'") > 0)
                    {
                        DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'CloudServiceURL' ");
                    }
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'UseCloudEvaluations'") > 0)
                    {
                        DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'UseCloudEvaluations' ");
                    }
                    // Compared with == 0, so an existing key row is never overwritten by this
                    // step.
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'PelnomexCloudJwtKey'") == 0)
                    {
                        // The stored value is the single character in specialChar followed by the
                        // literal text, and both are concatenated straight into the INSERT
                        // statement below.
                        char specialChar = '\u0006';
                        string key = specialChar + "ENCRYPTED_JWT_KEY_PLACEHOLDER";

                        // The VALUES list names no columns, so it relies on the SYSOPTS column
                        // order to put the name first and the description last; the other SYSOPTS
                        // inserts in this class use the same four-value shape.
                        string query1 = "INSERT INTO SYSOPTS VALUES ('PelnomexCloudJwtKey','" + key + "', 0, 'Encrypted Jwt key to open Jwt tokens received from PelnomexCloud')";

                        DbManager.ExecuteInsert(query1);
                        Log("Added Encrypted Secret Jwt Key for Signing Jwt Token.");
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Compiles FPORTAL_PKG.sql and then FPORTAL_PKG_BODY.sql, though the log line names only
        /// the body script. The specification goes first because an Oracle package body is compiled
        /// against its specification; if the first script throws, the body script is not run.
        /// Failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(182)]
        private void UpdateFPORTAL_PKG_BODY()
        {
            try
            {
                Log("Execute script: FPORTAL_PKG_BODY.sql", ErrorSeverityLevel.INFO);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates PACONTENT_PANAVCONTENTID_SEQ so that it starts just past the highest
        /// PANAVCONTENTID already in PANAVCONTENT. The step does nothing when the sequence exists,
        /// so a rerun never moves its start value. There is no try block, so an exception from the
        /// query or the CREATE leaves the method as thrown rather than wrapped.
        /// </summary>
        [VersionUpgrade.Order(199)]
        private void createRequiredSEQ()
        {
            if (!SequenceExists("PACONTENT_PANAVCONTENTID_SEQ"))
            {
                // MAX()+1 returns one row even on an empty table, with a NULL value that the check
                // below handles as null or empty. Example: a highest id of 41 gives "42".
                var maxId = DbManager.ExecuteQueryForResult("SELECT MAX(PANAVCONTENTID)+1 FROM PANAVCONTENT");

                // An empty PANAVCONTENT gives no number, so the sequence starts at 1.
                if (string.IsNullOrEmpty(maxId)) //set the first value
                {
                    maxId = "1";
                }

                // The start value is spliced into the DDL as text because CREATE SEQUENCE takes no
                // bind variables. Example: maxId "42" produces START WITH 42 INCREMENT BY 1.
                DbManager.ExecuteNonQuery(String.Format("CREATE SEQUENCE PACONTENT_PANAVCONTENTID_SEQ START WITH {0} INCREMENT BY 1", maxId));
                Log("Creating sequence: PACONTENT_PANAVCONTENTID_SEQ", ErrorSeverityLevel.INFO);
            }
        }

        /// <summary>
        /// Runs CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql; it is the one script step here whose handled
        /// failure becomes a warning rather than an error or log-and-continue exception.
        /// </summary>
        [VersionUpgrade.Order(216)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", ErrorSeverityLevel.INFO);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                // Only GalmeLixException is caught and turned into a warning. Any
                // other exception leaves this method as it is.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Reads one scalar from the query and parses it as an int. int.TryParse sets rowCount to 0
        /// when parsing fails, so a null, empty or non-numeric result reads as 0, while "3" reads
        /// as 3. Every caller passes a COUNT(1) query and compares the result with 0.
        /// </summary>
        private int GetRowCount(string query)
        {
            int rowCount;
            int.TryParse(DbManager.ExecuteQueryForResult(query), out rowCount);
            return rowCount;
        }

        /// <summary>
        /// Adds EMailForward and RequestApproval to USERS and then the same two columns to
        /// USERSHIS, each table through its own helper and ExecuteAlterTable call. Both are
        /// NUMBER(5) codes whose meanings sit in the description arguments. On dev systems,
        /// UpdateEMailNotificationComments later sets the USERS comment for EMailForward to the
        /// wording used here for USERSHIS. Any exception is logged and wrapped in the error
        /// exception type.
        /// </summary>
        [VersionUpgrade.Order(240)]
        private void AlterUsers()
        {
            try
            {
                var usr = new TableHelper(DbManager, "USERS", TableSpace.High);

                usr.AddColumn("EMailForward", "NUMBER(5)", "0=No, only those sent by users, 1=All Urgent messages, 2=All messages");
                usr.AddColumn("RequestApproval", "NUMBER(5)", "Can Request Approval form Faculty? 0 = no, 1 = yes (required), 2 = yes (optional)");

                if (usr.ExecuteAlterTable())
                {
                    Log("Updated USERS table");
                }

                // USERSHIS gets the same two columns as USERS; createusershis.sql is run later by
                // UpdateUSERTrigger, which has a higher Order value.
                var usrh = new TableHelper(DbManager, "USERSHIS", TableSpace.High);

                usrh.AddColumn("EMailForward", "NUMBER(5)", "0=No, only those sent by users, 1=All High Priority messages, 2=All messages");
                usrh.AddColumn("RequestApproval", "NUMBER(5)", "Can Request Approval form Faculty? 0 = no, 1 = yes (required), 2 = yes (optional)");

                if (usrh.ExecuteAlterTable())
                {
                    Log("Update USERSHIS table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs createusershis.sql; it has a higher Order value than AlterUsers, which adds the
        /// USERS and USERSHIS columns. Failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(267)]
        private void UpdateUSERTrigger()
        {
            try
            {
                Log("Execute script: createusershis.sql");
                DbManager.ExecuteScript(GetScriptPath("createusershis.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Only when IsDev is true, rewrites the comments on USERS.EMailForward and
        /// MESSAGE.SendEMail. There is no try block, so a failing COMMENT statement surfaces as
        /// thrown. Column names are double-quoted because they are mixed case and Oracle folds
        /// unquoted names to upper case.
        /// </summary>
        [VersionUpgrade.Order(283)]
        private void UpdateEMailNotificationComments()
        {
            if (IsDev)
            {
                Log("Update comments on all EMail notification Fields");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN USERS.\"EMailForward\" IS '0=No, only those sent by users, 1=All High Priority messages, 2=All messages'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN MESSAGE.\"SendEMail\" IS 'Should an email be sent? (0=No [Default], 1=Yes [All possible], 2=Yes [If user subscribes]), 3=Yes [If user subscribes to forwarding])'");
            }
        }

        /// <summary>
        /// Runs CREATEPRODHIS.sql and turns any failure into a logged error exception.
        /// </summary>
        [VersionUpgrade.Order(298)]
        private void UpdatePRODHISTrigger()
        {
            try
            {
                Log("Execute script: CREATEPRODHIS.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPRODHIS.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// For US databases only, creates the object type Stage3CoreDetail and the nested table
        /// type T_Stage3CoreDetail built on it; other countries skip the step without a log line.
        /// Any failure is logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(337)]
        private void CreateStage3CoreDetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // The attribute names are quoted, so their mixed case is kept and SQL reading
                    // the type must quote them too. FORCE lets CREATE OR REPLACE go ahead when
                    // other types already depend on this one, as the table type below does on a
                    // rerun.
                    var type1 = @"CREATE OR REPLACE TYPE Stage3CoreDetail FORCE AS OBJECT (
                                     ""Patient"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),  
                                     ""Flag"" NUMBER,
                                     ""Ex"" NUMBER,
                                     ""Exc"" NUMBER,
                                     ""Denom"" NUMBER)";

                    var type2 = "CREATE OR REPLACE TYPE T_Stage3CoreDetail FORCE AS TABLE of Stage3CoreDetail";

                    // The object type has to exist before the table type that names it, so these
                    // two calls must stay in this order.
                    DbManager.ExecuteNonQuery(type1);
                    DbManager.ExecuteNonQuery(type2);

                    Log("Create type Stage3CoreDetail");
                }
                catch (System.Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Creates the CCDASCH schedule table or brings an existing one up to date: an existing
        /// table first has its FileName column dropped, then the full column list is passed to
        /// ExecuteCreateOrAlterTable with the table description. The step is logged only when that
        /// call returns true. Only the error exception type is caught, logged and rewrapped; other
        /// exceptions leave the method as thrown.
        /// </summary>
        [VersionUpgrade.Order(390)]
        private void CreateCCDASCHTable()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CCDASCH", TableSpace.Medium);

                // The FileName drop is queued only when the table already exists; the column list
                // below has no FileName.
                if (TableExists("CCDASCH"))
                    tblHelper.DropColumn("FileName");

                // CCDASch is added through AddSeqPKColumn as the sequence-fed key column;
                // CycleType and CycleWeekday below are small integer codes listed in their
                // descriptions.
                tblHelper.AddSeqPKColumn("CCDASch", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddColumn("CCDAType", "NUMBER(5)", "Type of CCDA: 0=Transition of Care, 1=Ambulatory, 2=Export");
                tblHelper.AddColumn("SaveToAttach", "NUMBER(5)", "Save to attachment?: 0 = no, 1 = yes");
                tblHelper.AddColumn("AtSect", "NUMBER(10)", "Attachment section (if applicable) ");
                tblHelper.AddColumn("AtTab", "NUMBER(10)", "Attachment tab (if applicable) ");
                tblHelper.AddColumn("SaveAsFile", "NUMBER(5)", "Save as file?: 0 = no, 1 = yes");
                tblHelper.AddColumn("HasDateTimeRange", "NUMBER(5)", "Has date/time fields?: 0 = no, 1 = yes");
                tblHelper.AddColumn("FromDate", "DATE", "From date");
                tblHelper.AddColumn("FromTime", "NUMBER(10)", "From time");
                tblHelper.AddColumn("ToDate", "DATE", "To date");
                tblHelper.AddColumn("ToTime", "NUMBER(10)", "To time");
                tblHelper.AddColumn("SchStartDate", "DATE", "Schedule start date");
                tblHelper.AddColumn("SchStartTime", "NUMBER(10)", "Schedule start time");
                tblHelper.AddColumn("CanRepeat", "NUMBER(5)", "Can Repeat?: 0 = no, 1 = yes");
                tblHelper.AddColumn("CycleType", "NUMBER(5)", "Cycle type: 0 = daily, 1 = weekly, 2 = monthly, 3 = annually");
                tblHelper.AddColumn("CycleWeekday", "NUMBER(5)", "cycle weekday: 1 = Sunday, 2 = Monday...");
                tblHelper.AddColumn("SchEndDate", "DATE", "Schedule end date");
                tblHelper.AddColumn("SelectPtQuery", "CLOB", "Query for selecting patient");
                tblHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information");
                tblHelper.AddColumn("OracleDir", "VARCHAR2(255 CHAR)", "Oracle Directory to use for placing the export files");
                tblHelper.AddColumn("FilePrefix", "VARCHAR2(255 CHAR)", "Filename prefix to use for the export files");

                if (tblHelper.ExecuteCreateOrAlterTable("Table for storing information regarding the schedule setup for CCDA export"))
                    Log("Create CCDASCH table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Drops CCDAPAT once, guarded by the CCDAPAT_DROP_FOR_CHANGE run-once marker, and then
        /// creates or alters it with CCDASch and PatientId as key columns. The marker is recorded
        /// whether or not the table was there, so later upgrades go straight to the create-or-alter
        /// call and keep their rows. Only the error exception type is caught, logged and rewrapped.
        /// </summary>
        [VersionUpgrade.Order(439)]
        private void CreateCCDAPATTable()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.CCDAPAT_DROP_FOR_CHANGE))
                {
                    if (TableExists("CCDAPAT"))
                    {
                        // Drop this table.  I would prefer to retain the data, specifically the CCDASch and
                        // Patient Ids, but oracle doesn't allow alter table change on primary key components
                        DbManager.ExecuteNonQuery("DROP TABLE CCDAPAT");

                        Log("Drop CCDAPAT table (to fix field name)");
                    }

                    // Recorded after the drop, so a failing DROP leaves the marker unset and the
                    // drop is tried again on the next run.
                    ScriptExecutedSuccessfully(RunOnceScripts.CCDAPAT_DROP_FOR_CHANGE);
                }

                var tblHelper = new TableHelper(DbManager, "CCDAPAT", TableSpace.Medium);

                // CCDASch and PatientId are both passed to AddPKColumn with the same Primary
                // argument, making the pair the key of the table.
                tblHelper.AddPKColumn("CCDASch", "NUMBER(10)", "Primary key, CCDASCH record the patient is tied to", "Primary");
                tblHelper.AddPKColumn("PatientId", "NUMBER(10)", "Id of patient to be exported", "Primary");

                if (tblHelper.ExecuteCreateOrAlterTable("Table for storing patient ids tied to the CCDA schedule"))
                    Log("Create CCDAPAT table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs CCDA_PKG.sql; it comes after the CCDASCH and CCDAPAT steps in Order, and failures
        /// are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(475)]
        private void UpdateCCDA_PKG()
        {
            try
            {
                Log("Execute script: CCDA_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs CCDA_CFG_PKG.sql as its own step, so a failure here is reported apart from
        /// CCDA_PKG.sql; it is logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(492)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                Log("Execute script: CCDA_CFG_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Dev-only: rewrites the PatientId column comments on four EF_ tables and on each of their
        /// HIS counterparts, eight statements in all. Each statement has a log line just before it,
        /// and with no try block the first failure stops the rest and propagates as thrown.
        /// </summary>
        [VersionUpgrade.Order(508)]
        private void UpdateEFFormTablesComments()
        {
            if (IsDev)
            {
                Log("Update EF_ANSWER.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_ANSWER.\"PatientId\" IS 'The patient that this answer is for, ptr to EF_IDMAPPER.Id.'");

                Log("Update EF_ANSWERHIS.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_ANSWERHIS.\"PatientId\" IS 'The patient that this answer is for, ptr to EF_IDMAPPER.Id.'");

                Log("Update EF_PATIENTFORM.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTFORM.\"PatientId\" IS 'Patient that this instance of the form is for, ptr to EF_IDMAPPER.Id.'");

                Log("Update EF_PATIENTFORMHIS.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTFORMHIS.\"PatientId\" IS 'Patient that this instance of the form is for, ptr to EF_IDMAPPER.Id.'");

                Log("Update EF_PATIENTPAGE.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTPAGE.\"PatientId\" IS 'Foreign key to EF_IDMAPPER.Id, the patient that the page is for.'");

                Log("Update EF_PATIENTPAGEHIS.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTPAGEHIS.\"PatientId\" IS 'Foreign key to EF_IDMAPPER.Id, the patient that the page is for.'");

                Log("Update EF_PATIENTSECTION.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTSECTION.\"PatientId\" IS 'Foreign key to EF_IDMAPPER.Id, the patient that the section is for.'");

                Log("Update EF_PATIENTSECTIONHIS.PatientId comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN EF_PATIENTSECTIONHIS.\"PatientId\" IS 'Foreign key to EF_IDMAPPER.Id, the patient that the section is for.'");
            }
        }

        /// <summary>
        /// Dev-only: sets table comments on nine tables, each preceded by its own log line, so the
        /// log shows which statement was last attempted if one fails. No try block wraps them.
        /// </summary>
        [VersionUpgrade.Order(550)]
        private void UpdateMiscTablesComments()
        {
            if(IsDev)
            {
                Log("Update DISCIPL table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE DISCIPL IS 'Discipline Codes'");

                Log("Update DISPCODE table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE DISPCODE IS 'Dispensary codes'");

                Log("Update COMMENT2 table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE COMMENT2 IS 'Clinical Patient Note Codes'");

                Log("Update COMMENTH table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE COMMENTH IS 'Clinical Patient Note Code History'");

                Log("Update CONTRACT table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE CONTRACT IS 'Contracts for payment plans and treatment estimates'");

                Log("Update PTLETTER table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE PTLETTER IS 'Holds information about attachments to the patient file'");

                Log("Update NOTES2 table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE NOTES2 IS 'Clinical Patient Notes'");

                Log("Update PRECRIP table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE PRESCRIP IS 'Prescription / Medication records'");

                Log("Update PRESCRIH table comment");
                DbManager.ExecuteInsert("COMMENT ON TABLE PRESCRIH IS 'History table for Prescriptions / Medication records'");
            }
        }

        /// <summary>
        /// Creates or updates PTIMPADD, keyed by PtImplnt, with one readable bar-code column of up
        /// to 1000 characters. Only the error exception type is caught, logged and rewrapped.
        /// </summary>
        [VersionUpgrade.Order(595)]
        private void CreatePtImpAdd()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "PTIMPADD", TableSpace.Medium);

                tblHelper.AddPKColumn("PtImplnt", "NUMBER(10)", "Primary key, Id to PTIMPLNT record", "Primary");
                tblHelper.AddColumn("ReadableBarCode", "VARCHAR2(1000 CHAR)", "Bar code in readable format");

                if (tblHelper.ExecuteCreateOrAlterTable("Table for storing implant readable bar code"))
                    Log("Create PTIMPADD table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion updateTable

        /// <summary>
        /// Uses the same run-once drop-then-create pattern as CreateCCDAPATTable, with the
        /// DMSGSENT_DROP_FOR_CHANGE marker. The first upgrade that finds the marker unset drops
        /// DMSGSENT along with its rows, and later upgrades only create or alter the table from the
        /// column list below. Only the error exception type is caught, logged and rewrapped.
        /// </summary>
        [VersionUpgrade.Order(621)]
        private void CreateDirectMessageSent()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.DMSGSENT_DROP_FOR_CHANGE))
                {
                    if (TableExists("DMSGSENT"))
                    {
                        // Drop this table.  I would prefer to retain the data, but the MsgStatus field needs to be bigger
                        DbManager.ExecuteNonQuery("DROP TABLE DMSGSENT");

                        Log("Drop DMSGSENT table (to fix field size)");
                    }

                    // Setting the marker even when there was no table to drop stops a table
                    // created below from being dropped on the next upgrade.
                    ScriptExecutedSuccessfully(RunOnceScripts.DMSGSENT_DROP_FOR_CHANGE);
                }

                var tblHelper = new TableHelper(DbManager, "DMSGSENT", TableSpace.Medium);

                tblHelper.AddSeqPKColumn("DMsgId", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddColumn("Date", "DATE", "Date / Time for message sent");
                tblHelper.AddColumn("FromAddr", "VARCHAR2(100 CHAR)", "Email address of sender");
                tblHelper.AddColumn("ToAddr", "VARCHAR2(4000 CHAR)", "Email address(es) of recipient(s)");
                tblHelper.AddColumn("Subject", "VARCHAR2(4000 CHAR)", "Message subject");
                tblHelper.AddColumn("Text", "VARCHAR2(4000 CHAR)", "Message text");
                tblHelper.AddColumn("Attach", "CLOB", "Message attachment");
                tblHelper.AddColumn("Patient", "NUMBER(10)", "Patient Id the attachment is for");
                tblHelper.AddColumn("Audit", "NUMBER(10)", "Audit Id for the given sent message");
                tblHelper.AddColumn("ExternalId", "VARCHAR2(255 CHAR)", "External GUID returned by SES");
                tblHelper.AddColumn("MsgStatus", "VARCHAR2(4000 CHAR)", "Status(es) of the message sent for each recipient email");

                if (tblHelper.ExecuteCreateOrAlterTable("Table for storing direct messages sent"))
                    Log("Create DMSGSENT table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds two ISETTING rows, the CCDA regular from-address and from-name, each only when its
        /// Key is missing, and does nothing when ISETTING does not exist. Both counts are read
        /// before any insert runs; the inserts that are needed are queued in a list and then
        /// executed in order. Example: with the address row present and the name row absent, only
        /// the name insert runs.
        /// </summary>
        [VersionUpgrade.Order(667)]
        private void InsertRegularEmailISETTING()
        {
            if (TableExists("ISETTING"))
            {
                var query = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAFromRegularAddress'";
                var countString = DbManager.ExecuteQueryForResult(query);
                // An empty result counts as 0; otherwise the text goes through Convert.ToInt32,
                // which returns 0 for a null string.
                var count = countString == String.Empty ? 0 : Convert.ToInt32(countString);
                var queries = new List<string>();

                // Insert setting only if not already there.
                if (count == 0)
                {
                    // Both inserts use SettingType 3 and group 78 and differ in Priority, 10 here
                    // and 11 for the name setting.
                    queries.Add("insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Misc.CCDAFromRegularAddress', 3, 78, 10, 'YourFromEmailAddress', 'From Email Address for regular Emails. Default Value: YourFromEmailAddress')");
                }

                query = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAFromRegularEmailName'";
                countString = DbManager.ExecuteQueryForResult(query);
                count = countString == String.Empty ? 0 : Convert.ToInt32(countString);

                // Insert setting only if not already there.
                if (count == 0)
                {
                    queries.Add("insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Misc.CCDAFromRegularEmailName', 3, 78, 11, 'YourFromEmailName', 'From Email Name for regular Emails. Default Value: YourFromEmailName')");
                }

                // The first failing insert logs its SQL and the exception and throws the warning
                // exception type, so any insert after it in the list is skipped.
                foreach (string insertSql in queries)
                {
                    try
                    {
                        DbManager.ExecuteInsert(insertSql);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add settings in ISETTING :");
                        Log(insertSql);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds DRUGFRQREFERENTIAL and DRUGROUTECODE from scripts, loads values with
        /// muDRUGFRQREFERENTIALVALUES.sql, then upserts three DRUGROUTECODE rows keyed by RxNorm.
        /// Each table is dropped, if present, right before the script that creates it, so existing
        /// rows are discarded every time this step runs. Any exception stops the remaining work and
        /// is rethrown wrapped in the log-and-continue exception type, with no Log call here.
        /// </summary>
        [VersionUpgrade.Order(709)]
        private void AddAdditionalMUTablesForCertification()
        {
            try
            {
                // With no run-once marker around it, this drop happens on every run of the step,
                // and muDRUGFRQREFERENTIAL.sql then creates the table fresh.
                if (TableExists("DRUGFRQREFERENTIAL"))
                {
                    //Below query is temporary
                    DbManager.ExecuteNonQuery("DROP TABLE DRUGFRQREFERENTIAL");
                }
                //DRUGFRQREFERENTIAL.sql 

                Log("Execute script: muDRUGFRQREFERENTIAL.sql");
                DbManager.ExecuteScript(GetScriptPath("muDRUGFRQREFERENTIAL.sql"),false);

                //DRUGROUTECODE.sql
                if (TableExists("DRUGROUTECODE"))
                {
                    //Below query is temporary
                    DbManager.ExecuteNonQuery("DROP TABLE DRUGROUTECODE");
                }
                Log("Execute script: muDRUGROUTECODE.sql");
                DbManager.ExecuteScript(GetScriptPath("muDRUGROUTECODE.sql"),false);

                //DRUGFRQREFERENTIALVALUES.sql
                DbManager.ExecuteScript(GetScriptPath("muDRUGFRQREFERENTIALVALUES.sql"),false);

                Log("Executing muDRUGFRQREFERENTIALVALUES.sql");
                var codeDrugFrequenceValues = new List<String>();
                // Each MERGE matches on RxNorm: with no matching row it inserts all five columns,
                // and with a match it overwrites Code, DisplayName, SystemCode and CodeSystemName.
                // Running it twice therefore leaves one row per RxNorm value. Two of the three
                // entries carry the same Code and DisplayName under different RxNorm values.
                codeDrugFrequenceValues.Add(@"MERGE INTO DRUGROUTECODE A USING
                            (SELECT '309090' as ""RxNorm"", 'C28161' as ""Code"",
                            'Injectable' as ""DisplayName"",
                            '2.16.840.1.113883.3.26.1.1' as ""SystemCode"",
                            'NCI Thesaurus' as ""CodeSystemName"" FROM DUAL) B
                            ON (A.""RxNorm"" = B.""RxNorm"")
                            WHEN NOT MATCHED THEN 
                            INSERT (""RxNorm"", ""Code"", ""DisplayName"", ""SystemCode"", ""CodeSystemName"")
                            VALUES (B.""RxNorm"", B.""Code"", B.""DisplayName"", B.""SystemCode"", B.""CodeSystemName"")
                            WHEN MATCHED THEN
                            UPDATE SET A.""Code"" = B.""Code"",A.""DisplayName"" = B.""DisplayName"", A.""SystemCode"" = B.""SystemCode"",
                            A.""CodeSystemName"" = B.""CodeSystemName"" ");
                codeDrugFrequenceValues.Add(@"MERGE INTO DRUGROUTECODE A USING
                         (SELECT
                          '209459' as ""RxNorm"",
                          'C38288' as ""Code"",
                          'ORAL' as ""DisplayName"",
                          '2.16.840.1.113883.3.26.1.1' as ""SystemCode"",
                          'NCI Thesaurus' as ""CodeSystemName""
                          FROM DUAL) B
                        ON (A.""RxNorm"" = B.""RxNorm"")
                        WHEN NOT MATCHED THEN 
                        INSERT (
                          ""RxNorm"", ""Code"", ""DisplayName"", ""SystemCode"", ""CodeSystemName"")
                        VALUES (
                          B.""RxNorm"", B.""Code"", B.""DisplayName"", B.""SystemCode"", B.""CodeSystemName"")
                        WHEN MATCHED THEN
                        UPDATE SET 
                          A.""Code"" = B.""Code"",
                          A.""DisplayName"" = B.""DisplayName"",
                          A.""SystemCode"" = B.""SystemCode"",
                          A.""CodeSystemName"" = B.""CodeSystemName"" ");
                codeDrugFrequenceValues.Add(@"MERGE INTO DRUGROUTECODE A USING
                         (SELECT
                          '731241' as ""RxNorm"",
                          'C28161' as ""Code"",
                          'Injectable' as ""DisplayName"",
                          '2.16.840.1.113883.3.26.1.1' as ""SystemCode"",
                          'NCI Thesaurus' as ""CodeSystemName""
                          FROM DUAL) B
                        ON (A.""RxNorm"" = B.""RxNorm"")
                        WHEN NOT MATCHED THEN 
                        INSERT (
                          ""RxNorm"", ""Code"", ""DisplayName"", ""SystemCode"", ""CodeSystemName"")
                        VALUES (
                          B.""RxNorm"", B.""Code"", B.""DisplayName"", B.""SystemCode"", B.""CodeSystemName"")
                        WHEN MATCHED THEN
                        UPDATE SET 
                          A.""Code"" = B.""Code"",
                          A.""DisplayName"" = B.""DisplayName"",
                          A.""SystemCode"" = B.""SystemCode"",
                          A.""CodeSystemName"" = B.""CodeSystemName"" ");
                // The three MERGE statements run together through ExecuteNonQueryCommands, after
                // DRUGROUTECODE has been recreated by its script above.
                DbManager.ExecuteNonQueryCommands(codeDrugFrequenceValues);
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// US-only counterpart of CreateStage3CoreDetailType for Stage3Core42Detail, whose
        /// attributes add Date, Description, User and AppUser and leave out Ex, Exc and Denom. As
        /// there, the object type is created before the table type T_Stage3Core42Detail that names
        /// it, and failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(808)]
        private void CreateStage3Core42DetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    var type1 = @"CREATE OR REPLACE TYPE Stage3Core42Detail FORCE AS OBJECT (
                               ""Patient"" NUMBER(10),
                               ""Chart"" VARCHAR2(10 CHAR),
                               ""Last"" VARCHAR2(25 CHAR),
                               ""First"" VARCHAR2(30 CHAR),
                               ""Date"" DATE,  
                               ""Description"" VARCHAR2(30 CHAR),
                               ""User"" NUMBER(10),
                               ""AppUser"" NUMBER(10),
                               ""Flag"" NUMBER)";
                    var type2 = "CREATE OR REPLACE TYPE T_Stage3Core42Detail FORCE AS TABLE of Stage3Core42Detail";

                    DbManager.ExecuteNonQuery(type1);
                    DbManager.ExecuteNonQuery(type2);

                    Log("Create type Stage3Core42Detail");
                }
                catch (System.Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Drops PATIENTCQMFILTER if it exists, recreates it with muPATIENTCQMFILTER.sql and fills
        /// it with muPATIENTCQMFILTERVALUES.sql, so earlier rows are discarded on every run. The
        /// values script has to follow the table script. Any exception is wrapped in the
        /// log-and-continue exception type, and the log line for the values script is written only
        /// after that script succeeds.
        /// </summary>
        [VersionUpgrade.Order(841)]
        private void AddMoreMUTableForCertification()
        {
            try
            {
                if (TableExists("PATIENTCQMFILTER"))
                {
                    //Below query is temporary
                    DbManager.ExecuteNonQuery("DROP TABLE PATIENTCQMFILTER");
                }

                Log("Execute script: muPATIENTCQMFILTER.sql");
                DbManager.ExecuteScript(GetScriptPath("muPATIENTCQMFILTER.sql"), false);

                DbManager.ExecuteScript(GetScriptPath("muPATIENTCQMFILTERVALUES.sql"), false);

                Log("Executing muPATIENTCQMFILTERVALUES.sql");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Follows the same drop, create and fill sequence as the step above, applied to
        /// CQMDATAELEMENT and its two scripts.
        /// </summary>
        [VersionUpgrade.Order(862)]
        private void AddMoreMUTables2ForCertification()
        {
            try
            {
                if (TableExists("CQMDATAELEMENT"))
                {
                    //Below query is temporary
                    DbManager.ExecuteNonQuery("DROP TABLE CQMDATAELEMENT");
                }

                Log("Execute script: muCQMDATAELEMENT.sql");
                DbManager.ExecuteScript(GetScriptPath("muCQMDATAELEMENT.sql"), false);

                DbManager.ExecuteScript(GetScriptPath("muCQMDATAELEMENTVALUES.sql"), false);

                Log("Executing muCQMDATAELEMENTVALUES.sql");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Follows the same drop, create and fill sequence for QRDAVALSET and its two scripts.
        /// </summary>
        [VersionUpgrade.Order(883)]
        private void AddMoreMUTables3ForCertification()
        {
            try
            {
                if (TableExists("QRDAVALSET"))
                {
                    //Below query is temporary
                    DbManager.ExecuteNonQuery("DROP TABLE QRDAVALSET");
                }

                Log("Execute script: muQRDAVALSET.sql");
                DbManager.ExecuteScript(GetScriptPath("muQRDAVALSET.sql"), false);

                DbManager.ExecuteScript(GetScriptPath("muQRDAVALSETVALUES.sql"), false);

                Log("Executing muQRDAVALSETVALUES.sql");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Makes sure INIDEF option 1018 exists and carries the current Module, Section and Values
        /// text. The row is inserted only when missing; then Module and Section are set only on a
        /// row whose Module differs, and the Values list is rewritten unconditionally. Example: an
        /// existing 1018 row filed under another module is moved to Patient / Rolodex, Patient
        /// Approvals and receives the four-line value list. Failures are wrapped in the error
        /// exception type.
        /// </summary>
        [VersionUpgrade.Order(904)]
        private void ApprovalCustFldsWorkFlowINIDEF()
        {
            try
            {
                Log("Add INIDEF Option to decide the approval work flow if custom fields are missing");
                // CHR(13)||CHR(10) puts a carriage return and line feed between the listed choices
                // inside the stored text.
                if (GetRowCount("SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 1018") == 0)
                    DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1018,'Patient / Rolodex','Patient Approvals','ApprovalCustFldsWorkFlow',0,'Option to decide the approval work flow if required custom field(s) are missing.','0 - Display with station defaults to confirm,'||CHR(13)||CHR(10)||'1 - Use station defaults,'||CHR(13)||CHR(10)||'2 - Display with system defaults to confirm,'||CHR(13)||CHR(10)||'3 - Display as blank to confirm','0','Set Manually','','','')");

                // Matches only rows whose Module differs, so a row already filed under Patient /
                // Rolodex is not touched by this statement.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Module\" = 'Patient / Rolodex', \"Section\" = 'Patient Approvals' WHERE \"Inidef\" = 1018 AND \"Module\" <> 'Patient / Rolodex'");

                // Runs for 1018 whether or not it was just inserted, so older rows end up with the
                // same four-choice text.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = '0 - Display with station defaults to confirm,'||CHR(13)||CHR(10)||'1 - Use station defaults,'||CHR(13)||CHR(10)||'2 - Display with system defaults to confirm,'||CHR(13)||CHR(10)||'3 - Display as blank to confirm' WHERE \"Inidef\" = 1018 ");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Inserts INIDEF option 1019 only when GetRowCount finds no row with that id, so reruns do
        /// not add it again. Failures are rethrown wrapped in the error exception type without a
        /// log line here.
        /// </summary>
        [VersionUpgrade.Order(956)]
        private void CQMImportINIDEF()
        {
            try
            {
                Log("Adding INIDEF for Info Manager Import CQM");
                if (GetRowCount("SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 1019") == 0)
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1019,'Info Manager','Info Manager','Import',0,'Enable CQM Import','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','set Manually','','','')");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Inserts INIDEF option 1021 with a default of "1" on Dutch databases and "0" elsewhere.
        /// The insert runs without a prior existence check, and any exception it raises is rethrown
        /// wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(972)]
        private void EDIBatchINIDEF()
        {
            try
            {
                // Example: a Dutch database gets '1' in the default value slot of the interpolated
                // INSERT below, and any other country gets '0'.
                string defaultValue = IsCountry(Country.Dutch)? "1" : "0";
                Log("Adding INIDEF for Transactions EDI Batch #");

                DbManager.ExecuteInsert($"INSERT INTO INIDEF VALUES (1021,'Transactions','Transaction','ShowBatchNo',0,'Option to determine if showing batch no in transactions','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','{defaultValue}','Transactions Options .','Show EDI Batch#','','')");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs unapproved_items.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(989)]
        private void UpdateUnapprovedItemsView()
        {
            try
            {
                Log("Execute script: unapproved_items.sql");
                DbManager.ExecuteScript(GetScriptPath("unapproved_items.sql"),false);
              
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the IsApprRequest column to CNSTATE and logs only when ExecuteAlterTable returns
        /// true; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1006)]
        private void AlterCNSTATE()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CNSTATE", TableSpace.Static);

                tblHelper.AddColumn("IsApprRequest", "NUMBER(5)", "Indicates an Approval request to Faculty");

                if (tblHelper.ExecuteAlterTable())
                {
                    Log("Added field IsApprRequest to CNSTATE");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds IsLocation to CUSTTYPE; the TLOCRULE.CustomLocation description further down refers
        /// to this flag when it names CUSTCODE.Code values.
        /// </summary>
        [VersionUpgrade.Order(1025)]
        private void AlterCUSTTYPE()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CUSTTYPE", TableSpace.Static);

                tblHelper.AddColumn("IsLocation", "NUMBER(5)", "Indicates one and only Tx Location custom field");

                if (tblHelper.ExecuteAlterTable())
                {
                    Log("Added field IsLocation to CUSTTYPE");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds CustomLocation and RulesOffset to CLINIC in one alter pass; the log line says
        /// and/or because the single true result does not tell which of the two was added.
        /// CustomLocation has the same CHAR(6 CHAR) type as TLOCRULE.CustomLocation.
        /// </summary>
        [VersionUpgrade.Order(1044)]
        private void AlterCLINIC()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CLINIC", TableSpace.Static);

                tblHelper.AddColumn("CustomLocation", "CHAR(6 CHAR)", "Default Tx Location");
                tblHelper.AddColumn("RulesOffset", "NUMBER(10)", "Time offset in munutes for to apply treatments rules after appointment ends");

                if (tblHelper.ExecuteAlterTable())
                {
                    Log("Added fields CustomLocation and/or RulesOffset to CLINIC");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Brings TLOCRULE to its current shape in three guarded passes: rename ProviderCode to
        /// ProdType, rename Location to CustomLocation, then create or alter the table from the
        /// full column list and make sure TLOCRULE_RULENO_SEQ exists. The renames come first so
        /// that the last pass finds the columns under the names it lists. Each pass logs and
        /// rethrows as the error exception type, so a failing pass ends the method before the next
        /// one.
        /// </summary>
        [VersionUpgrade.Order(1064)]
        private void CreateTLOCRULE()
        {
            try
            {
                // Each rename gets its own helper and ExecuteAlterTable call, so the two renames
                // are applied and logged separately.
                var tblHelper0 = new TableHelper(DbManager, "TLOCRULE", TableSpace.Static);

                tblHelper0.RenameColumn("ProviderCode", "ProdType");

                if (tblHelper0.ExecuteAlterTable())
                {
                    Log("Renamed ProviderCode to ProdType in TLOCRULE table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                var tblHelper1 = new TableHelper(DbManager, "TLOCRULE", TableSpace.Static);

                tblHelper1.RenameColumn("Location", "CustomLocation");

                if (tblHelper1.ExecuteAlterTable())
                {
                    Log("Renamed Location to CustomLocation in TLOCRULE table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                var tblHelper = new TableHelper(DbManager, "TLOCRULE", TableSpace.Static);

                tblHelper.AddSeqPKColumn("TLocRule", "NUMBER(10)", "Primary key, sequence field", "Primary");
                // Clinic and ProdType share the index name TLOCRULE_CLINICPRODKEY, which groups
                // them under one index.
                tblHelper.AddIndexColumn("Clinic", "NUMBER(10)", "Ptr to CLINIC.Clinic", "TLOCRULE_CLINICPRODKEY");
                tblHelper.AddIndexColumn("ProdType", "CHAR(1 CHAR)", "Ptr to PRODTYPE.Code", "TLOCRULE_CLINICPRODKEY");
                // Year holds a producer year, or -1 to match every year.
                tblHelper.AddColumn("Year", "NUMBER(10)", "Ptr to PRODUCER.Year or -1 for all years");
                tblHelper.AddColumn("Practice", "NUMBER(5)", "Ptr to PRACTICE.Id");
                tblHelper.AddColumn("CustomLocation", "CHAR(6 CHAR)", "CUSTCODE.Code value (based on IsLocation from CUSTTYPE)");
                tblHelper.AddColumn("RuleNo", "NUMBER(10)", "Rule Number to group rules to display");

                const string createSeq = "CREATE SEQUENCE TLOCRULE_RULENO_SEQ START WITH 1";

                // The sequence is created only when absent, so an existing TLOCRULE_RULENO_SEQ
                // keeps its current value; it is created before the table call below.
                if (!SequenceExists("TLOCRULE_RULENO_SEQ"))
                {
                    DbManager.ExecuteNonQuery(createSeq);
                    Log("Creating TLOCRULE_RULENO_SEQ sequence for TLOCRULE");
                }

                if (tblHelper.ExecuteCreateOrAlterTable("Rules to set Practice and Location based on Clinic and Provider Type"))
                {
                    Log("Created TLOCRULE table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates CAPREQ, the parent of the approval request tables built next:
        /// CAPREQIT, CAPREQBI and CAPFWARN each index a CApReq column described as a pointer to
        /// CAPREQ.CApReq. ReqType and State are small integer codes listed in their descriptions.
        /// Failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1123)]
        private void CreateCAPREQTable()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CAPREQ", TableSpace.Grow);

                tblHelper.AddSeqPKColumn("CApReq", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddColumn("ReqType", "NUMBER(5)", "Type of Request; 0 - request for approval, 1 - request for help");
                tblHelper.AddColumn("User", "NUMBER(10)", "Ptr to USERS.User; user making the request");
                tblHelper.AddColumn("Producer", "CHAR(10 CHAR)", "Ptr to PRODUCER.Producer; producer the request is for");
                tblHelper.AddColumn("EntryAudit", "NUMBER(10)", "Ptr to AUDITHIS.Audit; audit record with date/time/user/station");
                tblHelper.AddColumn("Patient", "NUMBER(10)", "Ptr to PATIENT.Patient; patient this request is for");
                tblHelper.AddColumn("Clinic", "NUMBER(10)", "Ptr to CLINIC.Clinic");
                tblHelper.AddColumn("Chair", "NUMBER(10)", "Ptr to CHAIR.Chair");
                tblHelper.AddColumn("State", "NUMBER(5)", "State of the request; 0 - open, 1 - acknowledged, 2 - approved/closed");
                tblHelper.AddColumn("UpdateAudit", "NUMBER(10)", "Ptr to AUDITHIS.Audit; audit information when State is altered");

                if (tblHelper.ExecuteCreateOrAlterTable("Clinical request for patient approval"))
                {
                    Log("Created CAPREQ table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates CAPREQIT, the per-item rows of a request. CAPREQIT_CAPREQ indexes the
        /// parent id, and CAPREQIT_TYPEID groups Type and Id, since an Id is only meaningful within
        /// its Type (a ChartLnk id for txs, a Notes2 id for notes). Status records the outcome for
        /// each item.
        /// </summary>
        [VersionUpgrade.Order(1152)]
        private void CreateCAPREQITTable()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CAPREQIT", TableSpace.Grow);

                tblHelper.AddSeqPKColumn("CApReqIt", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddIndexColumn("CApReq", "NUMBER(10)", "Ptr to CAPREQ.CApReq, Parent request record", "CAPREQIT_CAPREQ");
                tblHelper.AddIndexColumn("Type", "NUMBER(5)", "Type of records; 0 - txs, 1 - notes, 2 - findings/conditions, 3 - forms, 4 - eForms, 5 - perio, 6 - letters, 7 - ortho visits, 8 - problems, 9 - lab orders, 10 - eLabs, 11 - oral surgery", "CAPREQIT_TYPEID");
                tblHelper.AddIndexColumn("Id", "NUMBER(10)", "Unique Id of the given record type; examples: ChartLnk.Id if txs, Notes2.Auto if notes, etc. ", "CAPREQIT_TYPEID");
                tblHelper.AddColumn("Status", "NUMBER(5)", "Status of the individual request item; 0 - N/A, 1 - approved, 2 - rejected, 3 - revoked");
                tblHelper.AddColumn("UpdateAudit", "NUMBER(10)", "Ptr to AUDITHIS.Audit; audit information when the Status is altered");

                if (tblHelper.ExecuteCreateOrAlterTable("Clinical request items for patient approval"))
                {
                    Log("Created CAPREQIT table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates CAPREQBI, the billing rows of a request, indexed by CApReq through
        /// CAPREQBI_CAPREQ. The three PolicyId columns hold the primary, secondary and tertiary
        /// policies in that order.
        /// </summary>
        [VersionUpgrade.Order(1178)]
        private void CreateCAPREQBITable()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CAPREQBI", TableSpace.Grow);

                tblHelper.AddSeqPKColumn("CApReqBi", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddIndexColumn("CApReq", "NUMBER(10)", "Ptr to CAPREQ.CApReq, Parent request record", "CAPREQBI_CAPREQ");
                tblHelper.AddColumn("Clinic", "NUMBER(10)", "Ptr to CLINIC.Clinic");
                tblHelper.AddColumn("Practice", "NUMBER(5)", "Ptr to PRACTICE.Id");
                tblHelper.AddColumn("Location", "CHAR(6 CHAR)", "Ptr to LOCATION.Location");
                tblHelper.AddColumn("BillingId", "CHAR(10 CHAR)", "Ptr to PRODUCER.Producer of Type 0 or 2");
                tblHelper.AddColumn("IsMedical", "NUMBER(5)", "Is medical claim?  0 - no, 1 - yes");
                tblHelper.AddColumn("PolicyId1", "NUMBER(10)", "Ptr to POLICY.PolicyId; primary patient policy to bill");
                tblHelper.AddColumn("PolicyId2", "NUMBER(10)", "Ptr to POLICY.PolicyId; secondary patient policy to bill");
                tblHelper.AddColumn("PolicyId3", "NUMBER(10)", "Ptr to POLICY.PolicyId; tertiary patient policy to bill");
                tblHelper.AddColumn("Discipline", "CHAR(15 CHAR)", "Ptr to CLASS.Class if applicable");

                if (tblHelper.ExecuteCreateOrAlterTable("Clinical request billing information for patient approval"))
                {
                    Log("Created CAPREQBI table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs patient_pkg.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1208)]
        private void UpdatePatient_pkg()
        {
            try
            {
                Log("Execute script: patient_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("patient_pkg.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs MESSAGE_PKG.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1224)]
        private void UpdateMESSAGE_PKG()
        {
            try
            {
                Log("Execute script: MESSAGE_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("MESSAGE_PKG.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs nineteen auto-message scripts one after another inside one try block. A failure in
        /// any of them stops the rest for that pass, and the exception is logged and wrapped in the
        /// error exception type.
        /// </summary>
        [VersionUpgrade.Order(1240)]
        private void UpdateAutoMessages()
        {
            try
            {
                Log("Update Auto messages...");

                DbManager.ExecuteScript(GetScriptPath("automsg_dispprovstmt.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_displock.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_dispcharge.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_apptresched.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_apptremove.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptunassign.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptsignin.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptovrext.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptoverdue.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptcheckin.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_apptadd.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptassign.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_OutOfOffice.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_labout.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_labin.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_FormAssigned.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_EmergencyMode.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("automsg_dispunlock.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_eFormAssigned.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates CAPFWARN, the financial warnings raised for a request.
        /// CAPFWARN_CAPREQ indexes the parent id, and CAPFWARN_TYPEID groups Type, Id and
        /// Treatment, the three columns that together name the transaction a warning refers to.
        /// </summary>
        [VersionUpgrade.Order(1274)]
        private void CreateCAPFWARNTable()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "CAPFWARN", TableSpace.Grow);

                tblHelper.AddSeqPKColumn("CApFWarn", "NUMBER(10)", "Primary key, sequence field", "Primary");
                tblHelper.AddIndexColumn("CApReq", "NUMBER(10)", "Ptr to CAPREQ.CApReq, Parent request record", "CAPFWARN_CAPREQ");
                tblHelper.AddIndexColumn("Type", "NUMBER(5)", "TRX Type; 1 - I/C tx, 5 - plan tx", "CAPFWARN_TYPEID");
                tblHelper.AddIndexColumn("Id", "NUMBER(10)", "TRX Id", "CAPFWARN_TYPEID");
                tblHelper.AddIndexColumn("Treatment", "NUMBER(5)", "TRX Treatment", "CAPFWARN_TYPEID");
                tblHelper.AddColumn("WarnId", "NUMBER(5)", "Warning message Id");
                tblHelper.AddColumn("WarnMessage", "VARCHAR2(255 CHAR)", "Warning message");
                tblHelper.AddColumn("CreateAudit", "NUMBER(10)", "Ptr to AUDITHIS.Audit; audit information when record is added");
                tblHelper.AddColumn("State", "NUMBER(5)", "State of the warning; 0 - open, 1 - acknowledged");

                if (tblHelper.ExecuteCreateOrAlterTable("Clinical financial warning for patient approval"))
                {
                    Log("Created CAPFWARN table");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds ChartLnk to TRXADDL; the auditlog_TRXADDL.sql step that follows has a higher Order
        /// value.
        /// </summary>
        [VersionUpgrade.Order(1302)]
        private void AlterTRXADDL()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "TRXADDL", TableSpace.Static);

                tblHelper.AddColumn("ChartLnk", "NUMBER(10)", "Id code of the dental chart record");

                if (tblHelper.ExecuteAlterTable())
                {
                    Log("Added field ChartLnk to TRXADDL");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs auditlog_TRXADDL.sql after AlterTRXADDL in Order; failures are logged and wrapped
        /// in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1321)]
        private void Updateauditlog_TRXADDL()
        {
            try
            {
                Log("Update auditlog_TRXADDL...");
                DbManager.ExecuteScript(GetScriptPath("auditlog_TRXADDL.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs TRX_PKG.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1337)]
        private void UpdateTRX_PKG()
        {
            try
            {
                Log("Update TRX_PKG...");
                DbManager.ExecuteScript(GetScriptPath("TRX_PKG.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs PatientFuncs.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1353)]
        private void UpdatePatientFuncs()
        {
            try
            {
                Log("Update PatientFuncs...");
                DbManager.ExecuteScript(GetScriptPath("PatientFuncs.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Removes any UseRequestBasedApproval row from SYSOPTS and adds UseNewApprovals with value
        /// '1' when no such row exists, so an existing UseNewApprovals row keeps whatever value it
        /// has. A missing SYSOPTS table only produces a warning log line, and only the error
        /// exception type is caught and rewrapped.
        /// </summary>
        [VersionUpgrade.Order(1369)]
        private void InsertRequestBasedApporvalSysOpts()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'UseRequestBasedApproval'") > 0)
                    {
                        DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'UseRequestBasedApproval' ");
                    }

                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'UseNewApprovals'") == 0)
                    {
                        var query1 = @"INSERT INTO SYSOPTS VALUES ('UseNewApprovals','1', 1, 'Used to identify if using the new Patient Approvals window or not')";

                        DbManager.ExecuteInsert(query1);
                        Log("Added system flag to identify if using the new Patient Approvals or not.");
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Runs ef_patientform_v.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1403)]
        private void UpdateEF_PATIENTFORM_V()
        {
            try
            {
                Log("Execute script: ef_patientform_v.sql");
                DbManager.ExecuteScript(GetScriptPath("ef_patientform_v.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Sets up the DisplayFinancialWarningsDuringApproval option in SYSOPTS. A missing row is
        /// inserted with '1' on Dutch databases and '0' elsewhere; an existing row is forced to '1'
        /// on Dutch databases and left alone for other countries. Example: a US database already
        /// holding '1' keeps '1', while a Dutch one holding '0' is changed to '1'.
        /// </summary>
        [VersionUpgrade.Order(1419)]
        private void InsertPatientApprovalFinancialWarningsOptions()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'DisplayFinancialWarningsDuringApproval'") == 0)
                    {
                        string query1;

                        if (IsCountry(Country.Dutch))
                        {
                            query1 = @"INSERT INTO SYSOPTS VALUES ('DisplayFinancialWarningsDuringApproval','1', 1, 'Option to display Financial Warnings during Patient Approvals.')";
                        }
                        else
                        {
                            query1 = @"INSERT INTO SYSOPTS VALUES ('DisplayFinancialWarningsDuringApproval','0', 1, 'Option to display Financial Warnings during Patient Approvals.')";
                        }

                        DbManager.ExecuteInsert(query1);
                        Log("Added system flag to identify if displaying financial warnings during patient approval or not.");
                    }
                    else if (IsCountry(Country.Dutch))
                    {
                        DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Value\" = '1' WHERE \"Name\" = 'DisplayFinancialWarningsDuringApproval'");
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Adds the Misc.CCDAAllowRegularEmail setting with value '0' when ISETTING exists and the
        /// key is missing; it shares group 78 with the from-address settings. A failing insert logs
        /// its SQL and the exception and is rethrown as the warning exception type.
        /// </summary>
        [VersionUpgrade.Order(1457)]
        private void InsertAllowRegularEmailISETTING()
        {
            if (TableExists("ISETTING"))
            {
                var query = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAAllowRegularEmail'";
                var countString = DbManager.ExecuteQueryForResult(query);
                var count = countString == String.Empty ? 0 : Convert.ToInt32(countString);
                // Declared before the try so the catch block can log the statement that failed.
                var insertSql = "";

                // Insert setting only if not already there.
                if (count == 0)
                {
                    insertSql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Misc.CCDAAllowRegularEmail', 1, 78, 10, '0', 'Allow to send CCDA using regular email. Supported values: 0 - do not allow, 1 - allow. Default Value: 0')";
                    try
                    {
                        DbManager.ExecuteInsert(insertSql);
                        Log("Insert new Misc.CCDAAllowRegularEmail setting in ISETTINGS");
                    }
                    catch (System.Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insertSql);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts INIDEF option 1020 with a default of '1'; no existence check runs first, and any
        /// exception is wrapped in the error exception type without a log line here.
        /// </summary>
        [VersionUpgrade.Order(1488)]
        private void CAPBillInfoINIDEF()
        {
            try
            {
                Log("Adding INIDEF for defaulting Review Billing Info on patient approval");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1020,'Patient / Rolodex','Patient Approvals','BillInfoReview',0,'Option to default the Review Billing Info button on Patient Approval.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','1','Patient Options','Review Billing Info. in Patient Approvals (default)','','')");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Rewrites the FORMLIST.Type column comment on every database, not only dev ones, and logs
        /// and wraps failures in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1504)]
        private void UpdateFormListTypeComment()
        {
            try
            {
                Log("Update comments for Type column in FORMLIST table");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN FORMLIST.\"Type\" IS 'Primary key component, form type (0 = Ortho , 1 = EPR, 2 = Perio, 4 = User, 5 = Clinical Note Answer List, 99 = All EPR)'");
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Dev-only: replaces the CAPREQIT.Type and Status comments. The Type codes here run 1 to
        /// 15 and replace the list given in the description passed by CreateCAPREQITTable, and
        /// Status gains 4 for obsolete.
        /// </summary>
        [VersionUpgrade.Order(1521)]
        private void UpdateCApReqItComment()
        {
            if (IsDev)
            {
                Log("Update comment on CApReqIt data fields");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN CAPREQIT.\"Type\" IS 'Type of records; 1 - notes, 2 - txs, 3 - problems, 4 - soap notes, 5 - ortho visits, 6 - other notes, 7 - forms, 8 - web forms, 9 - perio, 10 - letters, 11 - lab orders, 12 - elab orders, 13 - surgery, 14 - surgery waste, 15 - tx plan'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN CAPREQIT.\"Status\" IS 'Status of the individual request item; 0 - N/A, 1 - approved, 2 - rejected, 3 - revoked, 4 - obsolete'");
            }
        }

        /// <summary>
        /// Adds ServerHost and InstanceID to LOG through one ExecuteAlterTable call; failures are
        /// logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1536)]
        private void AlterLOGTable ()
        {
            try
            {
                var tblHelper = new TableHelper(DbManager, "LOG", TableSpace.High);

                tblHelper.AddColumn("ServerHost", "VARCHAR2(255 CHAR)", "Oracle Server Host Name");
                tblHelper.AddColumn("InstanceID", "NUMBER(5)", "Oracle Instance ID");

                if (tblHelper.ExecuteAlterTable())
                {
                    Log("Added ServerHost & InstanceID fields to LOG");
                }
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Rewrites the description of INIDEF option 29 and logs only when ExecuteUpdate reports at
        /// least one changed row, so with no row 29 nothing is logged. Failures are wrapped in the
        /// log-and-continue exception type.
        /// </summary>
        [VersionUpgrade.Order(1557)]
        private void UpdateSwipeUserAccessInidef()
        {
            try
            {
                // Each apostrophe inside the SQL literal is doubled, as in Entry''s, which Oracle
                // reads as a single quote.
                if (DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'If 1, the Evaluation Entry''s field access and the field access for the Approve popups from Patient Approvals (for Notes, Forms, Tx Plans, Lab Orders, etc...) is based on swiped user''s slevel access instead of the logged in user''s slevel access' WHERE \"Inidef\" = 29") > 0)
                {
                    Log("Updated description of SwipeUserAccess INIDEF option.");
                }
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Dev-only comment update on SLRAUDIT.Type; there is no try block, so a failure propagates
        /// as thrown.
        /// </summary>
        [VersionUpgrade.Order(1573)]
        private void UpdateSLRAuditComment()
        {
            if(IsDev)
            {
                Log("Update comment of SLRAudit.Type Field");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN SLRAUDIT.\"Type\" IS 'Type of control (0=Dialog, 1=Info Manager Table, 2=Info Manager Report, 3=Menu, 6=Main Program, 7=Other Access)'");
            }
        }

        /// <summary>
        /// Runs OverNight_STD_pkg.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1586)]
        private void UpdateOvernightPackages()
        {
            try
            {
                Log("Execute script: OverNight_STD_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Dev-only: the verbatim @ string lets the column name be written with doubled double
        /// quotes, which become the quoted identifier EventInputData in the SQL.
        /// </summary>
        [VersionUpgrade.Order(1602)]
        private void UpdateINDICATEventInputDataComment()
        {
            if(IsDev)
            {
                Log("Update comment of INDICAT.EventInputData  Field");
                DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN INDICAT.""EventInputData"" IS 'For patient-based and controllable events, the input data required for the indicator function (0 = Patient ID, 1 = Treatment, 2 = Appointment, 3 = Approval Request).'");
            }
        }

        /// <summary>
        /// Dev-only: marks four ERXOPT ANS columns as Deprecated through their comments only; the
        /// columns stay in the table.
        /// </summary>
        [VersionUpgrade.Order(1615)]
        private void DeprecateANSUpdateComments()
        {
            if(IsDev)
            {
                Log("Update comments of ERXOPT... deprecating ANS");

                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"ANSPrimaryURL\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"ANSSecondaryURL\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"LastANSDateTime\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"LastANSResult\" IS 'Deprecated'");
            }    
        }

        /// <summary>
        /// Dev-only: updates the description of INIDEF option 917, with no check on how many rows
        /// changed.
        /// </summary>
        [VersionUpgrade.Order(1630)]
        private void UpdateeRxCertModeINIDEF()
        {
            if(IsDev)
            {
                Log("Update comments of eRx Cert Mode INIDEF... deprecating ANS");

                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Puts this station in eRx certification mode (which allows the engine URLs to be overridden)' WHERE \"Inidef\" = 917 ");
            }
        }

        /// <summary>
        /// Inserts INIDEF option 1022 with default '20', the number of seconds named in its
        /// description; there is no existence check, and failures are wrapped in the error
        /// exception type.
        /// </summary>
        [VersionUpgrade.Order(1641)]
        private void IgnoreDDXNotifyINIDEF()
        {
            try
            {
                Log("Adding INIDEF for Ignore DDX notify,essages");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1022,'Lab Tracking','eLabs','PushRefreshIgnoreTime',0,'Ignore DDX notify messages if one was received within x seconds ago.','','20','Set manually.','','','')");
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs disp_req.sql; failures are logged and wrapped in the error exception type.
        /// </summary>
        [VersionUpgrade.Order(1657)]
        private void UpdateDisReq_View()
        {
            try
            {
                //DISP_REQ.sql
                Log("Execute script: disp_req.sql");
                DbManager.ExecuteScript(GetScriptPath("disp_req.sql"),false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates the CDS_OBJ object type and the CDS_TAB table type once, guarded by the
        /// CDS_TYPES run-once marker, and then runs CDS_PKG.sql on every pass. CDS_OBJ comes before
        /// CDS_TAB because the table type is declared over it. The marker is set only after both
        /// statements succeed, so a failure leaves it unset and the types are tried again next
        /// time.
        /// </summary>
        [VersionUpgrade.Order(1673)]
        private void CreateCdsPackage()
        {
            try
            {
                // Checking the marker first means a rerun goes straight to the package script
                // below.
                if (!ScriptHasBeenExecuted(RunOnceScripts.CDS_TYPES))
                {
                    Log("Create CDS Types");

                    DbManager.ExecuteNonQuery("CREATE OR REPLACE TYPE CDS_OBJ IS OBJECT (CdsEnc NUMBER(10), Record VARCHAR2(4000 CHAR))");
                    DbManager.ExecuteNonQuery("CREATE OR REPLACE TYPE CDS_TAB IS TABLE OF CDS_OBJ");

                    ScriptExecutedSuccessfully(RunOnceScripts.CDS_TYPES);
                }

                Log("Execute script: CDS_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CDS_PKG.sql"), false);
            }
            catch (System.Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// US only: inserts INIDEF options 1023 to 1025 for positioning output on the ADA2019 claim
        /// form. The three inserts run in order with no existence check, so a failure in one skips
        /// those after it, and the exception is wrapped in the error exception type. The 1025
        /// default holds four comma-separated numbers in the order its description lists: vertical
        /// position, horizontal position, height, width.
        /// </summary>
        [VersionUpgrade.Order(1698)]
        private void ADA2019INIDEF()
        {
            try
            {
                if(IsCountry(Country.US))
                {
                    Log("Adding INIDEF for Claim ADA 2019");

                    // The $ prefix makes these interpolated strings, but none of them contains a
                    // placeholder, so the text is used as written.
                    DbManager.ExecuteInsert($"INSERT INTO INIDEF VALUES (1023,'Maintenance','Claim','ADA2019OffsetX',1,'Adjusts the horizontal positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')");

                    DbManager.ExecuteInsert($"INSERT INTO INIDEF VALUES (1024,'Maintenance','Claim','ADA2019OffsetY',1,'Adjusts the vertical positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')");

                    DbManager.ExecuteInsert($"INSERT INTO INIDEF VALUES (1025,'Maintenance','Claim','ADA2019DigitalSig',1,'Adjusts the positions and size (vertical pos., horizontal pos.,  height, width) of the provider signature (if applicable) on the ADA2019 Original Claim Form.','','-9300,4420,600,1200','Set manually.','','','')");
                }
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs WEB_EPR_PKG_BODY.sql; failures are wrapped in the log-and-continue exception type
        /// with no Log call here.
        /// </summary>
        [VersionUpgrade.Order(1722)]
        private void UpdateWebEprPkg()
        {
            try
            {
                //WEB_EPR_PKG_BODY.sql
                Log("Execute script: WEB_EPR_PKG_BODY.sql");
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"),false);
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Dev-only: replaces the MSGSENT.EMailStatus comment, which lists status codes 0 to 8;
        /// like the EF_ comment updates, the COMMENT statement is passed to ExecuteInsert.
        /// </summary>
        [VersionUpgrade.Order(1737)]
        private void UpdateMSGSENTEMailStatus()
        {
            if(IsDev)
            {
                Log("Update MSGSENT.EMailStatus column comment");
                DbManager.ExecuteInsert("COMMENT ON COLUMN MSGSENT.\"EMailStatus\" IS 'Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only]), 8 = Waiting (Patient)'");  
            }
        }

        /// <summary>
        /// Dutch databases only: compiles PPS_pkg.sql. There is no try block, so a script failure
        /// leaves the method as thrown rather than wrapped in one of the three exception types.
        /// </summary>
        [VersionUpgrade.Order(1751)]
        private void DutchPPSPackage()
        {
            if (IsCountry(Country.Dutch))
            {
                Log("Compiling package: PPS_pkg");
                DbManager.ExecuteScript(GetScriptPath("PPS_pkg.sql"), false);
            }
        }

    }
}
