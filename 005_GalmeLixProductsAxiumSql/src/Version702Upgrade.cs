/*
 * Upgrades an axiUm Oracle schema to version 7.02 through private steps, each tagged with a
 * VersionUpgrade.Order value and each working through the base class's DbManager, Log,
 * GetScriptPath and existence checks. A step either runs SQL scripts, adds or alters tables and
 * columns through TableHelper, creates sequences, indexes and materialized views behind existence
 * tests, or inserts configuration rows behind row counts or RunOnceScripts flags. Most steps log a
 * failure and rethrow it wrapped as AxiumDBUpgradeErrorException, while several script
 * compilations and data inserts rewrap it as AxiumDBUpgradeWarningException instead. The
 * Meaningful Use steps do nothing unless IsCEDatabase reports true. Within a step the order of
 * statements matters where one needs another's result, as when AUDITLOG's new column is filled
 * before it becomes the primary key.
 */
using System;
using System.Collections.Generic;

using DbUpgradeController;

using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Upgrade information for axiUm version 7.02.
    /// </summary>
    public class Version702Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Gets the ID of this customization, Update ID.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            // Returns the shared AxiumVersionNumber.version702 value rather than building a new
            // Version, so this upgrade reports the same 7.02 object that the rest of the code
            // defines.
            get
            {
                return AxiumVersionNumber.version702;
            }
        }

        #region UpdatePatientPackage

        /// <summary>
        /// Update PATIENT_PKG.
        /// </summary>
        [VersionUpgrade.Order(77)]
        private void UpdatePatientPackage()
        {
            // Recompiles PATIENT_PKG from its script on every pass, with no existence or run-once
            // check, since replacing a package from its script can be repeated.
            try
            {
                Log("Execute script: PATIENT_PKG.sql",
                    ErrorSeverityLevel.None);
                // GetScriptPath turns the bare file name into the path handed to ExecuteScript;
                // every ExecuteScript call in this class passes false as the second argument.
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"),false);
            }
            catch (Exception ex)
            {
                Log(ex);
                // The exception is logged first and then wrapped as an upgrade error, so the log
                // holds the underlying cause even if the wrapper's message differs.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region Add Ortho INIDEF

        /// <summary>
        /// Add Ortho INIDEF  .
        /// </summary>
        [VersionUpgrade.Order(93)]
        private void AddOrthoInidef()
        {
            // The intent is logged before the existence check, so the message appears even on a
            // pass where INIDEF 1007 already exists and nothing is inserted.
            try
            {
                Log("Add INIDEF Option to default ortho status when adding tx"
                        , ErrorSeverityLevel.None);
                // The insert runs only when INIDEF 1007 does not already exist. A failure is
                // raised as an error without being logged.
                if (this.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1007") == 0)
                    DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1007,'EHR','Tx History Options','OrthoDefaultStatus',0,'The default Status when adding treatments.','0 - Planned,'||CHR(13)||CHR(10)||'1 - In Process'||CHR(13)||CHR(10)||'2 - Completed','0','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region INIDEF for hide inactive treatment

        /// <summary>
        /// Add new INIDEF for hide inactive treatment EHR-5055.
        /// </summary>
        [VersionUpgrade.Order(108)]
        private void AddSchHideInactiveTxINIDEF()
        {
            try
            {
                // ExecuteNonQueryCommands takes a list of statements, so the single insert is
                // placed in one; unlike the steps for ids 1007, 1013 and 1014 there is no
                // row-count check before id 1008 is inserted.
                var queryList = new List<string>();
                // One SQL string spans three source lines; CHR(13)||CHR(10) joins the option text
                // with a carriage return and line feed, so '0 - No,' and '1 - Yes' are stored on
                // separate lines, and '1' is the value placed in the default position.
                queryList.Add(@"INSERT INTO INIDEF VALUES (1008,'Scheduler','Schedule','SchHideInactiveTx',0,
                    'Determines whether to hide Inactive Treatments when Scheduling and/or Start Check.',
                    '0 - No,'||CHR(13)||CHR(10)||'1 - Yes','1','Set manually.','','','')");

                Log("Adding new SchHideInactiveTx INIDEF for appointment treatment", ErrorSeverityLevel.None);

                // Runs on every pass with neither a RunOnceScripts flag nor a row count, so a
                // repeated run relies on how INIDEF itself treats a second row with id 1008.
                DbManager.ExecuteNonQueryCommands(queryList);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region Add Column to INSURANC Table

        /// <summary>
        /// Alter INSURANC table add column  OnlyCoveredOnClaim .
        /// </summary>
        [VersionUpgrade.Order(130)]
        private void UpdateINSURANC()
        {

            try
            {
                // false is passed with every TableHelper here that ends in ExecuteAlterTable,
                // while helpers that end in ExecuteCreateOrAlterTable omit it; keep that pairing
                // when adding a step.
                var thelper = new TableHelper(DbManager, "INSURANC", TableSpace.Static, false);

                // Adds OnlyCoveredOnClaim as NUMBER(5) with default "0", which is the No value
                // named in the column comment.
                thelper.AddColumn("OnlyCoveredOnClaim", "NUMBER(5)", "Only submit covered services on claims. (0=No, 1=Yes)", true, "0");

                // The message is written only when ExecuteAlterTable returns true; a false return
                // is not treated as a failure and the method simply ends.
                if (thelper.ExecuteAlterTable())
                    Log("Altered table INSURANC, added column 'OnlyCoveredOnClaim'.", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region Create or Update CCDA Configuration Packages
        /// <summary>
        /// Update CCDA_PKG and CCDA_CFG_PKG .
        /// </summary>
        [VersionUpgrade.Order(148)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                // CCDA_PKG.sql runs before CCDA_CFG_PKG.sql; if the first script throws, the
                // second never runs in this pass and the error is logged and rethrown.
                Log("Execute script: CCDA_PKG.sql", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
                Log("Execute script: CCDA_CFG_PKG.sql", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region Add Call Center Columns to Users tables

        /// <summary>
        /// Alter USERS and USERSHIS table.
        /// </summary>
        [VersionUpgrade.Order(166)]
        private void UpdateUSERtables()
        {
            #region USERS Table 

            try
            {
                // USERS and USERSHIS receive the same two columns with the same types, flags and
                // defaults; only the TableSpace value differs, Medium here and Grow for the
                // history table.
                var thelper = new TableHelper(DbManager, "USERS", TableSpace.Medium, false);
                // CallCenterId is VARCHAR2(40 CHAR) with an empty default, so the length is
                // counted in characters rather than bytes.
                thelper.AddColumn("CallCenterId", "VARCHAR2(40 CHAR)", "The Call Center Id.", true, "");
                thelper.AddColumn("CallCenterPrompt", "NUMBER(5)", "Prompt when receiving a phone call from the Call Center (0=No, 1=Yes", false, "0");
                // Only a true return from ExecuteAlterTable produces the log line; the text names
                // CallCenterId alone although both columns are passed to the helper.
                if (thelper.ExecuteAlterTable())
                    Log("Altered table USERS, added column 'CallCenterId'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
            #endregion
            #region USERSHIS Table 

            // Reached only when the USERS block finished, because that block's catch rethrows; a
            // USERS failure therefore leaves USERSHIS unchanged in this pass.
            try
            {
                // The history table is altered with a separate helper instance, so nothing from
                // the USERS helper carries over.
                var thelper = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow, false);
                thelper.AddColumn("CallCenterId", "VARCHAR2(40 CHAR)", "The Call Center Id.", true, "");
                thelper.AddColumn("CallCenterPrompt", "NUMBER(5)", "Prompt when receiving a phone call from the Call Center (0=No, 1=Yes", false, "0");
                if (thelper.ExecuteAlterTable())
                    Log("Altered table USERSHIS, added column 'CallCenterId'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
            #endregion
        }
        #endregion
        #region Create or Update USERS Triggers

        /// <summary>
        /// Update USERS triggers.
        /// createusershis.sql.
        /// CREATEPRODHIS.sql.
        /// </summary>
        [VersionUpgrade.Order(200)]
        private void UpdateUserTriggers()
        {
            // Rebuilds the user and product history trigger scripts on every pass; the Order value
            // 200 places this step above the USERS column step at 166.
            try
            {
                Log("Execute script: createusershis.sql"
                        , ErrorSeverityLevel.None);
                // createusershis.sql runs first; if it throws, CREATEPRODHIS.sql is skipped and
                // the failure is logged and rethrown.
                DbManager.ExecuteScript(GetScriptPath("createusershis.sql"), false);

                Log("Execute script: CREATEPRODHIS.sql"
                    , ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("CREATEPRODHIS.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Create COVERFRQ Table

        /// <summary>
        /// Create COVERFRQ Table.
        /// </summary>
        [VersionUpgrade.Order(219)]
        private void CreateCOVERFRQTable()
        {
            try
            {
                // On the first pass that reaches this step, any existing COVERFRQ table is dropped
                // together with its rows before the table is rebuilt below.
                if (!this.ScriptHasBeenExecuted(RunOnceScripts.FIX_COVERFRQSEQFLD))
                {
                    //Drop the old table
                    if (this.TableExists("COVERFRQ"))
                    {
                        Log("Drop COVERFRQ", ErrorSeverityLevel.None);
                        DbManager.ExecuteNonQuery("drop table COVERFRQ");
                    }
                    // The flag is recorded even when no table existed, so every later pass skips
                    // the drop and only hands the column list below to ExecuteCreateOrAlterTable.
                    this.ScriptExecutedSuccessfully(RunOnceScripts.FIX_COVERFRQSEQFLD);
                }

                // Runs on every pass: after the one-time drop it creates COVERFRQ anew, and on
                // later passes the helper compares the same column list against the existing
                // table.
                TableHelper thelper = new TableHelper(DbManager, "COVERFRQ", TableSpace.Static);

                // The key column is CoverFrq NUMBER(10); the sequence created further down is
                // named COVERFRQ_COVERFRQ_SEQ, table and key column joined, the same pattern
                // CDSENC uses.
                thelper.AddSeqPKColumn("CoverFrq", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");
                thelper.AddColumn("ParentType", "NUMBER(5)",
                            "Parent type (0 – COVERAGE, 1 – POLINS)", true, "");
                thelper.AddColumn("ParentId", "NUMBER(10)",
                            "Parent record id (Coverage or PolIns Id, based on ParentType)", true, "");
                thelper.AddColumn("Item", "NUMBER(5)", "User definable item #", true, "");
                thelper.AddColumn("Description", "VARCHAR2(30 CHAR)",
                            "Name / description", true, "");
                thelper.AddColumn("Frequency", "NUMBER(10)",
                            "Frequency limit period (used with the frequency flag)", true, "");
                // FrequencyFlag is a NUMBER(5) code whose meanings 0 to 4 live only in the column
                // comment; nothing in this step checks the values stored.
                thelper.AddColumn("FrequencyFlag", "NUMBER(5)", "Frequency period (0=N/A, 1=Months, 2=Years, 3=Policy Years, 4=Life Time)", true, "");
                thelper.AddColumn("Times", "NUMBER(10)",
                            "# of times list of procedures will be covered in frequency range", true, "");
                
                // The string argument is passed as the table's description; the log line appears
                // only when the helper returns true.
                if (thelper.ExecuteCreateOrAlterTable("New Coverage Limits Frequency Table"))
                {
                    Log("Create or update COVERFRQ table", ErrorSeverityLevel.None);
                }

                #region Sequence

                // Checked separately from the table, so a pass where COVERFRQ already existed
                // still creates a missing sequence; START WITH 1 INCREMENT BY 1 makes the first
                // value 1, then 2, 3 and so on.
                if (!base.SequenceExists("COVERFRQ_COVERFRQ_SEQ"))
                {
                    string query = @"CREATE SEQUENCE COVERFRQ_COVERFRQ_SEQ START WITH 1 INCREMENT BY 1";
                    base.DbManager.ExecuteNonQuery(query);
                    Log("Created sequence COVERFRQ_COVERFRQ_SEQ", ErrorSeverityLevel.None);
                }
                #endregion              

                #region COVERFRQ_PARENTKEY Index 

                if (!this.IndexExists("COVERFRQ_PARENTKEY"))
                {
                    // {0} is the tablespace placeholder; the index covers ParentType, ParentId and
                    // Item in that order, so a lookup by ParentType alone, or by ParentType and
                    // ParentId, can use its leading columns.
                    string query = @"CREATE INDEX COVERFRQ_PARENTKEY ON COVERFRQ(""ParentType"", ""ParentId"", ""Item"") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
                    // The tablespace name comes from DbManager.TablespaceMap for the key
                    // TBLSPC_ISTATIC, so the index is placed wherever the installation maps that
                    // key.
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                    Log("Creating COVERFRQ_PARENTKEY index for COVERFRQ", ErrorSeverityLevel.None);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The one catch covers the drop, table, sequence and index, so a failure at any
                // point stops the rest of the step and is rethrown as an upgrade error.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
    
        #region Create COVERFIT Table

        /// <summary>
        /// Create COVERFIT Table.
        /// </summary>
        [VersionUpgrade.Order(274)]
        private void CreateCOVERFITTable()
        {
            try
            {
                // Runs on every pass; ExecuteCreateOrAlterTable either builds COVERFIT or checks
                // it against these two columns.
                TableHelper thelper = new TableHelper(DbManager, "COVERFIT", TableSpace.Static);

                // CoverFrq uses the same name and NUMBER(10) type as COVERFRQ's key, and together
                // with Procedure it forms the whole key, so a procedure code appears at most once
                // per CoverFrq value.
                thelper.AddPKColumn("CoverFrq", "NUMBER(10)", "Parent record", "Primary");
                thelper.AddPKColumn("Procedure", "CHAR(7 CHAR)", "Procedure code", "Primary");

                if (thelper.ExecuteCreateOrAlterTable("New Coverage Limits Frequency Item Table"))
                {
                    Log("Create or update COVERFIT table", ErrorSeverityLevel.None);
                }

            }
            catch (Exception ex)
            {
                // Any exception type is logged and rethrown as an upgrade error.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Create PatientOrientation Table

        /// <summary>
        /// Create Patient Orientation Table.
        /// </summary>
        [VersionUpgrade.Order(296)]
        private void Create_PTORIENT()
        {
            try
            {
                // PTORIENT is built through ExecuteCreateOrAlterTable, so the same column list
                // serves both the first creation and later passes.
                var thelper = new TableHelper(DbManager, "PTORIENT", TableSpace.Static);

                // Id is CHAR(32 CHAR), exactly the width of a GUID written as 32 hexadecimal
                // digits without dashes.
                thelper.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                thelper.AddColumn("ProfileId", "NUMBER(10)",
                                    "Foreign key to FTKSETTING.Profile, points to the profile that the question belongs to.", true, "");
                thelper.AddColumn("LanguageCode", "VARCHAR2(32 CHAR)",
                                 "ISO-639 language code.", true, "");
                // Order and Type are used as plain column names here; TableHelper receives them as
                // strings and the quoting of such names is left to it.
                thelper.AddColumn("Order", "NUMBER(5)", "Question ordering.", true, "");
                thelper.AddColumn("Type", "NUMBER(5)", "Question type (0 = Unanswered,1 = Yes/No)", true, "");
                thelper.AddColumn("QuestionText", "VARCHAR2(1000 CHAR)",
                                  "Question text.", true, "");
                thelper.AddColumn("MessageText", "VARCHAR2(1000 CHAR)",
                                  "Message text.", true, "");
                thelper.AddColumn("CrystalReport", "VARCHAR2(4000 CHAR)",
                                  "Path to Crystal Report.", true, "");
                // FILECONTENT defaults to EMPTY_BLOB(), an empty but non-null LOB locator, whereas
                // the other columns pass an empty string as default.
                thelper.AddColumn("FILECONTENT", "BLOB",
                                   "Binary content", true, "EMPTY_BLOB()");


                // The log text says Alter, but it is written for any true return, whether the
                // table was created or altered.
                if (thelper.ExecuteCreateOrAlterTable("Patient orientation question w/ associated message and crystal report"))
                {
                    Log("Alter PTORIENT table", ErrorSeverityLevel.None);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught and rewrapped; exceptions of any
                // other type leave the method without being logged or wrapped.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }

        #endregion

        #region New patient screening pre-defined Records
        /// <summary>
        /// New patient screening pre-defined Patient status.
        /// </summary>
        [VersionUpgrade.Order(325)]
        private void InsertFTKSETTINGs()
        {
            // When FTKSETTING does not exist the step returns without inserting or logging
            // anything.
            if (TableExists("FTKSETTING"))
            {
                // The one statement adds, for each distinct non-zero Profile that lacks the key
                // 'FTK.Profile.PatientStatus', a row of that profile, the key, a single space and
                // NULL. With profiles 0, 3 and 5 where only 5 already has the key, only profile 3
                // gains a row, and a rerun inserts nothing more.
                List<string> commandList = new List<string>();

                //Create NONE records
                commandList.Add(@"INSERT INTO FTKSETTING (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.PatientStatus', ' ', NULL    
                                FROM FTKSETTING ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM FTKSETTING ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.PatientStatus'))");

                // Statements run one at a time; the first failure logs a heading, the SQL text and
                // the exception, then raises a warning, so any later statements in the list are
                // skipped.
                foreach (string query in commandList)
                {
                    try
                    {
                        DbManager.ExecuteInsert(query);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not insert FTKSETTING :", ErrorSeverityLevel.None);
                        Log(query, ErrorSeverityLevel.None);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
                // Logged after the loop, so it appears only when every statement in the list
                // succeeded.
                Log("Inserted default FTKSETTING records", ErrorSeverityLevel.None);
            }
        }
        #endregion

        #region Create EF_STRING_T Records
        /// <summary>
        /// Create EF_STRING_T Records.
        /// </summary>
        [VersionUpgrade.Order(358)]
        private void InsertStandardEF_STRING_Ts()
        {
            // Everything below depends on EF_STRING_T; when it is missing, the else branch logs
            // the fact instead.
            if (TableExists("EF_STRING_T"))
            {
                int auditId;
                // Starts empty so the catch can log it even if the failure happens before the
                // statement text is built.
                string auditSql = string.Empty;
                try
                {
                    int operatorId;
                    // A null or non-numeric OvernightUser leaves operatorId at 0 instead of
                    // throwing, so the audit row is then written with UserId 0.
                    int.TryParse(DbManager.ExecuteQueryForResult(@"select ""OvernightUser"" from AXIUMOPT"), out operatorId);
                    // The operator id is joined into the VALUES list as text; with operatorId 12
                    // the statement ends with VALUES (SYSDATE, 0,12, 0, 'EF_STRING_T').
                    auditSql = String.Concat(@"INSERT INTO EF_AUDIT (""AuditTimeStamp"", ""CallingApplication"", ""UserId"", ""StationId"", ""HashValue"") VALUES (SYSDATE, 0,",
                                                    operatorId, @", 0, 'EF_STRING_T')");
                    // The integer returned for the Id column becomes auditId; the audit row is
                    // written before the key checks, so a pass where both keys already exist still
                    // adds one EF_AUDIT row.
                    auditId = DbManager.ExecuteNonQuery(auditSql, "Id");
                }
                catch (Exception ex)
                {
                    // A failure here stops the step before any EF_STRING_T work and is raised as a
                    // warning, after the statement text is logged.
                    Log("Could not insert into EF_AUDIT :", ErrorSeverityLevel.None);
                    Log(auditSql, ErrorSeverityLevel.None);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }

                // Each key is checked on its own, so the list holds zero, one or two inserts
                // depending on which keys are absent.
                var commandList = new List<string>();
                if (this.GetRowCount(@"SELECT COUNT(1) FROM EF_STRING_T WHERE ""Key"" = 'COLOR_OVERLAPPING_CANNOTADD'") == 0)
                {
                    // Both inserted rows carry the same auditId, tying them to the single EF_AUDIT
                    // row above; with auditId 40 the VALUES list ends with 0, 40).
                    commandList.Add(String.Concat(@"INSERT INTO EF_STRING_T (""Key"", ""LanguageCode"", ""Description"", ""Text"", ""Deleted"", ""Audit"") VALUES ('COLOR_OVERLAPPING_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table.', 0, ", auditId, @")"));
                }
                if (this.GetRowCount(@"SELECT COUNT(1) FROM EF_STRING_T WHERE ""Key"" = 'COLOR_OVERLAPPING_CANNOTMODIFY'") == 0)
                {
                    // Uses the same text, language and description as the add case, differing only
                    // in the key.
                    commandList.Add(String.Concat(@"INSERT INTO EF_STRING_T (""Key"", ""LanguageCode"", ""Description"", ""Text"", ""Deleted"", ""Audit"") VALUES ('COLOR_OVERLAPPING_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table.', 0, ", auditId, @")"));
                }

                // The first failing insert logs its SQL and raises a warning, so a failure on the
                // first key leaves the second uninserted in this pass.
                foreach (string query in commandList)
                {
                    try
                    {
                        DbManager.ExecuteInsert(query);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not insert EF_STRING_T :", ErrorSeverityLevel.None);
                        Log(query, ErrorSeverityLevel.None);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
                // Written even when the list was empty and nothing was inserted.
                Log("Inserted default EF_STRING_T records", ErrorSeverityLevel.None);
            }
            else
            {
                // A missing table is logged at Error severity, yet no exception is thrown, so the
                // method returns normally.
                Log("Table EF_STRING_T does not exist", ErrorSeverityLevel.Error);
            }
        }

        /// <summary>
        /// Get row count from given query.
        /// </summary>
        /// <param name="query">Query.</param>
        /// <returns>Number of rows.</returns>
        private int GetRowCount(string query)
        {
            // Reads the single result of a COUNT query as text and parses it; when the result is
            // null or not a number TryParse leaves 0, which every caller here reads as no rows, so
            // its insert then runs.
            int rowCount;
            // Callers pass COUNT(1) queries, so a successful read yields 0 or a positive count;
            // the method returns just that number.
            int.TryParse(DbManager.ExecuteQueryForResult(query), out rowCount);
            return rowCount;
        }
        #endregion

        #region Compile FPORTAL_PKG

        /// <summary>
        /// Compile FPORTAL_PKG.
        /// </summary>
        [VersionUpgrade.Order(423)]
        private void UpdateFPortalPackage()
        {
            try
            {
                // The log names the package once while two scripts run, FPORTAL_PKG.sql first and
                // FPORTAL_PKG_BODY.sql second; a failure in the first skips the second.
                Log("Compiling package: FPORTAL_PKG", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                // Only GalmeLixException is caught and turned into a warning; exceptions of other
                // types propagate unchanged and unlogged.
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region Insert default auditlog to existing data and make the new column as primary key
        /// <summary>
        /// UpdateAUDITLOG.
        /// </summary>
        [VersionUpgrade.Order(442)]
        private void UpdateAUDITLOG()
        {
            try
            {
                // AUDITLOG is altered in the Grow table space; this step adds the column, fills it
                // in batches and only then adds the primary key, and that order is required.
                var thelper = new TableHelper(DbManager, "AUDITLOG", TableSpace.Grow, false);
                // The column is CHAR(28) yet is filled below from a numeric sequence, so each
                // stored value is the sequence number converted to text by Oracle and blank-padded
                // to 28 characters.
                thelper.AddColumn("Auditlog", "CHAR(28)", "Primary key, unique code to identify single entry of Auditlog.", true, "");

                if (thelper.ExecuteAlterTable())
                    Log("Altered table AUDITLOG, added column 'Auditlog'", ErrorSeverityLevel.None);

                #region Sequence - AUDITLOG_AUDITLOG_SEQ

                // The sequence has to exist before the fill block runs, because that block calls
                // auditlog_auditlog_seq.nextval for every row.
                if (!base.SequenceExists("AUDITLOG_AUDITLOG_SEQ"))
                {
                    DbManager.ExecuteNonQuery("CREATE SEQUENCE AUDITLOG_AUDITLOG_SEQ START WITH 1");
                    Log("Create AUDITLOG_AUDITLOG_SEQ sequence", ErrorSeverityLevel.None);
                }
                #endregion
              
                // Logged before the block starts, since the fill can take long on a large
                // AUDITLOG.
                Log("Initializing AuditLog field in small batches", ErrorSeverityLevel.None);

                // Each pass gives at most 4,999,999 null rows a sequence value (rownum below
                // 5,000,000) and commits; the loop stops once a pass updates fewer. With
                // 12,000,000 null rows the passes update 4,999,999, 4,999,999 and 2,000,002 rows,
                // and the third ends it; with exactly 4,999,999 left, one full pass runs and a
                // second updating 0 ends it.
                var query = @"DECLARE
                vContinue BOOLEAN;
                BEGIN
                vContinue := true;
                while vContinue = true LOOP
                    update /*+first_rows(5000000)*/ auditlog set ""Auditlog"" = auditlog_auditlog_seq.nextval where ""Auditlog"" is null and rownum < 5000000;
                    if (sql%rowcount < 4999999) then
                        vContinue := false;
                    end if;
                    COMMIT;   
                END LOOP;
                END;";

                // The block commits after every batch, so rows filled before a failure stay
                // filled, and a rerun only picks up rows whose Auditlog is still null.
                DbManager.ExecuteNonQuery(query);

                #region Index - AUDITLOG_PRIMARY

                // The primary key is added only after the fill, because the constraint needs every
                // Auditlog value to be non-null and unique; its index goes to the tablespace
                // mapped from TBLSPC_IGROW.
                if (!this.IndexExists("AUDITLOG_PRIMARY"))
                {
                    query = @"ALTER TABLE AUDITLOG ADD CONSTRAINT AUDITLOG_PRIMARY PRIMARY KEY (""Auditlog"")
                                    USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";
                    // {0} in the constraint text is replaced with the mapped tablespace name
                    // before the statement runs.
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created primary index AUDITLOG_PRIMARY", ErrorSeverityLevel.None);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure, including one inside the PL/SQL block, is logged and rethrown as an
                // upgrade error; committed batches are not undone.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Compiling AUDITLOG_PKG package

        /// <summary>
        /// Compiling AUDITLOG_PKG package.
        /// </summary>
        [VersionUpgrade.Order(507)]
        private void UpdateAuditlogPackage()
        {
            try
            {
                // Order 507 places the AUDITLOG_PKG compile after the AUDITLOG column, sequence
                // and key step at 442.
                Log("Execute script: AUDITLOG_PKG.sql", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Add index in MESSAGE table

        /// <summary>
        /// Add Index Work on MESSAGE table.
        /// </summary>
        [VersionUpgrade.Order(524)]
        private void CreateMessageIndexOnEMailStatus()
        {
            try
            {
                // MESSAGE is altered with AddIndexColumn, which passes the EMailStatus column
                // definition together with the index name MESSAGE_EMailStatusKey in one call.
                var thelper = new TableHelper(DbManager, "MESSAGE", TableSpace.Grow, false);
                // EMailStatus is NUMBER(5) with default "0", the N/A value named in the column
                // comment.
                thelper.AddIndexColumn("EMailStatus", "NUMBER(5)", "Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only])", "MESSAGE_EMailStatusKey",true, "0");
                // The log line says an index is created but is written for any true return from
                // ExecuteAlterTable.
                if (thelper.ExecuteAlterTable())
                {
                    Log("Creating MESSAGE_EMailStatusKey index for MESSAGE table", ErrorSeverityLevel.None);
                }
            }

            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Add column to ATTAB Table

        /// <summary>
        /// Alter  ATTAB table add column AvailablePa .
        /// </summary>
        [VersionUpgrade.Order(542)]
        private void UpdateATTAB()
        {
            try
            {
                // ATTAB gains one column and nothing else; the step runs on every pass and only
                // the helper decides whether anything changes.
                var thelper = new TableHelper(DbManager, "ATTAB", TableSpace.Static, false);

                // Default "0" is the No value in the column comment.
                thelper.AddColumn("AvailablePa", "NUMBER(5)", "Available in PatientAccess? (0=No, 1=Yes)", true, "0");

                if (thelper.ExecuteAlterTable())
                    Log("Altered table ATTAB, added column 'AvailablePa'.", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion  

        #region CreateOrUpdateDefaultTemplate

        /// <summary>
        /// Create or update the default template.
        /// </summary>
        [VersionUpgrade.Order(560)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                // Runs the template script on every pass; the script's name says it either creates
                // or updates the default template.
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }

            catch (GalmeLixException ex)
            {
                // Only GalmeLixException is turned into a warning; other exception types leave the
                // method unwrapped.
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region Compile PPORTAL_PKG

        /// <summary>
        /// Compile PPORTAL_PKG.
        /// </summary>
        [VersionUpgrade.Order(576)]
        private void UpdatePPORTAL_PKG()
        {
            try
            {
                // PPORTAL_PKG.sql runs before PPORTAL_PKG_BODY.sql, although only the first is
                // named in the log; a failure in the first skips the second.
                Log("Compile script: PPORTAL_PKG.sql", ErrorSeverityLevel.None);
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                // A GalmeLixException from either script is logged and raised as a warning, not as
                // an upgrade error.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region Create POLFEES Table

        /// <summary>
        /// Create POLFEES Table.
        /// </summary>
        [VersionUpgrade.Order(592)]
        private void CreatePOLFEESTable()
        {
            try
            {
                // POLFEES is created in the Medium table space, while the other new tables in this
                // class use Static, Grow or Dynamo.
                TableHelper thelper = new TableHelper(DbManager, "POLFEES", TableSpace.Medium);

                // PolIns and BillDoctor together form the key, so each policy holds at most one
                // Fee per billing doctor.
                thelper.AddPKColumn("PolIns", "NUMBER(10)", "Primary key, Policy Id.", "Primary");
                thelper.AddPKColumn("BillDoctor", "CHAR(10 CHAR)", "Primary key, Billing doctor/ fee guide", "PK");
                // Fee is CHAR(6 CHAR), so shorter codes are stored blank-padded to six characters.
                thelper.AddColumn("Fee", "CHAR(6 CHAR)", "fee schedule to use", true, "");

                if (thelper.ExecuteCreateOrAlterTable("New Policy Fee Schedule Table"))
                {
                    Log("Create or update POLFEES table", ErrorSeverityLevel.None);
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region UpdateEF_ANSWERtables

        /// <summary>
        /// Update EF_ANSWER, EF_ANSWERHIS Tables.
        /// </summary>
        [VersionUpgrade.Order(615)]
        private void UpdateEF_ANSWERtables()
        {
            #region EF_ANSWER Table

            try
            {
                // EF_ANSWER and EF_ANSWERHIS gain the same TransactionId column, CHAR(32 CHAR),
                // wide enough for a GUID of 32 hexadecimal digits.
                var thelper = new TableHelper(DbManager, "EF_ANSWER", TableSpace.Static, false);

                thelper.AddColumn("TransactionId", "CHAR(32 CHAR)",
                                    "Transaction Id for process like update form. GUID-based", true, "");


                if (thelper.ExecuteAlterTable())
                    Log("Altered table EF_ANSWER, added column 'TransactionId'", ErrorSeverityLevel.None);

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
            #endregion
            #region EF_ANSWERHIS Table

            // Reached only when the EF_ANSWER block finished, because its catch rethrows; an
            // EF_ANSWER failure leaves the history table unchanged.
            try
            {
                var thelper = new TableHelper(DbManager, "EF_ANSWERHIS", TableSpace.Grow, false);

                thelper.AddColumn("TransactionId", "CHAR(32 CHAR)",
                                    "Transaction Id for process like update form. GUID-based", true, "");


                if (thelper.ExecuteAlterTable())
                    Log("Altered table EF_ANSWERHIS, added column 'TransactionId'", ErrorSeverityLevel.None);

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
            #endregion

        }

        #endregion

        #region Create or Update EF_ANSWERHIS Triggers

        /// <summary>
        /// Update EF_ANSWERHIS triggers.
        /// createef_answerhis.sql.
        /// </summary>
        [VersionUpgrade.Order(647)]
        private void UpdateEF_ANSWERHISTrigger()
        {
            try
            {
                Log("Execute script: createef_answerhis.sql"
                        , ErrorSeverityLevel.None);
                // Order 647 places this trigger script after the step at 615 that adds
                // TransactionId to both tables.
                DbManager.ExecuteScript(GetScriptPath("createef_answerhis.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Create or Update Overnight Packages
        /// <summary>
        /// Update OverNight_STD_pkg .
        /// </summary>
        [VersionUpgrade.Order(663)]
        private void UpdateOvernightPackages()
        {
            try
            {
                Log("Execute script: OverNight_STD_pkg.sql", ErrorSeverityLevel.None);
                // Runs OverNight_STD_pkg.sql on every pass; a failure is logged and rethrown as an
                // upgrade error.
                DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Add Startup Module Override Inidef
        /// <summary>
        /// Add Startup Module Override Inidef .
        /// </summary>
        [VersionUpgrade.Order(679)]
        private void AddStartupModuleOverrideInidef()
        {
            try
            {
                Log("Add INIDEF Option to set startup module override"
                        , ErrorSeverityLevel.None);
                // Unlike the inserts for ids 1007, 1013 and 1014, this one has no row-count check,
                // and a failure is rethrown without being logged. The option text lists values 0
                // to 12 and 99, one per line through CHR(13)||CHR(10), with '0' as the default.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1009,'General','Office','StationStartupOverride',0,'Specify the startup module (override) to override the existing user option.','0=None,'||CHR(13)||CHR(10)||'1=Rolodex,'||CHR(13)||CHR(10)||'2=Scheduler,'||CHR(13)||CHR(10)||'3=Personal Planner,'||CHR(13)||CHR(10)||'4=Patient Assignment,'||CHR(13)||CHR(10)||'5=Overdue Patients,'||CHR(13)||CHR(10)||'6=Chart Tracker,'||CHR(13)||CHR(10)||'7=Evaluations,'||CHR(13)||CHR(10)||'8=Dispensary,'||CHR(13)||CHR(10)||'9=Inventory,'||CHR(13)||CHR(10)||'10=Lab Tracker,'||CHR(13)||CHR(10)||'11=Info Manager,'||CHR(13)||CHR(10)||'12=Maintenance'||CHR(13)||CHR(10)||'99=Operatory Monitor','0','Desktop Settings','Startup module (override)','','')");
            }
            catch (Exception ex)
            {
                // No Log call precedes the wrap, so only the wrapper carries the cause.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Add new column in MRYEAR on Stage

        /// <summary>
        /// Alter table MRYEAR adding new column.
        /// </summary>
        [VersionUpgrade.Order(694)]
        private void UpdateMRYEARtable()
        {
            // Table MRYEAR
            try
            {
                // MRYEAR gains Stage; the helper and log follow the same alter-only pattern as the
                // other column additions.
                var thelper = new TableHelper(DbManager, "MRYEAR", TableSpace.Static, false);
                // Default "2" is Modified Stage 2 in the column comment, and the fourth argument
                // is false here, unlike most columns added in this class.
                thelper.AddColumn("Stage", "NUMBER(5)",
                                  "Stage for the year to distinguish between Modified Stage 2 and Stage 3 (2=Modified Stage 2, 3=Stage 3)", false, "2");

                if (thelper.ExecuteAlterTable())
                {
                    Log("Altered table MRYEAR, added column 'Status' in MUD", ErrorSeverityLevel.None);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region  Add View PROCCODE_VIEW
        /// <summary>
        /// Add View PROCCODE_VIEW .
        /// </summary>
        [VersionUpgrade.Order(713)]
        private void AddProcCodeView()
        {
            try
            {
                Log("Execute script: proccode_view.sql"
                        , ErrorSeverityLevel.None);
                // Recreates PROCCODE_VIEW from its script on every pass.
                DbManager.ExecuteScript(GetScriptPath("proccode_view.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region  Update and new INIDEF for hiding Tx History
        /// <summary>
        /// Add update and new INIDEF.
        /// </summary>
        [VersionUpgrade.Order(729)]
        private void AddUpdateTxHistoryINIDEF()
        {
            try
            {
                // The renames and the insert run once; later passes take the else branch and only
                // reset the key of id 1010.
                if(!this.ScriptHasBeenExecuted(RunOnceScripts.UPDATETXHISTORYHIDECOLS))
                {
                    var queryList = new List<string>();
                    // Ids 42 to 48 become Hide List Col6 to Col12 in step, and id 688 becomes
                    // Col13, so the freed name Hide List Col5 goes to the new id 1010 inserted
                    // below.
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col6' where ""Inidef"" = 42");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col7' where ""Inidef"" = 43");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col8' where ""Inidef"" = 44");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col9' where ""Inidef"" = 45");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col10' where ""Inidef"" = 46");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col11' where ""Inidef"" = 47");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col12' where ""Inidef"" = 48");
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col13' where ""Inidef"" = 688");
                    // Id 1010 is inserted with '0' in the default position, that is No under its
                    // option text.
                    queryList.Add(@"INSERT INTO INIDEF VALUES (1010,'EHR','Tx History Options','Hide List Col5',0,'Hide the Pre-Auth column in the Tx History.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Tx History Options','Hide Columns','','')");
                    Log("Adding new INIDEF for Tx History Hide Columns and updating existing descriptions.", ErrorSeverityLevel.None);
                    // All nine statements go to ExecuteNonQueryCommands together before the
                    // run-once flag is written.
                    DbManager.ExecuteNonQueryCommands(queryList);
                    // The flag is recorded only after the commands return, so a failure leaves it
                    // unset and the whole set runs again on the next pass.
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATETXHISTORYHIDECOLS);
                }
                else
                {
                    var queryList = new List<string>();
                    // Later passes set the key of id 1010 back to Hide List Col5, which keeps the
                    // name right even if it was changed after the first pass.
                    queryList.Add(@"update inidef set ""Key"" = 'Hide List Col5' where ""Inidef"" = 1010");
                    Log("Update new INIDEF for Tx History Hide Columns", ErrorSeverityLevel.None);
                    DbManager.ExecuteNonQueryCommands(queryList);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Create or Update TRX Packages
        /// <summary>
        /// Update TRX_PKG .
        /// </summary>
        [VersionUpgrade.Order(769)]
        private void UpdateTrxPackage()
        {
            try
            {
                Log("Execute script: TRX_PKG.sql", ErrorSeverityLevel.None);
                // Recompiles TRX_PKG on every pass; a failure is logged and rethrown as an upgrade
                // error.
                DbManager.ExecuteScript(GetScriptPath("TRX_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region MUD: CreateMUATTEST3Table

        /// <summary>
        /// Creates the MUATTEST3 Table for Meaningful Use Stage 3 attestions and exclusions.
        /// </summary>
        [VersionUpgrade.Order(785)]
        private void CreateMUATTEST3Table()
        {
            // On a database where IsCEDatabase is false the method does nothing and logs nothing.
            if (this.IsCEDatabase())
            {
                try
                {
                    // MUATTEST3 goes to the Static table space and is built or checked through
                    // ExecuteCreateOrAlterTable.
                    TableHelper thelper = new TableHelper(DbManager, "MUATTEST3", TableSpace.Static);

                    // The key has five parts, User, Year, Measure, Core and SubMeasure; SubMeasure
                    // is declared after the non-key columns but still belongs to the key.
                    thelper.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User", "PK");
                    thelper.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.", "PK");
                    thelper.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ", "PK");
                    thelper.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).", "PK");
                    thelper.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).", true, "");
                    thelper.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).", true, "");
                    // SubMeasure 0 marks a record for the measure itself, so one provider, year,
                    // measure and Core value can hold a main row plus one row per submeasure.
                    thelper.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).", "PK");

                    if (thelper.ExecuteCreateOrAlterTable("Table of provider attestation records for Meaningful Use reporting years for Stage 3."))
                    {
                        Log("Create or update MUATTEST3 table", ErrorSeverityLevel.None);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        #endregion

        #region MUD: CreateMUDMatViewObjects

        /// <summary>
        /// Creates the materialized view log and materialized for PtLetter changes to include events and summaries we need to alert on.
        /// </summary>
        [VersionUpgrade.Order(817)]
        private void CreateMUDMatViewObjects()
        {
            // All of the PTLETTER log, view and index work is skipped unless IsCEDatabase reports
            // true.
            if (this.IsCEDatabase())
            {
                try
                {
                    // create a materialized view log for PTLETTER.
                    if (!this.MaterializedViewLogExists("PTLETTER"))
                    {
                        // The log records primary keys and rowids of PTLETTER changes; it has to
                        // exist before the view below, since REFRESH FAST ON COMMIT needs a
                        // materialized view log on the base table.
                        string query = @"CREATE MATERIALIZED VIEW LOG ON PTLETTER WITH PRIMARY KEY, ROWID";
                        base.DbManager.ExecuteNonQuery(query);
                        Log("Created materialized view log on PTLETTER", ErrorSeverityLevel.None);
                    }

                    // Drop this materialized view first in case it was created in the C++ upgrades as only a table with no entry in the materialized view list.
                    if (this.MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        // V_PTLETTER_MU is dropped on every pass where it exists, so each run
                        // rebuilds it from the current definition below.
                        DbManager.ExecuteNonQuery(@"DROP MATERIALIZED VIEW V_PTLETTER_MU");
                        Log("Dropping current materialized view table for PTLETTER", ErrorSeverityLevel.None);
                    }
                    
                    // After the drop above this test is true on every successful pass, so the
                    // create below always runs.
                    if (!this.MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        if (this.TableExists("V_PTLETTER_MU"))
                        {
                            // Clears a plain table left under the view's name, which would
                            // otherwise block the CREATE MATERIALIZED VIEW that follows.
                            DbManager.ExecuteNonQuery(@"DROP TABLE V_PTLETTER_MU");
                            Log("Dropping orphaned materialized view table for PTLETTER", ErrorSeverityLevel.None);
                        }

                        // create a materialized view for PTLETTER. Using the up front query to filter out only records we are looking for.
                        string query = @"CREATE MATERIALIZED VIEW v_PTLETTER_MU
                                         REFRESH FAST ON COMMIT
                                         AS
                                           SELECT 
                                             ptl.""PtLetter"", ptl.""Patient"", ptl.""Description"", ptl.""Date"", ptl.""Deleted"", ptl.""AppUser"", ptl.""AppDate"", ptl.""Status""
                                           FROM PTLETTER ptl
                                           WHERE 1=1
                                           AND((NLS_UPPER(ptl.""Description"") LIKE '%CLINICAL VISIT SUMMARY%') OR (NLS_UPPER(ptl.""Description"") LIKE '%MU_%'))";
                        
                        // With REFRESH FAST ON COMMIT the view is brought up to date in each
                        // transaction that commits PTLETTER changes, which depends on the log
                        // created above.
                        DbManager.ExecuteNonQuery(query);
                        Log("Created materialized view V_PTLETTER_MU", ErrorSeverityLevel.None);
                    }


                    // create an index on the materialize view PATIENT column.
                    if (!this.IndexExists("V_PTLETTER_MU_PATIENT"))
                    {
                        // Because the view is dropped and rebuilt on each pass, its index
                        // disappears with it, and this existence check sees it gone and creates it
                        // again.
                        string query = "CREATE INDEX V_PTLETTER_MU_PATIENT ON v_PTLETTER_MU (\"Patient\")";
                        DbManager.ExecuteNonQuery(query);
                        Log("Created index V_PTLETTER_MU_PATIENT", ErrorSeverityLevel.None);
                    }
                }
                catch (Exception ex)
                {
                    // A failure at any stage is logged and rethrown as an upgrade error; earlier
                    // stages already run stay in place.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        #endregion

        #region MUD: compileMUCorePkg

        /// <summary>
        /// Compile MU_CORE_PKG.
        /// </summary>
        [VersionUpgrade.Order(881)]
        private void compileMUCorePkg()
        {
            // Compiled only on a database where IsCEDatabase reports true.
            if (this.IsCEDatabase())
            {
                try
                {
                    Log("Execute script: MU_CORE_PKG.sql", ErrorSeverityLevel.None);
                    DbManager.ExecuteScript(GetScriptPath("MU_CORE_PKG.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    // Only GalmeLixException is caught; it is logged and raised as a warning.
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        #endregion

        #region MUD: compileMUDetailProcs

        /// <summary>
        /// Compile MU_DETAILS stored procedures.
        /// </summary>
        [VersionUpgrade.Order(900)]
        private void compileMUDetailProcs()
        {
            // Skipped entirely when IsCEDatabase is false.
            if (this.IsCEDatabase())
            {
                try
                {
                    Log("Execute script: MU_DETAILS.sql", ErrorSeverityLevel.None);
                    // MU_DETAILS.sql runs on every qualifying pass; a GalmeLixException becomes a
                    // warning and other types propagate unchanged.
                    DbManager.ExecuteScript(GetScriptPath("MU_DETAILS.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        #endregion

        #region MUD: compileMUCQMPkg

        /// <summary>
        /// Compile MU_CQM_PKG.
        /// </summary>
        [VersionUpgrade.Order(919)]
        private void compileMUCQMPkg()
        {
            // Skipped entirely when IsCEDatabase is false.
            if (this.IsCEDatabase())
            {
                try
                {
                    Log("Execute script: MU_CQM_PKG.sql", ErrorSeverityLevel.None);
                    // Runs on every qualifying pass; a GalmeLixException becomes a warning and
                    // other exception types propagate unchanged.
                    DbManager.ExecuteScript(GetScriptPath("MU_CQM_PKG.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        #endregion

        #region MUD: updateMUDashboardPkg

        /// <summary>
        /// Update MUDASHBOARD_PKG (including body).
        /// </summary>
        [VersionUpgrade.Order(938)]
        private void updateMUDashboardPkg()
        {
            // Skipped entirely when IsCEDatabase is false.
            if (this.IsCEDatabase())
            {
                try
                {
                    Log("Execute script: MUDASHBOARD_PKG.sql", ErrorSeverityLevel.None);
                    // MUDASHBOARD_PKG.sql runs before MUDASHBOARD_PKG_BODY.sql; a failure in the
                    // first skips the second.
                    DbManager.ExecuteScript(GetScriptPath("MUDASHBOARD_PKG.sql"), false);
                    Log("Execute script: MUDASHBOARD_PKG_BODY.sql", ErrorSeverityLevel.None);
                    DbManager.ExecuteScript(GetScriptPath("MUDASHBOARD_PKG_BODY.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        #endregion

        #region Create CDSENC Table

        /// <summary>
        /// Create CDSENC Table.
        /// </summary>
        [VersionUpgrade.Order(963)]
        private void AddCdsEncounter()
        {
            try
            {
                // CDSENC goes to the Grow table space and is built or checked through
                // ExecuteCreateOrAlterTable.
                TableHelper thelper = new TableHelper(DbManager, "CDSENC", TableSpace.Grow);

                // The key column CdsEnc pairs with the sequence CDSENC_CDSENC_SEQ created below,
                // following the table-column naming used for COVERFRQ.
                thelper.AddSeqPKColumn("CdsEnc", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                thelper.AddColumn("DateTime", "DATE", "Date and time of encounter ", true, "");
                thelper.AddColumn("Patient", "NUMBER(10)", "Id of Patient", true, "");
                thelper.AddColumn("Provider", "CHAR(10)", "Id of Provider", true, "");
                thelper.AddColumn("EncounterType", "NUMBER(5)", @"Type of encounter (0=Study, 1=Control)", true, "");
                thelper.AddColumn("EncounterId", "VARCHAR2(255)",
                            "Encounter Id (generated by CDS system)", true, "");
                // EncounterSummary is a CLOB, so summaries longer than the 4000-character VARCHAR2
                // limit fit.
                thelper.AddColumn("EncounterSummary", "CLOB",
                                  "text summary of the encounter from the CDS system", true, "");
                thelper.AddColumn("ReportingStatus", "NUMBER(5)",
                                  "has the encounter been exported to a report (0=no, 1=yes)", true, "");

                if (thelper.ExecuteCreateOrAlterTable("CDS Encounter table"))
                {
                    Log("Create or update CDSENC table", ErrorSeverityLevel.None);
                }

                #region Sequence

                // Checked separately from the table, so a missing sequence is created even when
                // the table already existed; the first value it yields is 1.
                if (!base.SequenceExists("CDSENC_CDSENC_SEQ"))
                {
                    string query = @"CREATE SEQUENCE CDSENC_CDSENC_SEQ START WITH 1 INCREMENT BY 1";
                    base.DbManager.ExecuteNonQuery(query);
                    Log("Created sequence CDSENC_CDSENC_SEQ", ErrorSeverityLevel.None);
                }
                #endregion

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
  
        #region CDS_PKG

        /// <summary>
        /// Compiling  CDS_PKG package.
        /// </summary>
        [VersionUpgrade.Order(999)]
        private void CreateCdsPackage()
        {
            try
            {
                // The two types are created on the first pass only; later passes go straight to
                // the package script.
                if (!this.ScriptHasBeenExecuted(RunOnceScripts.CDS_TYPES))
                {
                    Log("Create CDS Types", ErrorSeverityLevel.None);
                    // CDS_OBJ is created before CDS_TAB because CDS_TAB is declared as a table of
                    // CDS_OBJ and could not compile first.
                    DbManager.ExecuteNonQuery(@"CREATE OR REPLACE TYPE CDS_OBJ IS OBJECT (CdsEnc NUMBER(10), Record VARCHAR2(4000 CHAR))");
                    DbManager.ExecuteNonQuery(@"CREATE OR REPLACE TYPE CDS_TAB IS TABLE OF CDS_OBJ");
                    // The flag is written only after both types succeed, so a failure leaves it
                    // unset and both statements run again next pass.
                    ScriptExecutedSuccessfully(RunOnceScripts.CDS_TYPES);
                }

                Log("Execute script: CDS_PKG.sql", ErrorSeverityLevel.None);
                // CDS_PKG.sql runs on every pass, after the types exist.
                DbManager.ExecuteScript(GetScriptPath("CDS_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region USER_VIEW

        /// <summary>
        /// Compiling  USER_VIEW.
        /// </summary>
        [VersionUpgrade.Order(1024)]
        private void UpdateUserView()
        {
            try
            {
                // Any failure is first wrapped as an upgrade error without logging; the outer
                // catch then logs and rewraps as a warning only what reaches it as a
                // GalmeLixException.
                try
                {
                    Log("Execute script: user_view.sql", ErrorSeverityLevel.None);
                    // Recreates USER_VIEW from user_view.sql on every pass.
                    DbManager.ExecuteScript(GetScriptPath("user_view.sql"), false);
                }
                catch (Exception ex)
                {
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region EHR-5028 Audit Indexes on Users / Patient / USERS Tables

        /// <summary>
        /// EHR-5028. Added Audit Index to IUSER, PATIENT, USERS Tables.
        /// </summary>
        [VersionUpgrade.Order(1048)]
        private void AddAuditIndex_IUSER_PATIENT_USER()
        {
            // IUSER, PATIENT and USERS are handled in three separate blocks; each catch rethrows,
            // so a failure on one table leaves the later tables unindexed in that pass.
            try
            {
                var thelper = new TableHelper(DbManager, "IUSER", TableSpace.Medium, false);
                // AddIndexColumn passes the Audit column definition together with the index name
                // IUSER_AUDIT; the PATIENT and USERS blocks use the same column with their own
                // index names.
                thelper.AddIndexColumn("Audit", "NUMBER(10)", "Audit history, ptr to AUDITHIS.Audit", "IUSER_AUDIT", true, "");
                if (thelper.ExecuteAlterTable())
                    Log("Altered table IUSER, added index 'IUSER_AUDIT'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                // Reached only after the IUSER block succeeds.
                var thelper = new TableHelper(DbManager, "PATIENT", TableSpace.Medium, false);
                thelper.AddIndexColumn("Audit", "NUMBER(10)", "Audit history, ptr to AUDITHIS.Audit", "PATIENT_AUDIT", true, "");
                if (thelper.ExecuteAlterTable())
                    Log("Altered table PATIENT, added index 'PATIENT_AUDIT'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                // Reached only after the PATIENT block succeeds; this helper is separate from the
                // one used for USERS in the call center step.
                var thelper = new TableHelper(DbManager, "USERS", TableSpace.Medium, false);
                thelper.AddIndexColumn("Audit", "NUMBER(10)", "Audit history, ptr to AUDITHIS.Audit", "USERS_AUDIT", true, "");
                if (thelper.ExecuteAlterTable())
                    Log("Altered table USERS, added index 'USERS_AUDIT'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
      
        #region  EHR-5057 provider id in the payment file

        #region Create LBPAYER Table

        /// <summary>
        /// Creates LBPAYER Table.
        /// </summary>
        [VersionUpgrade.Order(1092)]
        private void AddLBPAYER()
        {
            try
            {
                // LBPAYER goes to the Grow table space and is built or checked through
                // ExecuteCreateOrAlterTable.
                TableHelper thelper = new TableHelper(DbManager, "LBPAYER", TableSpace.Grow);

                // LBPayer is CHAR(6 CHAR), the same type that EPBATCH.LBPayer is given in a later
                // step.
                thelper.AddPKColumn("LBPayer", "CHAR(6 CHAR)", "Primary key, Lockbox payer code", "Primary");
                thelper.AddColumn("Description", "VARCHAR2(50 CHAR)", "Lockbox payer description", true, "");
                thelper.AddColumn("Bank", "CHAR(6 CHAR)", "Bank that will be used to add payments for (axiUm BANK.Bank)", true, "");
                thelper.AddColumn("Payment", "CHAR(6 CHAR)", "Payment code that will be used to add payments for (axiUm PAYMENT.Payment)", true, "");
                thelper.AddColumn("Inactive", "NUMBER(5)", "Inactive 0=No, 1=Yes", true, "");
                thelper.AddColumn("DefaultFolder", "VARCHAR2(255 CHAR)", "Default that Load will use to open files form for this payer", true, "");
                // FieldDelimeter code 2 means Other, in which case DelimeterChar holds the
                // character per its comment; nothing here checks the pairing.
                thelper.AddColumn("FieldDelimeter", "NUMBER(5)", "0=Comma, 1=Tab, 2=Other", true, "");
                thelper.AddColumn("DelimeterChar", "CHAR(1 CHAR)", "If Field Delimeter=2, the character (validated like Provider Imports)", true, "");
                thelper.AddColumn("HasHeader", "NUMBER(5)", "0=No, 1=Yes", true, "");
                // The 0..9 range for HeaderRows is stated only in the column comment and is not
                // enforced by this code.
                thelper.AddColumn("HeaderRows", "NUMBER(5)", "number of header rows 0..9", true, "");
                thelper.AddColumn("HeadDateRow", "NUMBER(5)", "Row for date for bulk payment (Optional), may be store in EPBATACH.OpenDate", true, "");
                thelper.AddColumn("HeadDateCol", "NUMBER(5)", "Col for date", true, "");
                thelper.AddColumn("HeadTotalRow", "NUMBER(5)", "Row for total for bulk payment (Optional), may be store in EPBATACH.OpenBalance", true, "");
                thelper.AddColumn("HeadTotalCol", "NUMBER(5)", "Col for total", true, "");
                thelper.AddColumn("HeadTraceRow", "NUMBER(5)", "Row for reference#/trace# for bulk payment (Optional), may be store in EPBATACH.TransRefNo", true, "");
                thelper.AddColumn("HeadTraceCol", "NUMBER(5)", "Col for reference#/trace#", true, "");
                thelper.AddColumn("HeadAcctNoRow", "NUMBER(5)", "Row for Bank Account# for bulk payment (Optional), may be store in EPBATACH.AcctId", true, "");
                thelper.AddColumn("HeadAcctNoCol", "NUMBER(5)", "Col for Bank Account#", true, "");
                thelper.AddColumn("PatientCol", "NUMBER(5)", "Column that patient Id/Chart# is in (Required column)", true, "");
                thelper.AddColumn("DateCol", "NUMBER(5)", "Column that payment date is in (Required column)", true, "");
                thelper.AddColumn("AmountCol", "NUMBER(5)", "Column that payment amount is in (Required column)", true, "");
                thelper.AddColumn("PmtCodeCol", "NUMBER(5)", "Column payment method code is in (Optional)", true, "");
                thelper.AddColumn("DescriptionCol", "NUMBER(5)", "Column description is in (Optional)", true, "");
                thelper.AddColumn("ReferenceCol", "NUMBER(5)", "Column reference#/trace# for specific patient payment is in (Optional), may be store in EPBITEM.BankRef", true, "");
                // DateFormat, DateDelimeter and AmountFormat are codes whose meanings are recorded
                // only in the column comments.
                thelper.AddColumn("DateFormat", "NUMBER(5)", "0 = MMDDYYYY, 1 = DDMMYYYY", true, "");
                thelper.AddColumn("DateDelimeter", "NUMBER(5)", "0=No, 1=Yes", true, "");
                thelper.AddColumn("DateDelimeterChar", "CHAR(1 CHAR)", "If Date Delimeter=1, the character", true, "");
                thelper.AddColumn("AmountFormat", "NUMBER(5)", "0 = NNNN.NN, 1 = NNNNNN", true, "");

                if (thelper.ExecuteCreateOrAlterTable("Lockbox Payer table"))
                {
                    Log("Create or update LBPAYER table", ErrorSeverityLevel.None);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Alter EPBATCH, modify TransRefNo, AcctId, modify CustomerRef, BankRef, Details, and TransTypeCode columns from EPBITEM to VARCHAR2(255 CHAR)

        /// <summary>
        /// Alter EPBATCH and EPBITEM table.
        /// </summary>
        [VersionUpgrade.Order(1142)]
        private void AlterEPBATCHandEPBITEM()
        {
            try
            {
                // Create or update table EPBATCH
                TableHelper thelper = new TableHelper(DbManager, "EPBATCH", TableSpace.Static);
                // ModifyColumn sets TransRefNo and AcctId to VARCHAR2(255 CHAR) with an empty
                // comment.
                thelper.ModifyColumn("TransRefNo", "VARCHAR2(255 CHAR)", "", true);
                thelper.ModifyColumn("AcctId", "VARCHAR2(255 CHAR)", "", true);

                // EPBATCH is handed to ExecuteCreateOrAlterTable with only the two modified
                // columns; its string argument is the table description.
                if (thelper.ExecuteCreateOrAlterTable("Stores 940/Lockbox payment file information"))
                {
                    Log("Alter EPBATCH table", ErrorSeverityLevel.None);
                }

                // Create or update table EPBITEM, whether or not the EPBATCH alter reports a change.
                TableHelper thelper2 = new TableHelper(DbManager, "EPBITEM", TableSpace.Static);
                // Four EPBITEM columns are widened to VARCHAR2(255 CHAR), each with an empty
                // comment.
                thelper2.ModifyColumn("CustomerRef", "VARCHAR2(255 CHAR)", "", true);
                thelper2.ModifyColumn("BankRef", "VARCHAR2(255 CHAR)", "", true);
                thelper2.ModifyColumn("Details", "VARCHAR2(255 CHAR)", "", true);
                thelper2.ModifyColumn("TransTypeCode", "VARCHAR2(255 CHAR)", "", true);

                if (thelper2.ExecuteCreateOrAlterTable("Stores 940/Lockbox payment item information"))
                {
                    Log("Alter EPBITEM table", ErrorSeverityLevel.None);
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught and rewrapped; exceptions of other
                // types leave the method unlogged.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #endregion

        #region Create CARADJ Table

        /// <summary>
        /// Create CARADJ Table.
        /// </summary>
        [VersionUpgrade.Order(1173)]
        private void CreateCARADJTable()
        {
            try
            {
                // CARADJ goes to the Static table space and is built or checked through
                // ExecuteCreateOrAlterTable.
                TableHelper thelper = new TableHelper(DbManager, "CARADJ", TableSpace.Static);

                // CAReason, Company and PayeeIdCode together form the key, so each reason code can
                // have one row per company and payee id combination.
                thelper.AddPKColumn("CAReason", "CHAR(6 CHAR)", "Claim Adjustment Reason Code", "Primary");
                thelper.AddPKColumn("Company", "CHAR(6 CHAR)", "Insurance Company Code (optional)", "Primary");
                thelper.AddPKColumn("PayeeIdCode", "CHAR(15 CHAR)", "Payee Id Code (optional)", "Primary");
                // AdjType codes 0 to 2 are described only in the column comment.
                thelper.AddColumn("AdjType", "NUMBER(5)", "Adjustment Processing? (0 = No, 1 = transfer to patient, 2 = write-off)", true, "");
                thelper.AddColumn("AdjCode", "CHAR(6 CHAR)", "Adjustment Code", true, "");

                if (thelper.ExecuteCreateOrAlterTable("New Claim Adjustment Reason Adjustments Table"))
                {
                    Log("Create or update CARADJ table", ErrorSeverityLevel.None);
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Add column ApprovalChangesStatus in EF_STATUSTRANSITION table
        /// <summary>
        /// Alter table  EF_STATUSTRANSITION, adding new column.
        /// </summary>
        [VersionUpgrade.Order(1199)]
        private void UpdateEF_STATUSTRANSITIONtable()
        {
            try
            {
                // EF_STATUSTRANSITION gains one column through the alter-only helper pattern used
                // elsewhere in this class.
                var thelper = new TableHelper(DbManager, "EF_STATUSTRANSITION", TableSpace.Static, false);

                // ApprovalChangesStatus is NUMBER(5) with an empty default.
                thelper.AddColumn("ApprovalChangesStatus", "NUMBER(5)",
                                       "Determines the transition of status when form is approved", true, "");

                if (thelper.ExecuteAlterTable())
                    Log("Altered table EF_STATUSTRANSITION, added column 'ApprovalChangesStatus'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region EHR-5057 Payment provider id in the payment file - Added LBPayer column in EPBATCH table

        /// <summary>
        /// Alter EPBATCH table, ADDED LBPERR COLUMN.
        /// </summary>
        [VersionUpgrade.Order(1217)]
        private void UpdateEPBATCHTableAgain()
        {
            try
            {
                // Order 1217 places this column after the LBPAYER table step at 1092.
                var thelper = new TableHelper(DbManager, "EPBATCH", TableSpace.Static, false);

                // LBPayer matches LBPAYER.LBPayer as CHAR(6 CHAR), and its comment names it as a
                // pointer to that column.
                thelper.AddColumn("LBPayer", "CHAR(6 CHAR)",
                                    "ptr to LBPAYER.LBPayer", true, "");

                if (thelper.ExecuteAlterTable())
                    Log("Altered table EPBATCH, added column 'LBPayer'", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region EHR-5082 Misc Comment Updates Related to IntelliAdj

        /// <summary>
        /// Update "EDIOverPayMode" in AXIUMOPT and EOBOPT, "EDIUnderPayMode" in AXIUMOPT and EOBOPT, and "EDIOverPayMode", "EDIUnderPayMode", and "OverpayAutoProcess" in INSURANC table.
        /// </summary>
        [VersionUpgrade.Order(1235)]
        private void UpdateMiscCommentsRelatedToIntelliAdj()
        {
            // Table AXIUMOPT
            try
            {
                // The four tables are handled in separate blocks; each catch rethrows, so a
                // failure on one table leaves the later tables unchanged in that pass.
                var thelper = new TableHelper(DbManager, "AXIUMOPT", TableSpace.Static, false);

                // ModifyColumn keeps the type NUMBER(5) and supplies a new comment, so only the
                // column comment text changes here.
                thelper.ModifyColumn("EDIOverPayMode", "NUMBER(5)",
                                     @"EDI Overpayment mode (1 = Change tx to match, 2 = Adjust (based on Ins))", true);
                thelper.ModifyColumn("EDIUnderPayMode", "NUMBER(5)",
                                         @"EDI Underpayment mode (1 = Change tx to match, 2 = Adjust (based on Ins))", true);

                if (thelper.ExecuteAlterTable())
                    Log("Altered table AXIUMOPT, modify column comments", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            // Table EOBOPT
            try
            {
                // EOBOPT carries the same two columns, with comments that add 0 = Leave it.
                var thelper = new TableHelper(DbManager, "EOBOPT", TableSpace.Medium, false);

                thelper.ModifyColumn("EDIOverPayMode", "NUMBER(5)",
                                   @"Payment process for overpayment (0 = Leave it, 1 = Change Tx to match, 2 = Adjust (based on Ins))", true);
                thelper.ModifyColumn("EDIUnderPayMode", "NUMBER(5)",
                                        @"Payment process for underpayment (0 = Leave it, 1 = Change Tx to match, 2 = Adjust (based on Ins))", true);

                if (thelper.ExecuteAlterTable())
                    Log("Altered table EOBOPT, modify column comments", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            // Table INSADJOP
            try
            {
                // INSADJOP receives comment updates for OverpayAutoProcess and PmtAutoProcess that
                // add code 3 for Intelli-Adjustments.
                var thelper = new TableHelper(DbManager, "INSADJOP", TableSpace.Medium, false);

                thelper.ModifyColumn("OverpayAutoProcess", "NUMBER(5)",
                                    @"Method of automatically handling overpayments (0 = Leave credit, 1 = Transfer to patient, 2 = Write-up credit, US only: 3 = Intelli-Adjustments)", true);
                thelper.ModifyColumn("PmtAutoProcess", "NUMBER(5)",
                                        @"Automatic payment processing? (0 = No, 1 = Auto transfer, 2 = Auto write-off, US only: 3 = Intelli-Adjustments)", true);

                if (thelper.ExecuteAlterTable())
                    Log("Altered table INSADJOP, modify column comments", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            // Table INSURANC
            try
            {
                // INSURANC gets the widest code ranges: 0 to 3 for the EDI modes and 0 to 5 for
                // the two auto-process columns.
                var thelper = new TableHelper(DbManager, "INSURANC", TableSpace.Static, false);

                thelper.ModifyColumn("EDIOverPayMode", "NUMBER(5)",
                                   @"EDI Overpayment mode (0 = Use system default, 1 = Change tx to match, 2 = Adjust (based on Ins), 3 = Change Tx Total to match)", true);
                thelper.ModifyColumn("EDIUnderPayMode", "NUMBER(5)",
                                        @"EDI Underpayment mode (0 = Use system default, 1 = Change tx to match, 2 = Adjust (based on Ins), 3 = Change Tx Total to match)", true);
                thelper.ModifyColumn("OverpayAutoProcess", "NUMBER(5)",
                                    @"Method of automatically handling overpayments (0 = leave credit, 1 = transfer to patient, 2 = write-up credit, US only: 3 = Intelli-Adjustments, 4 = Transfer + EDI Intelli-Adj, 5 = Write-up + EDI Intelli-Adj)", true);
                thelper.ModifyColumn("PmtAutoProcess", "NUMBER(5)",
                                        @"Automatic payment processing? (0 = No, 1 = Auto transfer, 2 = Auto write-off, US only: 3 = Intelli-Adjustments, 4 = Transfer + EDI Intelli-Adj, 5 = Write-off + EDI Intelli-Adj)", true);

                if (thelper.ExecuteAlterTable())
                    Log("Altered table INSURANC, modify column comments", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Updates to EOBCLMIT

        /// <summary>
        /// EOBCLMIT & AXIUMOPT - Insert items for new Intelli-Adjustment types.
        /// </summary>
        [VersionUpgrade.Order(1274)]
        private void RedfineEOBProcessType()
        {
            try
            {
                // The data updates run once only, because adding 5 again on a later pass would
                // shift the codes a second time.
                if (!this.ScriptHasBeenExecuted(RunOnceScripts.REDEFINEEOBPROCESSTYPE)) 
                {
                    var queryList = new List<string>();

                    // First update EOBCLMIT
                    queryList.Add(@"update EOBCLMIT set ""ProcessType"" = ""ProcessType""+5 where ""ProcessType"" >= 10");

                    // Next update AXIUMOPT
                    queryList.Add(@"update AXIUMOPT set ""AttnRequired"" = SUBSTR(""AttnRequired"", 0, 9) || '00000' || SUBSTR(""AttnRequired"", -246, 241) ");

                    Log("Redefined EOBCLMIT's ProcessType values + AXIUMOPT's AttnRequired field", ErrorSeverityLevel.None);
                    // Both statements go to ExecuteNonQueryCommands together; the run-once flag is
                    // set only after they return.
                    DbManager.ExecuteNonQueryCommands(queryList);

                    ScriptExecutedSuccessfully(RunOnceScripts.REDEFINEEOBPROCESSTYPE);
                }

                // Update EOBCLMIT, add comment information
                var thelper = new TableHelper(DbManager, "EOBCLMIT", TableSpace.High, false);

                // The new comment lists codes 0 to 19, matching the shifted values produced above.
                thelper.ModifyColumn("ProcessType", "NUMBER(5)",
                                     @"Processing result type (0=N/A, 1=Paid as expected, 2=Underpayment w/ balance, 3=Underpayment w/ writeoff, 4=Underpayment w/ TSF, 5=Underpayment rebilled, 6=Overpayment w/ balance, 7=Overpayment w/ writeoff, 8=Overpayment w/ TSF, 9=Overpayment rebilled, 10=Paid w/ $0 Balance (Intelli-Adj), 11=Paid w/ DB Balance (Intelli-Adj), 12=Paid w/ CR Balance (Intelli-Adj), 13=Rejected w/ $0 Balance (Intelli-Adj), 14=Rejected w/ Pt Balance (Intelli-Adj), 15=Bundled/Unbundled Tx, 16=Rejected, 17=Reversed, 18=PreAuth Tx, 19=Forwarded Tx)", true);

                if (thelper.ExecuteAlterTable())
                    Log("Altered table EOBCLMIT, modify column comment", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Create EOBCASTX Table

        /// <summary>
        /// Create EOBCASTX Table.
        /// </summary>
        [VersionUpgrade.Order(1306)]
        private void CreateEOBCASTXTable()
        {
            try
            {
                // EOBCASTX goes to the Dynamo table space, and both of its indexes go to the
                // tablespace mapped from TBLSPC_IDYNAMO.
                TableHelper thelper = new TableHelper(DbManager, "EOBCASTX", TableSpace.Dynamo);

                // EOBCas alone is the key, so each EOB claim adjustment maps to at most one row.
                thelper.AddPKColumn("EOBCas", "NUMBER(10)", "EOBCas (EOB claim adjustment) Id", "Primary");
                thelper.AddColumn("OrigRecNo", "NUMBER(10)", "OrigRecNo of the TRX adjsutment added as part of the intelli-adjust", true, "");
                thelper.AddColumn("ClaimCAS", "NUMBER(10)", "ClaimCAS (claim adjustment) Id", true, "");

                if (thelper.ExecuteCreateOrAlterTable("New Claim Adjustment Reason to TRX Adjustment Joint Table"))
                    Log("Create or update EOBCASTX table", ErrorSeverityLevel.None);

                // The statement text is built before the existence check but executed only when
                // the index is absent.
                string query = "CREATE INDEX EOBCASTX_OrigRecNo ON EOBCASTX(\"OrigRecNo\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
                if (!this.IndexExists("EOBCASTX_OrigRecNo"))
                {
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IDYNAMO")));
                    Log("Creating EOBCASTX_OrigRecNo index for EOBCASTX", ErrorSeverityLevel.None);
                }


                // The same query variable is reused for the second index, which follows the same
                // check-then-create pattern.
                query = "CREATE INDEX EOBCASTX_ClaimCAS ON EOBCASTX(\"ClaimCAS\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
                if (!this.IndexExists("EOBCASTX_ClaimCAS"))
                {
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IDYNAMO")));
                    Log("Creating EOBCASTX_ClaimCAS index for EOBCASTX", ErrorSeverityLevel.None);
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region Add Index on TRX EDIPAT

        /// <summary>
        /// Alter TRX table.
        /// </summary>
        [VersionUpgrade.Order(1344)]
        private void AddIndex_TRX_EDIPAT()
        {
            try
            {
                // TRX is altered in the High table space.
                var thelper = new TableHelper(DbManager, "TRX", TableSpace.High, false);

                // AddIndexColumn carries both the EDIPat column comment and the index name
                // TRX_EDIPAT, which is why the log mentions both.
                thelper.AddIndexColumn("EDIPat", "CHAR(15 CHAR)", 
                    "Dutch: Patient EDI submission number. US/CA: ptr to EPBItem for Lockbox payment", 
                    "TRX_EDIPAT", true, "");

                if (thelper.ExecuteAlterTable())
                    Log("Altered table TRX, added index 'TRX_EDIPAT' and updated 'EDIPat' comment", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Compile PatientFuncs

        /// <summary>
        /// Compile PatientFuncs.
        /// </summary>
        [VersionUpgrade.Order(1362)]
        private void UpdatePatientFuncs()
        {
            try
            {
                Log("Execute script: PatientFuncs.sql", ErrorSeverityLevel.None);
                // Recompiles PatientFuncs.sql on every pass; a failure is logged and rethrown as
                // an upgrade error.
                DbManager.ExecuteScript(GetScriptPath("PatientFuncs.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region EHR-5232: Error while trying to change Status to Deleted

        /// <summary>
        /// Update PatHis Release View.
        /// </summary>
        [VersionUpgrade.Order(1378)]
        private void UpdatePatHisView()
        {
            try
            {
                Log("Execute script: pathis_views.sql"
                        , ErrorSeverityLevel.None);
                // Recreates the PatHis views from pathis_views.sql on every pass.
                DbManager.ExecuteScript(GetScriptPath("pathis_views.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Sys Opt add Hijri_Date system option and set it to be off by default - UNICODE Only

        /// <summary>
        /// Create Hijri Date flag.
        /// </summary>
        [VersionUpgrade.Order(1394)]
        private void AddHijriDateSysOpt()
        {
            try
            {
                // The SYSOPTS row is inserted once; the flag keeps later passes from inserting
                // ShowHijriDates again.
                if (!this.ScriptHasBeenExecuted(RunOnceScripts.UNICODESHOWHIJRIDATES))
                {
                    // The option is inserted with value '0', off.
                    string insertCommand = @"INSERT INTO SYSOPTS VALUES ('ShowHijriDates', '0', 1, 'Show Hijri Dates - UNICODE only.')";
                    DbManager.ExecuteInsert(insertCommand);

                    Log("Adding Hijri date system option.", ErrorSeverityLevel.None);

                    // Recorded only after the insert succeeds, so a failed insert runs again on
                    // the next pass.
                    ScriptExecutedSuccessfully(RunOnceScripts.UNICODESHOWHIJRIDATES);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught and rewrapped; exceptions of other
                // types propagate unlogged.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region EHR-5308 Drop RxChar indexes if they still exist as they were never used and are prone to bloating.

        /// <summary>
        /// Drop RxChar indexes.
        /// </summary>
        [VersionUpgrade.Order(1415)]
        private void DropRxCharIndexes()
        {
            try
            {
                // Each of the four indexes is checked and dropped on its own, so a rerun after all
                // are gone does nothing.
                if (this.IndexExists("X_RXNCONSO_STR"))
                {
                    DbManager.ExecuteNonQuery("drop index X_RXNCONSO_STR");
                    Log("Drop index X_RXNCONSO_STR", ErrorSeverityLevel.None);
                }

                if (this.IndexExists("X_RXNSAT_ATV"))
                {
                    DbManager.ExecuteNonQuery("drop index X_RXNSAT_ATV");
                    Log("Drop index X_RXNSAT_ATV", ErrorSeverityLevel.None);
                }

                if (this.IndexExists("RXNNDC_NDC"))
                {
                    DbManager.ExecuteNonQuery("drop index RXNNDC_NDC");
                    Log("Drop index RXNNDC_NDC", ErrorSeverityLevel.None);
                }

                if (this.IndexExists("RXNORM_RXNORMDESC"))
                {
                    DbManager.ExecuteNonQuery("drop index RXNORM_RXNORMDESC");
                    Log("Drop index RXNORM_RXNORMDESC", ErrorSeverityLevel.None);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught here; other exception types leave
                // the method as they are.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }
        #endregion

        #region Message_pkg
        /// <summary>
        /// Update Message_pkg.
        /// </summary>
        [VersionUpgrade.Order(1452)]
        private void UpdateMessagePkg()
        {
            try
            {
                Log("Execute script: Message_pkg.sql", ErrorSeverityLevel.None);
                // Recompiles Message_pkg.sql on every pass; a failure is logged and rethrown as an
                // upgrade error.
                DbManager.ExecuteScript(GetScriptPath("Message_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Trim School Code
        /// <summary>
        /// Trim School Code.
        /// </summary>
        [VersionUpgrade.Order(1468)]
        private void TrimSchoolCode()
        {
            try
            {
                // Runs on every pass; trimming is repeatable, so a second run changes no values,
                // though every SCHOOL row is still updated.
                DbManager.ExecuteNonQuery(@"UPDATE SCHOOL SET ""School"" = Trim(""School"")");
                Log("Trim School Codes", ErrorSeverityLevel.None);
            }
            catch (Exception ex)
            {
                // A failure is rethrown as an upgrade error without being logged first.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region REMITTANCE ADVICE PROCESSING - INIDEFs

        /// <summary>
        /// Add INIDEF Options for Remittance Processing .
        /// </summary>
        [VersionUpgrade.Order(1483)]
        private void RemittanceProcessingINIDEFs()
        {
            try
            {
                // The log line is written before the checks, even when both ids already exist.
                Log("Adding INIDEF Options for Remittance Processing", ErrorSeverityLevel.None);
                // Each insert for ids 1013 and 1014 runs only when that id does not already exist,
                // and neither is logged on failure. If the second one fails, the first stays in place.
                if (this.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1013") == 0)
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1013,'EDI Claims','EDI Remittance','CreateProcessLog',0,'Specify whether to create process log when processing remittance.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EDI Options','Create Process Log File','','')");
                // Id 1014 has 1 in the fifth field where 1013 has 0, and leaves its option text
                // and default fields empty.
                if (this.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1014") == 0)
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1014,'EDI Claims','EDI Remittance','ProcessLogFolder',1,'Specify the path for EDI process log folder.','','','EDI Options','Log Folder','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
    }
}
