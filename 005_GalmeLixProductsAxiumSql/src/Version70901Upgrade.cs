/*
 * Brings an Axium database to release 7.9.1 through a set of private steps, each tagged with a
 * VersionUpgrade.Order value from 36 to 432, none of which calls another. The steps drop a
 * leftover sequence, reset one INIDEF row, rebuild four global temporary tables that are each
 * built from the one before, add a patient index, and run SQL scripts and report updates from
 * files found through GetScriptPath and GetSReportPath. Every step works through the inherited
 * DbManager and Log members. Failures are rethrown inside one of three wrapper exceptions: Error
 * for schema and data changes, Warning for script runs, and LogAndContinue for report updates.
 */
using System;
using System.Linq;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Rev 7.9.1
    /// </summary>
    public class Version70901Upgrade : AxiumVersionUpgrade
    {

        /// <summary>
        /// The previously released version number.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            // The value is a fixed constant with no computation, so every read returns the same
            // version.
            get { return AxiumVersionNumber.version70901; }
        }

        /// <summary>
        /// Initial Sequence Drop
        /// </summary>
        [VersionUpgrade.Order(36)]
        private void DropUnwantedIMPTXSequence()
        {
            try
            {
                // The existence check lets the step run again on a database where the sequence is
                // already gone; in that case nothing is executed and nothing is logged.
                if (this.SequenceExists("IMPTX_ID_SEQ"))
                {
                    this.Log("Dropping sequence: IMPTX_ID_SEQ");
                    this.DbManager.ExecuteNonQuery("DROP SEQUENCE IMPTX_ID_SEQ");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                // Any failure, including one raised by the existence check itself, is logged first
                // and then rethrown with the original exception passed into
                // AxiumDBUpgradeErrorException.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Updated Type for PushRefreshIgnoreTime INIDEF
        /// </summary>
        [VersionUpgrade.Order(55)]
        private void UpdateTypeforPushRefreshIgnoreTimeINIDEFs()
        {
            try
            {
                this.Log("UPDATE Type field for PushRefreshIgnoreTime INIDEF");
                // The WHERE clause matches the Inidef key 1022. Running the step again writes the
                // same 0, and on a database without that row the statement updates zero rows and
                // raises no error.
                this.DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Type\" = 0 WHERE \"Inidef\" = 1022");
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds tables needed for recompiled AllocateHistorySummaryRpt_pkg.sql.
        /// </summary>
        [VersionUpgrade.Order(71)]
        private void AddGlobalTempAllocTables()
        {
            try
            {
                // Each table is dropped if present and then recreated, so a second run gives fresh
                // definitions instead of a create error on an existing name. The log line is
                // written only after the drop has succeeded.
                if (TableExists("global_temp_alloc1"))
                {
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc1");
                    this.Log("Dropped table global_temp_alloc1.");
                }

                // Create-table-as-select with the always-false condition 1 = 2 copies only the
                // select list's column names and types and inserts no rows. ON COMMIT DELETE ROWS
                // makes Oracle empty each session's rows at every commit. The casts fix Department
                // at char(6 char) and HistoryTypeDescription at 30 blank-padded characters, and
                // the literal 0 gives GroupBy1 and GroupBy2 numeric columns. The (+) makes
                // producer the outer-joined side, and ModifiedDate is renamed TxModifiedDate.
                this.DbManager.ExecuteNonQuery(
                    @"create global temporary table global_temp_alloc1
                              on commit delete rows
                              as
                              select
                                ah.""AllocatH"",
                                ah.""PayType"",
                                ah.""TrxType"",
                                ah.""TrxId"",
                                ah.""TrxTreatment"",
                                ah.""Amount"",
                                ah.""AllocateLink"",
                                al.""TxHistoryId"",
                                al.""PmtHistoryId"",
                                htx.""OrigRecNo"",
                                htx.""History"",
                                htx.""HistoryType"",
                                htx.""Patient"",
                                htx.""ModifiedDate"" ""TxModifiedDate"",
                                htx.""Payed"",
                                htx.""InsPayed"",
                                htx.""PtAdj"",
                                htx.""InsAdj"",
                                htx.""InsTransfer"",
                                htx.""Discipline"",
                                htx.""Procedure"",
                                htx.""Practice"",
                                htx.""ClaimDoctor"",
                                htx.""Location"",
                                htx.""EntryUser"",
                                htx.""AppUser"",
                                htx.""Custom1"",
                                htx.""Custom2"",
                                htx.""Producer"",
                                prod.""TypeCode"",
                                prod.""PGroup"",
                                prod.""Year"",
                                pat.""CustomCode1"",
                                pat.""CustomCode2"",
                                pat.""CustomCode3"",
                                pat.""CustomCode4"",
                                pat.""CustomCode5"",
                                pat.""CustomCode6"",
                                pat.""CustomCode7"",
                                pat.""CustomCode8"",
                                pat.""CustomCode9"",
                                pat.""CustomCode10"",
                                cast(ar_dept_pkg.ar_get_dept_f('ALL',
                                                               htx.""History"",
                                                               htx.""Producer"",
                                                               htx.""Patient"") as char(6 char)) ""Department"",
                                cast(' ' as char(30 char)) ""HistoryTypeDescription"",
                                0 ""GroupBy1"",
                                0 ""GroupBy2""
                              from
                                history htx,
                                allocath ah,
                                allocatelink al,
                                patient pat,
                                producer prod
                              where 1 = 2
                              and ah.""AllocateLink"" = al.""AllocateLink""
                              and al.""TxHistoryId"" = htx.""History""
                              and htx.""Patient"" = pat.""Patient""
                              and htx.""Producer"" = prod.""Producer""(+)");
                // No existence check is needed for this index, because dropping global_temp_alloc1
                // above also removes the indexes on it.
                this.DbManager.ExecuteNonQuery("create index global_temp_alloc1_idx1 on global_temp_alloc1 (\"OrigRecNo\")");


                // Each later table is built from the one before it, so this drop-and-create
                // sequence must keep the order alloc1, alloc2, alloc3, alloc4.
                if (TableExists("global_temp_alloc2"))
                {
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc2");
                    this.Log("Dropped table global_temp_alloc2.");
                }
                // global_temp_alloc2 copies every column of global_temp_alloc1 through gta1.*, so
                // a column added to alloc1's select list appears here without any edit.
                // Create-table-as-select does not copy the OrigRecNo index.
                this.DbManager.ExecuteNonQuery(
                    @"create global temporary table global_temp_alloc2
                              on commit delete rows
                              as
                              select gta1.*
                              from global_temp_alloc1 gta1
                              where 1=2");


                if (TableExists("global_temp_alloc3"))
                {
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc3");
                    this.Log("Dropped table global_temp_alloc3.");
                }
                // global_temp_alloc3 lists all of alloc2's columns, then selects a second copy of
                // 25 of them, from History to Department, under Previous-prefixed names, followed
                // by four 30-character blank placeholders. The duplicated columns take the types
                // of their sources. Because the columns are named one by one, a column added to
                // alloc1 reaches alloc3 only if it is also listed here.
                this.DbManager.ExecuteNonQuery(
                   @"create global temporary table global_temp_alloc3
                           on commit delete rows
                           as
                           select
                             gta2.""AllocatH"",
                             gta2.""PayType"",
                             gta2.""TrxType"",
                             gta2.""TrxId"",
                             gta2.""TrxTreatment"",
                             gta2.""Amount"",
                             gta2.""AllocateLink"",
                             gta2.""TxHistoryId"",
                             gta2.""PmtHistoryId"",
                             gta2.""OrigRecNo"",
                             gta2.""History"",
                             gta2.""HistoryType"",
                             gta2.""Patient"",
                             gta2.""TxModifiedDate"",
                             gta2.""Payed"",
                             gta2.""InsPayed"",
                             gta2.""PtAdj"",
                             gta2.""InsAdj"",
                             gta2.""InsTransfer"",
                             gta2.""Discipline"",
                             gta2.""Procedure"",
                             gta2.""Practice"",
                             gta2.""ClaimDoctor"",
                             gta2.""Location"",
                             gta2.""EntryUser"",
                             gta2.""AppUser"",
                             gta2.""Custom1"",
                             gta2.""Custom2"",
                             gta2.""Producer"",
                             gta2.""TypeCode"",
                             gta2.""PGroup"",
                             gta2.""Year"",
                             gta2.""CustomCode1"",
                             gta2.""CustomCode2"",
                             gta2.""CustomCode3"",
                             gta2.""CustomCode4"",
                             gta2.""CustomCode5"",
                             gta2.""CustomCode6"",
                             gta2.""CustomCode7"",
                             gta2.""CustomCode8"",
                             gta2.""CustomCode9"",
                             gta2.""CustomCode10"",
                             gta2.""Department"",
                             gta2.""HistoryTypeDescription"",
                             gta2.""GroupBy1"",
                             gta2.""GroupBy2"",
                             gta2.""History"" ""PreviousHistory"",
                             gta2.""Discipline"" ""PreviousDiscipline"",
                             gta2.""Procedure"" ""PreviousProcedure"",
                             gta2.""Practice"" ""PreviousPractice"",
                             gta2.""ClaimDoctor"" ""PreviousClaimDoctor"",
                             gta2.""Location"" ""PreviousLocation"",
                             gta2.""EntryUser"" ""PreviousEntryUser"",
                             gta2.""AppUser"" ""PreviousAppUser"",
                             gta2.""Custom1"" ""PreviousCustom1"",
                             gta2.""Custom2"" ""PreviousCustom2"",
                             gta2.""Producer"" ""PreviousProducer"",
                             gta2.""TypeCode"" ""PreviousTypeCode"",
                             gta2.""PGroup"" ""PreviousPGroup"",
                             gta2.""Year"" ""PreviousYear"",
                             gta2.""CustomCode1"" ""PreviousCustomCode1"",
                             gta2.""CustomCode2"" ""PreviousCustomCode2"",
                             gta2.""CustomCode3"" ""PreviousCustomCode3"",
                             gta2.""CustomCode4"" ""PreviousCustomCode4"",
                             gta2.""CustomCode5"" ""PreviousCustomCode5"",
                             gta2.""CustomCode6"" ""PreviousCustomCode6"",
                             gta2.""CustomCode7"" ""PreviousCustomCode7"",
                             gta2.""CustomCode8"" ""PreviousCustomCode8"",
                             gta2.""CustomCode9"" ""PreviousCustomCode9"",
                             gta2.""CustomCode10"" ""PreviousCustomCode10"",
                             gta2.""Department"" ""PreviousDepartment"",
                             cast(' ' as char(30 char)) ""GroupBy1Value"",
                             cast(' ' as char(30 char)) ""GroupBy2Value"",
                             cast(' ' as char(30 char)) ""PreviousGroupBy1Value"",
                             cast(' ' as char(30 char)) ""PreviousGroupBy2Value""
                           from global_temp_alloc2 gta2
                           where 1 = 2");


                if (TableExists("global_temp_alloc4"))
                {
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc4");
                    this.Log("Dropped table global_temp_alloc4.");
                }
                // global_temp_alloc4 has alloc3's full column set but uses ON COMMIT PRESERVE
                // ROWS, so its rows survive a commit and stay until the session ends, unlike the
                // three tables above.
                this.DbManager.ExecuteNonQuery(
                    @"create global temporary table global_temp_alloc4
                              on commit preserve rows
                              as
                              select gta3.*
                              from global_temp_alloc3 gta3
                              where 1=2");
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the tables created so far in place; a rerun
                // drops and recreates them in the same order.
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Compiles globalalloc_view.sql
        /// </summary>
        [VersionUpgrade.Order(272)]
        private void AddGlobalTempAllocView()
        {
            try
            {
                // The log line is written before the script runs, so it appears even when the run
                // fails.
                this.Log("Compile script: globalalloc_view.sql");
                // Only GalmeLixException is caught and rewrapped as a warning here. Any other
                // exception type leaves the method unchanged and is not logged.
                this.DbManager.ExecuteScript(GetScriptPath("globalalloc_view.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Compiles ALLOC_PKG.sql
        /// </summary>
        [VersionUpgrade.Order(288)]
        private void AddAllocPackage()
        {
            try
            {
                this.Log("Compile script: ALLOC_PKG.sql");
                // As in the view step, only GalmeLixException is logged and converted to a
                // warning, and other exception types pass through untouched.
                this.DbManager.ExecuteScript(GetScriptPath("ALLOC_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Compile allocations.rpt
        /// </summary>
        [VersionUpgrade.Order(304)]
        private void UpdateAllocationReport()
        {
            try
            {
                this.Log("Update sreport - allocations.rpt");
                // The path from GetSReportPath goes straight to UpdateSReport. Unlike the script
                // steps, the catch makes no Log call and passes the exception on inside
                // AxiumDBUpgradeLogAndContinueException.
                this.UpdateSReport(GetSReportPath("allocations.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Add patient index for new column added
        /// </summary>
        [VersionUpgrade.Order(319)]
        private void AddNewPatientIsFreeAccessIndex()
        {
            try
            {
                // IndexExists checks by name only, so an existing PATIENT_ISFREEACCESS index is
                // kept as it is, even if its column or tablespace differ.
                if (!this.IndexExists("PATIENT_ISFREEACCESS"))
                {
                    const string strFormat = @"CREATE INDEX PATIENT_ISFREEACCESS ON PATIENT(""IsFreeAccess"") TABLESPACE {0}";
                    // The tablespace comes from TablespaceMap at run time. If the TBLSPC_IMEDIUM
                    // key mapped to DATA2, the statement would read CREATE INDEX
                    // PATIENT_ISFREEACCESS ON PATIENT("IsFreeAccess") TABLESPACE DATA2. The double
                    // quotes keep the mixed-case column name exact.
                    this.DbManager.ExecuteNonQuery(string.Format(strFormat, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Recompiles ApExpert Views definition
        /// </summary>
        [VersionUpgrade.Order(338)]
        private void RecompileApExpertViews()
        {
            try
            {
                this.Log("Execute script: apexpert_views.sql");
                // Unlike the view and package steps, this catch takes any Exception, so every
                // failure is logged and reported as a warning.
                this.DbManager.ExecuteScript(GetScriptPath("apexpert_views.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Recompiles SLevel_PKG definition
        /// </summary>
        [VersionUpgrade.Order(354)]
        private void RecompileSLevelPkg()
        {
            try
            {
                this.Log("Execute script: SLEVEL_pkg.sql");
                // The handling matches the ApExpert step: the script is passed the same false
                // argument, and any failure is logged and becomes a warning.
                this.DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Recompiles periofuncs.sql definition
        /// </summary>
        [VersionUpgrade.Order(370)]
        private void UpdatePerioFuncs()
        {
            try
            {
                this.Log("Execute script: periofuncs.sql");
                // Again any exception type is caught, logged and wrapped as a warning.
                this.DbManager.ExecuteScript(GetScriptPath("periofuncs.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Recompiles MESSAGE_PKG
        /// </summary>
        [VersionUpgrade.Order(386)]
        private void UpdateMESSAGE_PKG()
        {
            try
            {
                this.Log("Execute script: MESSAGE_PKG.sql");
                // Here the catch is narrowed to GalmeLixException again, so other failures leave
                // the method without logging or wrapping.
                this.DbManager.ExecuteScript(GetScriptPath("MESSAGE_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Update EOB sReport
        /// </summary>
        [VersionUpgrade.Order(402)]
        private void UpdateEOBRpt()
        {
            try
            {
                this.Log("Update sreport - eob.rpt");
                // The pattern matches the allocations report step: no Log call is made before the
                // exception is wrapped in the log-and-continue type.
                this.UpdateSReport(GetSReportPath("eob.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Update EOB sReport
        /// </summary>
        [VersionUpgrade.Order(417)]
        private void UpdateEOBProcessedRpt()
        {
            try
            {
                this.Log("Update sreport - eobProcessed.rpt");
                // This step has the same summary as the previous one but updates a separate file,
                // eobProcessed.rpt.
                this.UpdateSReport(GetSReportPath("eobProcessed.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Recompiles AR_DEPT_PKG for enhancements made to electronic remittance to handle N/A and Oth adjustment codes
        /// </summary>
        [VersionUpgrade.Order(432)]
        private void UpdateArDeptPkg()
        {
            try
            {
                this.Log("Execute script: AR_DEPT_PKG.sql");
                // AR_DEPT_PKG holds ar_dept_pkg.ar_get_dept_f, which the global_temp_alloc1
                // definition calls. This recompile carries a higher Order value than that table
                // step.
                this.DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
    }
}
