/*
 * Upgrades an Oracle schema to the 7.13.0 build through a series of private steps, each tagged
 * with an Order value; steps that read tables, rows, columns or package specs sit at higher Order
 * values than the steps that create them. All steps share DbManager for SQL and script execution,
 * and most report progress through this.Log. Repeatability comes from two mechanisms: existence
 * checks (TableExists, TableHasColumn, COUNT queries, and update WHERE clauses that exclude rows
 * already correct) and run-once markers, read with ScriptHasBeenExecuted and recorded with
 * ScriptExecutedSuccessfully only after the guarded work succeeds. The online request steps seed a
 * definition table of patient profile controls, copy it into customized questions, and convert
 * legacy ONLINE_PATIENT rows into per-request question/answer pairs linked to those definitions.
 * Caught failures are rethrown wrapped in either a warning-type or an error-type upgrade
 * exception, usually after logging.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using GalmeLix.Properties;
using DbUpgradeController;
using System.Security.Cryptography;
using Library;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Target version 7.13, build 0
    /// </summary>
    public class v71300 : AxiumVersionUpgrade
    {
        /// <summary>
        /// Target version for this step set, taken from a shared constant rather than built here.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber { get { return AxiumVersionNumber.version71300; } }

        /// <summary>
        /// Runs the appointment-request script on every upgrade with no run-once marker, so the
        /// script has to be safe to apply repeatedly. Only the library's own exception type is
        /// caught; anything else propagates without the log entry.
        /// </summary>
        [Order(75)]
        private void createOrUpdateOnlineAppointmentRequest()
        {
            try
            {
                // The script name is logged before execution, so a failure can be matched to the
                // entry just before the exception in the log.
                this.Log(string.Format("Execute script: {0}", "CREATE_OR_UPDATE_APPT_REQUEST.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_REQUEST.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                // Script failures become a warning-type upgrade exception, in contrast to the
                // error-type wrap used by the schema and data-conversion steps.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Same pattern as the appointment-request step, for the confirmation script; it has no
        /// marker and reruns on every upgrade.
        /// </summary>
        [Order(91)]
        private void createOrUpdateOnlineAppointmentConfirmation()
        {
            try
            {
                this.Log(string.Format("Execute script: {0}", "CREATE_OR_UPDATE_APPT_CONFIRMATION.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_CONFIRMATION.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds one INIDEF option row. Any exception type is caught here, unlike the script steps,
        /// and becomes an error-type upgrade exception.
        /// </summary>
        [Order(107)]
        private void AddINIDEFToTurnOnNewColorScheme()
        {
            try
            {
                this.Log("Add new INIDEF for using new color theme for MDIs & modeless dialogs ", ErrorSeverityLevel.MESSAGE);
                // Positional insert in INIDEF column order with id 1058 and default '0'. Inside
                // the SQL, the ' || CHR(13) || CHR(10) || ' splice inserts a carriage return and
                // line feed, so the help text reads '0 - regular (default),' and '1 - new color
                // theme' on two separate lines.
                this.DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1058, 'General', 'Desktop', 'SpecialColorTheme', 0, 'Use new color theme for non highlighted MDI / modeless dialogs.', " 
                    + "'0 - regular (default),' || CHR(13) || CHR(10) || '1 - new color theme', '0', 'Set Manually', '', '', '')");

            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Guarded by a run-once marker: the body runs until ScriptExecutedSuccessfully records it,
        /// and an exception before that call leaves the marker unset so the next upgrade tries
        /// again.
        /// </summary>
        [Order(124)]
        private void AddQuestionTypeToCustomQuestionTable()
        {
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.ADD_QUESTIONTYPE_TO_CUSTOMQUESTION_TABLE))
            {
                try
                {
                    this.Log("Add QuestionType field to Custom Question table.", ErrorSeverityLevel.MESSAGE);

                    // The column is added as nullable with no default, which is why existing rows
                    // need the explicit backfill below.
                    TableHelper tblHlpr = new TableHelper(DbManager, "ONLINE_CUSTOMIZEDQUESTION", TableSpace.Static);

                    // Main columns
                    tblHlpr.AddColumn("QuestionType", "NUMBER(5)", "Question type: 0 - Custom, 1 - Patient Profile", true, "");

                    // ExecuteAlterTable reports whether this call created the column; when the
                    // column already exists it gives false and the backfill is skipped, so
                    // existing type values are never overwritten.
                    var isNewlyCreatedQuestionCol = tblHlpr.ExecuteAlterTable();

                    if (isNewlyCreatedQuestionCol)
                    {
                        this.Log("Added QuestionType field to Custom Question table.", ErrorSeverityLevel.MESSAGE);

                        // Sets every existing row to 0 (custom). Later steps insert, count and
                        // delete patient profile questions by QuestionType = 1, so the backfill
                        // keeps pre-existing custom questions out of those operations.
                        DbManager.ExecuteNonQuery(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""QuestionType"" = '0'");

                        this.Log("Updated QuestionType of current records to 0 (custom).", ErrorSeverityLevel.MESSAGE);
                    }

                    // The marker is recorded whether or not the column was new, so a database that
                    // already had QuestionType is still marked done.
                    base.ScriptExecutedSuccessfully(RunOnceScripts.ADD_QUESTIONTYPE_TO_CUSTOMQUESTION_TABLE);
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Compiles the online request functions script on every upgrade; failures become warnings.
        /// </summary>
        [Order(154)]
        private void AddOnlineReqFuncs()
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "OnlineReqFuncs.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("OnlineReqFuncs.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Recompiles the transaction package script on every upgrade with the same log-then-warn
        /// failure handling.
        /// </summary>
        [Order(171)]
        private void RecompileTrxPackage()
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "trx_pkg.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("trx_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds one system option. A missing SYSOPTS table is not an error: the else branch logs a
        /// warning and the step returns normally.
        /// </summary>
        [Order(187)]
        private void AddSysOptToUseNewPATemplate()
        {
            if (this.TableExists("SYSOPTS"))
            {
                try
                {
                    // Inserts only when no row with that Name exists, which makes the step
                    // repeatable; a count of two or more also skips the insert.
                    if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'PA_Use_New_Template'") == 0)
                    {
                        // Positional values follow SYSOPTS column order; the description documents
                        // 0 = No and 1 = Yes for this option.
                        this.DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('PA_Use_New_Template', 0, 1, 'Whether new PA template is used. 0 = No. 1 = Yes.')");
                        this.Log(@"Adding system option - PA_Use_New_Template ", ErrorSeverityLevel.MESSAGE);
                    }

                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    // Only the error-type upgrade exception is caught; exceptions of other types
                    // from DbManager leave the method unlogged and unwrapped.
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Declares the PANEWPAGE layout and hands it to ExecuteCreateOrAlterTable, which creates
        /// the table or aligns an existing one; its boolean result only gates the log message.
        /// </summary>
        [Order(213)]
        private void AddTableForNewPAPage()
        {
            try
            {
                TableHelper nwpgHlpr = new TableHelper(DbManager, "PANEWPAGE", TableSpace.Static);

                // Sequence-backed primary key; the seed rows in InsertDefaultValuesForPA20
                // nevertheless supply literal Id values.
                nwpgHlpr.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                nwpgHlpr.AddColumn("Name", "VARCHAR2(255 CHAR)", "Page name", false, "");
                nwpgHlpr.AddColumn("IsActive", "NUMBER(10)", "Is this page active? (0=No, 1=Yes)", false, "");
                nwpgHlpr.AddColumn("PageUrl", "VARCHAR2(100 CHAR)", "iframe source for the page", true, "");
                // ShowOnSidebar, ParentId and Order take 0 as their default (last argument), so a
                // row that omits them lands at position 0 with no parent.
                nwpgHlpr.AddColumn("ShowOnSidebar", "NUMBER(1, 0)", "Is this column shown in the sidebar (0 = No, 1 = Yes)", false, "0");
                nwpgHlpr.AddColumn("Icon", "VARCHAR2(100 CHAR)", "FontAwesome icon for the page in the menu", true, "");
                // ParentId 0 marks a top-level page; a child page stores its parent's Id, as the
                // seeded 'Medical Information' row does with 8.
                nwpgHlpr.AddColumn("ParentId", "NUMBER(10,0)", "Id of the parent page, for sub-pages.", false, "0");
                nwpgHlpr.AddColumn("Order", "NUMBER(10,0)", "Order of the page in the menu.", false, "0");

                if (nwpgHlpr.ExecuteCreateOrAlterTable("New PA Page"))
                {
                    this.Log(@"Create PANEWPAGE table", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Skipped with a warning when PANEWPAGE does not exist, so it depends on
        /// AddTableForNewPAPage, which has a lower Order value.
        /// </summary>
        [Order(243)]
        private void InsertDefaultValuesForPA20()
        {
            if (this.TableExists("PANEWPAGE"))
            {
                var tbh = new TableHelper(base.DbManager, "PANEWPAGE", TableSpace.Static);

                // Remove the foreign key constraint
                tbh.RemoveFK("TemplateId");
                // The column drop is queued after the foreign-key removal on the same helper;
                // neither change reaches the database until ExecuteCreateOrAlterTable runs below.
                tbh.DropColumn("TemplateId");

                if (tbh.ExecuteCreateOrAlterTable("Table for storing Patient Access 2.0 pages"))
                {
                    this.Log(@"TemplateId from PANEWPAGE table removed", ErrorSeverityLevel.MESSAGE);
                }

                // The schema changes above sit outside this try, so their exceptions propagate
                // without this method logging them.
                try
                {
                    // Seeds only into an empty table, so a single existing page suppresses the
                    // whole default set.
                    if (DbManager.GetRowCount("SELECT COUNT(1) FROM PANEWPAGE") == 0)
                    {
                        // Ids are literals, not sequence values, and are not contiguous (1, 4, 7,
                        // 8, 15, 62, 341, 14, 16, 17, 41, 42). Order runs 1 to 7 for the main
                        // sidebar pages, and the remaining rows reuse their Id as Order, e.g. FAQ
                        // has Id 16 and Order 16.
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (1,'Home',1,1,'Dashboard.aspx',0, 'fa fa-house',1)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (4,'Appointments',1,1,'Appoint/UpcomeAppt.aspx',0, 'fa fa-calendar',2)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (7,'Forms',1,1,'iForms/FormList.aspx',0, 'fa fa-file-lines',3)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (8,'Personal Information',1,1,'Users/PersonalInformationEdit.aspx',0, 'fa fa-id-badge',4)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (15,'Messages',1,1,'Messages/MessageList.aspx?s=msgi',0, 'fa fa-envelope',5)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (62,'Statements',1,1,'#',0, 'fa fa-wallet',6)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (341,'Documents',1,1,'Documents/DocumentList.aspx',0, 'fa fa-file',7)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (14,'Ambulatory Summary',1,1,'Ambulatory/Summary.aspx',0 ,'bi-house',14)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (16,'FAQ',1,1,'FAQ/Default.aspx',0,'bi-house',16)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (17,'Contacts',1,1,'Contact/Default.aspx',0 ,'bi-house',17)");
                        // ParentId 8 makes this row and the next one sub-pages of 'Personal
                        // Information', which is seeded with Id 8.
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (41,'Medical Information',1,1,'Users/MedInfo.aspx',8,'bi-house',41)");
                        this.DbManager.ExecuteInsert("Insert into PANEWPAGE (\"Id\",\"Name\",\"IsActive\",\"ShowOnSidebar\",\"PageUrl\",\"ParentId\",\"Icon\",\"Order\") values (42,'Change Username and Password',1,1,'Users/Change-Credentials.aspx',8,'bi-house',42)");
                        this.Log(@"Adding default PANEWPAGE for PA 2.0", ErrorSeverityLevel.MESSAGE);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table PANEWPAGE does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Compiles the package specification and then its body on every upgrade; failures become
        /// warnings.
        /// </summary>
        [Order(290)]
        private void RecompilePA2Package()
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "PA2_PKG.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("PA2_PKG.sql"), false);

                // The body follows the spec because Oracle compiles a package body against its
                // specification; both calls share one try, so a spec failure skips the body.
                this.DbManager.ExecuteScript(GetScriptPath("PA2_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Declares the patient control definition table that the online request steps build on.
        /// </summary>
        [Order(307)]
        private void AddNewDefintionTableForNewLandingPage()
        {
            try
            {
                // Each row is either a group header (Type -1, GroupName set, TableId and FieldId
                // -1) or a field inside a group (GroupName NULL, ParentGroup naming the header);
                // the seed data and the DECODE in PrepopulateCustomizedQuestionTable both rely on
                // that split.
                TableHelper nwpgHlpr = new TableHelper(DbManager, "ONLINE_PATCONTROLDEFN", TableSpace.Static);

                // Main columns
                nwpgHlpr.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                nwpgHlpr.AddColumn("Description", "VARCHAR2(255 CHAR)", "Description", true, "");
                nwpgHlpr.AddColumn("GroupName", "VARCHAR2(20 CHAR)", "Group name", true, "");
                nwpgHlpr.AddColumn("Status", "NUMBER(5)", "Usage flag: 0 - optional, 1 - mandatory", false, "");
                nwpgHlpr.AddColumn("ParentGroup", "VARCHAR2(20 CHAR)", "Group name of the parent grouping", true, "");
                nwpgHlpr.AddColumn("Prompt", "VARCHAR2(255 CHAR)", "Field prompt if GroupName is blank; else optional group caption", true, "");
                // These Type codes match the comment later put on ONLINE_CUSTOMIZEDQUESTION.Type,
                // since PrepopulateCustomizedQuestionTable copies Type across unchanged.
                nwpgHlpr.AddColumn("Type", "NUMBER(5)", "Field type: -1-N/A, 0-multi select, 1-single select, 2-text, 3-date picker, 4-email, 5-phone, 6-checkbox, 7-long text, 8-yes/no buttons", false, "");
                // TableId and FieldId together identify the patient or policy field a control maps
                // to; the conversion steps look definitions up by this pair, e.g. TableId 0 with
                // FieldId 7 for birth date.
                nwpgHlpr.AddColumn("TableId", "NUMBER(5)", "Predefned table id", false, "");
                nwpgHlpr.AddColumn("FieldId", "NUMBER(5)", "Predefned field id", false, "");
                nwpgHlpr.AddColumn("Order", "NUMBER(5)", "Default Ordering for the record", false, "");
                nwpgHlpr.AddColumn("FieldLen", "NUMBER(5)", "Field length of the given field (only applicable to text/long text fields)", false, "");

                if (nwpgHlpr.ExecuteCreateOrAlterTable("New Patient Control definition table"))
                {
                    this.Log(@"Create ONLINE_PATCONTROLDEFN table", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Run-once cleanup that empties the generated profile data, so
        /// PrepopulateNewDefintionTable and PrepopulateCustomizedQuestionTable, which have higher
        /// Order values, take their fresh-seed branches.
        /// </summary>
        [Order(339)]
        private void RedoNewOnlineReqSetup()
        {
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINEREQ_PRELOADREDO))
            {
                try
                {
                    // Converted question/answer pairs can exist only if the legacy conversion
                    // marker is set, so these deletes are skipped on databases where that
                    // conversion never ran.
                    if (this.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINE_PATIENT_TABLE))
                    {
                        // Clean up previously converted data for re-run of delta script
                        DbManager.ExecuteDelete(@"DELETE FROM ONLINE_REQUEST_ANSWER WHERE ""OnlineRequestQuestionId"" IN
                                    (select ""Id"" FROM ONLINE_REQUEST_QUESTION WHERE ""ControlId"" <> 0)");
                        // Answers are deleted first because their delete finds its rows through
                        // ONLINE_REQUEST_QUESTION.ControlId; deleting the questions first would
                        // leave those answers with nothing to match. ControlId <> 0 limits both
                        // deletes to definition-linked rows.
                        DbManager.ExecuteDelete(@"DELETE FROM ONLINE_REQUEST_QUESTION WHERE ""ControlId"" <> 0");
                        DbManager.ExecuteDelete(@"DELETE FROM AX_UPGRADE_RUNONCE WHERE ""ScriptId"" = 146");

                        this.Log("Cleaned up previously converted online request data.", ErrorSeverityLevel.MESSAGE);
                    }

                    // QuestionType 1 rows are the profile questions copied from definitions;
                    // custom questions (0) are kept.
                    var rowCount = DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_CUSTOMIZEDQUESTION WHERE ""QuestionType"" = 1");
                    if (rowCount > 0)
                    {
                        DbManager.ExecuteDelete(@"DELETE FROM ONLINE_CUSTOMIZEDQUESTION WHERE ""QuestionType"" = 1");

                        this.Log("Cleaned up previously preloaded online request customized questions data.", ErrorSeverityLevel.MESSAGE);
                    }

                    rowCount = DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_PATCONTROLDEFN");
                    if (rowCount > 0)
                    {
                        // Definitions are cleared last, after the rows that were built from them.
                        DbManager.ExecuteDelete(@"DELETE FROM ONLINE_PATCONTROLDEFN");

                        this.Log("Cleaned up previously prepopulated online request definition data.", ErrorSeverityLevel.MESSAGE);
                    }

                    // Recorded only after all three cleanups succeed; a failure leaves the marker
                    // unset so the cleanup repeats on the next upgrade.
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINEREQ_PRELOADREDO);
                }
                catch (GalmeLixException ex)
                {
                    // Only the library's own exception type is caught here and it is wrapped as
                    // error-type, so a failed cleanup is treated as an error rather than a
                    // warning.
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Seeds or aligns the control definitions. A missing table logs a warning and the step
        /// ends normally.
        /// </summary>
        [Order(378)]
        private void PrepopulateNewDefintionTable()
        {
            if (this.TableExists("ONLINE_PATCONTROLDEFN"))
            {
                try
                {
                    // An empty table takes the full-seed branch; a non-empty one takes the
                    // alignment branch, which brings existing rows to the same prompts, flags,
                    // lengths and ordering the seed produces.
                    var dbRowCount = DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_PATCONTROLDEFN");
                    if (dbRowCount == 0)
                    {
                        // Patient Information Controls
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Demographics',  'PATDEMO', 1, NULL, 'Name and Demographics',  -1, -1, -1, 100, -1)");
                        // Ids come from ONLINE_PATCONTROLDEFN_ID_SEQ and are therefore not fixed,
                        // so other steps locate rows by TableId/FieldId, GroupName or Prompt.
                        // Order is grouped in hundreds: 100s demographics, 200s contact, 300s
                        // insurance, with each header at the round number.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Title',  NULL, 0, 'PATDEMO', 'Title',  1, 0, 6, 101, 15)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient First Name',  NULL, 1, 'PATDEMO', 'First Name',  2, 0, 3, 102, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Middle Name',  NULL, 0, 'PATDEMO', 'Middle Name',  2, 0, 5, 103, 15)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Last Name',  NULL, 1, 'PATDEMO', 'Last Name',  2, 0, 2, 104, 25)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Preferred Name',  NULL, 1, 'PATDEMO', 'Preferred Name',  2, 0, 4, 105, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Gender',  NULL, 1, 'PATDEMO', 'Gender',  1, 0, 25, 106, -1)");
                        // Birth date is the only Type 3 (date picker) control, with TableId 0 and
                        // FieldId 7; the date-format conversion and the customized-question prompt
                        // update both locate it by these values.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Birthdate',  NULL, 1, 'PATDEMO', 'Birth Date',  3, 0, 7, 107, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Language',  NULL, 0, 'PATDEMO', 'Preferred Language',  1, 0, 176, 108, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Race',  NULL, 0, 'PATDEMO', 'Race',  0, 0, 181, 109, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Ethnicity',  NULL, 0, 'PATDEMO', 'Ethnicity',  1, 0, 179, 110, -1)");
                        // FieldId 180 is the decline checkbox (Type 6);
                        // UpdateDeclineToAnswerRacesAndEthnicityPrompts later rewrites its prompt
                        // by matching TableId 0 and FieldId 180.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Checkbox declining to answer',  NULL, 0, 'PATDEMO', 'Decline to provide information',  6, 0, 180, 111, -1)");

                        // Patient Contact Controls
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Contact',  'PATCONTACT', 1, NULL, 'Contact',  -1, -1, -1, 200, -1)");
                        // Header row for the contact group; the fields below name PATCONTACT as
                        // their ParentGroup and take Orders 201 to 210.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Contact At',  NULL, 1, 'PATCONTACT', 'Phone Type',  1, 0, 22, 201, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Phone Number',  NULL, 1, 'PATCONTACT', 'Phone Number',  5, 0, 178, 202, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Email',  NULL, 1, 'PATCONTACT', 'Email',  4, 0, 139, 203, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Address Line 1',  NULL, 0, 'PATCONTACT', 'Address',  7, 0, 8, 204, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Address Line 2',  NULL, 0, 'PATCONTACT', 'Address 2',  7, 0, 9, 205, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Country',  NULL, 0, 'PATCONTACT', 'Country',  1, 0, 146, 206, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient State/Province',  NULL, 0, 'PATCONTACT', 'State/Province',  1, 0, 11, 207, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient County',  NULL, 0, 'PATCONTACT', 'County',  2, 0, 114, 208, 15)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient City',  NULL, 0, 'PATCONTACT', 'City',  2, 0, 10, 209, 24)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient ZIP/Postal Code',  NULL, 0, 'PATCONTACT', 'ZIP/Postal Code',  2, 0, 12, 210, 15)");

                        // Patient Insurance Controls
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Patient Insurance',  'PATPOLICY', 1, NULL, 'Insurance',  -1, -1, -1, 300, -1)");
                        // The coverage control uses Type 8 (yes/no buttons), TableId 1 and FieldId
                        // -1. It takes Order 301, so the company, group number and subscriber ID
                        // fields sit at 302, 303 and 304.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Has Insurance Coverage',  NULL, 1, 'PATPOLICY', 'Insurance Coverage',  8, 1, -1, 301, -1)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Policy Primary Insurance Company',  NULL, 0, 'PATPOLICY', 'Primary Insurance Company',  2, 1, 2, 302, 30)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Policy Group Number',  NULL, 0, 'PATPOLICY', 'Group #',  2, 1, 5, 303, 15)");
                        DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Policy Subscriber ID',  NULL, 0, 'PATPOLICY', 'Subscriber ID',  2, 1, 1, 304, 20)");

                        // Logged once for the whole seed, not per inserted row.
                        this.Log("Added default patient control fields", ErrorSeverityLevel.MESSAGE);
                    }
                    else
                    {
                        // Update prompt/label of patient control fields
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Description"" = 'Patient Insurance', ""Prompt"" = 'Insurance' WHERE ""GroupName"" = 'PATPOLICY' AND ""Type"" = -1 AND ""Prompt"" <> 'Insurance'") > 0 |
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Description"" = 'Patient Birthdate', ""Prompt"" = 'Birth Date' WHERE ""TableId"" = 0 AND ""FieldId"" = 7 AND ""Prompt"" <> 'Birth Date'") > 0)
                        {
                            // Reached when either update changed a row. The single | in the
                            // condition evaluates both updates every time; with || the second
                            // would be skipped whenever the first reported a change.
                            this.Log("Updated patient control field", ErrorSeverityLevel.MESSAGE);
                        }

                        // If upgrade from post-7.12.0, add Has Insurance Coverage field if not present
                        if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_PATCONTROLDEFN WHERE ""Description"" = 'Has Insurance Coverage' AND ""ParentGroup"" = 'PATPOLICY'") == 0)
                        {
                            // Makes room at 301 by moving existing insurance fields up one:
                            // company 301 becomes 302, group number 302 becomes 303, subscriber ID
                            // 303 becomes 304, matching the fresh-seed layout.
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = ""Order"" + 1 WHERE ""ParentGroup"" = 'PATPOLICY' AND ""Order"" BETWEEN 301 AND 303");
                            // Runs only when the COUNT above found no coverage row under
                            // PATPOLICY, so the shift and the insert happen at most once per
                            // database.
                            DbManager.ExecuteInsert(@"Insert into ONLINE_PATCONTROLDEFN (""Id"",""Description"",""GroupName"",""Status"",""ParentGroup"",""Prompt"",""Type"",""TableId"",""FieldId"",""Order"", ""FieldLen"") 
                              values (ONLINE_PATCONTROLDEFN_ID_SEQ.nextval, 'Has Insurance Coverage',  NULL, 1, 'PATPOLICY', 'Insurance Coverage',  8, 1, -1, 301, -1)");

                            this.Log("Added new patient insurance coverage control record", ErrorSeverityLevel.MESSAGE);
                        }

                        // Update mandatory fields
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Status"" = 1 WHERE ""ParentGroup"" = 'PATDEMO' AND ""Prompt"" = 'Preferred Name' AND ""Status"" <> 1") > 0 |
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Status"" = 1 WHERE ""GroupName"" = 'PATPOLICY' AND ""Prompt"" = 'Insurance' AND ""Status"" <> 1") > 0)
                        {
                            // Both mandatory-flag updates always run because of the single |; the
                            // Status <> 1 conditions make them no-ops on repeat runs.
                            this.Log("Updated some patient control fields to be mandatory", ErrorSeverityLevel.MESSAGE);
                        }

                        // Update field lengths
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""FieldLen"" = 25 WHERE ""ParentGroup"" = 'PATDEMO' AND ""Prompt"" = 'Last Name' AND ""FieldLen"" <> 25") > 0)
                        {
                            // Last Name is set to 25, the length the seed uses; the FieldLen <> 25
                            // condition keeps the log quiet when the row already holds it.
                            this.Log("Updated patient control field to correct FieldLen for Last Name", ErrorSeverityLevel.MESSAGE);
                        }

                        // Update order of Address fields
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 204 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 8 AND ""Order"" <> 204") > 0)
                        {
                            // Each of these updates pins one contact field, matched by TableId 0
                            // and its FieldId, to the Order the seed uses (204 to 210); the Order
                            // <> condition means a log line appears only for rows that moved.
                            this.Log("Updated order of Address 1 field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 205 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 9 AND ""Order"" <> 205") > 0)
                        {
                            this.Log("Updated order of Address 2 field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 206 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 146 AND ""Order"" <> 206") > 0)
                        {
                            this.Log("Updated order of Country field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 207 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 11 AND ""Order"" <> 207") > 0)
                        {
                            this.Log("Updated order of State/Province field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 208 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 114 AND ""Order"" <> 208") > 0)
                        {
                            this.Log("Updated order of County field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 209 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 10 AND ""Order"" <> 209") > 0)
                        {
                            this.Log("Updated order of City field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Order"" = 210 WHERE ""ParentGroup"" = 'PATCONTACT' AND ""TableId"" = 0 AND ""FieldId"" = 12 AND ""Order"" <> 210") > 0)
                        {
                            this.Log("Updated order of Zip/Postal Code field", ErrorSeverityLevel.MESSAGE);
                        }
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    // Only the error-type upgrade exception is caught in this step; other
                    // exception types propagate without this log entry.
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table ONLINE_PATCONTROLDEFN does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// Adds ControlId, linking a customized question to its definition row, and GroupName;
        /// PrepopulateCustomizedQuestionTable fills both for the profile questions.
        /// </summary>
        [Order(525)]
        private void AddNewFieldsToOnlineCustomizedQuestionTable()
        {
            try
            {
                TableHelper tblHlpr = new TableHelper(DbManager, "ONLINE_CUSTOMIZEDQUESTION", TableSpace.Static);

                // Main columns
                tblHlpr.AddColumn("ControlId", "NUMBER(10)", "Id to ONLINE_PATCONTROLDEFN table", true, "");
                tblHlpr.AddColumn("GroupName", "VARCHAR2(20 CHAR)", "Group name (if applicable)", true, "");

                if (tblHlpr.ExecuteCreateOrAlterTable("Online request customized question."))
                {
                    this.Log("Added fields to Customized Question table.", ErrorSeverityLevel.MESSAGE);
                }

                // Column comments are written only when IsDev is true; elsewhere the step only
                // adds columns.
                if (base.IsDev)
                {
                    this.Log("Update comment on fields of ONLINE_CUSTOMIZEDQUESTION table", ErrorSeverityLevel.MESSAGE);
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_CUSTOMIZEDQUESTION.""Type"" IS '-1-N/A, 0-multi select, 1-single select, 2-text, 3-date picker, 4-email, 5-phone, 6-checkbox, 7-long text, 8-yes/no buttons'");
                    // Required gains a third state, 2 = hidden, which
                    // PrepopulateCustomizedQuestionTable assigns to the optional demographic and
                    // address questions.
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_CUSTOMIZEDQUESTION.""Required"" IS '0-not required(optional), 1-required(mandatory), 2-hidden'");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(557)]
        private void AddNewFieldsToOnlineRequestQuestionTable()
        {
            try
            {
                // ControlId lets converted request questions point at a definition; the cleanup
                // and order-shift steps filter on ControlId <> 0 and ControlId > 0 to touch only
                // those questions.
                TableHelper tblHlpr = new TableHelper(DbManager, "ONLINE_REQUEST_QUESTION", TableSpace.High);

                // Main columns
                tblHlpr.AddColumn("ControlId", "NUMBER(10)", "Id to ONLINE_PATCONTROLDEFN table", true, "");

                if (tblHlpr.ExecuteCreateOrAlterTable("Online Request Question"))
                {
                    this.Log("Added field to online request Question table.", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Seeds or aligns the profile questions from the definitions. It runs after both
        /// PrepopulateNewDefintionTable and the column additions, which have lower Order values.
        /// </summary>
        [Order(578)]
        private void PrepopulateCustomizedQuestionTable()
        {
            if (this.TableExists("ONLINE_CUSTOMIZEDQUESTION"))
            {
                try
                {
                    // Only QuestionType 1 rows are counted, so existing custom questions (0) never
                    // block the initial copy.
                    var dbRowCountCus = DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_CUSTOMIZEDQUESTION WHERE ""QuestionType""=1");
                    if (dbRowCountCus == 0)
                    {
                        // Copies every definition row through INSERT ... SELECT with no column
                        // list, so values must follow the table's column order; the trailing 1,
                        // D.Id and DECODE line up with QuestionType, ControlId and GroupName.
                        // DECODE gives headers (Type -1) their own GroupName and fields their
                        // ParentGroup: the 'Patient Demographics' header yields PATDEMO, and
                        // 'Patient Title' also yields PATDEMO through its ParentGroup.
                        DbManager.ExecuteInsert(@"Insert into ONLINE_CUSTOMIZEDQUESTION 
                              (SELECT ONLINE_CUSTOMIZEDQUESTION_ID_SEQ.nextval, D.""Prompt"", D.""Type"", D.""Status"", 0, D.""Order"", 1, D.""Id"", DECODE(D.""Type"", -1, D.""GroupName"", D.""ParentGroup"") 
                              FROM ONLINE_PATCONTROLDEFN D)");
                        // Marks as hidden (Required 2) the questions built from TableId 0
                        // definitions with these FieldIds, which the seed assigns to title, middle
                        // name, language, race, ethnicity, the decline checkbox, both address
                        // lines, country, state, county, city and ZIP.
                        DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Required"" = 2 WHERE ""ControlId"" IN 
                              (SELECT ""Id"" FROM ONLINE_PATCONTROLDEFN WHERE ""TableId"" = 0 and ""FieldId"" in (6, 5, 176, 181, 179, 180, 8, 9, 146, 11, 114, 10, 12))");
                        // Makes required the subscriber ID (1), insurance company (2) and group
                        // number (5) questions, whose definitions were seeded with Status 0.
                        DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Required"" = 1 WHERE ""ControlId"" IN 
                              (SELECT ""Id"" FROM ONLINE_PATCONTROLDEFN WHERE ""TableId"" = 1 and ""FieldId"" in (1,2,5))");

                        this.Log("Added default patient profile questions / fields", ErrorSeverityLevel.MESSAGE);
                    }
                    else
                    {
                        // Update prompt/label of default patient profile questions
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Question"" = 'Insurance' WHERE ""GroupName"" = 'PATPOLICY' AND ""Type"" = -1 AND ""Question"" <> 'Insurance'") > 0 |
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Question"" = 'Birth Date' WHERE ""GroupName"" = 'PATDEMO' AND ""Type"" = 3 AND ""Question"" <> 'Birth Date'") > 0)
                        {
                            // Both prompt updates run because of the single |; the birth-date
                            // question is matched by PATDEMO and Type 3, which only the birth-date
                            // control uses.
                            this.Log("Updated default patient profile questions", ErrorSeverityLevel.MESSAGE);
                        }

                        // If upgrade from post-7.12.0, add Has Insurance Coverage field if not present
                        if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM ONLINE_CUSTOMIZEDQUESTION WHERE ""Question"" = 'Insurance Coverage' AND ""GroupName"" = 'PATPOLICY'") == 0)
                        {
                            // Same 301 to 303 shift as in the definition table, so the copied
                            // coverage question, which takes Order 301 from its definition row,
                            // comes before company, group number and subscriber ID.
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = ""Order"" + 1 WHERE ""GroupName"" = 'PATPOLICY' AND ""Order"" BETWEEN 301 AND 303");
                            // Copies only the coverage definition. If that definition row is
                            // absent, the SELECT returns nothing and no question is inserted,
                            // while the shift above has still been applied.
                            DbManager.ExecuteInsert(@"Insert into ONLINE_CUSTOMIZEDQUESTION 
                              (SELECT ONLINE_CUSTOMIZEDQUESTION_ID_SEQ.nextval, D.""Prompt"", D.""Type"", D.""Status"", 0, D.""Order"", 1, D.""Id"", DECODE(D.""Type"", -1, D.""GroupName"", D.""ParentGroup"") 
                              FROM ONLINE_PATCONTROLDEFN D WHERE D.""Description"" = 'Has Insurance Coverage' AND D.""ParentGroup"" = 'PATPOLICY')");

                            this.Log("Added new patient insurance coverage customized question", ErrorSeverityLevel.MESSAGE);
                        }

                        // Update mandatory fields
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Required"" = 1 WHERE ""GroupName"" = 'PATDEMO' AND ""Question"" = 'Preferred Name' AND ""Required"" <> 1") > 0 |
                            DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Required"" = 1 WHERE ""GroupName"" = 'PATPOLICY' AND ""Type"" = -1 AND ""Required"" <> 1") > 0)
                        {
                            // Type -1 under PATPOLICY is the insurance header question; both
                            // updates run because of the single |.
                            this.Log("Updated default patient profile questions to be mandatory", ErrorSeverityLevel.MESSAGE);
                        }

                        // Update order of Address fields
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 204 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'Address' AND ""Order"" <> 204") > 0)
                        {
                            // Unlike the definition-table version, these updates match by question
                            // text, so a question whose text differs from the default keeps its
                            // current Order.
                            this.Log("Updated order of Address 1 field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 205 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'Address 2' AND ""Order"" <> 205") > 0)
                        {
                            this.Log("Updated order of Address 2 field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 206 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'Country' AND ""Order"" <> 206") > 0)
                        {
                            this.Log("Updated order of Country field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 207 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'State/Province' AND ""Order"" <> 207") > 0)
                        {
                            this.Log("Updated order of State/Province field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 208 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'County' AND ""Order"" <> 208") > 0)
                        {
                            this.Log("Updated order of County field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 209 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'City' AND ""Order"" <> 209") > 0)
                        {
                            this.Log("Updated order of City field", ErrorSeverityLevel.MESSAGE);
                        }
                        if (DbManager.ExecuteUpdate(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Order"" = 210 WHERE ""GroupName"" = 'PATCONTACT' AND ""Question"" = 'ZIP/Postal Code' AND ""Order"" <> 210") > 0)
                        {
                            this.Log("Updated order of Zip/Postal Code field", ErrorSeverityLevel.MESSAGE);
                        }
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    // Only the error-type upgrade exception is caught here, as in the definition
                    // step.
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table ONLINE_CUSTOMIZEDQUESTION does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        /// <summary>
        /// One-time conversion of legacy ONLINE_PATIENT data into per-request question/answer rows.
        /// It needs seeded definitions and the ControlId column on ONLINE_REQUEST_QUESTION, both
        /// provided by steps with lower Order values.
        /// </summary>
        [Order(662)]
        private void PopulateAsCustomPtProfileQandAForExistingRecords()
        {
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINE_PATIENT_TABLE))
            {
                // The cursor visits each ONLINE_PATIENT row referenced by an ONLINE_REQUEST, in Id
                // order. For each it looks up the request id, then repeats one pattern per field:
                // draw a question id from the sequence, insert a question copying Prompt, Order
                // and Id from the definition with the given TableId/FieldId, and insert an answer
                // with the legacy value under that id. SELECT INTO requires exactly one request
                // per patient row; none or several raise and end the block.
                string sql = @"DECLARE
                 CURSOR C1
                 IS
                   SELECT P.* FROM ONLINE_PATIENT P WHERE EXISTS (SELECT 1 FROM ONLINE_REQUEST R 
                                 WHERE R.""PatientReqId"" = P.""Id"") ORDER BY P.""Id"";
                  QuestionId NUMBER;
                  RequestId NUMBER;
               BEGIN
                 FOR rec IN C1
                 LOOP
                    SELECT R.""Id"" INTO RequestId FROM ONLINE_REQUEST R WHERE R.""PatientReqId"" = rec.""Id"";
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 2);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""LastName"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 3);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""FirstName"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 4);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""FirstName"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 25);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, decode(rec.""Sex"", 0, 'Unknown', 1, 'Male', 2, 'Female', 3, 'Transgender', 4, 'Gender X', 5, 'Other') , 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 7);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, TO_CHAR(rec.""Birth"",'YYYY-MM-DD'), 1);             
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 22);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, decode(rec.""ContactType"", 0, 'Mobile', 1, 'Home', 2, 'Work', 3, 'Other'), 1);                
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 178);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""ContactPhone"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 139);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""Email"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 1 AND D.""FieldId"" = -1);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""InsPlanType"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 1 AND D.""FieldId"" = 2);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""InsCompany"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 1 AND D.""FieldId"" = 5);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""InsGroupNo"", 1);
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 1 AND D.""FieldId"" = 1);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""InsSubscriberNo"", 1);
                 END LOOP;
               END;";
                try
                {
                    this.Log(@"Convert existing Online Request records.", ErrorSeverityLevel.MESSAGE);

                    // Inside the block, Sex is turned into a label with DECODE (0 Unknown through
                    // 5 Other), ContactType into Mobile, Home, Work or Other, and Birth into
                    // YYYY-MM-DD text; every answer row ends with the literal 1.
                    DbManager.ExecuteNonQuery(sql);

                    // Recorded only after the whole block has run; an exception leaves the marker
                    // unset, so the conversion is attempted again on the next upgrade.
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINE_PATIENT_TABLE);

                    // Mark future delta scripts as executed
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINEREQ_CUSTOMDATEFORMAT);
                    // This conversion already writes the coverage question (TableId 1, FieldId
                    // -1), the preferred-name question (FieldId 4) and YYYY-MM-DD birth dates, so
                    // the three follow-up conversion markers are set to stop those later steps
                    // from adding the same rows or reformatting the dates again.
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINE_PATIENT_INSCOV);
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINE_PATIENT_PREFERREDNAME);
                }
                catch (GalmeLixException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Adds a direct Patient reference to requests and fills it from the legacy table.
        /// </summary>
        [Order(741)]
        private void AddPatientToOnlineRequestTable()
        {
            try
            {
                // Guarded by a column check instead of a marker, so the backfill happens only in
                // the upgrade that actually creates the column.
                if (!TableHasColumn("ONLINE_REQUEST", "Patient"))
                {
                    TableHelper tblHlpr = new TableHelper(DbManager, "ONLINE_REQUEST", TableSpace.High);

                    // Add new fields
                    tblHlpr.AddColumn("Patient", "NUMBER(10)", "Points to the corresponding PATIENT record created or referenced", true, "");

                    if (tblHlpr.ExecuteAlterTable())
                    {
                        this.Log("Added Patient field to online request table.", ErrorSeverityLevel.MESSAGE);
                        // Correlated update that copies Patient from the legacy row each request
                        // points to through PatientReqId; a request with no matching
                        // ONLINE_PATIENT row gets NULL because the subquery returns no row.
                        DbManager.ExecuteNonQuery(@"UPDATE ONLINE_REQUEST R SET R.""Patient"" = (SELECT P.""Patient"" FROM ONLINE_PATIENT P WHERE P.""Id"" = R.""PatientReqId"")");
                        this.Log("Converted new ONLINE_REQUEST Patient field from ONLINE_PATIENT table.", ErrorSeverityLevel.MESSAGE);
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Marks the legacy table and PatientReqId with comments, only when IsDev is true; failures
        /// here are wrapped as warnings rather than errors.
        /// </summary>
        [Order(768)]
        private void UpdateOnlinePatientTableComment()
        {
            if (base.IsDev)
            {
                try
                {
                    this.Log(@"Marking ONLINE_PATIENT table and its fields as obslete", ErrorSeverityLevel.MESSAGE);
                    // Mark these as obsolete
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ONLINE_PATIENT IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""Id"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""LastName"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""FirstName"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""Birth"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""Sex"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""ContactPhone"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""ContactType"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""Email"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""InsPlanType"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""InsCompany"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""InsGroupNo"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""InsSubscriberNo"" IS 'Obsolete - DO NOT USE'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_PATIENT.""Patient"" IS 'Obsolete - DO NOT USE'");

                    this.Log(@"Marking ONLINE_REQUEST PatientReqId field as obslete", ErrorSeverityLevel.MESSAGE);
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ONLINE_REQUEST.""PatientReqId"" IS 'Obsolete - DO NOT USE'");
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        [Order(803)] // Add new functions linked to Patient Pkg rec, so this has to run after new tables are added
        private void UpdatePATIENT_PKG()
        {
            try
            {
                this.Log(String.Format("Execute script: {0}", "PATIENT_PKG.sql"), ErrorSeverityLevel.MESSAGE);

                // Recompiles the patient package on every upgrade; failures become warnings, like
                // the other package scripts.
                this.DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Compiles the contact notes report procedure on every upgrade with the log-then-warn
        /// pattern.
        /// </summary>
        [Order(819)]
        private void AddStoredProcedureForContactNotesReport()
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "ptcont_report.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("ptcont_report.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(835)]
        private void UpdatePPORTAL_PKG() // PPORTAL_PKG has dependency on PATIENT_PKG so this has to run after PATIENT_PKG
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "PPORTAL_PKG.sql"), ErrorSeverityLevel.MESSAGE);

                // Package specification; the matching body is compiled by UpdatePPORTALBODY_PKG,
                // which has the next higher Order value.
                this.DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(851)]
        private void UpdatePPORTALBODY_PKG() // PPORTAL_PKG has dependency on PATIENT_PKG so this has to run after PATIENT_PKG
        {
            try
            {
                this.Log(String.Format("Compile script: {0}", "PPORTAL_PKG_BODY.sql"), ErrorSeverityLevel.MESSAGE);

                // Body compiled after its specification step, as Oracle requires the spec to exist
                // first.
                this.DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Skipped whenever the full legacy conversion has run in this or an earlier upgrade,
        /// because that step sets this marker.
        /// </summary>
        [Order(867)]
        private void ConvertDateFormatForExistingCustomPtProfileQandA()
        {
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINEREQ_CUSTOMDATEFORMAT))
            {
                // Rewrites birth-date answers from MM/DD/YYYY text to YYYY-MM-DD, selecting
                // questions whose ControlId is the TableId 0, FieldId 7 definition; that scalar
                // subquery must return at most one row. TRIM(...) IS NOT NULL skips blank answers
                // so TO_DATE never sees empty text; an answer in any other format makes TO_DATE
                // raise and fails the step.
                string sql = @"UPDATE ONLINE_REQUEST_ANSWER SET ""Answer"" = TO_CHAR(TO_DATE(""Answer"", 'MM/DD/YYYY'), 'YYYY-MM-DD')
                                    WHERE ""OnlineRequestQuestionId"" IN
                                    (select ""Id"" FROM ONLINE_REQUEST_QUESTION
                                    WHERE ""ControlId"" = (SELECT ""Id"" FROM ONLINE_PATCONTROLDEFN
                                    WHERE ""TableId"" = 0 AND ""FieldId"" = 7)) AND TRIM(""Answer"") IS NOT NULL";
                try
                {
                    this.Log(@"Convert date format for existing online request records.", ErrorSeverityLevel.MESSAGE);

                    DbManager.ExecuteNonQuery(sql);

                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINEREQ_CUSTOMDATEFORMAT);
                }
                catch (GalmeLixException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(894)]
        private void createOrUpdateOnlineReqPackage()
        {
            try
            {
                // Creates or replaces the online request package on every upgrade; failures become
                // warnings.
                this.Log(string.Format("Execute script: {0}", "OnlineReq_pkg.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("OnlineReq_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(910)]
        private void UpdateAuditLog_PtHist()
        {
            try
            {
                // Runs the patient history audit log script on every upgrade with the same warning
                // wrap.
                this.Log(string.Format("Execute script: {0}", "auditlog_pthist.sql"), ErrorSeverityLevel.MESSAGE);

                this.DbManager.ExecuteScript(GetScriptPath("auditlog_pthist.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Creates the setting-group table for the new admin. SettingGroupType 1 means PageId
        /// points at a PANEWPAGE row, and ShowPageSettings defaults to 1.
        /// </summary>
        [Order(926)]
        private void AddNewTablesForPAAdmin20()
        {
            try
            {
                TableHelper nwsrgHlpr = new TableHelper(DbManager, "ISETTINGGRP_PA2", TableSpace.Static);

                nwsrgHlpr.AddSeqPKColumn("iSettingGrp", "NUMBER(5, 0)", "Primary key, internal ID from sequence.", "Primary");
                nwsrgHlpr.AddColumn("ParentId", "NUMBER(5, 0)", "If a subgroup, ptr to ISETTINGGRP_PA2.iSettingGrp of parent group.", false, "");
                nwsrgHlpr.AddColumn("Priority", "NUMBER(5, 0)", "Priority of the setting group.", false, "");
                nwsrgHlpr.AddColumn("Name", "VARCHAR2(255 CHAR)", "Name of the setting group.", false, "");
                nwsrgHlpr.AddColumn("SettingGroupType", "NUMBER(5, 0)", "Type of the setting group, 1 = PageManagement, 2 = SiteSettings, 3 = GroupParent", false, "");
                nwsrgHlpr.AddColumn("PageId", "NUMBER(10, 0)", "Reference to PANEWPAGE.Id, in case that SettingGroupType = 1, this points to the page", false, "");
                nwsrgHlpr.AddColumn("ShowPageSettings", "NUMBER(5, 0)", "Show the page settings panel (0=No, 1=Yes). The page should have the SettingGroupType equal to PageManagement.", false, "1");

                if (nwsrgHlpr.ExecuteCreateOrAlterTable("Setting groups for PA 2.0"))
                {
                    this.Log(@"Create ISETTINGGRP_PA2 table", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(955)]
        private void AddColumnsToPANEWPAGETableAndCopySettingsForPAADMIN()
        {
            try
            {
                // Both columns are added only when neither exists; if exactly one of them is
                // already present, nothing is added.
                if (!TableHasColumn("PANEWPAGE", "HideFromAuthRep") && !TableHasColumn("PANEWPAGE", "ShowOnFirstAccess"))
                {
                    TableHelper nwpgHlpr = new TableHelper(DbManager, "PANEWPAGE", TableSpace.Static);

                    // Add new columns
                    nwpgHlpr.AddColumn("HideFromAuthRep", "NUMBER(10)", "Hide Page from logged in authorized representatives? (0=No, 1=Yes)", false, "");
                    nwpgHlpr.AddColumn("ShowOnFirstAccess", "NUMBER(10)", "Available in First Access? (0=No, 1=Yes)", false, "");

                    if (nwpgHlpr.ExecuteCreateOrAlterTable("Add new columns to PANEWPAGE"))
                    {
                        this.Log(@"Add new columns to PANEWPAGE", ErrorSeverityLevel.MESSAGE);
                    }
                }

                // A missing ISETTING_PA2 is created in full; an existing one only gains a missing
                // Status column, so either path ends with Status defaulting to 0 (Active).
                if (!TableExists("ISETTING_PA2"))
                {
                    TableHelper airsHlpr = new TableHelper(DbManager, "ISETTING_PA2", TableSpace.Static);

                    // Main columns
                    airsHlpr.AddSeqPKColumn("iSetting", "NUMBER(5,0)", "Primary key, internal ID from sequence.", "PK");
                    airsHlpr.AddColumn("Key", "VARCHAR2(255 CHAR)", "Lookup key for setting/message.", false, "");
                    airsHlpr.AddColumn("SettingType", "NUMBER(5,0)", "Type of setting: (1 = Logical setting, 2=Message/HTMLEncode, 3=Message/HTMLNoEncode, 4=Special, 5=File, 6=Color picker)", false, "1");
                    // Foreign key to ISETTINGGRP_PA2.iSettingGrp, the table created by
                    // AddNewTablesForPAAdmin20 at a lower Order value; without that table this
                    // constraint would have nothing to reference.
                    airsHlpr.AddFKColumn("iSettingGrp", "NUMBER(5,0)", "Group that the iSetting is in. Ptr to ISETTINGGRP.iSettingGrp.", "ISETTINGGRP_PA2", "iSettingGrp", "iSettingGrp", true, "");
                    airsHlpr.AddColumn("Priority", "NUMBER(5,0)", "Priority of the ISETTING_PA2.", true, "");
                    airsHlpr.AddColumn("Value", "VARCHAR2(4000 CHAR)", "Message or setting value.", true, "");
                    airsHlpr.AddColumn("Description", "VARCHAR2(4000 CHAR)", "Description of the ISETTING_PA2.", true, "");
                    airsHlpr.AddColumn("Status", "NUMBER(5,0)", "The status of the setting (0=Active, 1=Hidden, 2=Deleted)", false, "0");

                    if (airsHlpr.ExecuteCreateOrAlterTable("Add ISETTING_PA2 table"))
                    {
                        this.Log(@"ISETTING_PA2 table added", ErrorSeverityLevel.MESSAGE);
                    }
                }
                else if (!TableHasColumn("ISETTING_PA2", "Status"))
                    {
                        TableHelper tblHlpr = new TableHelper(DbManager, "ISETTING_PA2", TableSpace.Static);
                        tblHlpr.AddColumn("Status", "NUMBER(5)", "The status of the setting (0=Active, 1=Hidden, 2=Deleted)", false, "0");

                        if (tblHlpr.ExecuteCreateOrAlterTable("Table for storing settings for Patient Access 2.0"))
                        {
                            this.Log(@"Add new column to ISETTING_PA2", ErrorSeverityLevel.MESSAGE);
                        }
                    }
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }

        [Order(1013)]
        private void CopySettingsFromPAAdmin1ToPAAdmin2()
        {
            // Run-once settings copy. Unlike the package scripts, a failure here is wrapped as
            // error-type, and the marker keeps a successful copy from running a second time.
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.COPY_SETTINGS_FROM_PAADMIN1_TO_PAADMIN2))
            {
                try
                {
                    this.Log(String.Format("Execute script: {0}", "CREATE_OR_UPDATE_PA_20_ADMIN_SETTINGS.sql"), ErrorSeverityLevel.MESSAGE);

                    this.DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_PA_20_ADMIN_SETTINGS.sql"), false);

                    base.ScriptExecutedSuccessfully(RunOnceScripts.COPY_SETTINGS_FROM_PAADMIN1_TO_PAADMIN2);
                }
                catch (GalmeLixException ex)
                {
                    this.Log(ex);

                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(1035)]
        private void HandleSettingsPAAdmin2()
        {
            try
            {
                this.Log(String.Format("Execute script: {0}", "UPDATE_PA_20_ADMIN_SETTINGS_VALUE.sql"), ErrorSeverityLevel.MESSAGE);

                // This script runs on every upgrade; the marker below is recorded the first time
                // but is never consulted before the script runs.
                this.DbManager.ExecuteScript(GetScriptPath("UPDATE_PA_20_ADMIN_SETTINGS_VALUE.sql"), false);

                if (!base.ScriptHasBeenExecuted(RunOnceScripts.HANDLE_SETTINGS_PAADMIN_2))
                {
                    base.ScriptExecutedSuccessfully(RunOnceScripts.HANDLE_SETTINGS_PAADMIN_2);
                }
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(1060)]
        private void RemovePALOGOAndPACUSTOMIZATIONTables()
        {
            try
            {
                // Each table is dropped only if present, so reruns and databases missing some of
                // these tables are handled; DROP TABLE is DDL, which Oracle commits implicitly.
                if (TableExists("PANEWTEMPLATE"))
                {
                    this.DbManager.ExecuteNonQuery(@"DROP TABLE PANEWTEMPLATE");
                    this.Log(@"Dropped table PANEWTEMPLATE", ErrorSeverityLevel.MESSAGE);
                }

                if (TableExists("PALOGO"))
                {
                    this.DbManager.ExecuteNonQuery(@"DROP TABLE PALOGO");
                    this.Log(@"Dropped table PALOGO", ErrorSeverityLevel.MESSAGE);
                }

                if (TableExists("PACUSTOMIZATION"))
                {
                    this.DbManager.ExecuteNonQuery(@"DROP TABLE PACUSTOMIZATION");
                    this.Log(@"Dropped table PACUSTOMIZATION", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }

        [Order(1092)]
        private void PopulateInsCovFldAsCustomPtProfileQandA()
        {
            // Skipped when the full legacy conversion has run, since that step sets this marker.
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINE_PATIENT_INSCOV))
            {
                string sql = @"DECLARE
                 CURSOR C1
                 IS
                   SELECT P.* FROM ONLINE_PATIENT P WHERE EXISTS (SELECT 1 FROM ONLINE_REQUEST R 
                                 WHERE R.""PatientReqId"" = P.""Id"") ORDER BY P.""Id"";
                  QuestionId NUMBER;
                  RequestId NUMBER;
               BEGIN
                 FOR rec IN C1
                 LOOP
                    SELECT R.""Id"" INTO RequestId FROM ONLINE_REQUEST R WHERE R.""PatientReqId"" = rec.""Id"";
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 1 AND D.""FieldId"" = -1);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""InsPlanType"", 1);
                 END LOOP;
               END;";
                try
                {
                    this.Log(@"Convert existing Online Request records - InsCov field in particular.", ErrorSeverityLevel.MESSAGE);

                    // Makes room at Order 301 on definition-linked request questions (ControlId >
                    // 0) by moving 301 to 303 up to 302 to 304, matching the definition and
                    // customized-question shifts; the new coverage question then copies Order 301
                    // from its definition.
                    DbManager.ExecuteUpdate(@"UPDATE ONLINE_REQUEST_QUESTION SET ""Order"" = ""Order"" + 1 WHERE ""ControlId"" > 0 AND ""Order"" BETWEEN 301 AND 303");
                    // Adds one coverage question per converted request, answered with the legacy
                    // InsPlanType value.
                    DbManager.ExecuteNonQuery(sql);

                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINE_PATIENT_INSCOV);
                }
                catch (GalmeLixException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(1137)]
        private void PopulatePreferredNameAsCustomPtProfileQandA()
        {
            // Skipped when the full legacy conversion has run, since that step sets this marker.
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ONLINE_PATIENT_PREFERREDNAME))
            {
                // Adds the preferred-name question (TableId 0, FieldId 4) for each converted
                // request, answered from the legacy FirstName column, the same source the full
                // conversion uses for that field.
                string sql = @"DECLARE
                 CURSOR C1
                 IS
                   SELECT P.* FROM ONLINE_PATIENT P WHERE EXISTS (SELECT 1 FROM ONLINE_REQUEST R 
                                 WHERE R.""PatientReqId"" = P.""Id"") ORDER BY P.""Id"";
                  QuestionId NUMBER;
                  RequestId NUMBER;
               BEGIN
                 FOR rec IN C1
                 LOOP
                    SELECT R.""Id"" INTO RequestId FROM ONLINE_REQUEST R WHERE R.""PatientReqId"" = rec.""Id"";
                    SELECT ONLINE_REQUEST_QUESTION_ID_SEQ.nextval INTO QuestionId FROM DUAL;
                    INSERT INTO ONLINE_REQUEST_QUESTION (SELECT QuestionId, RequestId, D.""Prompt"", D.""Order"", D.""Id"" FROM ONLINE_PATCONTROLDEFN D WHERE D.""TableId"" = 0 AND D.""FieldId"" = 4);
                    INSERT INTO ONLINE_REQUEST_ANSWER VALUES (ONLINE_REQUEST_ANSWER_ID_SEQ.nextval, QuestionId, rec.""FirstName"", 1);
                 END LOOP;
               END;";
                try
                {
                    this.Log(@"Convert existing Online Request records - Preferred Name field.", ErrorSeverityLevel.MESSAGE);

                    DbManager.ExecuteNonQuery(sql);

                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ONLINE_PATIENT_PREFERREDNAME);
                }
                catch (GalmeLixException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(1177)]
        private void AddAxiumAnalyticsTables()
        {
            try
            {
                // First run: each marker is unset, so an existing table is dropped and the marker
                // recorded, then the table is recreated below with the current layout. Later runs:
                // the markers are set, so existing tables and their rows are kept and creation
                // happens only when a table is missing.
                if (!base.ScriptHasBeenExecuted(RunOnceScripts.DROP_ANALYTICS_LOG))
                {
                    if (TableExists("ANALYTICS_LOG"))
                    {
                        this.DbManager.ExecuteNonQuery(@"DROP TABLE ANALYTICS_LOG");
                    }
                    base.ScriptExecutedSuccessfully(RunOnceScripts.DROP_ANALYTICS_LOG);
                }

                if (!base.ScriptHasBeenExecuted(RunOnceScripts.DROP_ANALYTICS_ERROR_LOG))
                {
                    if (TableExists("ANALYTICS_ERROR_LOG"))
                    {
                        this.DbManager.ExecuteNonQuery(@"DROP TABLE ANALYTICS_ERROR_LOG");
                    }
                    base.ScriptExecutedSuccessfully(RunOnceScripts.DROP_ANALYTICS_ERROR_LOG);
                }

                // Checked again after the drop, so this runs both after a first-run drop and on a
                // database that never had the table.
                if (!TableExists("ANALYTICS_LOG"))
                {
                    TableHelper alHlpr = new TableHelper(DbManager, "ANALYTICS_LOG", TableSpace.Static);

                    // Main columns
                    alHlpr.AddSeqPKColumn("AnalyticsLog", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                    alHlpr.AddColumn("Date", "DATE", "Date record was created", true, "");
                    alHlpr.AddColumn("User", "NUMBER(10)", "The user Id", true, "");
                    alHlpr.AddColumn("Station", "NUMBER(10)", "The station Id", true, "");
                    alHlpr.AddColumn("Value1", "NUMBER(5)", "Random number used for hash", true, "");
                    alHlpr.AddColumn("Value2", "NUMBER(5)", "Random number used for hash", true, "");
                    alHlpr.AddColumn("Action", "VARCHAR2(45 CHAR)", "Encrypted value representing opt in actions", true, "");
                    alHlpr.AddColumn("HashValue", "VARCHAR2(45 CHAR)", "Audit hash for tamper-resistance", true, "");

                    if (alHlpr.ExecuteCreateOrAlterTable("Table for storing Analytics opt in and opt out logs."))
                    {
                        this.Log(@"ANALYTICS_LOG table added", ErrorSeverityLevel.MESSAGE);
                    }
                }

                if (!TableExists("ANALYTICS_ERROR_LOG"))
                {
                    TableHelper aelHlpr = new TableHelper(DbManager, "ANALYTICS_ERROR_LOG", TableSpace.Static);

                    // Main columns
                    aelHlpr.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                    aelHlpr.AddColumn("Date", "DATE", "Date record was created", true, "");
                    aelHlpr.AddColumn("User", "NUMBER(10)", "The user Id", true, "");
                    aelHlpr.AddColumn("Station", "NUMBER(10)", "The station Id", true, "");
                    aelHlpr.AddColumn("Source", "VARCHAR2(255)", "The source of the error", true, "");
                    // ERROR and PARAMETERS are CLOB, so error text and report parameters have no
                    // VARCHAR2 length limit.
                    aelHlpr.AddColumn("ERROR", "CLOB", "The error description", true, "");
                    aelHlpr.AddColumn("PARAMETERS", "CLOB", "The report parameters", true, "");

                    if (aelHlpr.ExecuteCreateOrAlterTable("Table for storing Analytics errors"))
                    {
                        this.Log(@"ANALYTICS_ERROR_LOG table added", ErrorSeverityLevel.MESSAGE);
                    }
                }
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(1244)]
        private void AddEmailTemplateNewForOnlineReq()
        {
            // body is an SQL expression, not a literal: utl_i18n.string_to_raw turns the
            // concatenated text into RAW, and each chr(13) || chr(10) inserts a CR LF line break,
            // so BODY receives bytes rather than text.
            string body = @"utl_i18n.string_to_raw('Dear {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) || chr(13) || chr(10) || 'Thank you for submitting your request for a screening appointment.' ";
            body += @" || chr(13) || chr(10) || 'We will notify you once your appointment has been scheduled. The response time may vary depending on the number of inquiries received.'  ";
            body += @" || chr(13) || chr(10) || 'We look forward to meeting you and serving your dental needs.'|| chr(13) || chr(10) || 'Thanks again for choosing our dental practice.' ";
            body += @" || chr(13) || chr(10) || chr(13) || chr(10) || 'University of xxxxx' || chr(13) || chr(10) || '<<Address Line 1>>' || chr(13) || chr(10) || '<<Address Line 2>>' || chr(13) || chr(10) || '(xxx) xxx-xxxx' || chr(13) || chr(10) || 'Email: xxx@xxx.com')";

            // body is passed as a string.Format argument, not as the format string, so its
            // {{PatFirstName}} and {{PatLastName}} keep their doubled braces in the SQL; only {0}
            // in the format string is replaced.
            string sql = string.Format(@"INSERT INTO EMAILCD (""EMailCd"",
                           ""Description"",
                           ""Type"",
                           ""Priority"",
                           ""Subject"",
                           ""FileName"",
                           ""BODY"",
                           ""AddNoteCode"",
                           ""TemplateType"") 
                   VALUES('OLRNEW', 
                          'Notification E-Mail On New Online Request',
                          0,
                          0,
                          'Your Online Request has been created',
                          null,
                          {0},
                          null,
                          3
                          )", body);
            try
            {
                // TRIM lets a code stored with trailing padding still match 'OLRNEW'.
                var query = @"SELECT COUNT(1) FROM EMAILCD WHERE TRIM(""EMailCd"") = 'OLRNEW'";
                var response = DbManager.ExecuteQueryForResult(query);
                // An empty result counts as zero rows; other text goes through Convert.ToInt32, so
                // a non-numeric reply throws and is wrapped as a warning. For example "1" gives 1
                // and skips the insert.
                var rowCount = response == string.Empty ? 0 : Convert.ToInt32(response);

                if (rowCount == 0)
                {
                    DbManager.ExecuteInsert(sql);
                    this.Log(@"'Notification E-Mail On New Online Request' template has been inserted into EMAILCD table.", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(1289)]
        private void UpdateDefStatusEmailTemplatesSysOpt()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    var query = @"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'OnlineReq_DefStsTmplList'";
                    var response = DbManager.ExecuteQueryForResult(query);
                    var rowCount = response == string.Empty ? 0 : Convert.ToInt32(response);

                    // Only exactly one existing option is updated; a missing option (0) or
                    // duplicates (2 or more) are left alone, and the option is never created here.
                    if (rowCount == 1)
                    {
                        // Overwrites the whole value with fixed STATUS-TEMPLATE pairs, adding
                        // NEW-OLRNEW, which refers to the OLRNEW template inserted by
                        // AddEmailTemplateNewForOnlineReq at a lower Order value.
                        DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Value"" = 'INPROG-OLRINP,SCHED-OLRSCH,REJECT-OLRREJ,NEW-OLRNEW' where ""Name""='OnlineReq_DefStsTmplList'");
                        this.Log(@"Added NEW-OLRNEW to system default mapping between statuses and email templates for patient notifications.", ErrorSeverityLevel.MESSAGE);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        [Order(1318)]
        private void UpdatePtInviteStsListSysOpt()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    var query = @"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'OnlineReq_PtInviteStsList'";
                    var response = DbManager.ExecuteQueryForResult(query);
                    var rowCount = response == string.Empty ? 0 : Convert.ToInt32(response);

                    // Same exactly-one rule as the status-template option: the list is updated
                    // only if the option exists once.
                    if (rowCount == 1)
                    {
                        // Replaces the list with four statuses, including NEW.
                        DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Value"" = 'INPROG,NEW,REJECT,SCHED' where ""Name""='OnlineReq_PtInviteStsList'");
                        this.Log(@"Updated OnlineReq_PtInviteStsList.", ErrorSeverityLevel.MESSAGE);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        [Order(1347)]
        private void OnlineReq_PtEmailTmplListSysOpt()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    var query = @"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'OnlineReq_PtEmailTmplList'";
                    var response = DbManager.ExecuteQueryForResult(query);
                    var rowCount = response == string.Empty ? 0 : Convert.ToInt32(response);

                    if (rowCount == 1)
                    {
                        // Replaces the list with four template codes, including OLRNEW.
                        DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Value"" = 'OLRINP,OLRNEW,OLRREJ,OLRSCH' where ""Name""='OnlineReq_PtEmailTmplList'");
                        this.Log(@"Updated OnlineReq_PtEmailTmplListSysOpt.", ErrorSeverityLevel.MESSAGE);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table SYSOPTS does not exist", ErrorSeverityLevel.WARNING);
            }
        }

        [Order(1377)]
        private void UpdateDeclineToAnswerRacesAndEthnicityPrompts()
        {
            if (this.TableExists("ONLINE_PATCONTROLDEFN"))
            {
                try
                {
                    // Matches the decline checkbox definition by TableId 0 and FieldId 180; the
                    // quoted '0' and '180' are compared against numeric columns through Oracle's
                    // implicit conversion. The log line is written even when no row matched.
                    DbManager.ExecuteNonQuery(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Prompt"" = 'I decline to answer questions about ethnicity and race' where ""TableId""='0' AND ""FieldId""='180'");
                    this.Log(@"Updated Decline to Answer Races and Ethnicity Prompt in ONLINE_PATCONTROLDEFN.", ErrorSeverityLevel.MESSAGE);
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table ONLINE_PATCONTROLDEFN does not exist", ErrorSeverityLevel.WARNING);
            }

            // Each table is checked separately, so a missing definition table still lets the
            // customized-question update run.
            if (this.TableExists("ONLINE_CUSTOMIZEDQUESTION"))
            {
                try
                {
                    // Questions are matched by their previous wording, so rows already holding the
                    // new text, or with any other wording, are left unchanged.
                    DbManager.ExecuteNonQuery(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Question"" = 'I decline to answer questions about ethnicity and race' where ""Question""='Decline to provide information'");
                    this.Log(@"Updated Decline to Answer Races and Ethnicity Prompt in ONLINE_CUSTOMIZEDQUESTION.", ErrorSeverityLevel.MESSAGE);
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                this.Log(@"Table ONLINE_CUSTOMIZEDQUESTION does not exist", ErrorSeverityLevel.WARNING);
            }
        }
        [Order(1418)]
        private void UpdateIniDefValueForUseSigCapture()
        {
            if (!base.ScriptHasBeenExecuted(RunOnceScripts.CONVERT_INIDEF_FORUSESIGCAPTURE))
            {
                try
                {
                    this.Log("Updating default INIDEF entry for SigCapture.", ErrorSeverityLevel.MESSAGE);
                    // Caps the Default of INIDEF row 295 at 5: a default of 7 becomes 5, while 3
                    // or 5 stay. Failures are wrapped as warnings, and the marker limits the cap
                    // to a single run.
                    DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Default"" = 5 WHERE ""Default"" > 5 AND ""Inidef"" = 295");
                    base.ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_INIDEF_FORUSESIGCAPTURE);
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        [Order(1440)]
        private void AddPendoAPIKeySysOptsIfEmpty()
        {
            try
            {
                // The value returned by AdvancedEncrypt is computed before either branch, so both
                // branches store that result. First run (marker unset): insert the analyticsAPIKey
                // row and record the marker. Later runs: overwrite that row's Value with the same
                // result.
                var analyticsKey = TELLELINEncrypt.AdvancedEncrypt("<ANALYTICS_API_KEY>", "<ENCRYPTION_KEY>");
                if (!base.ScriptHasBeenExecuted(RunOnceScripts.ADD_PENDO_API_KEY_SYSOPTS))
                {
                    // The value is concatenated into the SQL text, so it must not contain a single
                    // quote, which would end the literal early.
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('analyticsAPIKey', '" + analyticsKey + "', 0, 'Pendo API Key for Analytics')");
                    this.Log(@"Inserted analyticsAPIKey.", ErrorSeverityLevel.MESSAGE);
                    base.ScriptExecutedSuccessfully(RunOnceScripts.ADD_PENDO_API_KEY_SYSOPTS);
                }
                else
                {
                    // An UPDATE statement sent through ExecuteInsert; if no analyticsAPIKey row
                    // exists it changes nothing, and the log line is still written.
                    DbManager.ExecuteInsert(@"UPDATE SYSOPTS SET ""Value"" = '" + analyticsKey + @"' WHERE ""Name"" = 'analyticsAPIKey' ");
                    this.Log(@"Updated analyticsAPIKey.", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Parses the single-value query result with int.TryParse, so empty or non-numeric text
        /// yields 0 instead of throwing; "3" gives 3.
        /// </summary>
        private int GetRowCount(string query)
        {
            int.TryParse(DbManager.ExecuteQueryForResult(query), out var rowCount);
            return rowCount;
        }

        [Order(1475)]
        private void ADA2024INIDEF()
        {
            try
            {
                // Runs only when IsCountry(Country.US) is true; elsewhere the step does nothing.
                // The signature default holds four comma-separated values: vertical position,
                // horizontal position, height and width.
                if (IsCountry(Country.US))
                {
                    this.Log("Adding INIDEF for Claim ADA 2024", ErrorSeverityLevel.MESSAGE);
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1059,'Maintenance','Claim','ADA2024OffsetX',1,'Adjusts the horizontal positioning of the ADA2024 Original Claim Form.','','0','Set manually.','','','')");
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1060,'Maintenance','Claim','ADA2024OffsetY',1,'Adjusts the vertical positioning of the ADA2024 Original Claim Form.','','0','Set manually.','','','')");
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1061,'Maintenance','Claim','ADA2024DigitalSig',1,'Adjusts the positions and size (vertical pos., horizontal pos.,  height, width) of the provider signature (if applicable) on the ADA2024 Original Claim Form.','','-9100,5920,290,910','Set manually.','','','')");
                }
            }
            catch (Exception ex)
            {
                // Wraps as error-type without a preceding log call, unlike most other steps.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(1499)]
        private void UpdatePatchVersionSysOpt()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    // Type <> 0 leaves rows already at 0 untouched; the log line is written
                    // whether or not a row changed, and a missing SYSOPTS is skipped without any
                    // warning.
                    DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Type"" = 0 where ""Name""='PatchVersion' AND ""Type"" <> 0");
                    this.Log(@"Updated PatchVersion system option.", ErrorSeverityLevel.MESSAGE);
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(1518)]
        private void UpdateAnalyticsTablesComments()
        {
            if (base.IsDev)
            {
                try
                {
                    // Dev-only table comments; both statements expect the two tables created by
                    // AddAxiumAnalyticsTables at a lower Order value.
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ANALYTICS_LOG IS 'Table for storing Analytics opt in and opt out logs'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ANALYTICS_ERROR_LOG IS 'Table for storing Analytics errors'");
                    this.Log(@"Updated Analytics tables comments.", ErrorSeverityLevel.MESSAGE);
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(1538)]
        private void UpdateIsettingPA2TableComments()
        {
            if (base.IsDev)
            {
                try
                {
                    // Dev-only table comment; expects ISETTING_PA2 from the admin table step.
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ISETTING_PA2 IS 'Table for storing settings for Patient Access 2.0'");
                    this.Log(@"Updated ISettingPA2 table comment.", ErrorSeverityLevel.MESSAGE);
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }
        [Order(1557)]
        private void AddMissingPatientAuthenticationExpiryInMinutesISetting()
        {
            try
            {
                // Checks ISETTING, not ISETTING_PA2, for the key; the insert happens only when the
                // key is absent.
                if (DbManager.GetRowCount("SELECT COUNT(1) FROM ISETTING WHERE \"Key\" = 'Security.PatientAuthenticationExpiryInMinutes'") == 0)
                {
                    // Inserts with SettingType 1, group 25, priority 0 and value '5', naming only
                    // the six listed columns; the description gives 5 minutes as the default.
                    DbManager.ExecuteInsert(@"INSERT INTO ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") VALUES ('Security.PatientAuthenticationExpiryInMinutes', 1, 25, 0, '5','Autologout: number of minutes of patient inactivity after which the application will attempt to perform automatic logout, displaying Autologout window with countdown. Supported values: any positive number. Default value: 5')");
                    this.Log("Add PatientAuthenticationExpiryInMinutes to ISetting.", ErrorSeverityLevel.MESSAGE);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
