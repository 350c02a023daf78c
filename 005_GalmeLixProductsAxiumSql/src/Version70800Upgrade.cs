/*
 * Applies one version step of the database upgrade. It compiles SQL packages and views from script
 * files, adds or edits settings, configuration and error-code rows, alters or rebuilds tables, and
 * refreshes stored report files. Each private step carries a VersionUpgrade.Order value, writes
 * progress through Log, runs its SQL through DbManager, and turns any failure it catches into an
 * AxiumDBUpgradeWarningException, AxiumDBUpgradeErrorException or
 * AxiumDBUpgradeLogAndContinueException. Steps that must act only once check ScriptHasBeenExecuted
 * first and call ScriptExecutedSuccessfully when done; some others guard with table, column or
 * row-count checks. Several steps touch the same tables or rows, such as FSTATUS, IUSER and INIDEF
 * ids 241, 453 and 625, so each must be read together with its neighbours in Order.
 */
using System;
using System.Linq;
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Declares no fields. Every step works through members it inherits from AxiumVersionUpgrade,
    /// such as DbManager, Log, TableExists, TableHasColumn, GetScriptPath, GetSReportPath and the
    /// run-once helpers. All state lives in the database, so re-running a step meets whatever an
    /// earlier run left there. That is why the insert steps count rows first and the destructive
    /// steps sit behind run-once markers.
    /// </summary>
    public class Version70800Upgrade : AxiumVersionUpgrade
    {
        #region IVersionUpgrade
        /// <summary>
        /// The version verifier
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            // Ties every step below to the version constant from AxiumVersionNumber. Changing it
            // moves the whole set of steps to another version.
            get { return AxiumVersionNumber.version70800; }
        }

        /// <summary>
        /// To get numbre of rows using select count(1) query
        /// </summary>
        /// <param name="query">mandatory: select count(1)... to execute </param>
        /// <returns></returns>
        private int GetRowCount(string query)
        {
            // Starts at zero because int.TryParse also writes zero to its out argument when
            // parsing fails. A null, empty or non-numeric query result therefore yields 0, not an
            // exception.
            int rowsAffected = 0;
            // The query must return a single scalar as text. For example, "3" parses to 3 and ""
            // parses to 0. The inline Convert.ToInt32 pattern used by the ISETTING steps treats ""
            // the same way but throws FormatException on non-numeric text, while this helper does
            // not.
            int.TryParse(DbManager.ExecuteQueryForResult(query), out rowsAffected);
            return rowsAffected;
        }
        #endregion [IVersionUpgrade]

        #region Scripts
        /// <summary>
        /// Compile Package: PPS_pkg
        /// </summary>
        [VersionUpgrade.Order(117)]
        private void DutchPPSPackage()
        {
            // The package is compiled only when IsCountry reports the Dutch country setting. On
            // any other installation the step does nothing and logs nothing.
            if (IsCountry(GalmeLix.Properties.Country.Dutch))
            {
                try
                {
                    Log("Compiling package: PPS_pkg");
                    // GetScriptPath turns the bare file name into the path that ExecuteScript
                    // reads. Every script step in this class passes false as the second argument,
                    // so a new script step should follow the same call shape.
                    DbManager.ExecuteScript(GetScriptPath("PPS_pkg.sql"), false);
                }
                catch (GalmeLixException agex)
                {
                    Log(agex);
                    // Only GalmeLixException is caught and rewrapped as a warning, with the
                    // original as the inner exception. Any other exception type leaves this method
                    // unchanged.
                    throw new AxiumDBUpgradeWarningException(agex);
                }
            }
        }

        /// <summary>
        /// Compile Package: PPORTAL_PKG
        /// </summary>
        [VersionUpgrade.Order(136)]
        private void UpdatePPORTAL_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG.sql");
                // Compiles the package specification. The matching body script runs in a separate
                // step with the higher Order value 152, so the specification is compiled before
                // the body.
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"), false);

            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        /// <summary>
        /// Compile package body: PPORTAL_PKG_BODY
        /// </summary>
        [VersionUpgrade.Order(152)]
        private void UpdatePPORTALBODY_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG_BODY.sql");
                // Compiles the package body for the specification compiled in the step with Order
                // 136. A failure here is logged and rewrapped as a warning, the same as for the
                // specification.
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"), false);

            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        /// <summary>
        /// Compile package: ARCHIVEFUNCS
        /// </summary>
        [VersionUpgrade.Order(168)]
        private void UpdateArchive_Func()
        {
            try
            {
                Log("Compile script: archivefuncs.sql");
                // Compiles the archive functions script. The surrounding try catches only
                // GalmeLixException, like the other package steps near it.
                DbManager.ExecuteScript(GetScriptPath("archivefuncs.sql"), false);

            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        /// <summary>
        /// Added new automated message (REFREQ) for approval refer requests.
        /// </summary>
        [VersionUpgrade.Order(184)]
        private void AddRefRequestAutoMsg()
        {
            try
            {
                Log("Execute script: automsg_refrequest.sql");
                // Runs a script that adds an automated message row.
                DbManager.ExecuteScript(GetScriptPath("automsg_refrequest.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Insert the UI.LeaveSavingFormMessage setting
        /// </summary>
        [VersionUpgrade.Order(200)]
        private void InsertLeaveSavingFormMessageISETTING()
        {
            // If ISETTING is absent, none of the keys below is checked or inserted and nothing is
            // logged. The step then ends with no error.
            if (TableExists("ISETTING"))
            {
                // Each key is inserted only when its count is zero, so re-running the step adds no
                // duplicate rows. The key column is double-quoted because it is a mixed-case
                // Oracle identifier, and quoted identifiers must match case exactly.
                string query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveSavingFormMessage'";
                string result = DbManager.ExecuteQueryForResult(query);
                // An empty result counts as zero; any other text goes through Convert.ToInt32. For
                // example, "1" means the key exists and the insert is skipped. Non-numeric text
                // throws FormatException, and that happens outside the try, so it leaves the
                // method unwrapped.
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // Supplies the key, setting type 1, group 78, priority 10, the displayed value
                    // and a description that repeats the default value. The column list is named,
                    // so the order of the VALUES must match it and not the table's own column
                    // order.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.LeaveSavingFormMessage', 1, 78, 10, 'Please wait, the form is being processed. This may take a few minutes.', " +
                        "'Forms: text of the message shown when patient tries to leave a form which is been saving. Default Value: " +
                        "Please wait, the form is being processed. This may take a few minutes.')";
                    // The try covers only the insert, not the count query above it.
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.LeaveSavingFormMessage setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // A failure on this first key is rewrapped as a warning. The failures for
                        // the next two keys are rewrapped as errors instead.
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }

                // Reuses query, result and records for the next key. Each key is checked on its
                // own, so one that already exists does not stop the others from being added.
                query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveSavingFormHeader'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // This header key uses group 24 and priority 10. The next key shares group 24
                    // with priority 11.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.LeaveSavingFormHeader', 1, 24, 10, 'Saving form', 'Forms: header of the message which is shown when a patient " +
                        "tries to leave a form page which is been saving. Default value: Saving form')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.LeaveSavingFormHeader setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // Unlike the first key in this method, a failure here is rewrapped as an
                        // error exception.
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
                
                // Third key, checked and inserted the same way as the two above.
                query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveNavigateUnsavedFormMessage'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // The value and the description both repeat the same message text. Changing
                    // the default later means editing both literals.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") "+
                        "values ('UI.LeaveNavigateUnsavedFormMessage', 1, 24, 11, 'If you navigate away from this page without saving, your changes will be lost.', " +
                        "'Forms: text of the message shown when a patient tries to navigate away a form page without saving changes. Default value: " +
                        "If you navigate away from this page without saving, your changes will be lost.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.LeaveNavigateUnsavedFormMessage setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }

                query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveUnsavedFormMessage'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records > 0)
                {
                    Log("Update UI.LeaveUnsavedFormMessage setting in ISETTING ");
                }
            }
        }

        /// <summary>
        /// Compile procedure: CREATE_OR_UPDATE_DEFAULT_TEMPLATE
        /// </summary>
        [VersionUpgrade.Order(284)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                // Runs the procedure script. A GalmeLixException from it is logged and rewrapped
                // as a warning.
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }
        #endregion [Scripts]

        #region PreviousDebug

        [VersionUpgrade.Order(300)]
        private void CreateSReportTable()
        {
            try
            {
                // The marker makes the teardown below happen at most once per database. Without
                // it, every run would delete all stored reports and their access rows again.
                if (!ScriptHasBeenExecuted(RunOnceScripts.REWORK_SREPORTTABLE))
                {
                    if (TableExists("SREPORT"))
                    {
                        // Must run before the CUSTRPT delete on the next line. Its subquery finds
                        // the type 3 CUSTRPT rows, and once those rows are gone it would select
                        // nothing, leaving their CRACCESS rows in place.
                        DbManager.ExecuteNonQuery("DELETE FROM CRACCESS WHERE \"CustRpt\" IN (SELECT \"CustRpt\" FROM CUSTRPT WHERE \"Type\" = 3) ");
                        DbManager.ExecuteNonQuery("DELETE FROM CUSTRPT WHERE \"Type\" = 3");
                        // Empties SREPORT before the table and its sequence are dropped. The
                        // definition that follows then recreates both from scratch.
                        DbManager.ExecuteNonQuery("DELETE FROM SREPORT");
                        DbManager.ExecuteNonQuery("DROP TABLE SREPORT");
                        DbManager.ExecuteNonQuery("DROP SEQUENCE SREPORT_SREPORT_SEQ");
                        Log("Remove all previous sreport table and associated records");
                    }
                    // Recorded whether or not SREPORT existed, so a database without the table is
                    // also marked and never reaches the teardown later.
                    ScriptExecutedSuccessfully(RunOnceScripts.REWORK_SREPORTTABLE);
                }

                // Not a pk, just an index since SReport file name cannot have duplicates
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                         "SREPORT",
                                                         TableSpace.Blob,
                                                         false);

                // SReport
                tableHelper.AddSeqPKColumn("SReport", "NUMBER(10)", "Primary key sequence field", "Primary");

                // ReportFile
                tableHelper.AddIndexColumn("ReportFile", "VARCHAR2(30 CHAR)", "Report file name", "SREPORT_REPORTFILE", true, string.Empty);

                // ReportName
                tableHelper.AddColumn("ReportName", "VARCHAR2(255 CHAR)", "Name of the report", true, string.Empty);

                // ReportLoc
                tableHelper.AddColumn("ReportLoc", "VARCHAR2(255 CHAR)", "Where to find the report", true, string.Empty);

                // Country
                tableHelper.AddColumn("Country", "NUMBER(5)", "Country this report is applicable to (0-All, 1-Intl, 2-US, 3-Intl/US, 4-Dutch)", true, string.Empty);

                // Content
                tableHelper.AddColumn("CONTENT", "BLOB", "Report content (in Crystal Format)", true, string.Empty);

                // The column definitions above run on every pass, not only after the teardown, so
                // ExecuteCreateOrAlterTable either creates SREPORT or reconciles an existing one.
                // Its boolean result only decides whether the step logs anything.
                if (tableHelper.ExecuteCreateOrAlterTable("SReport Records"))
                {
                    Log("Create SREPORT table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                // Only AxiumDBUpgradeErrorException is caught and wrapped again in the same type.
                // Any other exception from the deletes or drops leaves this method unchanged, and
                // the run-once marker is then not recorded.
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        [VersionUpgrade.Order(343)]
        private void UpdateCustRptTable()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                         "CUSTRPT",
                                                         TableSpace.Blob,
                                                         false);

                // Adds the link column from CUSTRPT to the SREPORT key. Its Order value, 343, is
                // above that of the step that defines SREPORT.
                tableHelper.AddColumn("SReport", "NUMBER(10)", "Pointer to SReport.SReport", true, string.Empty);

                if (tableHelper.ExecuteCreateOrAlterTable("Custom Reports"))
                {
                    Log("Modify CUSTRPT table");
                }

                // The column comment is rewritten only when IsDev is set. Outside that mode the
                // step changes only the table structure.
                if (IsDev)
                {
                    Log("Update CUSTRPT table comments");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN CUSTRPT.\"Type\" IS " +
                                              " 'Type of custom report? (0=Info manager, 1=Patient Care, 2=Personal Planner, 3=Standard Report)'");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        [VersionUpgrade.Order(370)]
        private void ConvertAllSReports()
        {
            try
            {
                // Guarded by its own marker, separate from the teardown marker, so the conversion
                // of stored reports happens at most once.
                if (!ScriptHasBeenExecuted(RunOnceScripts.CONVERT_SREPORTTABLE))
                {
                    Log("Convert all sreports");
                    // Converts every report in SReportFilesList. An exception part way stops the
                    // loop before the marker below is recorded, so the conversion is attempted
                    // again on the next run.
                    ConvertSReportList(SReportFilesList);

                    // Recorded only after ConvertSReportList returns without throwing.
                    ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_SREPORTTABLE);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(408)]
        private void UpdatePtCareViewAndAccess()
        {
            try
            {
                // The renumbering below is not idempotent, so this marker must stay. A second run
                // would delete the rows that had become type 45 and shift the rest down again.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UpdatePtCareViewAndAccess))
                {
                    // Both tables drop record type 45 first, so the type 46 rows can take its
                    // number without a clash.
                    DbManager.ExecuteNonQuery("DELETE FROM PCVITEM WHERE \"RecType\" = 45");
                    DbManager.ExecuteNonQuery("DELETE FROM PCACCESS WHERE \"RecType\" = 45");
                    // Closes the gap left by type 45. For example, 46 becomes 45 and 50 becomes
                    // 49, while 44 and below stay as they are. PCACCESS gets the same shift, so
                    // both tables keep matching numbers.
                    DbManager.ExecuteNonQuery("UPDATE PCVITEM SET \"RecType\"=\"RecType\"-1 WHERE \"RecType\" > 45");
                    DbManager.ExecuteNonQuery("UPDATE PCACCESS SET \"RecType\"=\"RecType\"-1 WHERE \"RecType\" > 45");
                    Log("Update PCVITEM & PCACCESS tables");

                    ScriptExecutedSuccessfully(RunOnceScripts.UpdatePtCareViewAndAccess);
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(433)]
        private void UpdatePTSUMMARYView()
        {
            try
            {
                Log("Execute script: ptsummary_view.sql");
                // Recompiles the view from its script. Any exception type is logged and rewrapped
                // as a warning.
                DbManager.ExecuteScript(GetScriptPath("ptsummary_view.sql"), false);
            }
            catch (Exception agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        [VersionUpgrade.Order(448)]
        private void ChangeAxiumApiErrLogErrorVarcharToClob()
        {
            try
            {
                // All three conditions must hold: the marker is unset, the table exists and the
                // Error column is present. A database that already lacks the column skips the
                // whole conversion and is not marked.
                if (!ScriptHasBeenExecuted(RunOnceScripts.ERR_LOG_VARCHAR_TO_CLOB) && TableExists("AXIUM_API_ERR_LOG") && TableHasColumn("AXIUM_API_ERR_LOG", "Error"))
                {
                    var tableHelper = new TableHelper(this.DbManager, "AXIUM_API_ERR_LOG", TableSpace.Static, false);

                    // Add a temporary column, move the data to the temporary column, drop the original column, add the ERROR CLOB column, move data from the temporary column back, drop the temporary column
                    tableHelper.AddColumn("FOO", "CLOB", "Error Message", true, string.Empty);
                    // The temporary column must exist before the copy. If this first alter reports
                    // no change, the copy, drop and rename are skipped.
                    if (tableHelper.ExecuteAlterTable())
                    {
                        // Copies every row's text into the new CLOB column before the original
                        // column is dropped. Without this copy the error text would be lost.
                        DbManager.ExecuteUpdate("UPDATE AXIUM_API_ERR_LOG SET \"FOO\" = \"Error\"");
                        // The drop and the rename are only queued on the helper. They take effect
                        // in the ExecuteAlterTable call that follows.
                        tableHelper.DropColumn("Error");
                        tableHelper.RenameColumn("FOO", "ERROR");
                        if (tableHelper.ExecuteAlterTable())
                        {
                            Log("Update AXIUM_API_ERR_LOG Error from varchar to ERROR clob");
                        }

                    }

                    // Recorded whenever the guard passed, including when an alter reported no
                    // change. The conversion is then not tried again on a later run.
                    ScriptExecutedSuccessfully(RunOnceScripts.ERR_LOG_VARCHAR_TO_CLOB);
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        [VersionUpgrade.Order(492)]
        private void UpdateCustRpt()
        {
            try
            {
                Log("Update sreport - custrpt.rpt");
                // GetSReportPath resolves the report file that UpdateSReport loads. Any failure
                // becomes a log-and-continue exception without a Log call here first.
                UpdateSReport(GetSReportPath("custrpt.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(507)]
        private void UpdatePattypeRpt()
        {
            try
            {
                Log("Update sreport - pattype.rpt");
                // Same as the report step above, except that the exception is also logged before
                // it is rewrapped.
                UpdateSReport(GetSReportPath("pattype.rpt"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Compile Package: AR_DEPT_PKG
        /// </summary>
        [VersionUpgrade.Order(523)]
        private void UpdateARDEPTPKG()
        {
            try
            {
                Log("Execute script: AR_DEPT_PKG.sql");
                // Compiles the package script; only GalmeLixException is caught and rewrapped as a
                // warning.
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        /// <summary>
        /// Insert the UI.LeaveUnsavedPatientMessage, UI.LeaveUnsavedPatientHeader setting
        /// </summary>
        [VersionUpgrade.Order(540)]
        private void InsertLeaveUnsavedPatientMessageISETTING()
        {
            // Follows the same count-then-insert pattern as the earlier ISETTING step, for two
            // keys. Both use setting type 3 and group 34.
            if (TableExists("ISETTING"))
            {
                string query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveUnsavedPatMessage'";
                string result = DbManager.ExecuteQueryForResult(query);
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // The message takes priority 2 and the header below takes priority 3 in the
                    // same group, which sets their order within it.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.LeaveUnsavedPatMessage', 3, 34, 2, 'All your unsaved changes will be lost. Are you sure you want to continue without saving?', " +
                        "'Personal Information: text of the message shown when a patient tries to leave a personal information page without saving changes. Default value: " +
                        "All your unsaved changes will be lost. Are you sure you want to continue without saving?')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.LeaveUnsavedPatMessage setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // Failures for both keys in this method are rewrapped as errors.
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }

                query = "select count(1) from ISETTING where \"Key\" = 'UI.LeaveUnsavedPatHeader'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.LeaveUnsavedPatHeader', 3, 34, 3, 'Personal Information', 'Personal Information: header of the message shown when " +
                        "a patient tries to leave personal information page without saving changes. Default value: Personal Information')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.LeaveUnsavedPatHeader setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Compile Package CCDA_CFG_PKG
        /// </summary>
        [VersionUpgrade.Order(592)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                Log("Execute script: CCDA_CFG_PKG.sql");
                // Compiles the configuration package script. GalmeLixException becomes a warning;
                // other types leave this method unchanged.
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }

        /// <summary>
        /// Add INIDEFs for Patient Approvals
        /// </summary>
        [VersionUpgrade.Order(608)]
        private void INIDEFForApproval()
        {
            try
            {
                Log("Adding INIDEFs for Patient Approvals");

                // The insert names no columns, so its twelve values must follow the table's own
                // column order. The list of choices is joined with CHR(13)||CHR(10), so it is
                // stored as two lines. Ids 1026 and 1027 are not checked for existence first.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1026,'Patients','Patient Approvals','DefCriteriaUser',0,'Option to default the User criteria on Patient Approval.','0 - Current User,'||CHR(13)||CHR(10)||'1 - All Users','0','Patient Options','Default User Criteria','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1027,'Patients','Patient Approvals','DefCriteriaDate',0,'Option to default the Date criteria on Patient Approval.','0 - Current Date,'||CHR(13)||CHR(10)||'1 - All Dates','0','Patient Options','Default Date Criteria','','')");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Update INIDEFs for CDTalberel
        /// </summary>
        [VersionUpgrade.Order(627)]
        private void CDTalberelINIDEFs()
        {
            try
            {
                Log("UPDATE INIDEFs for CDTalberel");

                // The C# escape "\\" yields one backslash in the SQL. UPPER makes the match ignore
                // case: a default stored as 'c:\ica' or 'C:\ICA' is replaced with 'C:\ICD', while
                // any other custom default is left alone.
                DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Default\" = 'C:\\ICD' WHERE \"Inidef\" = 771 AND UPPER(\"Default\") = 'C:\\ICA' ");

                // Removes id 772 only while its key is still the one named here, so a row reused
                // under a different key is kept.
                DbManager.ExecuteNonQuery("DELETE FROM INIDEF WHERE \"Inidef\" = 772 AND \"Key\" = 'iTransProgram' ");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Insert ITRANS2.0 errors to EDIERR table
        /// </summary>
        [VersionUpgrade.Order(644)]
        private void AddITRANS2ErrorsEDIERR()
        {
            try
            {
                Log("Adding ITRANS 2.0 errors to EDIERR");

                // Every new row uses type 2, and the codes are stored as text, so the later
                // lookups compare "Code" with quoted strings. The four-value inserts name no
                // columns and depend on the table's column order.
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3000','Cannot access ICD CDTalberel payload folder','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3001','Cannot access communication agent CDTalberel payload folder.','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3002','Invalid transaction type','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3003','Unknown carrier ID','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3006','The ICD was unable to find a valid client certificate when sending to the ITS.','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3007','Error occurred during de-identification.','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3008','Unable to connect to ITS.','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'3009','ITS rejected client certificate.','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'1033','Error reading input','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'1034','Request invalid','')");
                DbManager.ExecuteInsert("INSERT INTO EDIERR VALUES (2,'1043','Invalid characters','')");

                // Existing CDTalberel "C" Type descriptions are missing for these errors, update to meaningful descriptions
                DbManager.ExecuteUpdate("UPDATE EDIERR SET \"Description\" = 'General Error' WHERE \"Type\" = 2 AND \"Code\" = '1001' ");
                // Description updates for existing type 2 codes. An update that matches no row
                // changes nothing and raises nothing.
                DbManager.ExecuteUpdate("UPDATE EDIERR SET \"Description\" = 'Invalid remote certificate' WHERE \"Type\" = 2 AND \"Code\" = '1011' ");
                DbManager.ExecuteUpdate("UPDATE EDIERR SET \"Description\" = 'No answer' WHERE \"Type\" = 2 AND \"Code\" = '1026' ");
                DbManager.ExecuteUpdate("UPDATE EDIERR SET \"Description\" = 'Server disconnect' WHERE \"Type\" = 2 AND \"Code\" = '1045' ");
            }
            catch (Exception ex)
            {
                // Any failure from the inserts or updates becomes an error exception without a Log
                // call first.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Bring back deprecated INIDEF as it appears still to be used
        /// </summary>
        [VersionUpgrade.Order(675)]
        private void BringBackDeprecatedINIDEF()
        {
            try
            {
                // ExecuteInsert returns the count of rows inserted, and the message is logged only
                // when it is above zero.
                if (DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(506, 'EHR', 'In Progress Options', 'StartCheckReport', 1, 'Report to be used for StartCheck', '', 'StartChk.rpt', 'EHR In Progress Options', 'Start Check Report', '', '')") > 0)
                {
                    Log("Add INIDEF Option for StartCheck report (was deprecated)");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Insert the Security.SelfRegistrationAllowTemporaryPassword setting
        /// </summary>
        [VersionUpgrade.Order(691)]
        private void InsertSelfRegistrationAllowTemporalyPasswordISETTING()
        {
            // A single-key version of the ISETTING count-then-insert pattern, for a setting type 1
            // flag in group 70 whose value is '1'.
            if (TableExists("ISETTING"))
            {
                string query = "select count(1) from ISETTING where \"Key\" = 'Security.SelfRegistrationAllowTemporaryPassword'";
                string result = DbManager.ExecuteQueryForResult(query);
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // The description lists the supported values, 0 and 1, and the default 1,
                    // which matches the value inserted here.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('Security.SelfRegistrationAllowTemporaryPassword', 1, 70, 3, '1', 'Allow patients with temporary passwords to " +
                        "use the self registration option to change password. Supported values: 0 - do not allow, 1 - allow. Default value: 1.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new Security.SelfRegistrationAllowTemporaryPassword setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // A failure here is rewrapped as an error.
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Insert the Security.SelfRegistrationLinkUrl and Security.PasswordResetLinkUrl settings
        /// </summary>
        [VersionUpgrade.Order(723)]
        private void InsertUrlForSelfRegistrationValidAndPasswordResetISETTING()
        {
            // Adds two URL keys that start with a single space as their value. The description
            // says an empty value falls back to the current request URL.
            if (TableExists("ISETTING"))
            {
                string query = "select count(1) from ISETTING where \"Key\" = 'Security.SelfRegistrationLinkUrl'";
                string result = DbManager.ExecuteQueryForResult(query);
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // This key is in group 70, while the password-reset key below is in group 54.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('Security.SelfRegistrationLinkUrl', 3, 70, 4, ' ', 'Base URL to use in case of SSL Offloading. If the value is empty, then use current request PatientAccess URL. Default value is empty ')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new Security.SelfRegistrationLinkUrl setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // A failure on this first key is rewrapped as a warning, while a failure
                        // on the second key below is rewrapped as an error.
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }

                query = "select count(1) from ISETTING where \"Key\" = 'Security.PasswordResetLinkUrl'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('Security.PasswordResetLinkUrl', 3, 54, 3, ' ', 'Base URL to use in case of SSL Offloading. If the value is empty, then use current request PatientAccess URL. Default value is empty ')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new Security.PasswordResetLinkUrl setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// v7.8.800 jira 11167
        /// </summary>
        [VersionUpgrade.Order(775)]
        private void ConvertAllFTKSettingSReports()
        {
            try
            {
                // Each code is built into a file name. For example, "ENG" gives "PtSignInENG.rpt",
                // which is passed with the code itself to UpdateFTKSettingLangReport.
                string[] lang = { "ARA", "DUT", "ENG", "SPA", "URD" };
                foreach (string language in lang)
                {
                    Log("Update ftksetting - PtSignIn" + language + ".rpt");
                    // The loop runs in the order of the array. A failure on one code ends the
                    // loop, and the codes after it are not processed on that run.
                    UpdateFTKSettingLangReport(language, GetFirstAccessDefaultLangReportPath("PtSignIn" + language + ".rpt"));
                }
            }
            catch (GalmeLixException agex)
            {
                // Only GalmeLixException is caught here. Other exceptions pass through
                // unchanged.
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        /// <summary>
        /// v7.8.800 jira 21857
        /// </summary>
        [VersionUpgrade.Order(799)]
        private void RemoveObsoleteSReports()
        {
            try
            {
                // DeleteSReport returns whether a report was removed, and each file is logged only
                // when that is true. The names are passed in upper case, while the log messages
                // use lower case.
                if (DeleteSReport("INVREC.RPT")) { Log("Remove sreport - invrec.rpt"); }
                if (DeleteSReport("INVORDREC.RPT")) { Log("Remove sreport - invordrec.rpt"); }
                if (DeleteSReport("TRXRPT1.RPT")) { Log("Remove sreport - trxrpt1.rpt"); }
                if (DeleteSReport("PRLEVEL.RPT")) { Log("Remove sreport - prlevel.rpt"); }
                if (DeleteSReport("STATEMNTATTACH.RPT")) { Log("Remove sreport - statemntAttach.rpt"); }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion [PreviousDebug]

        #region v7.8.800 Jira 18671
        /// <summary>
        /// Upgrade
        /// </summary>
        [VersionUpgrade.Order(825)]
        private void AddBillDocReport()
        {
            try
            {
                Log("Add/Update sreport - billdoc.rpt");
                // Loads billdoc.rpt through UpdateSReport, which the log text calls "Add/Update".
                UpdateSReport(GetSReportPath("billdoc.rpt"));
            }
            catch (Exception ex)
            {
                // Any failure becomes a log-and-continue exception, with no Log call here first.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        #endregion [Jira 18671]

        #region V7.8.800 Jira 7657 21856~21857
        /// <summary>
        /// Insert New EDI ERROR
        /// </summary>
        [VersionUpgrade.Order(840)]
        private void InsertMissingEDIERROR()
        {
            try
            {
                Log("Execute script: EDIERRAdditional.sql");
                // Runs the additional EDI error script; only GalmeLixException is rewrapped as a
                // warning.
                DbManager.ExecuteScript(GetScriptPath("EDIERRAdditional.sql"), false);
            }
            catch (GalmeLixException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeWarningException(agex);
            }
        }
        #endregion

        #region V7.8.800 Jira 11163 21858

        /// <summary>
        /// Upgrade
        /// </summary>
        [VersionUpgrade.Order(856)]
        private void ExecuteSLevelPkg()
        {
            try
            {
                Log("Execute script: SLEVEL_pkg.sql");
                // Any exception from this package script is logged and rewrapped as a warning.
                DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion


        #region v7.8.800 Jira 11280
        [VersionUpgrade.Order(871)]
        private void UpdatePTInsPtCommentToObsolete()
        {
            try
            {
                Log("Update comment on PATIENT.InsPt to obsolete");
                // Changes only the column comment in the data dictionary; no data or type changes.
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN PATIENT.\"InsPt\" IS 'Obsolete'");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 17837
        [VersionUpgrade.Order(887)]
        private void DeprecateCDSFeatures()
        {
            try
            {
                // Drop CDSENC table if it exists
                if (TableExists("CDSENC"))
                {
                    // The table is emptied and then dropped. A CDSENC table that is already absent
                    // is skipped with no log entry.
                    DbManager.ExecuteNonQuery("DELETE FROM CDSENC");
                    DbManager.ExecuteNonQuery("DROP TABLE CDSENC");
                    Log("Removed CDSENC table");
                }

                // Drop CDSENC_ARC table if it exists
                if (TableExists("CDSENC_ARC"))
                {
                    // The archive table gets the same treatment, checked on its own so either
                    // table can be missing.
                    DbManager.ExecuteNonQuery("DELETE FROM CDSENC_ARC");
                    DbManager.ExecuteNonQuery("DROP TABLE CDSENC_ARC");
                    Log("Removed CDSENC_ARC table");
                }

                // Drop CDSENC_CDSENC_SEQ sequence if it exists
                if (SequenceExists("CDSENC_CDSENC_SEQ"))
                {
                    // SequenceExists guards the drop, so running the step again after a success
                    // finds nothing to remove and does nothing.
                    DbManager.ExecuteNonQuery("DROP SEQUENCE CDSENC_CDSENC_SEQ");
                    Log("Removed CDSENC_CDSENC_SEQ sequence");
                }

                // Drop CDS_PKG package if it exists
                if (PackageExists("CDS_PKG"))
                {
                    // Each of the four removals has its own check, so the step can finish a
                    // partial removal left by an earlier run that failed part way.
                    DbManager.ExecuteNonQuery("DROP PACKAGE CDS_PKG");
                    Log("Dropped package: CDS_PKG");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region v7.8.800 Jira 20096
        [VersionUpgrade.Order(925)]
        private void UpdateLASTAPPOINTTRXPKG()
        {
            try
            {
                Log("Execute script: LastAppointTrx_pkg.sql");
                // Compiles the package script. Any exception becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("LastAppointTrx_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 20913
        [VersionUpgrade.Order(941)]
        private void UpdateA2RelatedFieldsObsolete()
        {
            try
            {
                Log("Update comment on AXIUMOPT.SoftModuleCnt to obsolete");
                // Four separate comment changes, each logged just before it runs. A failure stops
                // the rest and becomes an error, so the later columns keep their old comments.
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN AXIUMOPT.\"SoftModuleCnt\" IS 'Obsolete'");
                Log("Update comment on AXIUMOPT.SoftModuleDel to obsolete");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN AXIUMOPT.\"SoftModuleDel\" IS 'Obsolete'");
                Log("Update comment on AXIUMOPT.RegVal4 to obsolete");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN AXIUMOPT.\"RegVal4\" IS 'Obsolete'");
                Log("Update comment on SROLE.IsRider to obsolete");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN SROLE.\"IsRider\" IS 'Obsolete'");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 21381 INIDEF for 3rd party integration
        /// <summary>
        /// Add INIDEFs for Client Identifier
        /// </summary>
        [VersionUpgrade.Order(963)]
        private void INIDEFsFor3rdPartyIntegration()
        {
            try
            {
                Log("Adding INIDEFs for Client Identifier");

                // Adds the same key under three sections with ids 1032 to 1034, using positional
                // values in the table's column order. These rows are not checked for existence
                // first.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1032,'Other','InterfacedApp1','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1033,'Other','InterfacedApp2','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1034,'Other','InterfacedApp3','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 19413
        [VersionUpgrade.Order(983)]
        private void UpdateINIDEFsForMeamedica()
        {
            try
            {
                Log("Updating INIDEFs for Meamedica");
                // The C# verbatim string keeps its line breaks and turns each doubled "" into one
                // quote. Inside the SQL literal, '||CHR(13)||CHR(10)||' adds explicit CRLF breaks
                // between entries. The same full list is written to ids 241, 453 and 625. A later
                // step with Order 1092 rewrites these three rows with a longer list.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = \r\n" +
                                                @"'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,
c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,
c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,
cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,
c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,
instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,
c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,
c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),
c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,
c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,
EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
INFINITT:http://{URL address} - Infinitt PACS Viewer,
INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),
AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,
c:\XDRClient\Bin\XDR.exe - XDR Radiology,
C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D,
C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT),
C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental,
C:\Program Files (x86)\Henry Cyterio Canada\SafeCom Image\SafeComImage.exe OR ImaginIT.exe - SafeCom Imaging,
{Meamedica Folder}\WindowsDental.exe - Meamedica' 
WHERE ""Inidef"" IN (241, 453, 625) ");

                // Rewrites the description of the three companion ids 492, 493 and 630. The step
                // with Order 1529 later writes a longer description to the same ids.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan, Romexis, SafeCom and Meamedica integration only.' 
                                    WHERE ""Inidef""  IN (492, 493, 630) ");
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }

        }
        #endregion

        #region v7.8.800 Jira 21172
        [VersionUpgrade.Order(1026)]
        private void AddInactiveColumnToBook()
        {
            try
            {
                // Add column Inactive to BOOK
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "BOOK",
                                                            TableSpace.Static,
                                                            false);
                // Adds a numeric flag column. Its comment documents 0 as no and 1 as yes.
                tableHelper.AddColumn("Inactive", "NUMBER(5)", "Code inactive? 0 - no, 1 = yes", true, string.Empty);

                // The text passed here is the table description handed to
                // ExecuteCreateOrAlterTable. Its boolean result only controls the log entry.
                if (tableHelper.ExecuteCreateOrAlterTable("Appointment Books"))
                {
                    Log("Update BOOK table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }
        #endregion

        #region v7.8.800 Jira 21678
        [VersionUpgrade.Order(1048)]
        private void AddInactiveColumnToClass()
        {
            try
            {
                // Add column Inactive to CLASS
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "CLASS",
                                                            TableSpace.Static,
                                                            false);
                // Same numeric flag column as on BOOK, here on CLASS.
                tableHelper.AddColumn("Inactive", "NUMBER(5)", "Code inactive? 0 - no, 1 = yes", true, string.Empty);

                if (tableHelper.ExecuteCreateOrAlterTable("Treatment Disciplines"))
                {
                    Log("Update CLASS table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }
        #endregion

        #region v7.8.800 Jira 21680
        [VersionUpgrade.Order(1070)]
        private void AddInactiveColumnToClinic()
        {
            try
            {
                // Add column Inactive to CLINIC
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "CLINIC",
                                                            TableSpace.Static,
                                                            false);
                // Same numeric flag column again, on CLINIC. Each table has its own step and its
                // own helper.
                tableHelper.AddColumn("Inactive", "NUMBER(5)", "Code inactive? 0 - no, 1 = yes", true, string.Empty);

                if (tableHelper.ExecuteCreateOrAlterTable("Clinics"))
                {
                    Log("Update CLINIC table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }
        #endregion

        #region v7.8.800 INIDEFs for A2
        /// <summary>
        /// Update INIDEF values for GALRIRIA RVC
        /// </summary>
        [VersionUpgrade.Order(1092)]
        private void UpdateINIDEFsFoeACTARVC()
        {
            try
            {
                Log("Updating INIDEFs for GALRIRIA RVC");
                // Writes the list from the step with Order 983 plus two extra entries to ids 241,
                // 453 and 625. Because the whole value is replaced, any edit to these lists must
                // be made here for it to last.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = \r\n" +
                                                @"'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,
c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,
c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,
cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,
c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,
instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,
c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,
c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),
c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,
c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,
EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
INFINITT:http://{URL address} - Infinitt PACS Viewer,
INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),
AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,
c:\XDRClient\Bin\XDR.exe - XDR Radiology,
C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D,
C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT),
C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental,
C:\Program Files (x86)\Henry Cyterio Canada\SafeCom Image\SafeComImage.exe OR ImaginIT.exe - SafeCom Imaging,
{Meamedica Folder}\WindowsDental.exe - Meamedica,
RVCCI^C:\Program Files(x86)\Microsoft\Edge\Application\msedge.exe^http://{URL address} - Clinical Insight,
ca60host.cahost - Clinical Assistant' 
WHERE ""Inidef"" IN (241, 453, 625) ");
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }

        }
        #endregion

        #region v7.8.800 Jira 17527

        [VersionUpgrade.Order(1132)]
        private void UpdatePackageApExpertViews()
        {
            try
            {
                Log("Execute script: ApExpert_views.sql");
                // The log text and the file name differ in case; GetScriptPath receives the
                // lower-case name.
                DbManager.ExecuteScript(GetScriptPath("apexpert_views.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region v7.8.800 Jira 20484

        [VersionUpgrade.Order(1148)]
        private void UpdatePackageOpenDaysViews()
        {
            try
            {
                Log("Execute script: OpenDays_views.sql");
                DbManager.ExecuteScript(GetScriptPath("opendays_views.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region v7.8.800 Jira 19836

        [VersionUpgrade.Order(1164)]
        private void UpdatePackageOvernightSTDPkg()
        {
            try
            {
                Log("Execute script: Overnight_STD_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("Overnight_STD_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 7650 8156
        /// <summary>
        /// Add INIDEFs for RVCIntegration
        /// </summary>
        [VersionUpgrade.Order(1181)]
        private void INIDEFsForRVCIntegration()
        {
            try
            {
                Log("Adding INIDEFs for ServiceUrl");
                // Adds six rows, ids 1035 to 1040, two keys for each of three sections. The first
                // failure stops the remaining inserts and becomes an error exception.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1035,'Other','InterfacedApp1','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1036,'Other','InterfacedApp2','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1037,'Other','InterfacedApp3','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1038,'Other','InterfacedApp1','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1039,'Other','InterfacedApp2','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1040,'Other','InterfacedApp3','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 20943

        [VersionUpgrade.Order(1208)]
        private void UpdatePATIENTPKG()
        {
            try
            {
                Log("Execute script: PATIENT_PKG.sql");
                // Compiles the patient package script. Any exception becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 21176
        [VersionUpgrade.Order(1224)]
        private void UpdateINIDEFForPayPlanRpt()
        {
            try
            {
                Log("Updating INIDEFs for Payment Plan Report");
                // Changes the section and key of id 428 in a single update, so the row keeps its
                // id and its other columns.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Section"" = 'Payment Plan', ""Key"" = 'CustomFileName'
                                    WHERE ""Inidef"" = 428 ");
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }

        }
        #endregion

        #region v7.8.800 Jira 20466
        [VersionUpgrade.Order(1241)]
        private void UpdateEOBRpt()
        {
            try
            {
                Log("Update sreport - eob.rpt");
                // Loads eob.rpt through UpdateSReport. A failure becomes a log-and-continue
                // exception.
                UpdateSReport(GetSReportPath("eob.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 21176  A/R Deptor report
        /// <summary>
        /// Upgrade Report
        /// </summary>
        [VersionUpgrade.Order(1256)]
        private void AddARRecDeptReport()
        {
            try
            {
                Log("Update sreport - ar_recdept.rpt");
                // Same report-loading pattern, for ar_recdept.rpt.
                UpdateSReport(GetSReportPath("ar_recdept.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion
        #region v7.8.800 Jira 21176 A/R Deptor Professional report
        /// <summary>
        /// Upgrade Report
        /// </summary>
        [VersionUpgrade.Order(1271)]
        private void AddARRecDeptProReport()
        {
            try
            {
                Log("Update sreport - ar_recdeptpro.rpt");
                // Same report-loading pattern, for ar_recdeptpro.rpt.
                UpdateSReport(GetSReportPath("ar_recdeptpro.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion
        #region v7.8.800 Jira 20961 Add Default Assign to User containing a valid Staff email to FSTATUS

        [VersionUpgrade.Order(1286)]
        private void AddDefaultAssignToUGroupColumnToFStatus()
        {
            try
            {
                // Add column [DefaultAssignToUGroup] to FSTATUS table
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                         "FSTATUS",
                                                         TableSpace.Static,
                                                         false);
                // UGroup is added here and dropped again by the step with Order 1308.
                // DefaultAssignToUGroup, added next, is the column that remains, with the same
                // type and comment.
                tableHelper.AddColumn("UGroup",
                                     "CHAR(6 CHAR)",
                                     "The default Messenger group to assign the form to at this status, ptr to UGROUP.UGroup.",
                                     true,
                                     string.Empty);
                tableHelper.AddColumn("DefaultAssignToUGroup",
                                     "CHAR(6 CHAR)",
                                     "The default Messenger group to assign the form to at this status, ptr to UGROUP.UGroup.",
                                     true,
                                     string.Empty);

                // Both AddColumn calls are applied together by this one call.
                if (tableHelper.ExecuteCreateOrAlterTable("Form Status Codes"))
                {
                    Log("Update FSTATUS table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        [VersionUpgrade.Order(1308)]
        private void RemoveUGroupColumnFromFStatus()
        {
            try
            {
                // Drop column [UGROUP] on FSTATUS table
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                         "FSTATUS",
                                                         TableSpace.Static,
                                                         false);
                // Removes the UGroup column added by the step with Order 1286. That leaves
                // DefaultAssignToUGroup as the group column on FSTATUS.
                tableHelper.DropColumn("UGroup");

                if (tableHelper.ExecuteCreateOrAlterTable("Form Status Codes"))
                {
                    Log("Update FSTATUS table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        [VersionUpgrade.Order(1330)]
        private void AddDefaultAssignToUserColumnToFStatus()
        {
            try
            {
                // Add column [DefaultAssignToUser] to FSTATUS table
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                         "FSTATUS",
                                                         TableSpace.Static,
                                                         false);
                // The type is a ten-digit integer with no decimal places, documented as a
                // reference to USERS.User.
                tableHelper.AddColumn("DefaultAssignToUser",
                                     "NUMBER(10, 0)",
                                     "The default User to assign the form to at this status, ptr to USERS.User.",
                                     true,
                                     string.Empty);

                if (tableHelper.ExecuteCreateOrAlterTable("Form Status Codes"))
                {
                    Log("Update FSTATUS table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        #endregion
        #region v7.8.800 Jira 22166 FPORTAL

        [VersionUpgrade.Order(1351)]
        private void UpdateFPORTAL_PKG()
        {
            try
            {
                Log("Execute script: FPORTAL_PKG.sql");
                // Compiles the package specification; its body follows in the step with Order
                // 1367.
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Compile package body: FPORTAL_PKG_BODY
        /// </summary>
        [VersionUpgrade.Order(1367)]
        private void UpdateFPORTAL_PKG_BODY()
        {
            try
            {
                Log("Execute script: FPORTAL_PKG_BODY.sql");
                // Compiles the body for the specification above. Any exception becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion
        #region v7.8.800 JIra 18081 - security questions ISETTING

        [VersionUpgrade.Order(1383)]
        private void InsertShowSecurityQuestionsISETTING()
        {
            if (TableExists("ISETTING"))
            {
                // A single-key version of the ISETTING count-then-insert pattern.
                string query = "select count(1) from ISETTING where \"Key\" = 'Security.ShowSecurityQuestions'";
                string result = DbManager.ExecuteQueryForResult(query);
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // Setting type 1 in group 25 with the value '1'. The description documents 0
                    // and 1 as the supported values.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('Security.ShowSecurityQuestions', 1, 25, 1, '1', 'Show Security Questions on Register for Access and Forgot Password. " +
                        "Supported values: 0 - hide security questions, 1 - show security questions. Default value: 1.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new Security.ShowSecurityQuestions setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
            }
        }

        #endregion

        #region v7.8.800 Jira 21336
        [VersionUpgrade.Order(1412)]
        private void UpdateEMAILCD()
        {
            if (TableExists("EMAILCD"))
            {
                // This is a SQL expression, not a plain string. utl_i18n.string_to_raw converts
                // the text to a RAW value, and the chr(13) || chr(10) pieces place CRLF line
                // breaks between its lines. The {{...}} markers are part of the stored text.
                string patientBodyEmailTemplate = "utl_i18n.string_to_raw(" +
                    "'Dear {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) " +
                    "|| 'You are invited to register for a PatientAccess account. Please follow the link below.' || chr(13) || chr(10) " +
                    "|| 'https://connect_url/PatientAccess/Registration.aspx' || chr(13) || chr(10) " +
                    "|| 'Thank you,' || chr(13) || chr(10) || 'Dental Institution')";
                // Carries its own single quotes because String.Format pastes it into the SQL as
                // is, with no parameter binding.
                string patientSubjectEmailTemplate = "'PatientAccess account registration'";

                // Insert default template for Patient Email Invitation Function
                string patTemplate = String.Format(
                    @"INSERT INTO EMAILCD (""EMailCd"",
                    ""Description"",
                    ""Type"",
                    ""Priority"",
                    ""Subject"",
                    ""FileName"",
                    ""BODY"",
                    ""AddNoteCode"") 
            VALUES('PATINV', 
                    'Patient Invitation Template',
                    0,
                    null,
                    {0},
                    null,
                    {1},
                    null
                    )", patientSubjectEmailTemplate, patientBodyEmailTemplate);

                // The doubled '' in "don''t" is SQL escaping for one apostrophe. The expression
                // otherwise has the same shape as the patient body above.
                string repBodyEmailTemplate = "utl_i18n.string_to_raw(" +
                    "'Dear representative of {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) " +
                    "|| 'You may now access {{PatFirstName}} {{PatLastName}} account information through your own PatientAccess account. " +
                    "If you don''t yet have your own account, please follow the link below to register it.' || chr(13) || chr(10) " +
                    "|| 'https://connect_url/PatientAccess/Registration.aspx' || chr(13) || chr(10) " +
                    "|| 'Thank you,' || chr(13) || chr(10) || 'Dental Institution')";
                // Pasted into the SQL as a quoted literal, like the patient subject.
                string repSubjectEmailTemplate = "'PatientAccess account registration'";
                // Insert default template for Representative Email Invitation Function
                string repTemplate = String.Format(
                    @"INSERT INTO EMAILCD (""EMailCd"",
                    ""Description"",
                    ""Type"",
                    ""Priority"",
                    ""Subject"",
                    ""FileName"",
                    ""BODY"",
                    ""AddNoteCode"") 
            VALUES('REPINV', 
                    'Representative Invitation Template',
                    0,
                    null,
                    {0},
                    null,
                    {1},
                    null
                    )", repSubjectEmailTemplate, repBodyEmailTemplate);
                 
                // Both codes follow the same rule. An existing row is overwritten once, controlled
                // by its own run-once marker; a missing row is inserted. A row inserted on this
                // pass never gets its marker set, so a later run will overwrite it once.
                try
                {
                    // An empty result counts as zero. For example, "0" leads to the insert branch
                    // and "1" to the update branch.
                    string query = "SELECT COUNT(1) FROM EMAILCD WHERE \"EMailCd\" = 'PATINV'";
                    string result = DbManager.ExecuteQueryForResult(query);
                    if ((result == string.Empty ? 0 : Convert.ToInt32(result)) > 0)
                    {
                        // After the first overwrite the marker stops later runs, so edits made to
                        // the template afterwards are kept.
                        if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_PATINV_BODY3))
                        {
                            // Replaces both Subject and BODY with the same expressions used for
                            // the insert.
                            string updateTemplate = string.Format(@"UPDATE EMAILCD SET ""Subject""= {0}, ""BODY""= {1}  WHERE ""EMailCd"" = 'PATINV' ",
                               patientSubjectEmailTemplate, patientBodyEmailTemplate);
                            DbManager.ExecuteUpdate(updateTemplate);
                            Log("'Patient Invitation Template' template's body has been updated.");
                            ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_PATINV_BODY3);
                        }
                    }
                    else if (DbManager.ExecuteInsert(patTemplate) == 1)
                    {
                        Log("'Patient Template' template has been inserted into EMAILCD table.");
                    }

                    // The representative template is checked separately, so its outcome does not
                    // depend on the patient template.
                    query = "SELECT COUNT(1) FROM EMAILCD WHERE \"EMailCd\" = 'REPINV'";
                    result = DbManager.ExecuteQueryForResult(query);
                    if ((result == string.Empty ? 0 : Convert.ToInt32(result)) > 0)
                    {
                        // Uses a marker separate from the patient template, so each template is
                        // overwritten at most once.
                        if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_REPINV_BODY3))
                        {
                            string updateTemplate = string.Format(@"UPDATE EMAILCD SET ""Subject""= {0}, ""BODY""= {1}  WHERE ""EMailCd"" = 'REPINV' ",
                                repSubjectEmailTemplate, repBodyEmailTemplate);
                            DbManager.ExecuteUpdate(updateTemplate);
                            Log("'Representative Invitation Template' template's body has been updated.");
                            ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_REPINV_BODY3);
                        }
                    }
                    else if (DbManager.ExecuteInsert(repTemplate) == 1)
                    {
                        Log("'Representative Invitation Template' template has been inserted into EMAILCD table.");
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

        #region v7.8.800 Jira 22582 - Delete PTATTACHJT TABLE
        /// <summary>
        /// Drop PTATTACHJT table that is no longer used.
        /// </summary>
        [VersionUpgrade.Order(1509)]
        private void DeleteTablePTATTACHJT()
        {
            try
            {
                if (TableExists("PTATTACHJT"))
                {
                    // Drops the table directly, without emptying it first. An already-missing
                    // table is skipped.
                    DbManager.ExecuteNonQuery("drop table PTATTACHJT");
                    Log("Delete PTATTACHJT table");
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }
        #endregion

        #region v7.8.800 Jira 22404 - Xelis INIDEFs for A2
        [VersionUpgrade.Order(1529)]
        private void UpdateINIDEFsForXelis()
        {
            try
            {
                Log("Updating INIDEFs for Xelis");
                // Adds one more name to the description of ids 492, 493 and 630, replacing the
                // text written by the step with Order 983.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan, Xelis, Romexis, SafeCom and Meamedica integration only.' 
                                          WHERE ""Inidef""  IN (492, 493, 630) ");

                // The block below updates and inserts rows, so the marker keeps it to one run.
                // Each statement pairs a source id with a flag id: 453 with 493, 241 with 492, and
                // 625 with 630.
                if (!ScriptHasBeenExecuted(RunOnceScripts.CONVERT_XELISIDTOUSE))
                {
                    // Need to add twain, imaging, scanerid if not already added
                    DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Default\" = '1' WHERE \"Inidef\" = 493 AND EXISTS(SELECT 1 FROM INIDEF WHERE \"Inidef\" = 453 AND UPPER(\"Default\") like '%XELISDENTAL%')");
                    // A flag's default becomes '1' only when its source row's default contains the
                    // pattern in upper case, so the match ignores case.
                    DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Default\" = '1' WHERE \"Inidef\" = 492 AND EXISTS(SELECT 1 FROM INIDEF WHERE \"Inidef\" = 241 AND UPPER(\"Default\") like '%XELISDENTAL%')");
                    DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Default\" = '1' WHERE \"Inidef\" = 630 AND EXISTS(SELECT 1 FROM INIDEF WHERE \"Inidef\" = 625 AND UPPER(\"Default\") like '%XELISDENTAL%')");

                    // Update existing records that are set to Xelis
                    DbManager.ExecuteUpdate("UPDATE INIITEM SET \"ValueNum\" = 1 WHERE \"Inidef\" = 493 and \"Iniset\" IN (select \"Iniset\" from iniitem where \"Inidef\" = 453 AND UPPER(\"ValueStr\") like '%XELISDENTAL%')");
                    // For each Iniset whose stored source value matches, sets the existing flag
                    // item to 1. Inisets without a flag item are handled by the inserts below.
                    DbManager.ExecuteUpdate("UPDATE INIITEM SET \"ValueNum\" = 1 WHERE \"Inidef\" = 492 and \"Iniset\" IN (select \"Iniset\" from iniitem where \"Inidef\" = 241 AND UPPER(\"ValueStr\") like '%XELISDENTAL%')");
                    DbManager.ExecuteUpdate("UPDATE INIITEM SET \"ValueNum\" = 1 WHERE \"Inidef\" = 630 and \"Iniset\" IN (select \"Iniset\" from iniitem where \"Inidef\" = 625 AND UPPER(\"ValueStr\") like '%XELISDENTAL%')");

                    // Add records for existing iniset that are set to Xelis
                    DbManager.ExecuteInsert("INSERT INTO INIITEM(SELECT i.\"Iniset\", 493, 1, NULL FROM INIITEM i WHERE i.\"Inidef\" = 453 AND UPPER(i.\"ValueStr\") like '%XELISDENTAL%' AND NOT EXISTS(select 1 from iniitem i2 where i2.\"Iniset\" = i.\"Iniset\" and i2.\"Inidef\" = 493))");
                    // Adds a flag item set to 1 for each matching Iniset that lacks one. NOT
                    // EXISTS stops a second row for the same Iniset and flag id, so it does not
                    // clash with the updates above. The selected values follow INIITEM's column
                    // order.
                    DbManager.ExecuteInsert("INSERT INTO INIITEM(SELECT i.\"Iniset\", 492, 1, NULL FROM INIITEM i WHERE i.\"Inidef\" = 241 AND UPPER(i.\"ValueStr\") like '%XELISDENTAL%' AND NOT EXISTS(select 1 from iniitem i2 where i2.\"Iniset\" = i.\"Iniset\" and i2.\"Inidef\" = 492))");
                    DbManager.ExecuteInsert("INSERT INTO INIITEM(SELECT i.\"Iniset\", 630, 1, NULL FROM INIITEM i WHERE i.\"Inidef\" = 625 AND UPPER(i.\"ValueStr\") like '%XELISDENTAL%' AND NOT EXISTS(select 1 from iniitem i2 where i2.\"Iniset\" = i.\"Iniset\" and i2.\"Inidef\" = 630))");

                    // Reached only if every statement above succeeded. A failure leaves the marker
                    // unset so the block runs again next time.
                    ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_XELISIDTOUSE);
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion


        #region v7.8.800 WebCam  INIDEF
        /// <summary>
        /// Add INIDEFs for WebCam
        /// </summary>
        [VersionUpgrade.Order(1569)]
        private void INIDEFForWebCam()
        {
            try
            {
                Log("Adding INIDEFs for WebCam interface");

                // The defaults 640 and 480 keep the 8x6 ratio named in the descriptions. These
                // ids, 1041 and 1042, are not checked for existence first.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1041,'General','Webcam','WebcamScreenWidth',0,'Default screen width size for webcam (ideally should maintain an 8x6 ratio between width and height).','','640','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1042,'General','Webcam','WebcamScreenHeight',0,'Default screen height size for webcam (ideally should maintain an 8x6 ratio between width and height).','','480','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 MTBP INIDEF
        [VersionUpgrade.Order(1586)]
        private void AlterIUSERForLastEmailDateTime()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "IUSER",
                                                            TableSpace.High,
                                                            false);

                // This step adds the column without checking for it first. The step with Order
                // 1610 checks with TableHasColumn before adding the same column.
                tableHelper.AddColumn("LastEmailDateTime", "DATE", "DateTime of last Email Invitation.", true, string.Empty);

                // The boolean result only controls the log entry.
                if (tableHelper.ExecuteAlterTable())
                {
                    Log("Alter Table IUSER, add column 'LastEmailDateTime'");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 Jira 22863 add new column

        [VersionUpgrade.Order(1610)]
        private void AddColumnIUSERTable()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "IUSER",
                                                            TableSpace.Medium,
                                                            false);
                // The check covers a database where the step with Order 1586 already added the
                // column. In that case no alter is attempted.
                if (!(this.TableHasColumn("IUSER", "LastEmailDateTime")))
                {
                    tableHelper.AddColumn("LastEmailDateTime", "DATE", "Date/Time of last Email Invitation.", true, string.Empty);

                    if (tableHelper.ExecuteAlterTable())
                    {
                        Log("Added LastEmailDateTime Column to IUSER table");
                    }
                }

                // Add Column to HISTORY
                TableHelper tableHelperHistory = new TableHelper(this.DbManager,
                                                            "IUSERH",
                                                            TableSpace.Static,
                                                            false);
                // The history table IUSERH gets the same column, checked on its own, so IUSER and
                // IUSERH end up with the same column.
                if (!(this.TableHasColumn("IUSERH", "LastEmailDateTime")))
                {
                    tableHelperHistory.AddColumn("LastEmailDateTime", "DATE", "Date/Time of last Email Invitation.", true, string.Empty);

                    if (tableHelperHistory.ExecuteAlterTable())
                    {
                        Log("Added LastEmailDateTime Column to IUSERH table");
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }

        #endregion

        #region v7.8.800 Jira 22863 execute scripts

        [VersionUpgrade.Order(1643)]
        private void UpdateIUSERTriggers()
        {
            try
            {
                // These scripts have a higher Order value than the IUSER and IUSERH column steps,
                // so the column already exists when they run. If the first script fails, the
                // second is not run, and the failure becomes an error rather than a warning.
                Log("Execute script: CREATEIUSERHIS.SQL");
                DbManager.ExecuteScript(GetScriptPath("CREATEIUSERHIS.sql"), false);
                Log("Execute script: AUDITLOG_IUSER.SQL");
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_IUSER.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region v7.8.800 Jira 19835 overnight storyboard
        [VersionUpgrade.Order(1663)]
        private void UpdateMenu5_OvernightScript()
        {
            try
            {
                Log("Execute script:MENU5_OVERNIGHT.SQL");
                // Runs the menu script. Any exception becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("MENU5_OVERNIGHT.SQL"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region v7.8.800 PLPA-249
        [VersionUpgrade.Order(1680)]
        private void UpdateExpireTimeDescription()
        {
            try
            {
                // ExecuteUpdate returns the count of changed rows, so a missing key changes
                // nothing and logs nothing. Each key's description is updated separately.
                if (DbManager.ExecuteUpdate(@"UPDATE ISETTING SET ""Description"" = 'Expire time for the email in hours. Zero indicate never expire. Should not be larger than 486. Default Value: 1' WHERE ""Key"" = 'Security.SelfRegistrationEmailExpireTime'") > 0)
                {
                    Log("ISETTING 'Security.SelfRegistrationEmailExpireTime' description has been updated!");
                }
                if (DbManager.ExecuteUpdate(@"UPDATE ISETTING SET ""Description"" = 'Expire time for the email in hours. Zero indicate never expire. Should not be larger than 486. Default Value: 1' WHERE ""Key"" = 'Security.PasswordResetEmailExpireTime'") > 0)
                {
                    Log("ISETTING 'Security.PasswordResetEmailExpireTime' description has been updated!");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region v7.8.800 added #jira 23076 alter table field order
        /// <summary>
        /// Change to ensure fields in AXIUM_API_ERR_LOG table are in the right order 
        /// </summary>
        [VersionUpgrade.Order(1698)]
        private void FixErroLogFieldOrder()
        {
            try
            {
                // The rebuild below drops or renames the live table, so the marker keeps it to one
                // run per database.
                if (!ScriptHasBeenExecuted(RunOnceScripts.FIX_ERRLOG_FIELDORDER))
                {
                    // The row count decides the path. For example, "0" drops the table outright,
                    // while "12" keeps the data by renaming the table to AXIUM_API_ERR_LOG_TMP and
                    // copying it back later.
                    string query = "select count(1) from AXIUM_API_ERR_LOG";
                    string result = DbManager.ExecuteQueryForResult(query);
                    int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                    if (records > 0)
                    {
                        // Drop the table restraints
                        if (IndexExists("AXIUM_API_ERR_LOG_PRIMARY"))
                        {
                            // The primary key constraint is dropped before the rename, so the
                            // recreated table can take the same constraint name.
                            DbManager.ExecuteNonQuery("ALTER TABLE AXIUM_API_ERR_LOG DROP CONSTRAINT AXIUM_API_ERR_LOG_PRIMARY");
                        }
                        DbManager.ExecuteNonQuery("ALTER TABLE AXIUM_API_ERR_LOG RENAME TO AXIUM_API_ERR_LOG_TMP");
                    }
                    // Drop the table
                    else
                    {
                        // An empty table holds no data worth keeping, so it is dropped with no
                        // copy.
                        DbManager.ExecuteNonQuery("DROP TABLE AXIUM_API_ERR_LOG");
                    }

                    // Recreate the table
                    TableHelper tableHelper = new TableHelper(this.DbManager,
                                                            "AXIUM_API_ERR_LOG",
                                                            TableSpace.Medium,
                                                            false);

                    // Primary Key
                    tableHelper.AddPKColumn("Id", "NUMBER(10)",
                        "Primary key sequence field", "Primary");

                    tableHelper.AddColumn("AxiumApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG entry during this error", true, string.Empty);
                    tableHelper.AddColumn("DateTime", "DATE", "Date and time of the error", true, string.Empty);
                    tableHelper.AddColumn("Application", "VARCHAR2(255 CHAR)", "Indicates if it came from queue-processor, public-api, or job-utils", true, string.Empty);
                    tableHelper.AddColumn("ERROR", "CLOB", "Error Message", true, string.Empty);

                    // Rebuilds the table with its columns in the order they were added here. The
                    // INSERT ... SELECT below relies on that order, because it names no target
                    // columns.
                    tableHelper.ExecuteCreateOrAlterTable("Table for storing Error log messages");

                    // Copy the data back
                    if (records > 0)
                    {
                        // Convert null to zero in number fields
                        string tableName = "AXIUM_API_ERR_LOG_TMP";
                        // Reads the NUMBER columns of the temporary table from the Oracle data
                        // dictionary, excluding views. The table name is upper case because that
                        // is how the dictionary stores unquoted names.
                        string queryColumns = string.Format(@"SELECT column_name FROM user_tab_columns
                           WHERE table_name = '{0}' and table_name NOT IN (SELECT view_name FROM user_views ) and data_type = 'NUMBER'", tableName);

                        // Before the copy, every null in a numeric column becomes zero, so the
                        // copied Id, which becomes the primary key, and the other numbers are
                        // never null.
                        foreach (System.Data.DataRow r in DbManager.ExecuteQuery(queryColumns).Tables[0].Rows)
                        {
                            string columnName = (string)r["column_name"];
                            // The column name goes inside double quotes, so mixed-case names such
                            // as AxiumApiLogId match exactly.
                            DbManager.ExecuteNonQuery(string.Format("UPDATE {0} SET \"{1}\" = 0 WHERE \"{1}\" IS NULL", tableName, columnName));
                        }
                        // Lists the five columns in the same order as the new table's definition
                        // above.
                        string query2 = "INSERT INTO AXIUM_API_ERR_LOG (SELECT \"Id\", \"AxiumApiLogId\", \"DateTime\", \"Application\", \"ERROR\" FROM AXIUM_API_ERR_LOG_TMP)";
                        DbManager.ExecuteNonQuery(query2);
                        // The temporary table is dropped only after the copy succeeds, so a failed
                        // copy leaves the data in AXIUM_API_ERR_LOG_TMP.
                        DbManager.ExecuteNonQuery("DROP TABLE AXIUM_API_ERR_LOG_TMP");
                    }

                    Log("Changed to ensure fields in AXIUM_API_ERR_LOG table are in the right order ");

                    // Recorded on both the drop path and the copy path.
                    ScriptExecutedSuccessfully(RunOnceScripts.FIX_ERRLOG_FIELDORDER);
                }
            }
            catch (AxiumDBUpgradeErrorException agex)
            {
                Log(agex);
                throw new AxiumDBUpgradeErrorException(agex);
            }
        }
        #endregion

        #region v7.8.800 PLPA-191
        [VersionUpgrade.Order(1768)]
        private void InsertSendEmailErrorMessageISETTING()
        {
            if (TableExists("ISETTING"))
            {
                // Four count-then-insert blocks for UI message keys. The first two, in group 56,
                // rewrap failures as warnings; the last two, in group 72, rewrap them as errors.
                string query = "select count(1) from ISETTING where \"Key\" = 'UI.PasswordResetInvalidCredentials'";
                string result = DbManager.ExecuteQueryForResult(query);
                int records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    // The doubled '' in "doesn''t" is SQL escaping for one apostrophe, in both the
                    // value and the description.
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.PasswordResetInvalidCredentials', 3, 56, 22, 'Sorry, your entry doesn''t match our records. Please try again.', " +
                        "'Text to display after user tries to submit form with invalid credentials in Password Reset Request page. Default value: Sorry, your entry doesn''t match our records. Please try again.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.PasswordResetInvalidCredentials setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }

                // Priority 23 places this key after the priority 22 key above in the same group
                // 56.
                query = "select count(1) from ISETTING where \"Key\" = 'UI.PasswordResetEmailFailed'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.PasswordResetEmailFailed', 3, 56, 23, 'Error sending email. Please contact us for assistance.', " +
                        "'Text to display after email fails to send with valid credentials in Password Reset Request page. Default value: Error sending email. Please contact us for assistance.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.PasswordResetEmailFailed setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }

                // Same invalid-credentials text as the password-reset key, under group 72 with
                // priority 28.
                query = "select count(1) from ISETTING where \"Key\" = 'UI.SelfRegistrationInvalidCredentials'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.SelfRegistrationInvalidCredentials', 3, 72, 28, 'Sorry, your entry doesn''t match our records. Please try again.', " +
                        "'Text to display after user tries to submit form with invalid credentials in Patient Self Registration page. Default value: Sorry, your entry doesn''t match our records. Please try again.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.SelfRegistrationInvalidCredentials setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        // From this key on, an insert failure is rewrapped as an error rather than
                        // a warning.
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }

                // The last key in the method, group 72 with priority 29.
                query = "select count(1) from ISETTING where \"Key\" = 'UI.SelfRegistrationEmailFailed'";
                result = DbManager.ExecuteQueryForResult(query);
                records = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (records == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('UI.SelfRegistrationEmailFailed', 3, 72, 29, 'Error sending email. Please contact us for assistance.', " +
                        "'Text to display after email fails to send with valid credentials in Patient Self Registration page. Default value: Error sending email. Please contact us for assistance.')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new UI.SelfRegistrationEmailFailed setting in ISETTING");
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeErrorException(ex);
                    }
                }
            }
        }
        #endregion

        #region Jira 23117

        [VersionUpgrade.Order(1861)]
        private void InsertPassChartNumberToDDXSysOptsFlag()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    // GetRowCount treats a non-numeric result as zero, so the insert is attempted
                    // unless the count parses to a number above zero. string.Format is given no
                    // arguments, so the SQL text passes through unchanged.
                    if (this.GetRowCount(string.Format(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'eLabChartNumber'")) == 0)
                    {
                        // The insert names no columns; its four values follow SYSOPTS's own column
                        // order, with the flag stored as 0.
                        string insert = string.Format(@"INSERT INTO SYSOPTS VALUES ('eLabChartNumber',0, 0, 'Flag to indicate passing Chart Number to DDX.')");
                        DbManager.ExecuteInsert(insert);
                        Log("Added eLabChartNumber in SYSOPTS table.");
                    }
                }
                catch (AxiumDBUpgradeErrorException agex)
                {
                    Log(agex);
                    throw new AxiumDBUpgradeErrorException(agex);
                }
            }
            else
            {
                // A missing SYSOPTS table is logged at warning severity and no exception is
                // thrown, so the step ends without adding the flag.
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.Warning);
            }
        }
        #endregion
    }
}
