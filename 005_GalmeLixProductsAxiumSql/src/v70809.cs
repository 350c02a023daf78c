/*
 * Prepares one version's Oracle schema in three steps, each marked with an Order value. The first
 * step runs only once: it drops and recreates four session-scoped global temporary tables and
 * their indexes, and it records a run-once ID after the last statement. The second step runs the
 * AR_DEPT_PKG.sql script on every pass, and the log line at the end of the first step names that
 * package as the user of the tables. The third step updates the PrdOverview.rpt report. Each step
 * turns its failures into a differently typed upgrade exception, and the caller decides how each
 * type is handled.
 */
#region Using Directives

using System;
using System.Linq;

using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;

#endregion

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// The three step methods are private and are never called from inside this class. Their Order
    /// values (35, 506 and 522) set where each one falls among the upgrade's steps.
    /// </summary>
    public class v70809 : AxiumVersionUpgrade
    {
        /// <summary>
        /// Returns a fixed constant and has no setter, so every instance reports the same version
        /// regardless of state.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70809; }
        }

        /// <summary>
        /// Builds the four temporary tables as one run-once unit. The check at the top and the
        /// record call at the bottom wrap every DDL statement. Suppose the CREATE for
        /// HISTORY_AR_GLOBAL_TEMP2 fails: the ID is never recorded, so the next pass enters the
        /// block again, drops the HISTORY_AR_GLOBAL_TEMP left from the failed pass, and starts
        /// over. Oracle commits each DDL statement on its own, so nothing rolls back and the
        /// drop-if-exists checks are what make a retry work.
        /// </summary>
        [Order(35)]
        private void Update_ARDEPTRECONCILTables()
        {
            // Only AxiumDBUpgradeErrorException is caught. Any other exception type raised inside
            // the block leaves the method without the Log call below and without being wrapped.
            try
            {
                // The body runs only when the ID is not yet recorded. Once the ID is recorded,
                // later passes skip every drop, create and index statement, so later edits to the
                // DDL below do not reach a database that has already run this ID.
                if (ScriptHasBeenExecuted(RunOnceScripts.version70809_ARDEPTRECONCILTables_20150415_01) == false)
                {
                    // Checking and dropping first lets the CREATE below succeed when a table of
                    // this name already exists, for example one left by an earlier pass that
                    // failed further down.
                    if (TableExists(@"HISTORY_AR_GLOBAL_TEMP"))
                    {
                        // In Oracle, dropping a table also drops its indexes, so the two CREATE
                        // INDEX statements below do not collide with index names from a previous
                        // definition.
                        DbManager.ExecuteNonQuery(@"DROP TABLE HISTORY_AR_GLOBAL_TEMP");
                        // String.Format called with a single string that has no braces returns
                        // that string unchanged, so this only logs a fixed message.
                        Log(String.Format(@"Dropped table HISTORY_AR_GLOBAL_TEMP."));
                    }

                    // With GLOBAL TEMPORARY and ON COMMIT PRESERVE ROWS, all sessions share the
                    // definition, but each session sees only the rows it inserted; those rows
                    // survive commits and disappear when the session ends. Quoted column names
                    // keep their mixed case, so SQL that reads them must quote them the same way,
                    // for example "History" and not History. HISTORY_AR_GLOBAL_TEMP2 repeats this
                    // column list word for word before its Report columns, so a change meant for
                    // both tables has to be made twice.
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

                    // This index is unique, so within one session a second row with the same
                    // "History" value is rejected. Rows persist across commits, so loading the
                    // table twice in one session without deleting first would fail on the first
                    // repeated History value.
                    DbManager.ExecuteNonQuery(@"create unique index history_ar_global_temp_idx1 on history_ar_global_temp (""History"")");
                    // This index is also unique, but "History" alone is already unique through the
                    // first index, so this one cannot reject a row that the first index accepts.
                    // What it adds is an index whose leading columns are OrigRecNo and Family,
                    // which the first index does not cover.
                    DbManager.ExecuteNonQuery(
                        @"create unique index history_ar_global_temp_idx2 on history_ar_global_temp (""OrigRecNo"", ""Family"", ""History"")");

                    // Same drop-if-exists pattern as the first table, checked by the second
                    // table's own name.
                    if (TableExists(@"HISTORY_AR_GLOBAL_TEMP2"))
                    {
                        DbManager.ExecuteNonQuery(@"DROP TABLE HISTORY_AR_GLOBAL_TEMP2");
                        Log(String.Format(@"Dropped table HISTORY_AR_GLOBAL_TEMP2."));
                    }

                    // Starts with the first table's columns in the same order, then appends Report
                    // columns for descriptions, totals, and copies of department, producer and
                    // patient custom codes. Several of these columns use BYTE length, as in
                    // CHAR(30 BYTE). That limits storage in bytes, not characters, so a shorter
                    // text containing multibyte characters can still overflow. This table must
                    // exist before history_ar_global_temp3, because that table's CREATE ... AS
                    // SELECT reads from it.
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

                    // Unlike the first table's indexes, these are not unique, so this table may
                    // hold several rows for the same History value within one session.
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp2_idx1 on history_ar_global_temp2 (""History"")");
                    // Uses the same column order as the first table's second index, (OrigRecNo,
                    // Family, History), but without the uniqueness rule.
                    DbManager.ExecuteNonQuery(
                        @"create index history_ar_global_temp2_idx2 on history_ar_global_temp2 (""OrigRecNo"", ""Family"", ""History"")");

                    // The name is written in lowercase and unquoted, and Oracle folds unquoted
                    // identifiers to uppercase, so the DROP acts on HISTORY_AR_GLOBAL_TEMP3.
                    if (TableExists(@"history_ar_global_temp3"))
                    {
                        DbManager.ExecuteNonQuery(@"DROP TABLE history_ar_global_temp3");
                        Log(String.Format(@"Dropped table history_ar_global_temp3."));
                    }

                    // The WHERE 1 = 2 condition selects no rows, so CREATE TABLE ... AS SELECT
                    // copies only structure. Each listed column takes its type and size from
                    // HISTORY_AR_GLOBAL_TEMP2; for example, "ReportPractice" stays NUMBER(5, 0).
                    // The literal 0 aliases become NUMBER columns, and since no row is copied, the
                    // 0 only sets the type and is never stored. Each measure gets an Old, a
                    // current and a Change column, as in ReportOldTotal, ReportTotal and
                    // ReportTotalChange. Columns of the source table that are not listed here,
                    // such as "Status" or "Date", are absent from this table.
                    DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp3
                                               on commit preserve rows
                                               as
                                               select
                                                 ""History"",
                                                 ""HistoryType"",
                                                 ""OrigRecNo"",
                                                 ""Type"",
                                                 ""Id"",
                                                 ""Treatment"",
                                                 ""ModifiedDate"",
                                                 ""TreatmentDate"",
                                                 ""Producer"",
                                                 ""Procedure"",
                                                 ""Patient"",
                                                 ""Family"",
                                                 ""Code"",
                                                 ""Description"",
                                                 ""Company1"",
                                                 ""ReportDepartment"",
                                                 ""ReportDiscipline"",
                                                 ""ReportProcedure"",
                                                 ""ReportPractice"",
                                                 ""ReportClaimDoctor"",
                                                 ""ReportLocation"",
                                                 ""ReportEntryUser"",
                                                 ""ReportAppUser"",
                                                 ""ReportCustom1"",
                                                 ""ReportCustom2"",
                                                 ""ReportProducer"",
                                                 ""ReportTypeCode"",
                                                 ""ReportPGroup"",
                                                 ""ReportYear"",
                                                 ""ReportCustomCode1"",
                                                 ""ReportCustomCode2"",
                                                 ""ReportCustomCode3"",
                                                 ""ReportCustomCode4"",
                                                 ""ReportCustomCode5"",
                                                 ""ReportCustomCode6"",
                                                 ""ReportCustomCode7"",
                                                 ""ReportCustomCode8"",
                                                 ""ReportCustomCode9"",
                                                 ""ReportCustomCode10"",
                                                 ""ReportGroupBy1"",
                                                 ""ReportGroupBy1Description"",
                                                 ""ReportGroupBy2"",
                                                 ""ReportGroupBy2Description"",
                                                 ""ReportFromDate"",
                                                 ""ReportToDate"",
                                                 ""ReportIsDetailed"",
                                                 ""ReportIncludeUnallocated"",
                                                 ""ReportHistoryTypeDescription"",
                                                 0 ""ReportOldTotal"",
                                                 0 ""ReportTotal"",
                                                 0 ""ReportTotalChange"",
                                                 0 ""ReportOldInsTotal"",
                                                 0 ""ReportInsTotal"",
                                                 0 ""ReportInsTotalChange"",
                                                 0 ""ReportOldPayed"",
                                                 0 ""ReportPayed"",
                                                 0 ""ReportPayedChange"",
                                                 0 ""ReportOldInsPayed"",
                                                 0 ""ReportInsPayed"",
                                                 0 ""ReportInsPayedChange"",
                                                 0 ""ReportOldPtAdj"",
                                                 0 ""ReportPtAdj"",
                                                 0 ""ReportPtAdjChange"",
                                                 0 ""ReportOldInsAdj"",
                                                 0 ""ReportInsAdj"",
                                                 0 ""ReportInsAdjChange"",
                                                 0 ""ReportOldInsTransfer"",
                                                 0 ""ReportInsTransfer"",
                                                 0 ""ReportInsTransferChange""
                                               from history_ar_global_temp2
                                               where 1 = 2");

                    // A non-unique index on "History", matching the second table's first index.
                    DbManager.ExecuteNonQuery(@"create index history_ar_global_temp3_idx1 on history_ar_global_temp3 (""History"")");
                    // This index leads with OrigRecNo followed by HistoryType and Type. That
                    // differs from the (OrigRecNo, Family, History) order used on the other two
                    // tables; "Family" is still in the table but is not indexed here.
                    DbManager.ExecuteNonQuery(
                        @"create index history_ar_global_temp3_idx2 on history_ar_global_temp3 (""OrigRecNo"", ""HistoryType"", ""Type"")");

                    // Same drop-if-exists pattern, again with an unquoted lowercase name that
                    // Oracle stores in uppercase.
                    if (TableExists(@"history_ar_global_temp4"))
                    {
                        DbManager.ExecuteNonQuery(@"DROP TABLE history_ar_global_temp4");
                        Log(String.Format(@"Dropped table history_ar_global_temp4."));
                    }

                    // ON COMMIT DELETE ROWS differs from the other three tables: rows are cleared
                    // at every commit in the session, so data placed here lasts only until the
                    // current transaction ends. The no-row WHERE 1 = 2 select copies just the
                    // "History" column definition from the HISTORY table, so that table must
                    // already exist with a quoted "History" column when this runs. No index is
                    // created on this table.
                    DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp4
                                               on commit delete rows
                                               as
                                               select ""History""
                                               from history
                                               where 1 = 2");

                    // This line is reached only after all four tables and six indexes have been
                    // created without an exception.
                    Log(String.Format(@"Updated temporary tables and indices used by AR_DEPT_PKG.sql."));

                    // Records the run-once ID last, after every statement above has succeeded. If
                    // this call moved earlier, a later failed CREATE would still leave the step
                    // marked as done, and the block would never run again to finish it.
                    ScriptExecutedSuccessfully(RunOnceScripts.version70809_ARDEPTRECONCILTables_20150415_01);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Logs the caught exception, then passes it to the constructor of a new exception
                // of the same type, so the error category stays Error on its way to the caller.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Has no run-once check, so the script runs on every pass through this upgrade. Its Order
        /// value of 506 is higher than the table step's 35.
        /// </summary>
        [Order(506)]
        private void UpdateArDeptPkg()
        {
            // Catches every exception type, unlike the table step, so any failure from logging or
            // script execution is wrapped below.
            try
            {
                // Logged before execution, so if ExecuteScript throws, the log already shows which
                // script was running.
                Log(String.Format(@"Execute script: AR_DEPT_PKG.sql"));

                // The script is given by its file name only, and the second argument to
                // ExecuteScript is always false in this call.
                DbManager.ExecuteScript(GetScriptPath(@"AR_DEPT_PKG.sql"), false);

            }
            catch (Exception ex)
            {
                // Logs first, so the details are recorded even though the caller receives a
                // different exception type.
                Log(ex);
                // Wraps the failure as AxiumDBUpgradeWarningException instead of the Error type
                // the table step uses, which gives a failed package script a different category
                // from a failed table build.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Order 522 places this step after the package step. Like that step it has no run-once
        /// check, so the report update is attempted on every pass.
        /// </summary>
        [Order(522)]
        private void UpdatePrdOverviewSReport()
        {
            try
            {
                // Logged before the update, so a failure that follows is preceded in the log by
                // the report's name.
                Log("Update sreport - PrdOverview.rpt");
                // GetSReportPath receives only the report's file name, and the path it returns is
                // handed directly to UpdateSReport.
                UpdateSReport(GetSReportPath("PrdOverview.rpt"));
            }
            catch (Exception ex)
            {
                // Unlike the other two catch blocks, this one makes no Log call before wrapping.
                // Every exception becomes AxiumDBUpgradeLogAndContinueException, so recording the
                // failure is left to whoever catches that type.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
    }
}
