/*
 * Carries a database schema to version 70902 through a set of private steps, each tagged with an
 * Order value. The steps refresh three reports, drop and recreate Oracle global temporary tables
 * used by allocation and AR department reporting, and compile SQL scripts and packages. One step
 * runs a one-time PL/SQL conversion that links allocation rows to history rows through new
 * allocatelink rows. The steps share the inherited DbManager connection, Log, existence checks and
 * run-once flags; the conversion and the AR table rebuild return early once their flag is
 * recorded, and they record it only after their statements finish. Order matters:
 * global_temp_alloc2 to 4 each copy the shape of the table before them, and the view and package
 * scripts compile after those tables exist. A failing step raises one of three wrappers
 * (log-and-continue, warning or error), while some exceptions pass up unwrapped.
 */
namespace GalmeLix.Products.AxiumSql
{
    using static DbUpgradeController.VersionUpgrade;
    using DbUpgradeUtils.Collections;
    using DbUpgradeUtils.Exceptions;
    using System;

    /// <summary>
    /// Each upgrade step is a private, parameterless method marked with Order, and none is called
    /// from inside this class. Members used here without a declaration come from
    /// AxiumVersionUpgrade or the statically imported VersionUpgrade: Log, DbManager, TableExists,
    /// IndexExists, GetScriptPath, GetSReportPath, UpdateSReport, ScriptHasBeenExecuted and
    /// ScriptExecutedSuccessfully.
    /// </summary>
    public class Version70902Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Ties the steps below to the version70902 constant, so they form the change set for that
        /// version number.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber => AxiumVersionNumber.version70902;

