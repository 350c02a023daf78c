/*
 * Upgrades an Oracle Dorbetix schema to the 71100 level through a series of private, parameterless
 * steps, each tagged with an Order value that rises from the top of the class to the bottom. The
 * steps refresh stored reports, rewrite INIDEF and SYSOPTS rows, rebuild the global temporary
 * tables and indexes the AR reconciliation package reads, and add tables through TableHelper. They
 * also run PL/SQL scripts and drop or create indexes for database archiving. Steps that depend on
 * an earlier one, such as numbering TPARTYDEF's Order column after the table is created, carry a
 * higher Order value. Several steps guard themselves with run-once markers or existence checks so
 * a repeated run skips work already done. Each step turns what it catches into one of three
 * wrapper exceptions: log-and-continue, warning or error.
 */
using System;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using Library;

namespace GalmeLix.Products.DorbetixSql
{
    /// <summary>
    /// Supplies only a version number plus the ordered steps below. Every step relies on inherited
    /// members such as DbManager, Log, TableExists, IndexExists, SequenceExists,
    /// ScriptHasBeenExecuted, ScriptExecutedSuccessfully, GetScriptPath and GetSReportPath. No step
    /// calls another, takes arguments or returns a value.
    /// </summary>
    public class Version71100Upgrade : DorbetixVersionUpgrade
    {
        /// <summary>
        /// Identifies the schema level these steps bring the database to.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get
            {
                // Returns the shared constant rather than building a value, so every read yields
                // the same version object.
                return DorbetixVersionNumber.version71100;
            }
        }

        /*
         * SREPORT
         * Adding new report eobform
         */
        [Order(55)]
        void UpdateEOBFORMSReport()
        {
            try
            {
                Log("Update sreport - eobform.rpt", ErrorSeverityLevel.Information, "UpdateEOBFORMSReport");
                // Resolves eobform.rpt to a full path through GetSReportPath and hands that path
                // to UpdateSReport. The log line is written first, so if the update fails the log
                // still shows which report was being processed.
                UpdateSReport(GetSReportPath("eobform.rpt"));
            }
            catch (Exception ex)
            {
                // Any failure, including a report file that cannot be read, is wrapped as a
                // log-and-continue exception, the wrapper every report refresh in this class uses.
                // Unlike most SQL steps, nothing is logged here before rethrowing.
                throw new DorbetixDBUpgradeLogAndContinueException(ex);
            }
        }

