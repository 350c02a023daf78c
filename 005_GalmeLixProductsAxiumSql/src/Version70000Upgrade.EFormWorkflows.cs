/*
 * Upgrades the database schema in six private steps, each marked with an Order attribute whose
 * values rise down the file; none of the steps calls another. The largest step does four things:
 * it builds the eForms workflow tables, building each new table after the new tables its foreign
 * keys point to; it reshapes the required-question and patient-form tables; it drops
 * EF_REQUIREDLEVEL and EF_REQUIREDPROFILE when they are present; and it seeds a default
 * three-status workflow behind a run-once marker. The other steps rerun view scripts, add a column
 * to EF_SMARTLINK, and insert and correct INIDEF rows. Every step works through the shared
 * DbManager, and each wraps the exceptions it catches in a new upgrade error exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;
using DbUpgradeUtils.Collections;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        #region CreateEF_WORKFLOWS

        /// <summary>
        ///     Create EF_WORKFLOW, EF_FORMWORKFLOW, EF_STATUS, EF_WORKFLOWSTATUS, EF_STATUSTRANSITION, alter EF_REQUIREDQUESTION, EF_PATIENTFORM, EF_PATIENTFORMHIS
        ///     and seed the default workflow.
        /// </summary>
        [Order(11687)]
        private void CreateEF_WORKFLOWS() {
          // The whole step runs inside one try block. Only the upgrade error exception type is
          // caught; it is logged and rethrown wrapped in a new instance, and other exception types
          // leave the method as they are.
          try {
            // EF_WORKFLOW comes first because EF_FORMWORKFLOW, EF_WORKFLOWSTATUS and
            // EF_STATUSTRANSITION declare foreign keys to it, and a foreign key cannot be created
            // before the table it references exists.
            TableHelper t = new TableHelper(this.DbManager, "EF_WORKFLOW", TableSpace.Static);

            // The 32-character Id fits a GUID written as 32 hex digits with no dashes. That is the
            // same shape rawtohex(SYS_GUID()) produces in the EF_FORMWORKFLOW backfill further
            // down.
            t.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
            t.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the workflow configuration.", true);
            t.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the workflow configuration.", true);
            // Default is a 0/1 flag, and the seed below writes 1 for the single workflow it
            // creates.
            t.AddColumn("Default", "NUMBER(5)", "Is this the default workflow to use for new forms? (0 = No, 1 = Yes).", true);
            // Each new table's Audit column points at an EF_AUDIT row. The seed block fills every
            // Audit column it writes with one shared audit id.
            t.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this workflow configuration.", "EF_AUDIT", "AUDIT", "Id", false);

            // Only a true result from the build call is logged, so a false result passes without a
            // log line.
            if (t.ExecuteCreateOrAlterTable("Reusable workflow configurations.")) {
              Log("Alter EF_WORKFLOW table");
            }

            // The backfill near the end inserts four values into EF_FORMWORKFLOW with no column
            // list. It therefore relies on the columns being in the order they are added here: Id,
            // FormId, WorkflowId, Audit.
            TableHelper f = new TableHelper(this.DbManager, "EF_FORMWORKFLOW", TableSpace.Static);

            f.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
            // FormId references EF_FORM, which this step does not build, so EF_FORM must already
            // exist when the step runs.
            f.AddFKColumn("FormId", "CHAR(32 CHAR)", "Foreign key to EF_FORM.Id, points to the form that the workflow is for.", "EF_FORM", "F", "Id", true);
            f.AddFKColumn("WorkflowId", "CHAR(32 CHAR)", "Foreign key to EF_WORKFLOW.Id, the workflow the form is using.", "EF_WORKFLOW", "WF", "Id", true);
            f.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

            if (f.ExecuteCreateOrAlterTable("Defines the workflows for forms.")) {
              Log("Alter EF_FORMWORKFLOW table");
            }

            // In the seed, each of the three statuses gets one State value: Open 0, In Progress 1,
            // Closed 2.
            TableHelper s = new TableHelper(this.DbManager, "EF_STATUS", TableSpace.Static);

            s.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
            s.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the form status.", true);
            s.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the form status.", true);
            s.AddColumn("State", "NUMBER(5)", "The state that the form is in when set to this status (0 = Open, 1 = In Progress, 2 = Closed)", true);
            s.AddColumn("ReadOnly", "NUMBER(5)", "When set to this status, is the form read-only? (0 = No, 1 = Yes).", true);
            s.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

            if (s.ExecuteCreateOrAlterTable("Workflow statuses.")) {
              Log("Alter EF_STATUS table");
            }

            // This join table links a workflow to its statuses. It must come after both
            // EF_WORKFLOW and EF_STATUS because it references both.
            TableHelper e = new TableHelper(this.DbManager, "EF_WORKFLOWSTATUS", TableSpace.Static);

            e.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
            e.AddFKColumn("WorkflowId", "CHAR(32 CHAR)", "Foreign key to EF_WORKFLOW.Id, workflow that the status is associated with.", "EF_WORKFLOW", "WF", "Id", true);
            e.AddFKColumn("StatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id, status that the workflow is associated with.", "EF_STATUS", "S", "Id", true);
            e.AddColumn("InitialStatus", "NUMBER(5)", "Is this the initial status that the form should be in when it is first added? (0 = No, 1 = Yes).", true);
            e.AddColumn("DisplayOrder", "NUMBER(5)", "Order that should be used to sort statuses (in dropdown).", true);
            e.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

            if (e.ExecuteCreateOrAlterTable("Defines which worflow statuses are part of a workflow.")) {
              Log("Alter EF_WORKFLOWSTATUS table");
            }

            // FromStatusId and ToStatusId both point at EF_STATUS, so each row is one directed
            // move. A move back needs its own row, which is why the seed inserts six rows for
            // three statuses.
            TableHelper g = new TableHelper(this.DbManager, "EF_STATUSTRANSITION", TableSpace.Static);

            g.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
            g.AddFKColumn("WorkflowId", "CHAR(32 CHAR)", "Foreign key to EF_WORKFLOW.Id, workflow that the status transition is associated with.", "EF_WORKFLOW", "WF", "Id", true);
            g.AddFKColumn("FromStatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id. If the form is in this status, it may be transitioned to ToStatusId.", "EF_STATUS", "FS", "Id", true);
            g.AddFKColumn("ToStatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id, the status that the form can be transitioned to.", "EF_STATUS", "TS", "Id", true);
            // The seed sets CheckRequirements to 1 for the forward moves and 0 for the backward
            // ones, as traced in the seed block.
            g.AddColumn("CheckRequirements", "NUMBER(5)", "Check if all required questuions for FromStatusId have been answered before transitioning? (0 = No, 1 = Yes (and block the transition if required answers are missing)).", true);
            g.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

            if (g.ExecuteCreateOrAlterTable("Defines the available transitions of one status to another within a workflow.")) {
              Log("Alter EF_STATUSTRANSITION table");
            }

            // This table goes to ExecuteAlterTable rather than the create-or-alter call used
            // above. In one pass it gains StatusId, which ties a required question to a status,
            // and loses RequiredProfileId.
            TableHelper r = new TableHelper(this.DbManager, "EF_REQUIREDQUESTION", TableSpace.Static);

            r.AddFKColumn("StatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id, the status that will cause the question to be required.", "EF_STATUS", "S", "Id", true);
            r.DropColumn("RequiredProfileId");

            if (r.ExecuteAlterTable()) {
              Log("Alter EF_REQUIREDQUESTION table");
            }

            // Each drop below is guarded by an existence check. A run that finds the object
            // already gone skips it instead of failing on the DROP.
            if (this.ViewExists("EF_REQUIREDQUESTION_V")) {
              this.DbManager.ExecuteNonQuery("DROP VIEW EF_REQUIREDQUESTION_V");
            }

            // Inside this block both indexes are dropped, each only if present, before the table
            // itself is dropped.
            if (this.TableExists("EF_REQUIREDLEVEL")) {
              if (this.IndexExists("EF_REQUIREDLEVEL_AUDITKEY")) {
                this.DbManager.ExecuteNonQuery("DROP INDEX EF_REQUIREDLEVEL_AUDITKEY");
              }

              if (this.IndexExists("EF_REQUIREDLEVEL_RPIDKEY")) {
                this.DbManager.ExecuteNonQuery("DROP INDEX EF_REQUIREDLEVEL_RPIDKEY");
              }

              this.DbManager.ExecuteNonQuery("DROP TABLE EF_REQUIREDLEVEL");
            }

            // EF_REQUIREDPROFILE is handled the same way, with its single audit index. Its removal
            // comes after the RequiredProfileId column is dropped above.
            if (this.TableExists("EF_REQUIREDPROFILE")) {
              if (this.IndexExists("EF_REQUIREDPROFILE_AUDITKEY")) {
                this.DbManager.ExecuteNonQuery("DROP INDEX EF_REQUIREDPROFILE_AUDITKEY");
              }

              this.DbManager.ExecuteNonQuery("DROP TABLE EF_REQUIREDPROFILE");
            }

            // EF_PATIENTFORM and EF_PATIENTFORMHIS receive the same five columns with identical
            // types and texts, so a change to one list should be mirrored in the other. Only their
            // table spaces differ.
            TableHelper p = new TableHelper(this.DbManager, "EF_PATIENTFORM", TableSpace.High);

            p.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "The Messenger group that the form is assigned to, ptr to UGROUP.UGroup.", true);
            // Existing rows that have no status are set to Open by the final update in the seed
            // block.
            p.AddFKColumn("StatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id, the status that the form is currently set to.", "EF_STATUS", "S", "Id", true);
            // SuspendAudit is the only column given the extra "null" argument. In both
            // patient-form tables it uses the short name PUB, where the Audit keys on the new
            // tables use AUDIT.
            p.AddFKColumn("SuspendAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the last user to suspend the form (if suspended).", "EF_AUDIT", "PUB", "Id", true, "null");
            // SubjectType and SubjectId work as a pair, going by the column texts: the code 0 to 4
            // picks what kind of record SubjectId identifies. For example, type 2 with SubjectId
            // 15 would mean referral 15.
            p.AddColumn("SubjectType", "NUMBER(5)", "indicates what type of entry this form is about (0=general, 1=laborder, 2=referral, 3=ptprod, 4=treatment)", true);
            p.AddColumn("SubjectId", "NUMBER(10)", "the id of the subject (laborder, referral, ptprod, treatment) of this form", true);

            if (p.ExecuteAlterTable()) {
              Log("Alter EF_PATIENTFORM table");
            }

            // The history table gets exactly the columns just added to EF_PATIENTFORM.
            TableHelper h = new TableHelper(this.DbManager, "EF_PATIENTFORMHIS", TableSpace.Grow);

            h.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "The Messenger group that the form is assigned to, ptr to UGROUP.UGroup.", true);
            h.AddFKColumn("StatusId", "CHAR(32 CHAR)", "Foreign key to EF_STATUS.Id, the status that the form is currently set to.", "EF_STATUS", "S", "Id", true);
            h.AddFKColumn("SuspendAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the last user to suspend the form (if suspended).", "EF_AUDIT", "PUB", "Id", true, "null");
            h.AddColumn("SubjectType", "NUMBER(5)", "indicates what type of entry this form is about (0=general, 1=laborder, 2=referral, 3=ptprod, 4=treatment)", true);
            h.AddColumn("SubjectId", "NUMBER(10)", "the id of the subject (laborder, referral, ptprod, treatment) of this form", true);

            if (h.ExecuteAlterTable()) {
              Log("Alter EF_PATIENTFORMHIS table");
            }

            // This script runs after both patient-form tables have their new columns. It runs on
            // every run of this step, because it sits outside the run-once guard below.
            Log("Execute script: CREATEEF_PATIENTFORMHIS.sql");
            this.DbManager.ExecuteScript(this.GetScriptPath("CREATEEF_PATIENTFORMHIS.sql"));

            // The seed block runs only while the CREATE_EFORMS_WORKFLOW marker is unset. The
            // marker is recorded at the very end, so an exception part-way through leaves it unset
            // and the whole block runs again on the next attempt.
            if (!this.ScriptHasBeenExecuted(RunOnceScripts.CREATE_EFORMS_WORKFLOW)) {
              int usrType;
              // If the OvernightUser value cannot be parsed as an int, TryParse leaves usrType at
              // 0 and that 0 becomes the audit row's UserId. A stored value of 42 would instead
              // give UserId 42.
              int.TryParse(this.DbManager.ExecuteQueryForResult("select \"OvernightUser\" from AXIUMOPT"), out usrType);

              // A single EF_AUDIT row is created here, and its id is reused as Audit for every row
              // seeded below.
              string sqlQuery = "INSERT INTO EF_AUDIT (\"AuditTimeStamp\", \"CallingApplication\", \"UserId\", \"StationId\", \"HashValue\") " +
                                "VALUES (SYSDATE, 0," + usrType + ", 0, 'EF_STRING_T')";
              // The second argument names the Id column, and the int returned is used as the new
              // audit row's id in every insert that follows.
              int efAuditId = this.DbManager.ExecuteNonQuery(sqlQuery, "Id");

              // Each new id is kept in a local because later inserts use it as a foreign key. The
              // workflow id, for example, goes into every EF_WORKFLOWSTATUS, EF_STATUSTRANSITION
              // and EF_FORMWORKFLOW row this block writes.
              string defaultWorkflowId = this.DbManager.NewGuid(); // used in subsequent queries
              sqlQuery = string.Format("INSERT INTO EF_WORKFLOW (\"Id\", \"Name\", \"Description\", \"Default\", \"Audit\") VALUES ('{0}', " +
                                       "'Default Workflow', 'Default eForms workflow with 3 statuses: Open, In Progress, and Closed', 1, {1})", defaultWorkflowId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // The statuses are inserted as Open, In Progress, Closed with State 0, 1 and 2, and
              // all three get ReadOnly 0.
              string openStatusId = this.DbManager.NewGuid(); // used in subsequent queries
              sqlQuery = string.Format("INSERT INTO EF_STATUS (\"Id\", \"Name\", \"Description\", \"State\", \"ReadOnly\", \"Audit\") " +
                                       "VALUES ('{0}', 'Open', 'Open', 0, 0, {1})", openStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string inProgressStatusId = this.DbManager.NewGuid(); // used in subsequent queries
              sqlQuery = string.Format("INSERT INTO EF_STATUS (\"Id\", \"Name\", \"Description\", \"State\", \"ReadOnly\", \"Audit\") " +
                                       "VALUES ('{0}', 'In Progress', 'In Progress', 1, 0, {1})", inProgressStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string closedStatusId = this.DbManager.NewGuid(); // used in subsequent queries
              sqlQuery = string.Format("INSERT INTO EF_STATUS (\"Id\", \"Name\", \"Description\", \"State\", \"ReadOnly\", \"Audit\") " +
                                       "VALUES ('{0}', 'Closed', 'Closed', 2, 0, {1})", closedStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // Only Open is inserted with InitialStatus 1, so by that column's meaning a new form
              // in the default workflow starts as Open. DisplayOrder values 1, 2 and 3 sort the
              // statuses as Open, In Progress, Closed.
              string openStatusWorkflowId = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_WORKFLOWSTATUS (\"Id\", \"WorkflowId\", \"StatusId\", \"InitialStatus\", \"Audit\", \"DisplayOrder\") " +
                                       "VALUES ('{0}', '{1}', '{2}', 1, {3}, 1)", openStatusWorkflowId, defaultWorkflowId, openStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string inProgressStatusWorkflowId = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_WORKFLOWSTATUS (\"Id\", \"WorkflowId\", \"StatusId\", \"InitialStatus\", \"Audit\", \"DisplayOrder\") " +
                                       "VALUES ('{0}', '{1}', '{2}', 0, {3}, 2)", inProgressStatusWorkflowId, defaultWorkflowId, inProgressStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string closedStatusWorkflowId = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_WORKFLOWSTATUS (\"Id\", \"WorkflowId\", \"StatusId\", \"InitialStatus\", \"Audit\", \"DisplayOrder\") " +
                                       "VALUES ('{0}', '{1}', '{2}', 0, {3}, 3)", closedStatusWorkflowId, defaultWorkflowId, closedStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // The six transitions cover every ordered pair of the three statuses. The three
              // forward moves (Open to In Progress, In Progress to Closed, Open to Closed) carry
              // CheckRequirements 1; the three backward moves carry 0.
              string openToInProgressStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 1, {4})", openToInProgressStatusTransition, defaultWorkflowId, openStatusId, inProgressStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string inProgressToClosedStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 1, {4})", inProgressToClosedStatusTransition, defaultWorkflowId, inProgressStatusId, closedStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string openToClosedStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 1, {4})", openToClosedStatusTransition, defaultWorkflowId, openStatusId, closedStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // The remaining three inserts are the backward moves, each with CheckRequirements 0.
              string closedToInProgressStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 0, {4})", closedToInProgressStatusTransition, defaultWorkflowId, closedStatusId, inProgressStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string inProgressToOpenStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 0, {4})", inProgressToOpenStatusTransition, defaultWorkflowId, inProgressStatusId, openStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              string closedToOpenStatusTransition = this.DbManager.NewGuid();
              sqlQuery = string.Format("INSERT INTO EF_STATUSTRANSITION (\"Id\", \"WorkflowId\", \"FromStatusId\", \"ToStatusId\", \"CheckRequirements\", \"Audit\") " +
                                       "VALUES ('{0}', '{1}', '{2}', '{3}', 0, {4})", closedToOpenStatusTransition, defaultWorkflowId, closedStatusId, openStatusId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // Every EF_FORM row that has no EF_FORMWORKFLOW row yet is linked to the default
              // workflow, each link with its own rawtohex(SYS_GUID()) id. NOT EXISTS skips forms
              // that already have a link, so two unlinked forms give two new rows and a linked
              // form gives none.
              sqlQuery = string.Format("INSERT INTO EF_FORMWORKFLOW (select rawtohex(SYS_GUID()), F.\"Id\", '{0}', {1} " +
                                       "from EF_FORM F where not exists (select 1 from ef_formworkflow where \"FormId\" = F.\"Id\"))", defaultWorkflowId, efAuditId);

              this.DbManager.ExecuteNonQuery(sqlQuery);

              // set patient forms without a status to Open
              string updatePtfStatusQuery = string.Format("UPDATE EF_PATIENTFORM SET \"StatusId\" = '{0}' where TRIM(\"StatusId\") IS NULL", openStatusId);

              // TRIM turns a value made only of blanks into an empty string, which the database
              // treats as NULL. As a result, both missing and all-blank StatusId values are set to
              // Open.
              this.DbManager.ExecuteNonQuery(updatePtfStatusQuery);

              // This is the only call that records the marker checked at the top of the block.
              this.ScriptExecutedSuccessfully(RunOnceScripts.CREATE_EFORMS_WORKFLOW);
            }
          }
          catch (AxiumDBUpgradeErrorException ex) {
            // The caught exception is logged before it is wrapped, so the log holds the error as
            // it was raised.
            this.Log(ex);
            throw new AxiumDBUpgradeErrorException(ex);
          }
        }
        
        #endregion

        #region Update PATHIS views

        /// <summary>
        ///     Execute PATHIS_VIEWS.sql to update the PATHIS views
        /// </summary>
        [Order(11946)]
        private void UpdatePatHisView()
        {
            // Unlike the other steps in this file, this catch takes every exception type and wraps
            // it without a Log call first.
            try
            {
                this.Log("Execute script: PATHIS_VIEWS.sql");
                // The script is found through GetScriptPath and runs every time this step runs,
                // with no run-once guard.
                this.DbManager.ExecuteScript(this.GetScriptPath("PATHIS_VIEWS.sql"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Update AccessFormItemV

        /// <summary>
        /// Execute EF_ACCESSFORMITEM_V.sql to update the access form item view
        /// </summary>
        [Order(11961)]
        private void UpdateEF_ACCESSFORMITEM_V()
        {
            try
            {
                this.Log("Execute script: EF_ACCESSFORMITEM_V.sql");
                // The access form item view is rebuilt from its script on every run of this step.
                this.DbManager.ExecuteScript(this.GetScriptPath("EF_ACCESSFORMITEM_V.sql"));
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only the upgrade error exception type reaches this block. It is logged and then
                // rethrown wrapped; other types pass through unwrapped.
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Alter EF_SMARTLINK

        /// <summary>
        /// Add new column to EF_SMARTLINK
        /// </summary>
        [Order(11978)]
        private void AlterEfSmartlink()
        {
            try
            {
                // Prompt is the only column added. It holds a 0/1 flag, and only a true result
                // from ExecuteAlterTable is logged.
                TableHelper t = new TableHelper(this.DbManager, "EF_SMARTLINK", TableSpace.Static);

                t.AddColumn("Prompt", "NUMBER(5)", "Prompt? (0 = No, 1 = Yes)", true);

                if (t.ExecuteAlterTable())
                {
                    this.Log("Alter EF_SMARTLINK table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }
        #endregion

        #region Update PTSUMMARY_VIEW

        /// <summary>
        /// Execute ptsummary_view.sql to update the patient summary view
        /// </summary>
		[Order(11998)]
        private void UpdatePtsummary_view()
        {
            try
            {
                this.Log("Execute script: ptsummary_view.sql");
                // The patient summary view script is resolved the same way as the other scripts
                // and runs on every execution of this step.
                this.DbManager.ExecuteScript(this.GetScriptPath("ptsummary_view.sql"));
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Add the inidefects for Oral Surgery Options and updated existing inidefects
        /// </summary>
        [Order(12014)]
        private void AddUpdateOralSurgINIDEFs()
        {
            try
            {
                // Each entry is a full INSERT with twelve positional values, so every statement
                // depends on INIDEF's column order. The first value is the Inidef id: 991 to 999,
                // then 1001 to 1005, with 1000 not used, fourteen rows in all.
                List<string> inidefList = new List<string>();
                inidefList.Add("INSERT INTO INIDEF VALUES (991,'EHR','Surgery Options','InputInterval',0,'Specify the time scale as to how often data is received from the monitor.'," +
                               "'Input Interval = 5, 10 or 15 minutes','5','EHR Surgery Options','Input Interval (min)','','')");
                // '||CHR(13)||CHR(10)||' joins two string literals with a carriage return and line
                // feed between them. Here '0 - Text,' and '1 - Graphic' end up on two lines of one
                // stored value.
                inidefList.Add("INSERT INTO INIDEF VALUES (992,'EHR','Surgery Options','DefVitalsDisplay',0,'Specify the default vitals display mode.'," +
                               "'0 - Text,'||CHR(13)||CHR(10)||'1 - Graphic','1','EHR Surgery Options','Default Vitals Display','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (993,'EHR','Surgery Options','DefAnestheticsDisplay',0,'Specify the default Anesthetics display mode.'," +
                               "'0 - Text,'||CHR(13)||CHR(10)||'1 - Graphic','0','EHR Surgery Options','Default Anesthetics Display','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (994,'EHR','Surgery Options','LineGraphHR',0,'Indicate if connect selected series with lines for heart rate readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: HR checkbox','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (995,'EHR','Surgery Options','LineGraphTemp',0,'Indicate if connect selected series with lines for temperature readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: Temp checkbox','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (996,'EHR','Surgery Options','LineGraphRR',0,'Indicate if connect selected series with lines for respiration rate readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: RR checkbox','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (997,'EHR','Surgery Options','LineGraphSpO2',0,'Indicate if connect selected series with lines for oxygen readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: SpO2 checkbox','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (998,'EHR','Surgery Options','LineGraphECO2',0,'Indicate if connect selected series with lines for CO2 readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: ECO2 checkbox','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (999,'EHR','Surgery Options','LineGraphBP',0,'Indicate if connect selected series with lines for blood pressure readings (in graphic view)'," +
                               "'0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EHR Surgery Options','Graphic display with line graphs: BP checkbox','','')");
                // 1001 and 1002 pass 1 in the fifth position, where the other inserts pass 0, and
                // leave the eighth value empty.
                inidefList.Add("INSERT INTO INIDEF VALUES (1001,'EHR','Surgery Options','DefMonitor',1,'Specify the default monitor to use.','Select from drop down list if applicable','','EHR Surgery Options','Default Monitor','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (1002,'EHR','Surgery Options','DefPort',1,'Specify the COM/USB port the monitor is connected to.','','','EHR Surgery Options','Port to Use','','')");
                // For 1003 the Values text gives a range of 0 to 255, with '0' as the eighth
                // value. From 1003 on, the ninth value is 'Set manually.' where earlier entries
                // use 'EHR Surgery Options'.
                inidefList.Add("INSERT INTO INIDEF VALUES (1003,'EHR','Surgery Options','GraphCircleFillTransparency',0,'Specify transparency for out of bounds fill color in circles'," +
                "'from 0 - fully transparent b/g color (default),'||CHR(13)||CHR(10)||'to 255 - fully opaque (pink)','0','Set manually.','','','')");
                inidefList.Add("INSERT INTO INIDEF VALUES (1004,'EHR','Surgery Options','EKGRecordCountPerWrite',0,'Specify how many EKG item records to accumulate before writing out to the database during EKG capture.'," +
                               "'','5','Set manually.','','','')");
                // 1005 lists four scale choices, 0 to 3, and its eighth value is '2', the choice
                // labelled -1.0mV to 1.0mV.
                inidefList.Add("INSERT INTO INIDEF VALUES (1005,'EHR','Surgery Options','EKGScaleFactor',0,'Specify the vertical scale to use when displaying EKG strips.'," +
                               "'0 is -4.0mV to 4.0mV,'||CHR(13)||CHR(10)||'1 is -2.0mV to 2.0mV,'||CHR(13)||CHR(10)||'2 is -1.0mV to 1.0mV,'||CHR(13)||CHR(10)||'3 is -0.5mV to 0.5mV','2','Set manually.','','','')");

                this.Log("Adding new INIDEFs for Surgery Options");
                // All fourteen inserts go through one ExecuteNonQueryCommands call. The updates
                // after it then bring rows whose texts differ in line with the values these
                // inserts use.
                this.DbManager.ExecuteNonQueryCommands(inidefList);


                // Each targeted update filters on the stored value differing from the one it
                // writes, so a rerun matches no rows. Because <> never matches NULL, a 991 row
                // whose Key is NULL is left unchanged.
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Key\" = 'InputInterval', \"Values\" = 'Input Interval = 5, 10 or 15 minutes', \"FieldName\" = 'Input Interval (min)' WHERE \"Inidef\" = 991 AND \"Key\" <> 'InputInterval'");
                
                // For 992 and 993 only FieldName is corrected, and only where it differs from the
                // text in the matching insert.
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"FieldName\" = 'Default Vitals Display' WHERE \"Inidef\" = 992 AND \"FieldName\" <> 'Default Vitals Display' ");
                
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"FieldName\" = 'Default Anesthetics Display' WHERE \"Inidef\" = 993 AND \"FieldName\" <> 'Default Anesthetics Display'");

                // 1002 is renamed only when its Key is exactly DefComPort, which brings it in line
                // with the DefPort key used in the insert above.
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Key\" = 'DefPort' WHERE \"Inidef\" = 1002 AND \"Key\" = 'DefComPort'");

                //general update of any row still using the old section name
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Section\" = 'Surgery Options' WHERE \"Section\" = 'Oral Surgery Options' ");

                //general update of any row still using the old SetBy
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"SetBy\" = 'EHR Surgery Options' WHERE \"SetBy\" = 'EHR Oral Surgery Options' ");

                //update the Description of inidef 1004
                this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Specify number of EKG records to accumulate before writing out to the database during an EKG capture.'||CHR(13)||CHR(10)||" +
                                             "'This number affects how often the EKG display will refresh during an EKG capture.  A lower number, will refresh the display more quickly at the expense of more load on the database. " +
                                             "Excess load on the database could affect system stability.'||CHR(13)||CHR(10)||'The minimum value is 5.'||CHR(13)||CHR(10)||CHR(13)||CHR(10)||" +
                                             "'For example, the Mortara monitor sends a record every 1 second, so a value of 5  will save and display EKG data every 5 seconds.'||CHR(13)||CHR(10)||" +
                                             "'Different monitors may send records at different rates. Please see your monitor manual for specifications for your particular monitor.' WHERE \"Inidef\" = 1004 ");
            }
            catch (Exception ex)
            {
                // Every exception type is caught here, logged and rethrown wrapped. A failure in
                // any insert or update therefore ends the step at that statement, and the
                // statements after it do not run.
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