        // upgrade sreports
        #region 35 - Update sreport - allocations.rpt
        [Order(35)]
        private void UpdateAllocationReport()
        {
            try
            {
                // The log line is written before the update, so it appears even when the update
                // throws.
                Log("Update sreport - allocations.rpt");
                // GetSReportPath turns the bare file name into the path handed to UpdateSReport.
                // The file name is this step's only input, so refreshing a different report means
                // changing only this string.
                UpdateSReport(this.GetSReportPath("allocations.rpt"));
            }
            catch (Exception e)
            {
                // Catches every exception, including one from GetSReportPath, and wraps it in
                // AxiumDBUpgradeLogAndContinueException. Unlike the script steps, this catch does
                // not call Log(e) first.
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }
        #endregion


        // scripts
        #region 51 - Add tables global_temp_alloc1 - 4
        [Order(51)]
        private void AddGlobalTempAllocTables()
        {
            // Rebuilds four global temporary tables in a fixed sequence: alloc1 from permanent
            // tables, alloc2 as a copy of alloc1, alloc3 as alloc2 plus extra columns, and alloc4
            // as a copy of alloc3. Each later table reads the one before it, so the blocks cannot
            // be reordered. A column added to alloc1 reaches the others only when this whole
            // method runs again, because the copies take their shape at creation time.
            try
            {
                // global_temp_alloc1
                if (TableExists("global_temp_alloc1"))
                {
                    // Dropping first makes the step repeatable, since CREATE TABLE fails in Oracle
                    // when the name is already taken. Dropping a table also removes its indexes,
                    // so the OrigRecNo index below can be created again without an existence check
                    // of its own.
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc1");
                    // Logged only when a table was actually dropped, so a first run on a schema
                    // without the table leaves no drop entry.
                    Log("Dropped table global_temp_alloc1.");
                }

                // CREATE TABLE AS SELECT with where 1 = 2 copies column names and types from the
                // joined history, allocath, allocatelink, patient and producer columns but copies
                // no rows, so the table starts empty. The casts fix the computed columns at char(6
                // char) and char(30 char), and the 0 literals give numeric GroupBy columns. ON
                // COMMIT PRESERVE ROWS keeps a session's rows across its commits until the session
                // ends. ar_dept_pkg.ar_get_dept_f appears in the select list, so that function
                // must resolve for the statement to succeed even though no row is selected.
                this.DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc1
                        on commit preserve rows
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

                // OrigRecNo is the only indexed column on alloc1. alloc2 below is made by CREATE
                // TABLE AS SELECT, which does not copy indexes from its source, and no index is
                // created for alloc2 in this method.
                this.DbManager.ExecuteNonQuery("create index global_temp_alloc1_idx1 on global_temp_alloc1 (\"OrigRecNo\")");

                // global_temp_alloc2
                if (TableExists("global_temp_alloc2"))
                {
                    // alloc2 needs its own drop: once created, a table built with CREATE TABLE AS
                    // SELECT is independent of its source, so dropping alloc1 above did not remove
                    // it.
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc2");
                    Log("Dropped table global_temp_alloc2.");
                }

                // gta1.* gives alloc2 exactly alloc1's column list, and where 1=2 again leaves it
                // empty, so the two tables share one shape. alloc1 must exist at this moment,
                // which the statements above guarantee unless they threw.
                this.DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc2
                        on commit preserve rows
                        as
                        select gta1.*
                           from global_temp_alloc1 gta1
                           where 1=2");

                // global_temp_alloc3
                if (TableExists("global_temp_alloc3"))
                {
                    // Dropped separately for the same reason as alloc2; dropping the tables it was
                    // copied from leaves it in place.
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc3");
                    Log("Dropped table global_temp_alloc3.");
                }

                // alloc3 repeats every alloc2 column, then selects 25 of them a second time under
                // Previous aliases. For example, Discipline is also selected as
                // PreviousDiscipline, so each pair starts with the same type and size. The four
                // cast(' ' as char(30 char)) expressions add fixed-width text columns for group
                // values; a bare ' ' literal would size the column to one character.
                this.DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc3
                     on commit preserve rows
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

                // global_temp_alloc4
                if (TableExists("global_temp_alloc4"))
                {
                    // alloc4 is dropped and rebuilt last because it copies alloc3, which has only
                    // just been recreated above.
                    this.DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc4");
                    Log("Dropped table global_temp_alloc4.");
                }

                // gta3.* carries over alloc3's columns, including the Previous and GroupBy value
                // columns, and where 1=2 leaves the new table empty.
                this.DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc4
                        on commit preserve rows
                        as
                        select gta3.*
                        from global_temp_alloc3 gta3
                        where 1=2");
                // Like alloc1, alloc4 is indexed on OrigRecNo. This is the method's last
                // statement, so reaching its end means all four tables and both indexes exist.
                this.DbManager.ExecuteNonQuery("create index global_temp_alloc4_idx1 on global_temp_alloc4 (\"OrigRecNo\")");
            }
            catch (Exception e)
            {
                // Logs, then wraps the exception in AxiumDBUpgradeErrorException. DDL already run
                // is not undone by the throw, so a failure partway can leave some tables rebuilt
                // and others missing. The drop-if-exists checks let a later run start again from
                // alloc1.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion


        #region 256 - Compile globalalloc_view.sql
        [Order(256)]
        private void AddGlobalTempAllocView()
        {
            // Kept in a local so the log line and the path lookup name the same script.
            string script = "globalalloc_view.sql";
            try
            {
                Log($"Compile script: {script}");
                // The view script runs after the alloc temporary tables exist at order 51. Only
                // GalmeLixException is downgraded to a warning, and any other
                // exception passes up unchanged.
                this.DbManager.ExecuteScript(this.GetScriptPath(script));
            }
            catch (GalmeLixException e)
            {
                // Logs the original exception, then raises AxiumDBUpgradeWarningException, so a
                // failed view compile is reported at warning level rather than passing up as a
                // GalmeLixException.
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion


        #region 272 - Compile ALLOC_PKG.sql
        [Order(272)]
        private void AddAllocPackage()
        {
            // Compiled at Order 272, after the alloc temporary tables from Order 51 and the view
            // from Order 256.
            string script = "ALLOC_PKG.sql";
            try
            {
                Log($"Compile script: {script}");
                this.DbManager.ExecuteScript(this.GetScriptPath(script));
            }
            catch (GalmeLixException e)
            {
                // Only GalmeLixException is caught, logged and downgraded to a warning; any other
                // exception leaves this method unwrapped and unlogged here.
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion


        #region 288 - Run AllocateLinkConversion
        /// <summary>
        /// Links existing allocation data to history once per database. For each group of allocate
        /// rows whose AllocateLink is still 0, the block picks a payment history row and a
        /// treatment history row and takes allocatelink_link_seq.nextval as the link id. It inserts
        /// the link id, treatment history, payment history and vSysdate into allocatelink without
        /// column names, so the result depends on that table's column order. It then writes the id
        /// into the group's allocate rows and its allocath row. vSysdate is read once, so every
        /// link made in one run carries the same date.
        /// </summary>
        [Order(288)]
        private void RunAllocateLinkConversion()
        {
            // The run-once check comes before the AX_PKG compile, so once
            // RUN_ALLOCATELINK_CONVERSION is recorded, a rerun does no database work in this step.
            if (this.ScriptHasBeenExecuted(RunOnceScripts.RUN_ALLOCATELINK_CONVERSION))
            {
                // Returns without logging, so a skipped conversion leaves no entry in this step's
                // log output.
                return;
            }

            string scriptPath = "AX_PKG.sql";

            // compile scripts needed to be ran first
            Log("Execute script: ax_pkg.sql");
            // AX_PKG is compiled first because the block calls ax_pkg.LogEvent_P at start, at end
            // and on error. The call sits outside the try, so a failure here passes up without
            // logging or wrapping and the conversion is not attempted. The block creates the
            // unique index HISTORY_TMP_PELNOMEX on history when user_indexes lacks it, ignores
            // creation errors, hints its lookups toward it, and drops it after the commit. The
            // error handler does not drop it, so after a failed run the index stays and the next
            // run finds it and skips creation.
            this.DbManager.ExecuteScriptNow(this.GetScriptPath(scriptPath));

            // The cursor matches allocate rows having AllocateLink = 0 to allocath rows on seven
            // key columns and keeps the highest AllocatH per group. It returns those allocath rows
            // whose AllocatH is above the parameter, in AllocatH order. The outer while reopens
            // the cursor from the last AllocatH seen until a pass returns nothing. vAllocatH is
            // set before the history lookups, so a skipped row is not revisited in the same run.
            // Example: pass one opens with 0 and handles AllocatH 5, 9 and 12; pass two opens with
            // 12, finds no row above it, leaves vEnteredLoop at 0, and the loop ends before the
            // commit.
            try
            {
                // Both history lookups use the same rule. Candidates with HistoryType 3, 5, 1 or 2
                // that match the Type, Id and Treatment (the payment's for one lookup, the
                // transaction's for the other) are ranked by decode as 1, 2, 3, 4. Ties are broken
                // by the absolute gap between their ModifiedDate and the allocath ModifiedDate,
                // then by highest History, and rownum = 1 keeps the first. Example: a type 5 row
                // on the same day loses to a type 3 row two days off, because rank is compared
                // first. If either lookup finds nothing, the group gets no allocatelink row and
                // its AllocateLink stays 0.
                Log($"Run Conversion Script: CreateAllocateLink_P.sql");
                // The PL/SQL block commits on success and, on any error, logs the failing step,
                // AllocatH and count, then rolls back to its savepoint and re-raises. A failed
                // conversion therefore surfaces as an exception, and the run-once flag is not
                // set.
                this.DbManager.ExecuteNonQuery(@"declare
                                cursor cAllocatH (pAllocatH allocath.""AllocatH""%type) is
                                  --
                                  -- get ALLOCATE/ALLOCATH records
                                  --
                                  with
                                  TmpAllocatH1 as (
                                                   select /*+ full(a)
                                                              full(ah) */
                                                     ah.""PayType"",
                                                     ah.""PayId"",
                                                     ah.""PayTreatment"",
                                                     ah.""TrxType"",
                                                     ah.""TrxId"",
                                                     ah.""TrxTreatment"",
                                                     ah.""PolicyId"",
                                                     max(ah.""AllocatH"") ""MaxAllocatH""
                                                   from
                                                     allocate a,
                                                     allocath ah
                                                   where 1=1
                                                   and a.""AllocateLink"" = 0
                                                   and a.""PolicyId"" = ah.""PolicyId""
                                                   and a.""TrxTreatment"" = ah.""TrxTreatment""
                                                   and a.""TrxId"" = ah.""TrxId""
                                                   and a.""TrxType"" = ah.""TrxType""
                                                   and a.""PayTreatment"" = ah.""PayTreatment""
                                                   and a.""PayId"" = ah.""PayId""
                                                   and a.""PayType"" = ah.""PayType""
                                                   group by
                                                     ah.""PayType"",
                                                     ah.""PayId"",
                                                     ah.""PayTreatment"",
                                                     ah.""TrxType"",
                                                     ah.""TrxId"",
                                                     ah.""TrxTreatment"",
                                                     ah.""PolicyId""
                                                  ),
                                  TmpAllocatH2 as (
                                                   select /*+ full(ah2) */
                                                     ah2.""AllocatH"",
                                                     ah2.""PayType"",
                                                     ah2.""PayId"",
                                                     ah2.""PayTreatment"",
                                                     ah2.""TrxType"",
                                                     ah2.""TrxId"",
                                                     ah2.""TrxTreatment"",
                                                     ah2.""PolicyId"",
                                                     ah2.""ModifiedDate""
                                                   from allocath ah2
                                                   where 1=1
                                                   and exists (select 0
                                                               from TmpAllocatH1 tah1
                                                               where 1=1
                                                               and tah1.""MaxAllocatH"" = ah2.""AllocatH"")
                                                   and ah2.""AllocatH"" > pAllocatH
                                                  )
                                  select tah3.*
                                  from (
                                        select
                                          tah2.""AllocatH"",
                                          tah2.""PayType"",
                                          tah2.""PayId"",
                                          tah2.""PayTreatment"",
                                          tah2.""TrxType"",
                                          tah2.""TrxId"",
                                          tah2.""TrxTreatment"",
                                          tah2.""PolicyId"",
                                          tah2.""ModifiedDate""
                                        from TmpAllocatH2 tah2
                                        where 1=1
                                        order by tah2.""AllocatH""
                                       ) tah3
                                  where 1=1;

                                vAllocateLink allocatelink.""AllocateLink""%type := 0;
                                vPmtHistoryId allocatelink.""PmtHistoryId""%type := 0;
                                vTxHistoryId allocatelink.""TxHistoryId""%type := 0;
                                vSysdate date := sysdate;

                                vAllocatH allocath.""AllocatH""%type := 0;
                                vCount simple_integer := 0;
                                vEnteredLoop simple_integer := 1;                                             -- variable to enable the procedure to run cursor in batches if needed

                                vStep simple_integer := 0;

                              begin
                                --
                                -- log start of process
                                --
                                vStep := 10;
  
                                ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Start)'));
  
                                --
                                -- create a savepoint to rollback to if there is any error
                                --
                                vStep := 20;

                                savepoint spBeforeAllocatelink;
  
                                --
                                -- create temporary index HISTORY_TMP_PELNOMEX if not yet created
                                --
                                begin
                                  --
                                  -- check if index exists
                                  --
                                  vStep := 30;
    
                                  select 30
                                  into vStep
                                  from user_indexes
                                  where 1=1
                                  and table_name = 'HISTORY'
                                  and index_name = 'HISTORY_TMP_PELNOMEX';
  
                                exception
                                  when no_data_found then
                                    begin
                                      --
                                      -- create index
                                      --
                                      vStep := 40;
        
                                      execute immediate 'create unique index HISTORY_TMP_PELNOMEX on history (""Id"", ""Treatment"", ""Type"", ""HistoryType"", ""History"", ""ModifiedDate"") tablespace tblspc_ihigh';
        
                                    exception
                                      when others then
                                        --
                                        -- do nothing
                                        --
                              --          vStep := 50;
                                        null;

                                    end;      

                                  when others then
                                    --
                                    -- do nothing; let Oracle choose the index
                                    --
                              --      vStep := 60;
                                    null;

                                end;

                                --
                                -- run cursor for/loop in batches
                                --
                                vStep := 70;
  
                                while (vEnteredLoop = 1) loop
                                  --
                                  -- reset entered loop variable to zero
                                  --
                                  vStep := 80;
    
                                  vEnteredLoop := 0;
  
                                  --
                                  -- process each cursor records
                                  --
                                  vStep := 90;

                                  for pAllocatH in cAllocatH (vAllocatH) loop
                                    --
                                    -- reset entered loop variable to one
                                    --
                                    vStep := 100;
      
                                    vEnteredLoop := 1;
  
                                    --
                                    -- populate variables so that information can be logged if there is any error encountered
                                    --
                                    vStep := 110;

                                    vAllocatH := pAllocatH.""AllocatH"";
                                    vCount := (vCount + 1);

                                    --
                                    -- get payment History ID (look for allocation first, then rebill, then prepayment service charge or modify)
                                    --
                                    begin
                                      --
                                      -- get payment History ID (allocation, rebill, prepayment service charge, modify)
                                      --
                                      vStep := 120;

                                      select hp2.""History""
                                      into vPmtHistoryId
                                      from (select /*+ index(hp HISTORY_TMP_PELNOMEX) */
                                              decode(hp.""HistoryType"", 3, 1,
                                                                       5, 2,
                                                                       1, 3,
                                                                       2, 4) ""HistoryTypeOrder"",
                                              abs((hp.""ModifiedDate"" - pAllocatH.""ModifiedDate"")) ""ModifiedDateDifference"",
                                              hp.""History""
                                            from history hp
                                            where 1=1
                                            and hp.""Treatment"" = pAllocatH.""PayTreatment""
                                            and hp.""Id"" = pAllocatH.""PayId""
                                            and hp.""Type"" = pAllocatH.""PayType""
                                            and hp.""HistoryType"" in (3, 5, 1, 2)                                -- allocation, rebill, prepayment service charge, modify
                                            order by 1, 2, 3 desc) hp2
                                      where 1=1
                                      and rownum = 1;

                                    exception
                                      when no_data_found then
                                        --
                                        -- do not do anything with the record; skip to the next record
                                        --
                              --          vStep := 130;
                                        continue;

                                    end;

                                    --
                                    -- get treatment History ID (look for allocation first, then rebill, then prepayment service charge or modify)
                                    --
                                    begin
                                      --
                                      -- get treatment History ID (allocation, rebill, prepayment service charge, modify)
                                      --
                                      vStep := 140;

                                      select ht2.""History""
                                      into vTxHistoryId
                                      from (select /*+ index(ht HISTORY_TMP_PELNOMEX) */
                                              decode(ht.""HistoryType"", 3, 1,
                                                                       5, 2,
                                                                       1, 3,
                                                                       2, 4) ""HistoryTypeOrder"",
                                              abs((ht.""ModifiedDate"" - pAllocatH.""ModifiedDate"")) ""ModifiedDateDifference"",
                                              ht.""History""
                                            from history ht
                                            where 1=1
                                            and ht.""Treatment"" = pAllocatH.""TrxTreatment""
                                            and ht.""Id"" = pAllocatH.""TrxId""
                                            and ht.""Type"" = pAllocatH.""TrxType""
                                            and ht.""HistoryType"" in (3, 5, 1, 2)                                -- allocation, rebill, prepayment service charge, modify
                                            order by 1, 2, 3 desc) ht2
                                      where 1=1
                                      and rownum = 1;

                                    exception
                                      when no_data_found then
                                        --
                                        -- do not do anything with the record; skip to the next record
                                        --
                              --          vStep := 150;
                                        continue;

                                    end;

                                    --
                                    -- get new ALLOCATELINK Id
                                    --
                                    vStep := 160;

                                    select allocatelink_link_seq.nextval
                                    into vAllocateLink
                                    from dual;

                                    --
                                    -- create ALLOCATELINK record
                                    --
                                    vStep := 170;

                                    insert into allocatelink values
                                    (vAllocateLink,
                                     vTxHistoryId,
                                     vPmtHistoryId,
                                     vSysdate);

                                    --
                                    -- update ALLOCATE record
                                    --
                                    vStep := 180;

                                    update /*+ index(a ALLOCATE_PRIMARY) */ allocate a
                                    set a.""AllocateLink"" = vAllocateLink
                                    where 1=1
                                    and a.""PolicyId"" = pAllocatH.""PolicyId""
                                    and a.""TrxTreatment"" = pAllocatH.""TrxTreatment""
                                    and a.""TrxId"" = pAllocatH.""TrxId""
                                    and a.""TrxType"" = pAllocatH.""TrxType""
                                    and a.""PayTreatment"" = pAllocatH.""PayTreatment""
                                    and a.""PayId"" = pAllocatH.""PayId""
                                    and a.""PayType""  = pAllocatH.""PayType"";

                                    --
                                    -- update ALLOCATH record
                                    --
                                    vStep := 190;

                                    update /*+ index(ah ALLOCATH_PRIMARY) */ allocath ah
                                    set ah.""AllocateLink"" = vAllocateLink
                                    where 1=1
                                    and ah.""AllocatH"" = pAllocatH.""AllocatH"";

                                  end loop pAllocatH;

                                end loop;  -- while

                                --
                                -- save changes
                                --
                                vStep := 200;

                                commit;

                                --
                                -- drop index HISTORY_TMP_PELNOMEX
                                --
                                vStep := 210;
  
                                begin
                                  execute immediate 'drop index HISTORY_TMP_PELNOMEX';
                                exception
                                  when others then
                                   null;
                                end;
  
                                --
                                -- log end of process
                                --
                                vStep := 220;
  
                                ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (End: Completed)'));
  
                              exception
                                when others then
                                  --
                                  -- log error then rollback
                                  --
                              --    vStep := 230;

                                  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at step ' || vStep || ')'));
                                  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at AllocatH ' || vAllocatH || ')'));
                                  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at count ' || vCount || ')'));
                                  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (End: Failed)'));

                                  rollback to spBeforeAllocatelink;
                                  raise;
    
                              end CreateAllocateLink_P;

                             ");

                // The flag is set only when the block returns without an error. A conversion
                // that rolled back re-raises, so this line is skipped.
                this.ScriptExecutedSuccessfully(RunOnceScripts.RUN_ALLOCATELINK_CONVERSION);
            }
            catch (GalmeLixException e)
            {
                // Only GalmeLixException is logged and turned into a warning.
                // RUN_ALLOCATELINK_CONVERSION stays unset after any exception, so the next upgrade
                // run compiles AX_PKG again and retries the conversion on the rows that still have
                // AllocateLink 0.
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion


        // upgrade sreports
        #region 661 Update sreport - eobform.rpt
        [Order(661)]
        private void UpdateEOBFORMSReport()
        {
            try
            {
                Log("Update sreport - eobform.rpt");
                // Same pattern as the allocations report at Order 35; eobform.rpt is the only
                // difference.
                UpdateSReport(this.GetSReportPath("eobform.rpt"));
            }
            catch (Exception e)
            {
                // Every exception becomes the log-and-continue wrapper, the same treatment as the
                // other report steps, with no Log(e) call in this method.
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }
        #endregion


        // upgrade scripts
        #region 676 - Update/Replace tables created for ar_dept_pkg.sql
        [Order(676)]
        private void Update_ARDEPTRECONCILTables()
        {
            // The run-once check sits inside the try, unlike in the conversion step, so its
            // exceptions reach the catch below. That catch matches only
            // AxiumDBUpgradeErrorException, so exceptions of other types still pass up unchanged.
            try
            {
                // Once ARDEPTRECONCILTable is recorded, the step returns before any drop, so the
                // tables and indexes it built earlier are left as they are.
                if (this.ScriptHasBeenExecuted(RunOnceScripts.ARDEPTRECONCILTable))
                {
                    return;
                }

                // history_ar_global_temp
                if (TableExists("HISTORY_AR_GLOBAL_TEMP"))
                {
                    // The drop also removes both of the table's indexes, so the two CREATE INDEX
                    // statements after the create need no existence checks.
                    this.DbManager.ExecuteNonQuery("DROP TABLE HISTORY_AR_GLOBAL_TEMP");
                    Log("Dropped table HISTORY_AR_GLOBAL_TEMP.");
                }

                // Built from an explicit column list rather than copied from a query, so every
                // type is fixed here. Most text columns use CHAR length semantics, while
                // ReportPeriod, Department and the two ReportGroupBy descriptions are sized in
                // BYTE. The columns run from History through TaxAmount, then Producer_ and
                // Patient_ prefixed columns, then Report prefixed columns. ON COMMIT PRESERVE ROWS
                // keeps a session's rows through its commits.
                this.DbManager.ExecuteNonQuery(@"CREATE GLOBAL TEMPORARY TABLE HISTORY_AR_GLOBAL_TEMP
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

                // Unique on History, so within one session the table cannot hold two rows with the
                // same History value, and inserting a duplicate fails instead of adding a second
                // row.
                this.DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx1 on history_ar_global_temp (\"History\")");
                // Also unique, over OrigRecNo, Family and History. Because History alone is
                // already unique, this combination cannot fail by itself; what it adds is an
                // access path led by OrigRecNo and then Family.
                this.DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx2 on history_ar_global_temp (\"OrigRecNo\", \"Family\", \"History\")");


                // history_ar_global_temp2
                if (TableExists("HISTORY_AR_GLOBAL_TEMP2"))
                {
                    // Dropped and rebuilt separately. It is not derived from
                    // HISTORY_AR_GLOBAL_TEMP, so its shared columns must be kept in step with that
                    // table by hand.
                    this.DbManager.ExecuteNonQuery("DROP TABLE HISTORY_AR_GLOBAL_TEMP2");
                    Log("Dropped table HISTORY_AR_GLOBAL_TEMP2.");
                }

                // Repeats the HISTORY_AR_GLOBAL_TEMP column list with the same types, then adds
                // the columns from ReportHistoryTypeDescription through ReportCustomCode10.
                // ReportDepartment is CHAR(6 BYTE), like Department, and
                // ReportHistoryTypeDescription is CHAR(30 BYTE).
                this.DbManager.ExecuteNonQuery(@"CREATE GLOBAL TEMPORARY TABLE HISTORY_AR_GLOBAL_TEMP2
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

                // Same column lists as the first table's two indexes but not unique, so this table
                // may hold several rows for one History value in a session.
                this.DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx1 on history_ar_global_temp2 (\"History\")");
                this.DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx2 on history_ar_global_temp2 (\"OrigRecNo\", \"Family\", \"History\")");

                // history_ar_global_temp3 - drop and create indexes
                if (IndexExists("history_ar_global_temp3_idx1")) { this.DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx1"); }
                // HISTORY_AR_GLOBAL_TEMP3 is not dropped here, so its old indexes survive between
                // runs. That is why each index is checked with IndexExists before its drop, since
                // dropping a missing index would raise an error.
                if (IndexExists("history_ar_global_temp3_idx2")) { this.DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx2"); }
                if (IndexExists("history_ar_global_temp3_idx3")) { this.DbManager.ExecuteNonQuery("drop index history_ar_global_temp3_idx3"); }
                // HISTORY_AR_GLOBAL_TEMP3 is neither dropped nor created in this method, so it
                // must already exist for these statements to succeed. Three index names are
                // dropped when present, but only idx1 and idx2 are created again, so afterwards
                // the table carries just these two.
                this.DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx1 on history_ar_global_temp3 (\"History\")");
                // Keys on OrigRecNo, HistoryType and Type, a different set from the OrigRecNo,
                // Family, History indexes on the first two tables. The verbatim string keeps the
                // quoted mixed-case column names intact.
                this.DbManager.ExecuteNonQuery(@"create index history_ar_global_temp3_idx2 on history_ar_global_temp3 (""OrigRecNo"", ""HistoryType"", ""Type"")");

                // history_ar_global_temp4 - drop index
                if (IndexExists("history_ar_global_temp4_idx1")) { this.DbManager.ExecuteNonQuery("drop index history_ar_global_temp4_idx1"); }

                // Written after the last DDL statement, so it appears only when every drop and
                // create above succeeded.
                Log("Updated temporary tables and indices used by AR_DEPT_PKG.sql.");

                // Recorded last, so a failure anywhere above leaves the flag unset and the next
                // run repeats the rebuild from the first drop.
                this.ScriptExecutedSuccessfully(RunOnceScripts.ARDEPTRECONCILTable);
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only AxiumDBUpgradeErrorException is caught; it is logged and wrapped in a new
                // AxiumDBUpgradeErrorException. Exceptions of other types from the checks or the
                // DDL skip both this catch and the log call.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion


        #region 1063 - Update AR_DEPT_PKG.sql
        [Order(1063)]
        private void UpdateArDeptPkg()
        {
            try
            {
                // Runs at Order 1063, after the Order 676 step has reshaped the AR temporary
                // tables and their indexes that this step's log text associates with
                // AR_DEPT_PKG.sql.
                Log($"Execute script: AR_DEPT_PKG.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("AR_DEPT_PKG.sql"));
            }
            catch (Exception e)
            {
                // Unlike the other script steps, this catch takes every exception, so any failure
                // running AR_DEPT_PKG.sql is logged and downgraded to a warning.
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion


        #region 1079 Update sreport - PrdOverview.rpt
        [Order(1079)]
        private void UpdatePrdOverviewSReport()
        {
            try
            {
                Log("Update sreport - PrdOverview.rpt");
                // Same report pattern again, with PrdOverview.rpt as the only input that differs.
                UpdateSReport(this.GetSReportPath("PrdOverview.rpt"));
            }
            catch (Exception e)
            {
                // Wraps without logging, like the other two report steps, so any log entry for
                // this failure depends on the wrapper's handler.
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }
        #endregion

        
        #region 1094 - Create or update default template
        [Order(1094)]
        private void createOrUpdateDefaultTemplate()
        {
            // Its Order, 1094, is the highest among the steps in this class. The name is held in
            // one local so the log line and GetScriptPath agree.
            string script = "CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql";
            try
            {
                Log($"Execute script: {script}");
                // Only GalmeLixException becomes a warning, and other exceptions pass
                // up unchanged.
                this.DbManager.ExecuteScript(this.GetScriptPath(script));
            }
            catch (GalmeLixException e)
            {
                // Logs the GalmeLixException before wrapping it, so its details reach the log
                // before the warning is raised.
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion
        
        /// <summary>
        /// Holds no state of its own and only calls the base constructor; everything the steps use
        /// comes through inherited members.
        /// </summary>
        public Version70902Upgrade() : base()
        {
        }
    }
}