        /*
         * INIDEF 1054
         * Amending the default value field of the Live Update setting. 
         * Contact support to have them update each customer's database value for that intControlId setting.
         */
        [Order(70)]
        void UpdateLiveUpdateDefaultValue()
        {
            try
            {
                Log("UPDATE default value of LiveUpdater in INIDEF to 0", ErrorSeverityLevel.Information, "UpdateLiveUpdateDefaultValue");

                // Changes only the Default column of the INIDEF row whose Inidef key is 1054,
                // setting it to the string '0'. Values already stored for each station are not
                // touched by this statement, which is why the header asks for them to be updated
                // separately. Running the statement twice leaves the same result, and if no row
                // 1054 exists it simply updates zero rows.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Default"" = '0' 
                                            WHERE ""Inidef"" = 1054");

            }
            catch(Exception ex)
            {
                Log(ex, "UpdateLiveUpdateDefaultValue");
                // Logged first, then wrapped as an error, the strongest of the three wrappers used
                // in this class.
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }
        
        /* Define HISTORY_AR_GLOBAL_TEMP and HISTORY_AR_GLOBAL_TEMP2 indices to be used by new
         * estimate features in AR_DEPT_PKG.sql. */
        [Order(88)]
        void Update_ARDEPTRECONCILTables()
        {
            try
            {
                // The whole rebuild is gated by the CONVERT_ARDEPTRECTEMPTABLES run-once marker,
                // which is only recorded after every statement below has succeeded. If any
                // statement throws, the marker stays unset and the next run repeats everything
                // from the top. That is why every object is dropped first when it already exists.
                if (!ScriptHasBeenExecuted(RunOnceScripts.CONVERT_ARDEPTRECTEMPTABLES))
                {
                    // Oracle rejects CREATE TABLE for a name already in use, so an existing copy,
                    // for example one left by a run that stopped partway, is dropped before being
                    // recreated. Dropping the table also removes its indexes, so the two CREATE
                    // INDEX statements that follow cannot collide with old ones.
                    if (TableExists("HISTORY_AR_GLOBAL_TEMP"))
                    {
                        DbManager.ExecuteNonQuery("DROP TABLE HISTORY_AR_GLOBAL_TEMP");
                        Log("Dropped table HISTORY_AR_GLOBAL_TEMP.", ErrorSeverityLevel.Information,
                            "Update_ARDEPTRECONCILTables");
                    }

                    // Creates a session-private work table. Each session sees only its own rows,
                    // and ON COMMIT PRESERVE ROWS keeps those rows across commits until the
                    // session ends. The columns include three numbered per-policy groups (Company,
                    // Policy, Category, Item and amounts with suffixes 1 to 3) and a trailing set
                    // of Report* columns. Any SQL that inserts into this table must match this
                    // column list.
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
                    // The unique index on History means a session can hold at most one row per
                    // History value. An insert that repeats a History value fails with a
                    // unique-constraint error.
                    DbManager.ExecuteNonQuery(
                        @"create unique index history_ar_global_temp_idx1 on history_ar_global_temp (""History"")");
                    // History alone already makes each row unique, so this composite key
                    // (OrigRecNo, Family, History) is unique as well. Its leading columns let
                    // queries filtering on OrigRecNo, or on OrigRecNo and Family, use the index.
                    DbManager.ExecuteNonQuery(
                        @"create unique index history_ar_global_temp_idx2 on history_ar_global_temp (""OrigRecNo"", ""Family"", ""History"")");

                    // Same drop-before-create pattern as above, for the second work table. A drop
                    // here also removes its old indexes.
                    if (TableExists("HISTORY_AR_GLOBAL_TEMP2"))
                    {
                        DbManager.ExecuteNonQuery("DROP TABLE HISTORY_AR_GLOBAL_TEMP2");
                        Log("Dropped table HISTORY_AR_GLOBAL_TEMP2.", ErrorSeverityLevel.Information,
                            "Update_ARDEPTRECONCILTables");
                    }

                    // TEMP2 repeats every column of TEMP in the same order and appends further
                    // Report* columns: history type description, totals, payment, adjustment and
                    // transfer amounts, department, discipline, procedure, practice, doctor,
                    // location, users, producer fields and ten custom codes. It is
                    // session-private, with rows kept across commits like TEMP.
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

                    // Unlike TEMP's indexes, these two are not unique, so TEMP2 may hold several
                    // rows with the same History value or the same OrigRecNo, Family and History
                    // triple.
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp2_idx1 on history_ar_global_temp2 (""History"")");
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp2_idx2 on history_ar_global_temp2 (""OrigRecNo"", ""Family"", ""History"")");

                    // TEMP3 itself is not dropped in this step, so its indexes survive between
                    // runs. Each one is dropped by name only when it exists, because creating an
                    // index whose name is already taken fails. This keeps the recreation below
                    // repeatable.
                    if (IndexExists("history_ar_global_temp3_idx1"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx1");
                    }

                    if (IndexExists("history_ar_global_temp3_idx2"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx2");
                    }

                    if (IndexExists("history_ar_global_temp3_idx3"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx3");
                    }

                    // Only two TEMP3 indexes are recreated: one on History and one on OrigRecNo,
                    // HistoryType and Type. The third, idx3, is dropped above and not recreated in
                    // this step, so TEMP3 ends with two of these indexes.
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp3_idx1 on history_ar_global_temp3 (""History"")");
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp3_idx2 on history_ar_global_temp3 (""OrigRecNo"", ""HistoryType"", ""Type"")");
                    // The TEMP4 index is only dropped. No replacement is created here, and a
                    // database without it passes straight through.
                    if (IndexExists("history_ar_global_temp4_idx1"))
                    {
                        DbManager.ExecuteNonQuery("drop index history_ar_global_temp4_idx1");
                    }

                    // The summary message is written only once every drop and create above has
                    // gone through.
                    Log("Updated temporary tables and indices used by AR_DEPT_PKG.sql.", ErrorSeverityLevel.Information,
                        "Update_ARDEPTRECONCILTables");
                    // Recorded last, so the marker is set only when the whole sequence has
                    // succeeded. Later runs then skip the entire block, including the table drops
                    // that would discard session data.
                    ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_ARDEPTRECTEMPTABLES);
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                // The caught exception is logged under this method's name and rethrown inside a
                // new DorbetixDBUpgradeErrorException.
                Log(e, "Update_ARDEPTRECONCILTables");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * AR_DEPT_PKG
         * Update function RECONCILE_ARDEPT
         */
        [Order(475)]
        void UpdateArDeptPkg()
        {
            try
            {
                // GetScriptPath turns the bare file name into the path that ExecuteScript reads.
                // The same file runs again later in UpdateARDeptPkg2, after PreviousHistory
                // columns are added.
                string path = GetScriptPath("AR_DEPT_PKG.sql");
                Log("Execute script: AR_DEPT_PKG.sql", ErrorSeverityLevel.Information, "UpdateArDeptPkg");
                // Its Order value, 475, places this script after the temporary tables and indexes
                // built at Order 88, which the header of that step ties to this package. Every
                // script call in this class passes false as the second argument.
                DbManager.ExecuteScript(path, false);
            }
            catch (Exception ex)
            {
                Log(ex, "UpdateArDeptPkg");
                // A failure while running the package script is logged and downgraded to a warning
                // rather than an error.
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * SYSOPTS
         * Deleting unused value records and editing description values
         */
        [Order(491)]
        void UpdateLiveUpdaterRelatedSysOpts()
        {
            try
            {
                // Deletes two SYSOPTS rows by exact name. When neither row exists the DELETE
                // affects zero rows, so the step can run any number of times.
                DbManager.ExecuteDelete(
@"DELETE FROM SYSOPTS WHERE ""Name"" = 'LiveUpdate_BaseAddress' OR ""Name"" = 'LiveUpdate_LatestVersion'");

                Log($"Delete LiveUpdate_BaseAddress and LiveUpdate_LatestVersion from SYSOPTS", ErrorSeverityLevel.Information, "UpdateLiveUpdaterRelatedSysOpts");

                // Only the Description text changes. The stored Value of LiveUpdate_BucketName is
                // left as it is.
                DbManager.ExecuteNonQuery(
@"UPDATE SYSOPTS SET ""Description"" = 'AWS Bucket name to use' WHERE ""Name"" = 'LiveUpdate_BucketName'");

                Log($"Update description of LiveUpdate_BucketName SysOpt", ErrorSeverityLevel.Information, "UpdateLiveUpdaterRelatedSysOpts");

                // Same pattern for LiveUpdate_Region: the description is rewritten and the value
                // is kept. A missing row means zero rows updated, not an insert.
                DbManager.ExecuteNonQuery(
@"UPDATE SYSOPTS SET ""Description"" = 'AWS Region endpoint to use' WHERE ""Name"" = 'LiveUpdate_Region'");

                Log($"Update description of LiveUpdate_Region SysOpt", ErrorSeverityLevel.Information, "UpdateLiveUpdaterRelatedSysOpts");
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "UpdateLiveUpdaterRelatedSysOpts");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * INVPRODMAP
         * Hard delete all records with Inactive = 1.
         */
        [Order(513)]
        void RemoveAllInactiveINVPRODMAPRecords()
        {
            try
            {
                // Matches every non-zero Inactive value, not only 1, so a row flagged 2 is deleted
                // too. Rows whose Inactive is NULL are kept, because NULL <> 0 is not true in SQL.
                // The delete is permanent and runs on every pass, though later passes usually find
                // nothing left to remove.
                string sqlStatement = @"DELETE FROM INVPRODMAP WHERE ""Inactive"" <> 0";
                DbManager.ExecuteNonQuery(sqlStatement);

                Log($"Delete all Inactive INVPRODMAP records.", ErrorSeverityLevel.Information, "RemoveAllInactiveINVPRODMAPRecords");
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "RemoveAllInactiveINVPRODMAPRecords");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * INVPRODMAP
         * Mark the Inactive field as Obsolete.
         */
        [Order(530)]
        void MarkINVPRODMAPInactiveAsObsolete()
        {
            try
            {
                // The column comment is written only when IsDev is true. Otherwise the step does
                // nothing and the column keeps whatever comment it had.
                if (IsDev)
                {
                    Log($"Marking INVPRODMAP Inactive field as obsolete.", ErrorSeverityLevel.Information, "MarkINVPRODMAPInactiveAsObsolete");
                    // COMMENT ON changes only metadata. No INVPRODMAP rows are read or changed, so
                    // running this after the deletion above leaves the data unaffected.
                    DbManager.ExecuteNonQuery(
                        @"COMMENT ON COLUMN INVPRODMAP.""Inactive"" IS 'Obsolete.'");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "MarkINVPRODMAPInactiveAsObsolete");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * INIDEF 1054
         * Amending the default value field of the Live Update setting. 
         * Contact support to have them update each customer's database value for that intControlId setting.
         */
        [Order(551)]
        void UpdateLiveUpdateDescriptionAndValues()
        {
            try
            {
                Log("UPDATE description and values of LiveUpdater in INIDEF", ErrorSeverityLevel.Information, "UpdateLiveUpdateDescriptionAndValues");

                // Overwrites both Description and Values of INIDEF row 1054 with a single-line
                // list of settings 0, 1 and 2. UpdateLiveUpdaterStationOptionValues (Order 809)
                // and RenameLiveUpdateToLiveUpdaterForStationOption (Order 896) overwrite Values
                // again, and the latter also replaces Description. After a full run neither text
                // written here remains.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Description"" = 'Option to enable or disable live update', 
                                            ""Values"" = '0 - Off (Disable and continue to use auto-update), 1 - On Prompt (LiveUpdate with prompt), 2 - On Auto (LiveUpdate without prompt)' 
                                            WHERE ""Inidef"" = 1054");

            }
            catch (Exception ex)
            {
                Log(ex, "UpdateLiveUpdateDescriptionAndValues");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * Added new TPARTYDEF table, and relevant system changes
         */
        [Order(569)]
        void AddThirdPartyDefTables()
        {
            try
            {
                // Columns are declared on the helper first, and ExecuteCreateOrAlterTable is then
                // called once with the table description. Every Add call therefore has to come
                // before that call. The table is placed in the medium tablespace.
                TableHelper table = new TableHelper(this.DbManager, "TPARTYDEF", TableSpace.Medium);
                // TPartyDef is declared through AddSeqPKColumn, the sequence-key variant. The two
                // child tables below declare a TPartyDef column of the same NUMBER(10) type
                // through AddPKColumn, as part of their composite keys.
                table.AddSeqPKColumn("TPartyDef", "NUMBER(10)", "Primary key sequence field", "Primary");
                table.AddColumn("Name", "VARCHAR2(255 CHAR)", "Name of the software", allowNull: true);
                table.AddColumn("ShortName", "VARCHAR2(20 CHAR)", "Short name of the software", allowNull: true);
                table.AddColumn("CmdType", "NUMBER(5)", "Command type: 0 - command line, 1 - URL", allowNull: true);
                table.AddColumn("ExecuteCmd", "VARCHAR2(255 CHAR)", "Command to be executed", allowNull: true);
                table.AddColumn("CustomProc", "VARCHAR2(255 CHAR)", "Custom procedure to return parameter list", allowNull: true);
                table.AddColumn("Inactive", "NUMBER(5)", "Allow admin to inactivate/turn off interface: 0 - active, 1 - inactive", allowNull: true);
                table.AddColumn("PatientBased", "NUMBER(5)", "Interface is patient base: 0 - no, 1 - yes", allowNull: true);
                // Order is quoted in the generated SQL because it is a reserved word.
                // UpdateOrderFieldForExistingRecords reads and renumbers it when it is 0, so it
                // must exist before that step runs.
                table.AddColumn("Order", "NUMBER(10)", "Display order (in maintenance and navpanel)", allowNull: true);
                table.AddColumn("StationBased", "NUMBER(5)", "Interface requires station access setup: 0 - no, 1 - yes", allowNull: true);

                // The log line is written only when ExecuteCreateOrAlterTable returns true. A
                // false result passes silently, and the step still counts as done.
                if (table.ExecuteCreateOrAlterTable("Table for storing Third Party Integration definition."))
                {
                    Log("Add TPARTYDEF - third party integration definition table", ErrorSeverityLevel.Information,
                        "AddThirdPartyDefTables");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "AddThirdPartyDefTables");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * TPARTYDEF
         * Update Order field for existing temporary records
         */
        [Order(597)]
        void UpdateOrderFieldForExistingRecords()
        {
            // An anonymous PL/SQL block reads the current maximum Order once, then walks the rows
            // whose Order is 0, sorted by Name, giving each the next number. Example: Orders 0
            // (Name B), 0 (Name A) and 3 give MaxOrder 3, so A becomes 4 and B becomes 5. If every
            // row is 0, the maximum is 0 and the rows become 1, 2 and so on. A second run finds no
            // zeros and changes nothing, and rows whose Order is NULL are never selected.
            var sql = @"DECLARE
                 CURSOR C1
                 IS
                   SELECT T.* FROM TPARTYDEF T WHERE T.""Order"" = 0 ORDER BY T.""Name"";
                  MaxOrder NUMBER;
               BEGIN
                 SELECT MAX(""Order"") INTO MaxOrder FROM TPARTYDEF ;
                 FOR rec IN C1
                 LOOP
                   UPDATE TPARTYDEF SET ""Order"" = MaxOrder + 1 WHERE ""TPartyDef"" = rec.""TPartyDef"";
                   MaxOrder := MaxOrder+1;
                 END LOOP;
               END;";
            try
            {
                // The message is logged before the block runs, so it appears even when no row is
                // renumbered, which the wording "if applicable" allows for.
                Log("Updated TPARTYDEF records if applicable", ErrorSeverityLevel.Information, "UpdateOrderFieldForExistingRecords");
                DbManager.ExecuteNonQuery(sql);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "UpdateOrderFieldForExistingRecords");
                // Only a GalmeLixException is caught here. It is logged and rethrown as an error.
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * Added new TPARTYACC table, and relevant system changes
         */
        [Order(630)]
        void AddThirdPartyAccTables()
        {
            try
            {
                TableHelper table = new TableHelper(this.DbManager, "TPARTYACC", TableSpace.Medium);
                // The key combines TPartyDef and SLevel, so each pair is meant to appear once.
                // Access holds the 0/1 flag for that pair.
                table.AddPKColumn("TPartyDef", "NUMBER(10)", "Part of primary key: TPARTYDEF parent Id", "Primary");
                table.AddPKColumn("SLevel", "NUMBER(10)", "Part of primary key: User SLEVEL Id", "PK");
                table.AddColumn("Access", "NUMBER(5)", "Level Access - 0 - No, 1 - Yes", allowNull: true);

                // As with TPARTYDEF, the log line depends on a true return from
                // ExecuteCreateOrAlterTable.
                if (table.ExecuteCreateOrAlterTable("Table for controlling Third Party Integration access by SLevel."))
                {
                    Log("Add TPARTYACC - third party integration access table", ErrorSeverityLevel.Information,
                        "AddThirdPartyAccTables");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "AddThirdPartyAccTables");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * Added new TPARTYSTN table, and relevant system changes
         */
        [Order(651)]
        void AddThirdPartyStnTables()
        {
            try
            {
                TableHelper table = new TableHelper(this.DbManager, "TPARTYSTN", TableSpace.Medium);
                // Key-only table: no other column is declared, so the existence of a row for a
                // TPartyDef and Station pair is the whole record.
                table.AddPKColumn("TPartyDef", "NUMBER(10)", "Part of primary key: TPARTYDEF parent Id", "Primary");
                table.AddPKColumn("Station", "NUMBER(10)", "Part of primary key: Station Id", "PK");

                if (table.ExecuteCreateOrAlterTable("Table for controlling Third Party Integration access by Station."))
                {
                    Log("Add TPARTYSTN - third party integration station table", ErrorSeverityLevel.Information,
                        "AddThirdPartyStnTables");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "AddThirdPartyStnTables");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * SLEVEL_PKG
         * Update function IsWSBISLevelAccessAllowed
         */
        [Order(670)]
        void ExecuteSLevelPkg()
        {
            try
            {
                // The file name is given in mixed case, SLEVEL_pkg.sql, and GetScriptPath resolves
                // it as given.
                string path = GetScriptPath("SLEVEL_pkg.sql");
                Log("Execute script: SLEVEL_pkg.sql", ErrorSeverityLevel.Information, "ExecuteSLevelPkg");
                // By Order value (670), this script runs after the three TPARTY tables exist.
                // Script failures become warnings, not errors.
                DbManager.ExecuteScript(path, false);
            }
            catch (Exception ex)
            {
                Log(ex, "ExecuteSLevelPkg");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /**
         * Added new field (Inactive) to the SREPORT table.  This will allow standard report to be in-activated from being able to generated.
         */
        [Order(686)]
        void AddInactiveToSReportTable()
        {
            try
            {
                TableHelper table = new TableHelper(this.DbManager, "SREPORT", TableSpace.Blob);
                // Only the new Inactive column is declared, so ExecuteCreateOrAlterTable receives
                // a one-column change for SREPORT. The string passed to it is the description used
                // for the table.
                table.AddColumn("Inactive", "NUMBER(5)", "Flag to inactivate Standard Report: 0 - active, 1 - inactive", allowNull: true);

                // The log line depends on the helper reporting a change; otherwise nothing is
                // written.
                if (table.ExecuteCreateOrAlterTable("SReport Records"))
                {
                    Log("Update SREPORT table", ErrorSeverityLevel.Information, "AddInactiveToSReportTable");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "AddInactiveToSReportTable");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }
        /**
         * Added new field (RxChange) to the ERXNOTIF table.
         */
        [Order(708)]
        void AddRxChangeToERXNOTIF()
        {
            try
            {
                TableHelper table = new TableHelper(this.DbManager, "ERXNOTIF", TableSpace.Blob);
                // Adds a single nullable RxChange counter column to ERXNOTIF in the blob
                // tablespace, following the same declare-then-execute sequence as the SREPORT step
                // above.
                table.AddColumn("RxChange", "NUMBER(5)", "Count of completed prescriptions that changed", allowNull: true);
                if (table.ExecuteCreateOrAlterTable("eRx Notification Records"))
                {
                    Log("Update ERXNOTIF table", ErrorSeverityLevel.Information, "AddRxChangeToERXNOTIF");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "AddRxChangeToERXNOTIF");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * EMAILCD
         */
        [Order(730)]
        void createOrUpdateDefaultTemplate()
        {
            try
            {
                string path = GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", ErrorSeverityLevel.Information, "createOrUpdateDefaultTemplate");
                // Runs CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql, located by file name through
                // GetScriptPath. A GalmeLixException from it is logged and becomes a warning.
                DbManager.ExecuteScript(path, false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "createOrUpdateDefaultTemplate");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Creates the CAREQUALITY_LOG_SESSIONID_SEQ sequence once, starting at 1.
        /// </summary>
        [Order(746)]
        void AddCQ_LODSequence()
        {
            try
            {
                // Checks first because CREATE SEQUENCE fails when the name already exists. An
                // existing sequence keeps its current value rather than restarting at 1.
                if (!SequenceExists("CAREQUALITY_LOG_SESSIONID_SEQ"))
                {
                    DbManager.ExecuteNonQuery(@"CREATE SEQUENCE CAREQUALITY_LOG_SESSIONID_SEQ START WITH 1");
                }
            }
            catch (Exception ex)
            {
                // Nothing is logged on this path before the failure is wrapped as an error.
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * SREPORT
         * Adding PrdOverview.rpt report
         */
        [Order(761)]
        void UpdatePrdOverviewSReport()
        {
            try
            {
                Log("Update sreport - PrdOverview.rpt", ErrorSeverityLevel.Information, "UpdatePrdOverviewSReport");
                // Same path resolution and storage as the eobform.rpt step, here for
                // PrdOverview.rpt. A failure is only wrapped, not logged locally.
                UpdateSReport(GetSReportPath("PrdOverview.rpt"));
            }
            catch (Exception ex)
            {
                throw new DorbetixDBUpgradeLogAndContinueException(ex);
            }
        }

        /*
         * EMAILCD
         */
        [Order(776)]
        void AddNewPatientEmailTemplate()
        {
            // Inserts one EMAILCD row keyed PATFUL. The body text goes through
            // utl_i18n.string_to_raw, so BODY receives raw bytes of the text in the database
            // character set. The {{MsgText}} token is stored literally inside it, and Priority,
            // FileName and AddNoteCode are left NULL.
            string sql = @"INSERT INTO EMAILCD (""EMailCd"",
                         ""Description"",
                         ""Type"",
                         ""Priority"",
                         ""Subject"",
                         ""FileName"",
                         ""BODY"",
                         ""AddNoteCode"") 
                 VALUES('PATFUL', 
                        'Patient E-Mail Full message text',
                        0,
                        null,
                        'You have a new dorbeTix message',
                        null,
                        utl_i18n.string_to_raw('A message has been sent to you from dorbeTix: {{MsgText}}'),
                        null
                        )";
            try
            {
                // No existence check comes before the insert. The log line depends on
                // ExecuteInsert returning exactly 1, and if the insert throws, the failure is
                // logged and wrapped as a warning.
                if (DbManager.ExecuteInsert(sql) == 1)
                {
                    Log($"'Patient E-Mail Full message text' template has been inserted into EMAILCD table.",
                        ErrorSeverityLevel.Information, "AddNewPatientEmailTemplate");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "AddNewPatientEmailTemplate");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * INIDEF 1054
         * Amending the station values field of the LiveUpdater setting. 
         * Contact support to have them update each customer's database value for that intControlId setting.
         */
        [Order(809)]
        void UpdateLiveUpdaterStationOptionValues()
        {
            try
            {
                Log("UPDATE values of LiveUpdater in INIDEF", ErrorSeverityLevel.Information, "UpdateLiveUpdaterStationOptionValues");

                // Rewrites only Values, joining the three option lines with CHR(13)||CHR(10), a
                // carriage return plus line feed, so each option appears on its own line. The
                // Description set at Order 551 is left in place, and
                // RenameLiveUpdateToLiveUpdaterForStationOption replaces this text again later.
                DbManager.ExecuteNonQuery(
                    @"UPDATE INIDEF SET  
                                            ""Values"" = '0 - Off (Disable and continue to use auto-update),'||CHR(13)||CHR(10)||'1 - On Prompt (LiveUpdate with prompt),'||CHR(13)||CHR(10)||'2 - On Auto (LiveUpdate without prompt)' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                Log(ex, "UpdateLiveUpdaterStationOptionValues");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * Ccda_cfg_pkg.sql
         */
        [Order(827)]
        void RecompileCCDACFGPackage()
        {
            try
            {
                // Same locate-then-execute pattern as the other script steps. Only a
                // GalmeLixException is caught and wrapped as a warning.
                string scriptPath = GetScriptPath("ccda_cfg_pkg.sql");
                Log("Compile script: ccda_cfg_pkg.sql", ErrorSeverityLevel.Information, "RecompileCCDACFGPackage");
                DbManager.ExecuteScript(scriptPath, false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "RecompileCCDACFGPackage");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * UpdatePopulateLiveUpdaterSysoptsIfEmpty
         * DE30597
         * Update LiveUpdate sysopts
         */
        [Order(843)]
        void PopulateLiveUpdaterSysoptsIfEmpty()
        {
            try
            {
                // Gated by the UPDATE_LIVEUPDATER_SYSOPTS marker. The UPDATE statements match rows
                // by Name only and do not test whether Value is empty, so on the first guarded run
                // they overwrite whatever values are present.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_LIVEUPDATER_SYSOPTS))
                {
                    Log("UPDATE LiveUpdater system options if they are empty", ErrorSeverityLevel.Information, "PopulateLiveUpdaterSysoptsIfEmpty");

                    // If a row with this Name is absent, zero rows are updated and nothing is
                    // inserted, so the option remains missing afterwards.
                    DbManager.ExecuteNonQuery(
                        @"UPDATE SYSOPTS SET  
                                            ""Value"" = 'sample-update-bucket' 
                                            WHERE ""Name"" = 'LiveUpdate_BucketName'");

                    DbManager.ExecuteNonQuery(
                        @"UPDATE SYSOPTS SET  
                                            ""Value"" = '<LIVEUPDATE_ACCESS_KEY_ID>' 
                                            WHERE ""Name"" = 'LiveUpdate_KeyId'");

                    DbManager.ExecuteNonQuery(
                        @"UPDATE SYSOPTS SET  
                                            ""Value"" = 'us-west-2' 
                                            WHERE ""Name"" = 'LiveUpdate_Region'");

                    // Reads the AES_ClientKey value as a string. It is used below as the key
                    // argument to TELLELINEncrypt.AdvancedEncrypt.
                    var aesClientKeyValue = DbManager.ExecuteQueryForResult(@"SELECT ""Value"" FROM SYSOPTS WHERE ""Name"" = 'AES_ClientKey'");

                    // When AES_ClientKey is missing, empty or whitespace, the secret row is left
                    // unchanged. The other three updates above have already run either way.
                    if (!string.IsNullOrWhiteSpace(aesClientKeyValue))
                    {
                        // The encrypted text is spliced directly into the SQL literal, so each
                        // single quote in it is doubled to keep the statement well formed. For
                        // example, a result a'b appears as 'a''b' in the statement and is stored
                        // as a'b.
                        DbManager.ExecuteNonQuery(
                            @"UPDATE SYSOPTS SET  
                                             ""Value"" = '" + TELLELINEncrypt.AdvancedEncrypt("<LIVEUPDATE_SECRET_KEY>", aesClientKeyValue).Replace("'", "''") + @"' 
                                             WHERE ""Name"" = 'LiveUpdate_SecretKey'");
                    }
                }

                // The marker is set after the guarded block. Once this line has run, the block is
                // skipped on every later pass.
                ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_LIVEUPDATER_SYSOPTS);
            }
            catch (Exception ex)
            {
                Log(ex, "PopulateLiveUpdaterSysoptsIfEmpty");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * SPLIT_PKG
         * Update package to add function split_frast
         */
        [Order(880)]
        void RecompileSplitPackage()
        {
            try
            {
                // Runs split_pkg.sql through the same locate-then-execute pattern. Only a
                // GalmeLixException is caught and wrapped as a warning.
                string scriptPath = GetScriptPath("split_pkg.sql");
                Log("Compile script: split_pkg.sql", ErrorSeverityLevel.Information, "RecompileSplitPackage");
                DbManager.ExecuteScript(scriptPath, false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "RecompileSplitPackage");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * INIDEF 1054
         * Amending the station key of the LiveUpdater setting, description and values field of the LiveUpdater setting. 
         * Contact support to have them update each customer's database value for that intControlId setting.
         */
        [Order(896)]
        void RenameLiveUpdateToLiveUpdaterForStationOption()
        {
            try
            {
                Log("Rename Live update, Live updater to LiveUpdater in INIDEF", ErrorSeverityLevel.Information, "RenameLiveUpdateToLiveUpdaterForStationOption");

                // Moves row 1054 to section LiveUpdater with key IncludeInLiveUpdater and rewrites
                // Description and Values in one statement. As the last step in this class to write
                // Values, its three lines separated by CR LF are the text left after a full run.
                DbManager.ExecuteNonQuery(
                    @"UPDATE INIDEF SET  
                                            ""Section"" = 'LiveUpdater', 
                                            ""Key"" = 'IncludeInLiveUpdater', 
                                            ""Description"" = 'Option to enable or disable LiveUpdater', 
                                            ""Values"" = '0 - Off (Disable and continue to use Auto Update),'||CHR(13)||CHR(10)||'1 - On Prompt (Use LiveUpdater with prompt),'||CHR(13)||CHR(10)||'2 - On Auto (Use LiveUpdater without prompt)' 
                                            WHERE ""Inidef"" = 1054");
            }
            catch (Exception ex)
            {
                Log(ex, "RenameLiveUpdateToLiveUpdaterForStationOption");
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /*
         * SYSOPTS
         * Deleting unused sysopt records
         */
        [Order(917)]
        void DeleteObsoleteSysOptsValues()
        {
            try
            {
                // In LIKE, '_' matches any single character, so 'InReferral_%' matches any name
                // that starts with InReferral followed by at least one more character. InReferralX
                // matches as well as InReferral_Url, while InReferral alone does not.
                var count = DbManager.ExecuteQueryForResult(
                    @"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" like 'InReferral_%' ");
                // COUNT always returns one row, so the result is normally a numeric string. The
                // delete and the log line only happen when it is above zero, so a repeat run
                // writes no cleanup message.
                if (!string.IsNullOrEmpty(count) && Convert.ToInt32(count) > 0)
                {
                    DbManager.ExecuteDelete(
                        @"DELETE FROM SYSOPTS WHERE ""Name"" like 'InReferral_%' ");

                    Log($"Cleanup obsolete SYSOPTS settings", ErrorSeverityLevel.Information, "DeleteObsoleteSysOptsValues");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "DeleteObsoleteSysOptsValues");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * Update tables for SYSOPTS LateEstimateSendInCalculations and processing late estimates.
         */
        [Order(938)]
        void UpdateArDeptRelatedTables()
        {
            // The run-once check sits outside the try, so an exception raised while reading the
            // marker is not wrapped. Once the marker is set, the method returns before touching
            // either table.
            if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_ARREC_RELATEDTABLES))
            {
                return;
            }
            try
            {
                Log("Add new column PreviousHistory to table HISTORY_AR_GLOBAL_TEMP3", ErrorSeverityLevel.Information, "UpdateArDeptRelatedTables");
                // ALTER TABLE ADD fails when the column already exists, so the run-once marker is
                // what lets repeated upgrades get past this line. If the second ALTER fails after
                // the first one succeeded, the marker stays unset, and the next run stops at this
                // first ALTER with a warning.
                DbManager.ExecuteNonQuery("alter table history_ar_global_temp3 add (\"PreviousHistory\" number(10, 0))");

                Log("Add new column PreviousHistory to table AR_RECON_SAVED_DATA_DTL", ErrorSeverityLevel.Information, "UpdateArDeptRelatedTables");
                // Gives AR_RECON_SAVED_DATA_DTL the same PreviousHistory column, with the same
                // NUMBER(10, 0) type, as the TEMP3 table above.
                DbManager.ExecuteNonQuery("alter table ar_recon_saved_data_dtl add(\"PreviousHistory\" number(10, 0))");

                // Set only after both columns exist, so a run in which both ALTERs succeed is
                // never repeated.
                ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_ARREC_RELATEDTABLES);
            }
            catch (Exception ex)
            {
                Log(ex, "UpdateArDeptRelatedTables");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * AR_DEPT_PKG
         * Update package for early estimates.
         */
        [Order(963)]
        void UpdateARDeptPkg2()
        {
            try
            {
                Log("Execute script: AR_DEPT_PKG.sql", ErrorSeverityLevel.Information, "UpdateARDeptPkg2");
                // Runs the same AR_DEPT_PKG.sql file as UpdateArDeptPkg, placed by Order value
                // (963) after the PreviousHistory columns are added at 938. A failure again
                // becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex, "UpdateARDeptPkg2");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * SREPORT
         * Updating report ar_recdept.rpt
         */
        [Order(979)]
        void UpdateARRecDeptReport()
        {
            try
            {
                Log("Update sreport - ar_recdept.rpt", ErrorSeverityLevel.Information, "UpdateARRecDeptReport");
                // Refreshes ar_recdept.rpt after the package updates before it. The report name is
                // logged first, and any failure is only wrapped as log-and-continue.
                UpdateSReport(GetSReportPath("ar_recdept.rpt"));
            }
            catch (Exception ex)
            {
                throw new DorbetixDBUpgradeLogAndContinueException(ex);
            }
        }

        /*
         * SREPORT
         * Updating report ar_recdeptpro.rpt
         */
        [Order(994)]
        void UpdateARRecDeptProReport()
        {
            try
            {
                Log("Update sreport - ar_recdeptpro.rpt", ErrorSeverityLevel.Information, "UpdateARRecDeptProReport");
                // Same refresh for ar_recdeptpro.rpt, with the same log-and-continue handling.
                UpdateSReport(GetSReportPath("ar_recdeptpro.rpt"));
            }
            catch (Exception ex)
            {
                throw new DorbetixDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Drops four indexes named for a patient column on APPTHIS, PTNOTEH, PTCONHIS and TXPLANH
        /// when they exist.
        /// </summary>
        [Order(1010)]
        void DroppedUnwantedIndexesForDbArchive()
        {
            try
            {
                // Each drop is guarded by IndexExists, so a repeat run, or a database that never
                // had the index, passes through without error. The drops run in sequence, so an
                // exception on one skips the rest and is wrapped as an error.
                if (IndexExists("APPTHIS_PATIENT"))
                {
                    string sql = "DROP INDEX APPTHIS_PATIENT";
                    this.DbManager.ExecuteNonQuery(sql);

                    this.Log("Removed index APPTHIS_PATIENT", ErrorSeverityLevel.Information,
                        "DroppedUnwantedIndexesForDbArchive");
                }

                if (IndexExists("PTNOTEH_PATIENT"))
                {
                    string sql = "DROP INDEX PTNOTEH_PATIENT";
                    this.DbManager.ExecuteNonQuery(sql);

                    this.Log("Removed index PTNOTEH_PATIENT", ErrorSeverityLevel.Information,
                        "DroppedUnwantedIndexesForDbArchive");
                }

                if (IndexExists("PTCONHIS_PATIENT"))
                {
                    string sql = "DROP INDEX PTCONHIS_PATIENT";
                    this.DbManager.ExecuteNonQuery(sql);

                    this.Log("Removed index PTCONHIS_PATIENT", ErrorSeverityLevel.Information,
                        "DroppedUnwantedIndexesForDbArchive");
                }

                if (IndexExists("TXPLANH_PATIENT"))
                {
                    string sql = "DROP INDEX TXPLANH_PATIENT";
                    this.DbManager.ExecuteNonQuery(sql);

                    this.Log("Removed index TXPLANH_PATIENT", ErrorSeverityLevel.Information,
                        "DroppedUnwantedIndexesForDbArchive");
                }
            }
            catch (Exception ex)
            {
                throw new DorbetixDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds archive-related indexes, each only when missing, in tablespaces resolved at run
        /// time.
        /// </summary>
        [Order(1047)]
        void AddedNewIndicesForDbArchive()
        {
            try
            {
                // The {0} slot is filled by string.Format with the tablespace name that
                // TablespaceMap returns for a logical key such as TBLSPC_IHIGH, so the physical
                // tablespace can differ between databases.
                if (!IndexExists("CHARTHIS_PATIENT"))
                {
                    string sql = "CREATE INDEX CHARTHIS_PATIENT ON CHARTHIS(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));

                    Log("Created index CHARTHIS_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                // ALERTP2H and PTBALEXT must also exist as tables before their index is created.
                // For the other tables no such check is made, and if one is absent, CREATE INDEX
                // throws and the failure is wrapped as an error.
                if (this.TableExists("ALERTP2H") && !IndexExists("ALERTP2H_AUTO"))
                {
                    string sql = "CREATE INDEX ALERTP2H_AUTO ON ALERTP2H(\"Auto\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                    Log("Created index ALERTP2H_AUTO", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                // PFORMEVT, ALERTP2H, PFORM and PITEMCOL indexes go to TBLSPC_IGROW, while
                // CHARTHIS, IUSERH, PTBAL and PTBALEXT go to TBLSPC_IHIGH.
                if (!IndexExists("PFORMEVT_PFORM"))
                {
                    string sql = "CREATE INDEX PFORMEVT_PFORM ON PFORMEVT(\"PForm\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                    Log("Created index PFORMEVT_PFORM", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                if (!IndexExists("IUSERH_IUSER"))
                {
                    // The quoted column name iUser must match the column's exact case, because
                    // Oracle treats quoted identifiers as case-sensitive.
                    string sql = "CREATE INDEX IUSERH_IUSER ON IUSERH(\"iUser\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));

                    Log("Created index IUSERH_IUSER", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                if (!IndexExists("PFORM_PATIENT"))
                {
                    string sql = "CREATE INDEX PFORM_PATIENT ON PFORM(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                    Log("Created index PFORM_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                if (!IndexExists("PITEMCOL_PATIENT"))
                {
                    string sql = "CREATE INDEX PITEMCOL_PATIENT ON PITEMCOL(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                    Log("Created index PITEMCOL_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                if (!IndexExists("PTBAL_PATIENT"))
                {
                    string sql = "CREATE INDEX PTBAL_PATIENT ON PTBAL(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));

                    Log("Created index PTBAL_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                if (this.TableExists("PTBALEXT") && !IndexExists("PTBALEXT_PATIENT"))
                {
                    string sql = "CREATE INDEX PTBALEXT_PATIENT ON PTBALEXT(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));

                    Log("Created index PTBALEXT_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }

                // SELECTED_PATIENT is the only index in this step placed through TBLSPC_IDYNAMO.
                if (!IndexExists("SELECTED_PATIENT"))
                {
                    string sql = "CREATE INDEX SELECTED_PATIENT ON SELECTED(\"Patient\") TABLESPACE {0}";
                    this.DbManager.ExecuteNonQuery(string.Format(sql, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IDYNAMO")));

                    Log("Created index SELECTED_PATIENT", ErrorSeverityLevel.Information,
                        "AddedNewIndicesForDbArchive");
                }
            }
            catch (Exception ex) { throw new DorbetixDBUpgradeErrorException(ex); }
        }

        /*
         * Online Request Portal
         */
        [Order(1114)]
        void CreateOnlineRequestTable()
        {
            try
            {
                // Status is declared here as CHAR(6 CHAR). UpdateOnlineRequestTable, later in the
                // order, converts Status on databases where the existing column is still of type
                // NUMBER.
                TableHelper table = new TableHelper(this.DbManager, "ONLINE_REQUEST", TableSpace.High);

                table.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                table.AddColumn("CreateDateTime", "DATE", "date and time the request was received and created", allowNull: true);
                table.AddColumn("Type", "NUMBER(5)", "The type of the request (0 - appt request)", allowNull: true);
                table.AddColumn("Status", "CHAR(6 CHAR)", "The Status of the Online Request; map to STATUS table", allowNull: true);
                // PatientReqId holds the Id of an ONLINE_PATIENT row, per its description. No
                // foreign key is declared between the two tables in these steps.
                table.AddColumn("PatientReqId", "NUMBER(10)", "Id of the ONLINE_PATIENT record associated with this online request", allowNull: true);
                table.AddColumn("RequestDateTime", "DATE", "Date and time the request was made from external source ", allowNull: true);
                table.AddColumn("Reason", "VARCHAR2(255 CHAR)", "Short reason for the request (e.g. checkup, cleaning, toothache, etc.)", allowNull: true);
                table.AddColumn("Note", "VARCHAR2(4000 CHAR)", "Additional notes about the request", allowNull: true);
                // The seven Prefer-day columns are independent 0/1 flags, so any combination of
                // days can be set alongside one PreferTime code.
                table.AddColumn("PreferTime", "NUMBER(5)", "Preferred time 0 - all day, 1 - morning, 2 - afternoon", allowNull: true);
                table.AddColumn("PreferMonday", "NUMBER(5)", "Preferred monday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferTuesday", "NUMBER(5)", "Preferred tuesday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferWednesday", "NUMBER(5)", "Preferred wednesday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferThursday", "NUMBER(5)", "Preferred thursday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferFriday", "NUMBER(5)", "Preferred friday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferSaturday", "NUMBER(5)", "Preferred saturday 0 / 1 toggle", allowNull: true);
                table.AddColumn("PreferSunday", "NUMBER(5)", "Preferred sunday 0 / 1 toggle", allowNull: true);
                table.AddColumn("AssignedUser", "NUMBER(10)", "If assigned to a user, points to a USER record", allowNull: true);
                table.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "If assigned to a user group, points to a UGROUP record", allowNull: true);


                // Logged only when the helper reports that it created or changed the table.
                if (table.ExecuteCreateOrAlterTable("Details of the online request"))
                {
                    Log("Create ONLINE_REQUEST table", ErrorSeverityLevel.Information, "CreateOnlineRequestTable");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "CreateOnlineRequestTable");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /* 
         * Change the Status field from a number to a nullable CHAR(6) 
         */
        [Order(1153)]
        void UpdateOnlineRequestTable()
        {
            try
            {
                // user_tab_cols lists the current schema's columns, compared by exact name.
                // 'Status' matches the quoted mixed-case column and ONLINE_REQUEST matches the
                // upper-case table name. The count is 1 while Status is still NUMBER and 0 after
                // conversion, which makes the step repeatable.
                string sql = @"SELECT count(1) FROM user_tab_cols where column_name = 'Status' and table_name = 'ONLINE_REQUEST' and data_type = 'NUMBER'";
                var count = 0;
                string result = this.DbManager.ExecuteQueryForResult(sql);

                // An empty result leaves count at 0, so nothing is altered.
                if (result.Length > 0)
                {
                    count = Convert.ToInt32(result);
                }

                if (count > 0)
                {
                    // The column is made nullable first so that the update below can set every
                    // row's Status to NULL.
                    sql = @"alter table online_request modify (""Status"" NULL)";
                    this.DbManager.ExecuteNonQuery(sql);

                    // Every Status value is cleared before the type change, because Oracle only
                    // lets a column change from NUMBER to CHAR while it holds no values. Existing
                    // numeric statuses are discarded.
                    sql = @"update online_request set ""Status"" = null";
                    this.DbManager.ExecuteNonQuery(sql);

                    TableHelper table = new TableHelper(this.DbManager, "ONLINE_REQUEST", TableSpace.High);
                    // ModifyColumn then sets the type to CHAR(6 CHAR), nullable, matching the
                    // definition in CreateOnlineRequestTable.
                    table.ModifyColumn("Status", "CHAR(6 CHAR)", "The Status of the Online Request; map to STATUS table", allowNull: true );
                    if (table.ExecuteCreateOrAlterTable("Update the ONLINE_REQUEST table"))
                    {
                        Log("Alter ONLINE_REQUEST table", ErrorSeverityLevel.Information, "UpdateOnlineRequestTable");
                    }
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "UpdateOnlineRequestTable");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
        * Online Request Portal
        */
        [Order(1189)]
        void CreateOnlinePatientTable()
        {
            try
            {
                // Uses the same high tablespace as ONLINE_REQUEST. Every column other than the
                // sequence key is nullable.
                TableHelper table = new TableHelper(this.DbManager, "ONLINE_PATIENT", TableSpace.High);

                table.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                table.AddColumn("LastName", "VARCHAR2(25 CHAR)", "Last name", allowNull: true);
                table.AddColumn("FirstName", "VARCHAR2(30 CHAR)", "First name", allowNull: true);
                table.AddColumn("MiddleName", "VARCHAR2(15 CHAR)", "Middle name", allowNull: true);
                table.AddColumn("Title", "VARCHAR2(15 CHAR)", "Title", allowNull: true);
                table.AddColumn("Birth", "DATE", "Date of birth", allowNull: true);
                table.AddColumn("Sex", "NUMBER(5)", "Gender: 0 - Unknown, 1 - Male, 2 - Female, 3 - Transgender, 4 - Gender X, 5 - Other", allowNull: true);
                table.AddColumn("MobilePhone", "VARCHAR2(20 CHAR)", "Mobile phone number; Format: xxx-xxx-xxxx", allowNull: true);
                table.AddColumn("HomePhone", "VARCHAR2(20 CHAR)", "Home phone number; Format: xxx-xxx-xxxx", allowNull: true);
                table.AddColumn("OfficePhone", "VARCHAR2(20 CHAR)", "Office phone number with extension; Format: xxx-xxx-xxxx-xxxxxx", allowNull: true);
                // The stated codes for BestContactNo are 0, 1, 2 and 4.
                table.AddColumn("BestContactNo", "NUMBER(5)", "Preferred number to call: 0 - N/A, 1 - home, 2 - office, 4 - mobile", allowNull: true);
                table.AddColumn("Email", "VARCHAR2(100 CHAR)", "Email address", allowNull: true);
                table.AddColumn("Patient", "NUMBER(10)", "points to the corresponding PATIENT record created or referenced", allowNull: true);

                if (table.ExecuteCreateOrAlterTable("Details of the online patient tied to a request"))
                {
                    Log("Create ONLINE_PATIENT table", ErrorSeverityLevel.Information, "CreateOnlinePatientTable");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "CreateOnlinePatientTable");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * PPORTAL_PKG
         * Update package to add procedures for the patient portal
         */
        [Order(1223)]
        void UpdatePPORTAL_PKG()
        {
            try
            {
                string scriptPath = GetScriptPath("PPORTAL_PKG.sql");
                Log("Compile script: PPORTAL_PKG.sql", ErrorSeverityLevel.Information, "UpdatePPORTAL_PKG");
                // The package script runs at Order 1223, before the body script at 1239. Oracle
                // compiles a package body against its existing specification, so this order has to
                // be kept.
                DbManager.ExecuteScript(scriptPath, false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "UpdatePPORTAL_PKG");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /*
         * PPORTAL_PKG
         * Update package to add procedures for the patient portal
         */
        [Order(1239)]
        void UpdatePPORTALBODY_PKG()
        {
            try
            {
                string scriptPath = GetScriptPath("PPORTAL_PKG_BODY.sql");
                Log("Compile script: PPORTAL_PKG_BODY.sql", ErrorSeverityLevel.Information, "UpdatePPORTALBODY_PKG");
                // Runs the body script after the specification above. A GalmeLixException from
                // either becomes a warning.
                DbManager.ExecuteScript(scriptPath, false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex, "UpdatePPORTALBODY_PKG");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }

        /**
         * Add a column to the DORBETIX_API_LOG table to enable logging
         * the raw response from a response.
         */
        [Order(1255)]
        void UpdateDorbetixAPILog()
        {
            try
            {
                TableHelper table = new TableHelper(this.DbManager, "DORBETIX_API_LOG", TableSpace.Static);
                // CLOB lets the stored response body exceed the length limit of a VARCHAR2 column.
                table.AddColumn("RESPONSE", "CLOB", "The raw json body of the api response", allowNull: true);
                if (table.ExecuteCreateOrAlterTable("Dorbetix API Log"))
                {
                    Log("Update DORBETIX_API_LOG table", ErrorSeverityLevel.Information, "UpdateDorbetixAPILog");
                }
            }
            catch (DorbetixDBUpgradeErrorException e)
            {
                Log(e, "UpdateDorbetixAPILog");
                throw new DorbetixDBUpgradeErrorException(e);
            }
        }

        /*
         * DE32396
         * Update comment on SendMail columns for the new multiple subscriber setting
         */
        [Order(1277)]
        void UpdateCOmmentOnSendEMailColumn()
        {
            try
            {
                // Like MarkINVPRODMAPInactiveAsObsolete, this runs only when IsDev is true, and it
                // changes only the comments on MESSAGE.SendEMail and MSGEVENT.SendEMail, never
                // their data.
                if (IsDev)
                {
                    Log($"Update comment on SendEmail columns", ErrorSeverityLevel.Information, "UpdateCOmmentOnSendEMailColumn");
                    DbManager.ExecuteNonQuery(
                        @"COMMENT ON COLUMN MESSAGE.""SendEMail"" IS 'Should an email be sent? (0=No [Default], 1=Yes (All possible), 2=Yes [If user subscribes]), 3=Yes[Subscribers with Forwarding]'");
                    // Both tables receive identical comment text listing SendEMail codes 0 to 3,
                    // so the two columns stay documented alike.
                    DbManager.ExecuteNonQuery(
                        @"COMMENT ON COLUMN MSGEVENT.""SendEMail"" IS 'Should an email be sent? (0=No [Default], 1=Yes (All possible), 2=Yes [If user subscribes]), 3=Yes[Subscribers with Forwarding]'");
                }
            }
            catch (Exception ex)
            {
                Log(ex, "UpdateCOmmentOnSendEMailColumn");
                throw new DorbetixDBUpgradeWarningException(ex);
            }
        }
    }
}
