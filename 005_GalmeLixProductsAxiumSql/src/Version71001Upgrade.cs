/*
 * Applies one version's schema and data changes to an Oracle database. The steps refresh two
 * stored reports, rebuild the global temporary tables and indices used by the AR_DEPT_PKG.sql
 * package script, run that script and a template script, and rewrite station-option (INIDEF) and
 * system-option (SYSOPTS) rows for the updater feature. Each step is a private parameterless
 * method tagged with an Order number, and none is called from inside this class. Steps share the
 * DbManager connection and the run-once markers read by ScriptHasBeenExecuted and written by
 * ScriptExecutedSuccessfully, which let two steps skip their work on later runs. Failures leave
 * each step wrapped in one of three upgrade exception types, and several steps rewrite the same
 * INIDEF row 1054, so step order decides that row's final text.
 */
using static DbUpgradeController.VersionUpgrade;
using System;


namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// ------------------------------------------------------
    /// UPGRADE CLASS FOR DBUPDATE UTILITY - VERSION 7.10.0.1
    /// ------------------------------------------------------
    /// </summary>
    public class Version71001Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// This must match the directory name inside DbUpgrade\Update-SQL
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber => AxiumVersionNumber.version71001;

        #region Upgrade Methods

        #pragma warning disable IDE0051  // This methods are executed by reflection from AxiumVersionUpgrade
        
        /// <summary>
        /// Refreshes the stored eobform.rpt report from the path built by GetSReportPath. Any
        /// exception is wrapped in AxiumDBUpgradeLogAndContinueException without a Log call in this
        /// method, unlike most other steps, which log before wrapping.
        /// </summary>
        [Order(33)]
        private void UpdateEOBFORMSReport()
        {
            try
            {
                Log("Update sreport - eobform.rpt");
                UpdateSReport(GetSReportPath("eobform.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Sets the Default column of the INIDEF row whose Inidef key is 1054 to '0'. The steps
        /// tagged 491, 540 and 595 rewrite other columns of the same row, but none of them touches
        /// Default, so the value written here stands after all four.
        /// </summary>
        [Order(48)]
        private void UpdateLiveUpdateDefaultValue()
        {
            try
            {
                Log("UPDATE default value of LiveUpdater in INIDEF to 0");

                // Column names are double-quoted because they are mixed case and Oracle folds
                // unquoted identifiers to upper case. Default is also a reserved word that would
                // not parse unquoted. If no row has Inidef 1054, the UPDATE affects zero rows and
                // raises no error.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Default"" = '0' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                // The catch takes every exception type, so any failure of this UPDATE is logged
                // and then surfaces as AxiumDBUpgradeErrorException.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the session-scoped work tables that AR_DEPT_PKG.sql (run by the step tagged
        /// 453) relies on. HISTORY_AR_GLOBAL_TEMP and HISTORY_AR_GLOBAL_TEMP2 are dropped if
        /// present and recreated with their indices. HISTORY_AR_GLOBAL_TEMP3 keeps its table and
        /// only gets fresh indices. The whole body runs once per database, guarded by the
        /// ARDEPTRECONCILTable run-once marker.
        /// </summary>
        [Order(65)]
        private void Update_ARDEPTRECONCILTables()
        {
            try
            {
                // The marker is written only after every drop and create below has succeeded. An
                // exception midway therefore leaves it unset, and the whole block runs again on
                // the next upgrade. The existence checks before each DROP let that rerun get past
                // objects the earlier attempt already created.
                if (!ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.ARDEPTRECONCILTable))
                {
                    // HISTORY_AR_GLOBAL_TEMP3 is new and HISTORY_AR_GLOBAL_TEMP is
                    // the old table. If HISTORY_AR_GLOBAL_TEMP is still there, drop
                    // it before the new packages are compiled.
                    if (TableExists("HISTORY_AR_GLOBAL_TEMP"))
                    {
                        // The CREATE TABLE that follows would fail while the name is still in use,
                        // so the drop must come first. Dropping a table also drops its indices, so
                        // the CREATE INDEX statements after the create cannot collide with indices
                        // from an earlier run.
                        DbManager.ExecuteNonQuery(@"DROP TABLE HISTORY_AR_GLOBAL_TEMP");
                        Log("Dropped table HISTORY_AR_GLOBAL_TEMP.");
                    }

                    // Recreate the table because the AR_DEPT_PKG.sql relies on
                    // a different set of fields.
                    DbManager.ExecuteNonQuery(@"CREATE GLOBAL TEMPORARY TABLE HISTORY_AR_GLOBAL_TEMP
                        (""History"" NUMBER(10,0), 
                        ""HistoryType"" NUMBER(5, 0),
                        ""Type"" NUMBER(5, 0),
                        ""Id"" NUMBER(10, 0),
                        ""Treatment"" NUMBER(5, 0),
                        ""Patient"" NUMBER(10, 0),
                        ""Family"" NUMBER(10, 0),
                        ""Status"" CHAR(6 CHAR),
                        ""EDI"" CHAR(15 CHAR),
                        ""EDIStatus"" NUMBER(5, 0),
                        ""Date"" DATE,
                        ""SubmitDate"" DATE,
                        ""ClaimDoctor"" CHAR(10 CHAR),
                        ""Submitted"" NUMBER(5, 0),
                        ""TreatmentDate"" DATE,
                        ""CreationDate"" DATE,
                        ""Procedure"" CHAR(7 CHAR),
                        ""Code"" CHAR(6 CHAR),
                        ""Site"" CHAR(3 CHAR),
                        ""Surface"" CHAR(6 CHAR),
                        ""Unit"" NUMBER,
                        ""Producer"" CHAR(10 CHAR),
                        ""Total"" NUMBER,
                        ""InsTotal"" NUMBER,
                        ""Company1"" CHAR(6 CHAR),
                        ""Policy1"" VARCHAR2(20 CHAR),
                        ""Category1"" CHAR(6 CHAR),
                        ""Item1"" NUMBER(10, 0),
                        ""Deduct1"" NUMBER,
                        ""Assign1"" NUMBER(5, 0),
                        ""Eligible1"" NUMBER,
                        ""Pct1"" NUMBER,
                        ""Amount1"" NUMBER,
                        ""InsPayed1"" NUMBER,
                        ""InsAdj1"" NUMBER,
                        ""Company2"" CHAR(6 CHAR),
                        ""Policy2"" VARCHAR2(20 CHAR),
                        ""Category2"" CHAR(6 CHAR),
                        ""Item2"" NUMBER(10, 0),
                        ""Assign2"" NUMBER(5, 0),
                        ""Deduct2"" NUMBER,
                        ""Eligible2"" NUMBER,
                        ""Pct2"" NUMBER,
                        ""Amount2"" NUMBER,
                        ""InsPayed2"" NUMBER,
                        ""InsAdj2"" NUMBER,
                        ""Company3"" CHAR(6 CHAR),
                        ""Policy3"" VARCHAR2(20 CHAR),
                        ""Category3"" CHAR(6 CHAR),
                        ""Item3"" NUMBER(10, 0),
                        ""Assign3"" NUMBER(5, 0),
                        ""Deduct3"" NUMBER,
                        ""Eligible3"" NUMBER,
                        ""Pct3"" NUMBER,
                        ""Amount3"" NUMBER,
                        ""InsPayed3"" NUMBER,
                        ""InsAdj3"" NUMBER,
                        ""Description"" VARCHAR2(60 CHAR),
                        ""Deleted"" NUMBER(5, 0),
                        ""Bank"" CHAR(6 CHAR),
                        ""Payed"" NUMBER,
                        ""InsPayed"" NUMBER,
                        ""PtAdj"" NUMBER,
                        ""InsAdj"" NUMBER,
                        ""EstimateF"" NUMBER(10, 0),
                        ""Additional"" CHAR(7 CHAR),
                        ""TxStatus"" CHAR(6 CHAR),
                        ""User"" NUMBER(10, 0),
                        ""PtWriteOff"" NUMBER,
                        ""PolicyId1"" NUMBER(10, 0),
                        ""PolicyId2"" NUMBER(10, 0),
                        ""PolicyId3"" NUMBER(10, 0),
                        ""InsStatus1"" NUMBER(5, 0),
                        ""InsStatus2"" NUMBER(5, 0),
                        ""InsStatus3"" NUMBER(5, 0),
                        ""IsBankDeposit"" NUMBER(5, 0),
                        ""ChartTrx"" NUMBER(10, 0),
                        ""PlanTotal"" NUMBER,
                        ""Phase"" CHAR(2 CHAR),
                        ""Seq"" NUMBER(5, 0),
                        ""AppUser"" NUMBER(10, 0),
                        ""AppDate"" DATE,
                        ""Grading"" NUMBER(10, 0),
                        ""Site2"" CHAR(3 CHAR),
                        ""Custom1"" CHAR(6 CHAR),
                        ""Custom2"" CHAR(6 CHAR),
                        ""PayPlanId"" NUMBER(10, 0),
                        ""Discipline"" CHAR(15 CHAR),
                        ""DiscountedPmtId"" NUMBER(10, 0),
                        ""Location"" CHAR(6 CHAR),
                        ""OrigAssign1"" NUMBER(5, 0),
                        ""OrigAssign2"" NUMBER(5, 0),
                        ""OrigAssign3"" NUMBER(5, 0),
                        ""InDispute"" NUMBER(5, 0),
                        ""DisputeDate"" DATE,
                        ""DeletionDate"" DATE,
                        ""EDIPat"" CHAR(15 CHAR),
                        ""EDIPatStatus"" NUMBER(5, 0),
                        ""InsTransfer1"" NUMBER,
                        ""InsTransfer2"" NUMBER,
                        ""InsTransfer3"" NUMBER,
                        ""InsTransfer"" NUMBER,
                        ""InsPmtId"" NUMBER(10, 0),
                        ""StationId"" NUMBER(10, 0),
                        ""Practice"" NUMBER(5, 0),
                        ""Suspended"" NUMBER(5, 0),
                        ""DelAppUser"" NUMBER(10, 0),
                        ""DelAppDate"" DATE,
                        ""OrthoStatus"" NUMBER(5, 0),
                        ""CvgType"" NUMBER(5, 0),
                        ""ModifiedDate"" DATE,
                        ""OrigClaimDate"" DATE,
                        ""SubmitMode"" NUMBER(5, 0),
                        ""Custom3"" CHAR(6 CHAR),
                        ""Custom4"" CHAR(6 CHAR),
                        ""CorrespondCode"" CHAR(7 CHAR),
                        ""InsCvgType1"" NUMBER(5, 0),
                        ""InsCvgType2"" NUMBER(5, 0),
                        ""InsCvgType3"" NUMBER(5, 0),
                        ""OrigRecNo"" NUMBER(10, 0),
                        ""EntryUser"" NUMBER(10, 0),
                        ""PlanInProcTotal"" NUMBER,
                        ""TrxDep"" NUMBER(10, 0),
                        ""CustomaryTotal"" NUMBER,
                        ""TaxRate"" NUMBER,
                        ""TaxAmount"" NUMBER,
                        ""ReportPeriod"" CHAR(11 BYTE),
                        ""Department"" CHAR(6 BYTE),
                        ""Producer_TypeCode"" CHAR(1 CHAR),
                        ""Producer_PGroup"" CHAR(6 CHAR),
                        ""Producer_Year"" NUMBER(10, 0),
                        ""Patient_CustomCode1"" CHAR(6 CHAR),
                        ""Patient_CustomCode2"" CHAR(6 CHAR),
                        ""Patient_CustomCode3"" CHAR(6 CHAR),
                        ""Patient_CustomCode4"" CHAR(6 CHAR),
                        ""Patient_CustomCode5"" CHAR(6 CHAR),
                        ""Patient_CustomCode6"" CHAR(6 CHAR),
                        ""Patient_CustomCode7"" CHAR(6 CHAR),
                        ""Patient_CustomCode8"" CHAR(6 CHAR),
                        ""Patient_CustomCode9"" CHAR(6 CHAR),
                        ""Patient_CustomCode10"" CHAR(6 CHAR),
                        ""ReportGroupBy1"" NUMBER,
                        ""ReportGroupBy1Description"" CHAR(23 BYTE),
                        ""ReportGroupBy2"" NUMBER,
                        ""ReportGroupBy2Description"" CHAR(23 BYTE),
                        ""ReportFromDate"" DATE,
                        ""ReportToDate"" DATE,
                        ""ReportIsDetailed"" NUMBER,
                        ""ReportIncludeUnallocated"" NUMBER
                        ) ON COMMIT PRESERVE ROWS ");

                    // The unique index on History makes an insert fail when its non-null History
                    // value is already present in the table's rows. The table was just created
                    // empty, so building the index cannot fail on existing data.
                    DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx1 on history_ar_global_temp (\"History\")");
                    // A second unique index, over the combination OrigRecNo, Family, History in
                    // that column order, with OrigRecNo as its leading column.
                    DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx2 on history_ar_global_temp (\"OrigRecNo\", \"Family\", \"History\")");

                    // Same drop-before-create pattern as for HISTORY_AR_GLOBAL_TEMP: without the
                    // drop, the CREATE below would fail whenever an earlier run had left
                    // HISTORY_AR_GLOBAL_TEMP2 in place.
                    if (TableExists("HISTORY_AR_GLOBAL_TEMP2"))
                    {
                        DbManager.ExecuteNonQuery(@"DROP TABLE HISTORY_AR_GLOBAL_TEMP2");
                        Log("Dropped table HISTORY_AR_GLOBAL_TEMP2.");
                    }

                    // HISTORY_AR_GLOBAL_TEMP2 starts with the same columns as
                    // HISTORY_AR_GLOBAL_TEMP and adds a block of Report-prefixed columns after
                    // ReportIncludeUnallocated. As a global temporary table with ON COMMIT
                    // PRESERVE ROWS, its definition is permanent. Each session sees only its own
                    // rows, which survive commits and disappear when the session ends.
                    DbManager.ExecuteNonQuery(@"CREATE GLOBAL TEMPORARY TABLE HISTORY_AR_GLOBAL_TEMP2
                           (""History"" NUMBER(10,0), 
                           ""HistoryType"" NUMBER(5, 0),
                           ""Type"" NUMBER(5, 0),
                           ""Id"" NUMBER(10, 0),
                           ""Treatment"" NUMBER(5, 0),
                           ""Patient"" NUMBER(10, 0),
                           ""Family"" NUMBER(10, 0),
                           ""Status"" CHAR(6 CHAR),
                           ""EDI"" CHAR(15 CHAR),
                           ""EDIStatus"" NUMBER(5, 0),
                           ""Date"" DATE,
                           ""SubmitDate"" DATE,
                           ""ClaimDoctor"" CHAR(10 CHAR),
                           ""Submitted"" NUMBER(5, 0),
                           ""TreatmentDate"" DATE,
                           ""CreationDate"" DATE,
                           ""Procedure"" CHAR(7 CHAR),
                           ""Code"" CHAR(6 CHAR),
                           ""Site"" CHAR(3 CHAR),
                           ""Surface"" CHAR(6 CHAR),
                           ""Unit"" NUMBER,
                           ""Producer"" CHAR(10 CHAR),
                           ""Total"" NUMBER,
                           ""InsTotal"" NUMBER,
                           ""Company1"" CHAR(6 CHAR),
                           ""Policy1"" VARCHAR2(20 CHAR),
                           ""Category1"" CHAR(6 CHAR),
                           ""Item1"" NUMBER(10, 0),
                           ""Deduct1"" NUMBER,
                           ""Assign1"" NUMBER(5, 0),
                           ""Eligible1"" NUMBER,
                           ""Pct1"" NUMBER,
                           ""Amount1"" NUMBER,
                           ""InsPayed1"" NUMBER,
                           ""InsAdj1"" NUMBER,
                           ""Company2"" CHAR(6 CHAR),
                           ""Policy2"" VARCHAR2(20 CHAR),
                           ""Category2"" CHAR(6 CHAR),
                           ""Item2"" NUMBER(10, 0),
                           ""Assign2"" NUMBER(5, 0),
                           ""Deduct2"" NUMBER,
                           ""Eligible2"" NUMBER,
                           ""Pct2"" NUMBER,
                           ""Amount2"" NUMBER,
                           ""InsPayed2"" NUMBER,
                           ""InsAdj2"" NUMBER,
                           ""Company3"" CHAR(6 CHAR),
                           ""Policy3"" VARCHAR2(20 CHAR),
                           ""Category3"" CHAR(6 CHAR),
                           ""Item3"" NUMBER(10, 0),
                           ""Assign3"" NUMBER(5, 0),
                           ""Deduct3"" NUMBER,
                           ""Eligible3"" NUMBER,
                           ""Pct3"" NUMBER,
                           ""Amount3"" NUMBER,
                           ""InsPayed3"" NUMBER,
                           ""InsAdj3"" NUMBER,
                           ""Description"" VARCHAR2(60 CHAR),
                           ""Deleted"" NUMBER(5, 0),
                           ""Bank"" CHAR(6 CHAR),
                           ""Payed"" NUMBER,
                           ""InsPayed"" NUMBER,
                           ""PtAdj"" NUMBER,
                           ""InsAdj"" NUMBER,
                           ""EstimateF"" NUMBER(10, 0),
                           ""Additional"" CHAR(7 CHAR),
                           ""TxStatus"" CHAR(6 CHAR),
                           ""User"" NUMBER(10, 0),
                           ""PtWriteOff"" NUMBER,
                           ""PolicyId1"" NUMBER(10, 0),
                           ""PolicyId2"" NUMBER(10, 0),
                           ""PolicyId3"" NUMBER(10, 0),
                           ""InsStatus1"" NUMBER(5, 0),
                           ""InsStatus2"" NUMBER(5, 0),
                           ""InsStatus3"" NUMBER(5, 0),
                           ""IsBankDeposit"" NUMBER(5, 0),
                           ""ChartTrx"" NUMBER(10, 0),
                           ""PlanTotal"" NUMBER,
                           ""Phase"" CHAR(2 CHAR),
                           ""Seq"" NUMBER(5, 0),
                           ""AppUser"" NUMBER(10, 0),
                           ""AppDate"" DATE,
                           ""Grading"" NUMBER(10, 0),
                           ""Site2"" CHAR(3 CHAR),
                           ""Custom1"" CHAR(6 CHAR),
                           ""Custom2"" CHAR(6 CHAR),
                           ""PayPlanId"" NUMBER(10, 0),
                           ""Discipline"" CHAR(15 CHAR),
                           ""DiscountedPmtId"" NUMBER(10, 0),
                           ""Location"" CHAR(6 CHAR),
                           ""OrigAssign1"" NUMBER(5, 0),
                           ""OrigAssign2"" NUMBER(5, 0),
                           ""OrigAssign3"" NUMBER(5, 0),
                           ""InDispute"" NUMBER(5, 0),
                           ""DisputeDate"" DATE,
                           ""DeletionDate"" DATE,
                           ""EDIPat"" CHAR(15 CHAR),
                           ""EDIPatStatus"" NUMBER(5, 0),
                           ""InsTransfer1"" NUMBER,
                           ""InsTransfer2"" NUMBER,
                           ""InsTransfer3"" NUMBER,
                           ""InsTransfer"" NUMBER,
                           ""InsPmtId"" NUMBER(10, 0),
                           ""StationId"" NUMBER(10, 0),
                           ""Practice"" NUMBER(5, 0),
                           ""Suspended"" NUMBER(5, 0),
                           ""DelAppUser"" NUMBER(10, 0),
                           ""DelAppDate"" DATE,
                           ""OrthoStatus"" NUMBER(5, 0),
                           ""CvgType"" NUMBER(5, 0),
                           ""ModifiedDate"" DATE,
                           ""OrigClaimDate"" DATE,
                           ""SubmitMode"" NUMBER(5, 0),
                           ""Custom3"" CHAR(6 CHAR),
                           ""Custom4"" CHAR(6 CHAR),
                           ""CorrespondCode"" CHAR(7 CHAR),
                           ""InsCvgType1"" NUMBER(5, 0),
                           ""InsCvgType2"" NUMBER(5, 0),
                           ""InsCvgType3"" NUMBER(5, 0),
                           ""OrigRecNo"" NUMBER(10, 0),
                           ""EntryUser"" NUMBER(10, 0),
                           ""PlanInProcTotal"" NUMBER,
                           ""TrxDep"" NUMBER(10, 0),
                           ""CustomaryTotal"" NUMBER,
                           ""TaxRate"" NUMBER,
                           ""TaxAmount"" NUMBER,
                           ""ReportPeriod"" CHAR(11 BYTE),
                           ""Department"" CHAR(6 BYTE),
                           ""Producer_TypeCode"" CHAR(1 CHAR),
                           ""Producer_PGroup"" CHAR(6 CHAR),
                           ""Producer_Year"" NUMBER(10, 0),
                           ""Patient_CustomCode1"" CHAR(6 CHAR),
                           ""Patient_CustomCode2"" CHAR(6 CHAR),
                           ""Patient_CustomCode3"" CHAR(6 CHAR),
                           ""Patient_CustomCode4"" CHAR(6 CHAR),
                           ""Patient_CustomCode5"" CHAR(6 CHAR),
                           ""Patient_CustomCode6"" CHAR(6 CHAR),
                           ""Patient_CustomCode7"" CHAR(6 CHAR),
                           ""Patient_CustomCode8"" CHAR(6 CHAR),
                           ""Patient_CustomCode9"" CHAR(6 CHAR),
                           ""Patient_CustomCode10"" CHAR(6 CHAR),
                           ""ReportGroupBy1"" NUMBER,
                           ""ReportGroupBy1Description"" CHAR(23 BYTE),
                           ""ReportGroupBy2"" NUMBER,
                           ""ReportGroupBy2Description"" CHAR(23 BYTE),
                           ""ReportFromDate"" DATE,
                           ""ReportToDate"" DATE,
                           ""ReportIsDetailed"" NUMBER,
                           ""ReportIncludeUnallocated"" NUMBER,
                           ""ReportHistoryTypeDescription"" CHAR(30 BYTE),
                           ""ReportTotal"" NUMBER,
                           ""ReportInsTotal"" NUMBER,
                           ""ReportPayed"" NUMBER,
                           ""ReportInsPayed"" NUMBER,
                           ""ReportPtAdj"" NUMBER,
                           ""ReportInsAdj"" NUMBER,
                           ""ReportInsTransfer"" NUMBER,
                           ""ReportDepartment"" CHAR(6 BYTE),
                           ""ReportDiscipline"" CHAR(15 CHAR),
                           ""ReportProcedure"" CHAR(7 CHAR),
                           ""ReportPractice"" NUMBER(5, 0),
                           ""ReportClaimDoctor"" CHAR(10 CHAR),
                           ""ReportLocation"" CHAR(6 CHAR),
                           ""ReportEntryUser"" NUMBER(10, 0),
                           ""ReportAppUser"" NUMBER(10, 0),
                           ""ReportCustom1"" CHAR(6 CHAR),
                           ""ReportCustom2"" CHAR(6 CHAR),
                           ""ReportProducer"" CHAR(10 CHAR),
                           ""ReportTypeCode"" CHAR(1 CHAR),
                           ""ReportPGroup"" CHAR(6 CHAR),
                           ""ReportYear"" NUMBER(10, 0),
                           ""ReportCustomCode1"" CHAR(6 CHAR),
                           ""ReportCustomCode2"" CHAR(6 CHAR),
                           ""ReportCustomCode3"" CHAR(6 CHAR),
                           ""ReportCustomCode4"" CHAR(6 CHAR),
                           ""ReportCustomCode5"" CHAR(6 CHAR),
                           ""ReportCustomCode6"" CHAR(6 CHAR),
                           ""ReportCustomCode7"" CHAR(6 CHAR),
                           ""ReportCustomCode8"" CHAR(6 CHAR),
                           ""ReportCustomCode9"" CHAR(6 CHAR),
                           ""ReportCustomCode10"" CHAR(6 CHAR)
                           ) ON COMMIT PRESERVE ROWS ");

                    // Unlike the indices on HISTORY_AR_GLOBAL_TEMP, these two are not unique, so
                    // this table accepts several rows with the same History value or the same
                    // OrigRecNo, Family, History combination.
                    DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx1 on history_ar_global_temp2 (\"History\")");
                    DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx2 on history_ar_global_temp2 (\"OrigRecNo\", \"Family\", \"History\")");

                    // Drop and recreate the indices of HISTORY_AR_GLOBAL_TEMP3
                    if (IndexExists("history_ar_global_temp3_idx1"))
                    {
                        // Each drop is guarded by IndexExists because DROP INDEX on a missing name
                        // raises an error. That error would abort the block before the run-once
                        // marker is set, and the step would fail the same way on every later run.
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx1");
                    }

                    if (IndexExists("history_ar_global_temp3_idx2"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx2");
                    }

                    // history_ar_global_temp3_idx3 is dropped here but not recreated below; only
                    // idx1 and idx2 are built again for HISTORY_AR_GLOBAL_TEMP3.
                    if (IndexExists("history_ar_global_temp3_idx3"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx3");
                    }

                    // These statements need HISTORY_AR_GLOBAL_TEMP3 to exist already, since this
                    // method never creates it; if it is missing, the CREATE INDEX throws and the
                    // marker stays unset. Its idx2 keys on OrigRecNo, HistoryType, Type, a
                    // different column set from the idx2 indices on the other two tables.
                    DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx1 on history_ar_global_temp3 (\"History\")");
                    DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx2 on history_ar_global_temp3 (\"OrigRecNo\", \"HistoryType\", \"Type\")");

                    // Only this temp4 index is dropped; nothing named temp4 is created in this
                    // method.
                    if (IndexExists("history_ar_global_temp4_idx1"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp4_idx1");
                    }

                    Log("Updated temporary tables and indices used by AR_DEPT_PKG.sql.");
                    // Recording the marker last means later runs skip the block only after every
                    // statement above has completed once.
                    ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.ARDEPTRECONCILTable);
                }
            }
            catch (AxiumDBUpgradeErrorException ax)
            {
                // Only an AxiumDBUpgradeErrorException is logged and rewrapped in a new exception
                // of the same type here. An exception of any other type leaves the method as
                // thrown, without this Log call.
                Log(ax);
                throw new AxiumDBUpgradeErrorException(ax);
            }
        }

        /// <summary>
        /// Runs AR_DEPT_PKG.sql from the path given by GetScriptPath. Its Order of 453 is higher
        /// than the 65 of the table rebuild, which the comments there tie to this package. Any
        /// failure is logged and rethrown as AxiumDBUpgradeWarningException rather than the Error
        /// wrapper used by the INIDEF and SYSOPTS steps.
        /// </summary>
        [Order(453)]
        private void UpdateArDeptPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_PKG.sql");

                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }

        }

        /// <summary>
        /// Removes two SYSOPTS rows and rewrites the descriptions of two others. Every statement
        /// matches on Name only, so a missing name means zero rows affected and no error, and
        /// rerunning the step gives the same end state.
        /// </summary>
        [Order(469)]
        private void UpdateLiveUpdaterRelatedSysOpts()
        {
            try
            {
                DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_BaseAddress' OR \"Name\" = 'LiveUpdate_LatestVersion'");
                // Here each Log call follows its statement, so a message appears only once that
                // statement has completed. After a failure, the last message names the statement
                // before the one that failed.
                Log("Delete LiveUpdate_BaseAddress and LiveUpdate_LatestVersion from SYSOPTS");

                // Only Description changes here. The Value of LiveUpdate_BucketName is written by
                // the step tagged 558, and only on that step's first run.
                DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Description"" = 'AWS Bucket name to use' WHERE ""Name"" = 'LiveUpdate_BucketName'");
                Log("Update description of LiveUpdate_BucketName SysOpt");

                DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Description"" = 'AWS Region endpoint to use' WHERE ""Name"" = 'LiveUpdate_Region'");
                Log("Update description of LiveUpdate_Region SysOpt");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Same narrow catch as in the table rebuild: only AxiumDBUpgradeErrorException is
                // logged and rewrapped, and any other exception type leaves the method unlogged by
                // it.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Sets Description and a single-line Values text on INIDEF row 1054. The step tagged 540
        /// rewrites Values with line breaks, and the step tagged 595 rewrites both columns again.
        /// The text written here therefore remains only if neither of those steps runs after this
        /// one.
        /// </summary>
        [Order(491)]
        private void UpdateLiveUpdateDescriptionAndValues()
        {
            try
            {
                Log("UPDATE description and values of LiveUpdater in INIDEF");
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Description"" = 'Option to enable or disable live update', 
                                            ""Values"" = '0 - Off (Disable and continue to use auto-update), 1 - On Prompt (LiveUpdate with prompt), 2 - On Auto (LiveUpdate without prompt)' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Refreshes the stored PrdOverview.rpt report in the same way as the eobform.rpt step.
        /// Failures are wrapped in AxiumDBUpgradeLogAndContinueException with no Log call in this
        /// method.
        /// </summary>
        [Order(509)]
        private void UpdatePrdOverviewSReport()
        {
            try
            {
                Log("Update sreport - PrdOverview.rpt");
                UpdateSReport(GetSReportPath("PrdOverview.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Runs CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql. Only
        /// DbUpgradeUtils.Exceptions.GalmeLixException is caught, logged and rethrown as
        /// AxiumDBUpgradeWarningException; exceptions of other types leave the method directly.
        /// </summary>
        [Order(524)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");                
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (DbUpgradeUtils.Exceptions.GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }

        }

        /// <summary>
        /// Rewrites only the Values column of INIDEF row 1054, putting each of the three options on
        /// its own line. Description and Default are left as they are.
        /// </summary>
        [Order(540)]
        private void UpdateLiveUpdaterStationOptionValues()
        {
            try
            {
                Log("UPDATE values of LiveUpdater in INIDEF");
                // In Oracle SQL, || concatenates and CHR(13)||CHR(10) adds a carriage return plus
                // line feed. The stored value is three lines: the Off option, the On Prompt option
                // and the On Auto option. The first two lines keep their trailing commas.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET  
                                            ""Values"" = '0 - Off (Disable and continue to use auto-update),'||CHR(13)||CHR(10)||'1 - On Prompt (LiveUpdate with prompt),'||CHR(13)||CHR(10)||'2 - On Auto (LiveUpdate without prompt)' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Writes the updater's storage location, access key id, region and encrypted secret into
        /// SYSOPTS once per database, gated by the RunLiveUpdateVerRel marker. The UPDATE
        /// statements have no condition on the current Value, so on the first run they replace
        /// whatever is stored, empty or not.
        /// </summary>
        [Order(558)]
        private void PopulateLiveUpdaterSysoptsIfEmpty()
        {
            try
            {
                // Once the marker is set, this step changes nothing in SYSOPTS on any later run,
                // whatever those options then hold.
                if (!ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.RunLiveUpdateVerRel))
                {
                    Log("UPDATE LiveUpdater system options if they are empty");
                    // Name is the only filter, so a missing option row means zero rows updated and
                    // no error; this step never inserts the row.
                    DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET  
                                            ""Value"" = 'pelnomex-axium-installation-files' 
                                            WHERE ""Name"" = 'LiveUpdate_BucketName'");
                    DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET  
                                            ""Value"" = 'YOUR_AWS_ACCESS_KEY_ID' 
                                            WHERE ""Name"" = 'LiveUpdate_KeyId'");
                    DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET  
                                            ""Value"" = 'us-west-2' 
                                            WHERE ""Name"" = 'LiveUpdate_Region'");

                    // The secret is encrypted with the value of the AES_ClientKey option before
                    // storing, so the stored text depends on that key. If the key comes back null,
                    // empty or whitespace, LiveUpdate_SecretKey is left unchanged while the other
                    // three options are still written.
                    string aesClientKey = DbManager.ExecuteQueryForResult(@"SELECT ""Value"" FROM SYSOPTS WHERE ""Name"" = 'AES_ClientKey'");
                    if (!string.IsNullOrWhiteSpace(aesClientKey))
                    {
                        // The ?. makes a null result from AdvancedEncrypt interpolate as an empty
                        // string, giving the literal ''. Doubling each single quote keeps the
                        // encrypted text inside the SQL string literal; for example, a result of
                        // ab'c is written as 'ab''c'.
                        DbManager.ExecuteNonQuery($@"UPDATE SYSOPTS SET  
                                             ""Value"" = '{Library.TELLELINEncrypt.AdvancedEncrypt("YOUR_AWS_SECRET_ACCESS_KEY", aesClientKey)?.Replace("'", "''")}' 
                                             WHERE ""Name"" = 'LiveUpdate_SecretKey'");
                    }
                }

                // The marker call sits outside the if, so it runs on every execution of this step,
                // including ones that skipped the updates. It is reached only when nothing above
                // has thrown.
                ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.RunLiveUpdateVerRel);
            }
            catch (Exception ex)
            {
                // Any exception, including a failing query or encryption, is logged and wrapped as
                // AxiumDBUpgradeErrorException. On a first run that also means the marker is not
                // recorded and the updates are attempted again next time.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Renames the station option in INIDEF row 1054 by setting Section to LiveUpdater and Key
        /// to IncludeInLiveUpdater, and rewrites Description and the three-line Values text. Its
        /// Order of 595 is the highest in this class, and it sets every column the steps tagged 491
        /// and 540 write. If the steps run in ascending Order, this text is the one left on the
        /// row.
        /// </summary>
        [Order(595)]
        private void RenameLiveUpdateToLiveUpdaterForStationOption()
        {
            try
            {
                Log("Rename Live update, Live updater to LiveUpdater in INIDEF");
                // Values uses the same CHR(13)||CHR(10) line breaks as the step tagged 540, with
                // reworded option text.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET  
                                            ""Section"" = 'LiveUpdater', 
                                            ""Key"" = 'IncludeInLiveUpdater', 
                                            ""Description"" = 'Option to enable or disable LiveUpdater', 
                                            ""Values"" = '0 - Off (Disable and continue to use Auto Update),'||CHR(13)||CHR(10)||'1 - On Prompt (Use LiveUpdater with prompt),'||CHR(13)||CHR(10)||'2 - On Auto (Use LiveUpdater without prompt)' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                // As in the other INIDEF steps, every exception type is logged and rethrown as
                // AxiumDBUpgradeErrorException.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #pragma warning restore IDE0051

        #endregion

    }
}
