/*
 * Upgrades an Axium Oracle schema to the version returned by VersionNumber, using a series of
 * private step methods. Each step carries an Order attribute whose value rises through the file.
 * Most steps run a .sql file found through GetScriptPath, send SQL or PL/SQL through DbManager, or
 * describe column changes with a TableHelper. Several steps share a run-once protocol: they check
 * a RunOnceScripts marker with ScriptHasBeenExecuted and record it with ScriptExecutedSuccessfully
 * only after their body finishes without throwing. Failures are logged and rethrown as one of
 * three Axium upgrade exception types, so each step decides how severe its own failure is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Holds the version 701 steps; the class adds no fields, so the steps share only database
    /// state and run-once markers, not in-memory state.
    /// </summary>
    public class AxiumVersion701Upgrade : AxiumVersionUpgrade
    {
        #region AxiumVersion Implementation

        /// <summary>
        /// Always returns the same constant, so this upgrade is tied to exactly one version number.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version701; }
        }

        #endregion

        #region Version Upgrades

        /// <summary>
        /// Runs efc_pitemimg.sql. Any exception type is logged and then rethrown wrapped in
        /// AxiumDBUpgradeErrorException.
        /// </summary>
        [Order(56)]
        private void EformConversionPItemImg()
        {
            try
            {
                Log("Execute script: efc_pitemimg.sql");
                DbManager.ExecuteScript(GetScriptPath("efc_pitemimg.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Replaces NULL values in the Deleted column of PTVITAL and PTVITALH with 0, but only when
        /// PTVITAL actually contains such rows.
        /// </summary>
        [Order(74)]
        private void UpdatePtVitalDeleted()
        {
            try
            {
                Log("Check for bad data in PtVital.");
                // The count comes back as text. Null, empty or "0" skips the whole repair, so on a
                // clean database nothing is dropped or updated; "3" enters the block.
                string strResult = DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM PTVITAL WHERE \"Deleted\" IS NULL");
                if (!string.IsNullOrEmpty(strResult) && Convert.ToInt32(strResult) > 0) 
                {
                    // The history trigger is dropped before the bulk updates so they do not fire
                    // it. The existence check keeps DROP TRIGGER from failing on a database where
                    // the trigger is absent.
                    if (TriggerExists("CREATEPTVITALHIS"))
                    {
                        Log("Drop trigger on PtVital.");
                        DbManager.ExecuteNonQuery("DROP TRIGGER CREATEPTVITALHIS");
                    }

                    // ExecuteUpdate returns the affected-row count; the log line appears only when
                    // at least one row changed.
                    if (DbManager.ExecuteUpdate("UPDATE PTVITAL SET \"Deleted\" = 0 WHERE \"Deleted\" IS NULL") > 0)
                    {
                        Log("Updated Deleted field in PtVital records.");
                    }

                    // PTVITALH is repaired inside the same block, so its NULLs are fixed only when
                    // PTVITAL also had NULLs.
                    if (DbManager.ExecuteUpdate("UPDATE PTVITALH SET \"Deleted\" = 0 WHERE \"Deleted\" IS NULL") > 0)
                    {
                        Log("Updated Deleted field in PtVitalH records.");
                    }

                    // The trigger is recreated from its script every time the repair block runs,
                    // whether or not it existed before the drop check.
                    Log("Recreate trigger on PtVital.");
                    DbManager.ExecuteScript(GetScriptPath("CREATEPTVITALHIS.sql"));
                }
            }
            catch (Exception ex)
            {
                // Unlike most steps, this one does not call Log itself; every failure is passed on
                // wrapped as AxiumDBUpgradeLogAndContinueException.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Only GalmeLixException is caught and turned into a warning; any other exception type
        /// leaves this method unchanged.
        /// </summary>
        [Order(105)]
        private void compileAuditlogForPtStages()
        {
            try
            {
                Log("Execute script: auditlog_PTSTAGE.sql");
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTSTAGE.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Fills ANESDRUG.ShortName from DRUG descriptions in one anonymous PL/SQL block. If a drug
        /// has no DRUG row, the SELECT INTO raises NO_DATA_FOUND and the block stops. Only
        /// AxiumDBUpgradeErrorException is caught and rewrapped; other types pass through as they
        /// are.
        /// </summary>
        [Order(123)]
        private void PopulateShortName()
        {
            try
            {
                // This gives each ANESDRUG row that has no ShortName the first 15 characters of
                // its DRUG description. On a clash with another drug it replaces the tail with a
                // counter. The counter num is shared across all rows in the run and is not reset
                // per drug. For example, "Lidocaine HCl 2" clashing with num=1 becomes "Lidocaine
                // HCl 1", and the next clash in the run uses 2. The counter wraps back to 1 after
                // 999, so the suffix never exceeds the three characters that AppendNumber holds.
                if (DbManager.ExecuteNonQuery(@"DECLARE
                  ShortName    VARCHAR2(15 CHAR);
                  AppendNumber VARCHAR2(3 CHAR);
                  cnt          NUMBER := 0;
                  num          NUMBER := 0;
                  ok           NUMBER := 0;
                  CURSOR C1
                  IS
                     SELECT *
                     FROM ANESDRUG
                     WHERE ""ShortName"" IS NULL;
               BEGIN
                  FOR rec IN C1
                  LOOP
                     SELECT SUBSTR(D.""Description"", 0, 15)
                     INTO ShortName
                     FROM DRUG D
                     WHERE D.""Drug"" = rec.""Drug"";
                     ok            := 0;
                     WHILE ok       = 0
                     LOOP
                     cnt := 0;
                     SELECT COUNT(1)
                     INTO cnt
                     FROM ANESDRUG AD
                     WHERE AD.""Drug""   <> rec.""Drug""
                     AND AD.""ShortName"" = ShortName;
                     IF cnt            != 0 THEN
                        num             := num + 1;
                        IF num           > 999 THEN
                           num           := 1;
                        END IF;
                        AppendNumber := TO_CHAR(num);
                        ShortName    := CONCAT(SUBSTR(ShortName, 0, LENGTH(ShortName) - LENGTH(AppendNumber)), AppendNumber);
                     ELSE
                        ok := 1;
                     END IF;
                     END LOOP;
                     UPDATE ANESDRUG A SET A.""ShortName"" = ShortName WHERE A.""Drug"" = rec.""Drug"";
                  END LOOP;
               END;"))
                {
                    // Logged only when ExecuteNonQuery reports true for the PL/SQL block.
                    Log("Populate ANESDRUG.ShortName");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds a nullable-looking VARCHAR2(15 CHAR) ShortName column to PTSDRUG with an empty
        /// default, matching the width produced by the ShortName backfill.
        /// </summary>
        [Order(180)]
        private void AlterPTSDRUG()
        {
            try
            {
                // DisableTriggers returns the names it disabled; the same list must be handed to
                // EnableTriggers so exactly those triggers come back.
                List<String> triggers = DisableTriggers("PTSDRUG");
                try
                {
                    // The final false argument and TableSpace.Static are passed as they stand;
                    // ExecuteAlterTable returns true only when it reports a change, and only then
                    // is the alteration logged.
                    TableHelper tablehelper = new TableHelper(DbManager, "PTSDRUG", TableSpace.Static, false);
                    tablehelper.AddColumn("ShortName", "VARCHAR2(15 CHAR)", "Short name of the drug", true, "");
                    if (tablehelper.ExecuteAlterTable())
                    {
                        Log("Alter PTSDRUG table");
                    }
                }
                finally
                {
                    // In finally so triggers are re-enabled even when the alter throws.
                    EnableTriggers(triggers);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the same ShortName column to the PTSDRUGH history table so history rows can carry
        /// the value copied later from PTSDRUG.
        /// </summary>
        [Order(202)]
        private void AlterPTSDRUGH()
        {
            try
            {
                // The trigger list comes from DisableTriggers("PTSDRUG") and is restored in the
                // finally block below.
                List<String> triggers = DisableTriggers("PTSDRUG");
                try
                {
                    TableHelper tablehelper = new TableHelper(DbManager, "PTSDRUGH", TableSpace.Static, false);
                    tablehelper.AddColumn("ShortName", "VARCHAR2(15 CHAR)", "Short name of the drug", true, "");
                    if (tablehelper.ExecuteAlterTable())
                    {
                        Log("Alter PTSDRUGH table");
                    }
                }
                finally
                {
                    EnableTriggers(triggers);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Reruns CREATEPTSDRUGHIS.sql. Its Order value is above both ShortName column additions,
        /// so the script meets tables that already have the new column.
        /// </summary>
        [Order(224)]
        private void UpdateCREATEPTSDRUGHIS()
        {
            try
            {
                Log("Execute script: CREATEPTSDRUGHIS.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPTSDRUGHIS.sql"));
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Backfills PTSDRUG.ShortName in two passes, with PTSDRUG triggers disabled for both.
        /// </summary>
        [Order(241)]
        private void PopulatePTSDRUGShortName()
        {
            try
            {
                // Triggers are disabled around the backfill so the bulk update does not fire the
                // history triggers for every row. They are re-enabled even when the backfill throws.
                List<String> triggers = DisableTriggers("PTSDRUG");
                try
                {
                    // First pass copies ShortName from ANESDRUG for the same Drug. Rows whose drug
                    // has no ANESDRUG row, or whose ANESDRUG ShortName is NULL, get NULL from the
                    // subquery and stay NULL. The PL/SQL pass after it picks up exactly those rows
                    // and derives a name from DRUG.Description, checking clashes only against
                    // PTSDRUG rows of other drugs. For example, "Acetaminophen 500mg" gives
                    // "Acetaminophen 5". If that clashes when the counter reaches 12, two
                    // characters are cut off and "12" is appended, giving "Acetaminophen12". This
                    // counter starts at 0 again, independent of the ANESDRUG pass.
                    if (DbManager.ExecuteUpdate(@"UPDATE PTSDRUG A SET A.""ShortName"" = (SELECT ""ShortName"" FROM ANESDRUG WHERE ""Drug"" = A.""Drug"") WHERE A.""ShortName"" IS NULL ") > 0)
                    {
                        Log("Populate PTSDRUG.ShortName");
                    }

                    // Make ShortName unique within the group
                    DbManager.ExecuteNonQuery(@"DECLARE
                     ShortName    VARCHAR2(15 CHAR);
                     AppendNumber VARCHAR2(3 CHAR);
                     cnt          NUMBER := 0;
                     num          NUMBER := 0;
                     ok           NUMBER := 0;
                     CURSOR C1
                     IS
                        SELECT *
                        FROM PTSDRUG
                        WHERE ""ShortName"" IS NULL;
                  BEGIN
                     FOR rec IN C1
                     LOOP
                        SELECT SUBSTR(D.""Description"", 0, 15)
                        INTO ShortName
                        FROM DRUG D
                        WHERE D.""Drug"" = rec.""Drug"";
                        ok            := 0;
                        WHILE ok       = 0
                        LOOP
                        cnt := 0;
                        SELECT COUNT(1)
                        INTO cnt
                        FROM PTSDRUG AD
                        WHERE AD.""Drug""   <> rec.""Drug""
                        AND AD.""ShortName"" = ShortName;
                        IF cnt            != 0 THEN
                           num             := num + 1;
                           IF num           > 999 THEN
                              num           := 1;
                           END IF;
                           AppendNumber := TO_CHAR(num);
                           ShortName    := CONCAT(SUBSTR(ShortName, 0, LENGTH(ShortName) - LENGTH(AppendNumber)), AppendNumber);
                        ELSE
                           ok := 1;
                        END IF;
                        END LOOP;
                        UPDATE PTSDRUG A SET A.""ShortName"" = ShortName WHERE A.""Drug"" = rec.""Drug"";
                     END LOOP;
                  END;");
                }
                finally
                {
                    // Runs whether the update or the PL/SQL block succeeded or threw, restoring
                    // the triggers disabled above.
                    EnableTriggers(triggers);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Copies ShortName into PTSDRUGH history rows from the PTSDRUG row with the same PtSDrug
        /// key. Only rows still NULL are touched, so a second run changes nothing that was already
        /// filled.
        /// </summary>
        [Order(306)]
        private void PopulatePTSDRUGHShortName()
        {
            try
            {
                List<String> triggers = DisableTriggers("PTSDRUG");
                try
                {
                    // Its Order value follows the PTSDRUG backfill, so the parent rows should
                    // already hold their names when this correlated update reads them.
                    if (DbManager.ExecuteUpdate(@"UPDATE PTSDRUGH A SET A.""ShortName"" = (SELECT ""ShortName"" FROM PTSDRUG WHERE ""PtSDrug"" = A.""PtSDrug"") WHERE A.""ShortName"" IS NULL ") > 0)
                    {
                        Log("Populate PTSDRUGH.ShortName");
                    }
                }
                finally
                {
                    EnableTriggers(triggers);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Builds the EDITAXCD table, keyed on NPI plus Company, with a nullable TaxonomyCode
        /// column.
        /// </summary>
        [Order(328)]
        private void AddEDITAXCDTable()
        {
            try
            {
                // On the first run only, an existing EDITAXCD is dropped so it can be rebuilt with
                // the column order declared below. The marker is set right after the drop, so
                // later runs keep the table and its data.
                if (!ScriptHasBeenExecuted(RunOnceScripts.REORDER_EDITAXCD_FIELDS))
                {
                    if (TableExists("EDITAXCD"))
                        DbManager.ExecuteNonQuery("DROP TABLE EDITAXCD");

                    ScriptExecutedSuccessfully(RunOnceScripts.REORDER_EDITAXCD_FIELDS);
                }

                // Describes the target shape. ExecuteCreateOrAlterTable creates the table when it
                // is missing and otherwise brings it to this definition.
                TableHelper tablehelper = new TableHelper(DbManager, "EDITAXCD", TableSpace.Static, false);
                tablehelper.AddPKColumn("NPI", "VARCHAR2(10 CHAR)", "Primary key component, NPI number", "PK");
                // Company is CHAR(6 CHAR), so shorter codes are blank-padded by Oracle.
                tablehelper.AddPKColumn("Company", "CHAR(6 CHAR)", "Primary key component, insurance company code (blank implies for all)", "PK");
                tablehelper.AddColumn("TaxonomyCode", "VARCHAR2(10 CHAR)", "Corresponding taxonomy code", true);                

                if(tablehelper.ExecuteCreateOrAlterTable("EDI Taxonomy Code mapping table"))
                {
                    Log("Create EDITAXCD table");
                }
            }
            catch(Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds SROLE.PAdminAccess and grants it to existing admin roles exactly once, guarded by
        /// the INSERT_SROLE_PADMINACCESS marker.
        /// </summary>
        [Order(363)]
        private void AlterSROLE()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.INSERT_SROLE_PADMINACCESS))
                {
                    TableHelper tablehelper = new TableHelper(DbManager, "SROLE", TableSpace.Blob, false);
                    // New column defaults to 0, so every existing role starts without access until
                    // the update below.
                    tablehelper.AddColumn("PAdminAccess", "NUMBER(5)", "Does this role have access to Power Admin? (0=No (default), 1=Yes)", false, "0");

                    if (tablehelper.ExecuteAlterTable())
                    {
                        Log("Alter SROLE table: add PAdminAccess column");
                    }

                    // Only roles with IsAdmin = 1 and Deleted = 0 are set to 1. Because the block
                    // is guarded, roles changed later by users are not reset on a rerun.
                    if (DbManager.ExecuteUpdate(@"UPDATE SROLE SET ""PAdminAccess"" = 1 WHERE ""IsAdmin"" =  1 AND ""Deleted"" = 0 ") > 0)
                    {
                        Log("Update Admin users to allow access to Power Admin (by default)");
                    }

                    // Recorded last, so a failure in the alter or update leaves the marker unset
                    // and the whole block runs again next time.
                    ScriptExecutedSuccessfully(RunOnceScripts.INSERT_SROLE_PADMINACCESS);
                }                
            }
            catch (Exception ex)
            {
                // Failures are not logged here; they are wrapped as
                // AxiumDBUpgradeLogAndContinueException.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Overwrites the Values text of the three INIDEF rows with ids 241, 453 and 625 with one
        /// shared list.
        /// </summary>
        [Order(389)]
        private void UpdateInfinittINIDEF()
        {
            try
            {
                Log("Updating Infinitt INIDEF");
                // The list entries are joined with CHR(13)||CHR(10), a CR LF pair. Inside the C#
                // verbatim string, each doubled quote becomes a single double quote in the SQL
                // text, and backslashes are passed through as they stand. ExecuteUpdate's row
                // count is ignored; the log line is written before the update, whatever it
                // affects.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = 'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,'||CHR(13)||CHR(10)||'c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,'||CHR(13)||CHR(10)||'cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,'||CHR(13)||CHR(10)||'c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,'||CHR(13)||CHR(10)||'instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,'||CHR(13)||CHR(10)||'c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,'||CHR(13)||CHR(10)||'c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),'||CHR(13)||CHR(10)||'c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,'||CHR(13)||CHR(10)||'c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,'||CHR(13)||CHR(10)||'EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
                                                      '||CHR(13)||CHR(10)||'INFINITT:http://{URL address} - Infinitt PACS Viewer,
  '||CHR(13)||CHR(10)||'INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
'||CHR(13)||CHR(10)||'c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),'||CHR(13)||CHR(10)||'AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,'||CHR(13)||CHR(10)||'c:\XDRClient\Bin\XDR.exe - XDR Radiology,'||CHR(13)||CHR(10)||'C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D'||CHR(13)||CHR(10)||'C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT)'||CHR(13)||CHR(10)||'C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental' WHERE ""Inidef"" IN (241, 453, 625) ");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Inserts the INIDEF row 1006 for the Desktop AuthDlgInitMode setting.
        /// </summary>
        [Order(408)]
        private void AddAuthDlgInitModeINIDEF()
        {
            try
            {
                List<string> sqlStatements = new List<string>();
                // The INSERT lists no columns, so its twelve values must match INIDEF's column
                // order exactly. The Values text puts the two options on separate lines with CR
                // LF.
                sqlStatements.Add(@"INSERT INTO INIDEF VALUES (1006,'General','Desktop','AuthDlgInitMode',0,
                  'Specify how axiUm connects to Authenticate dialog window',
                  '0 - by passing handle directly (default),'||CHR(13)||CHR(10)||'1 - by enumerating system windows',
                  '0','Set manually.','','','')");

                Log("Adding new AuthDlgInitMode INIDEF for Desktop");
                // The statement goes through the list-based ExecuteNonQueryCommands even though
                // the list holds a single statement.
                DbManager.ExecuteNonQueryCommands(sqlStatements);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds an indexed eRxSyncAudit column to ERXLOG; the index is named
        /// ERXLOG_eRxSyncAuditKey.
        /// </summary>
        [Order(431)]
        private void AlterERXLOG()
        {
            try
            {
                TableHelper tablehelper = new TableHelper(DbManager, "ERXLOG", TableSpace.Grow, false);
                tablehelper.AddIndexColumn("eRxSyncAudit", "NUMBER(10)", "Used to match log entries to a specific session; ptr to PRESCRIP.eRxSyncAudit", "ERXLOG_eRxSyncAuditKey");
                if (tablehelper.ExecuteAlterTable())
                {
                    Log("Created ERXLOG_eRxSyncAuditKey index for ERXLOG");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs AR_DEPT_pkg.sql.
        /// </summary>
        [Order(451)]
        private void ExecuteARDEPTPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_pkg.sql"));
            }
            catch (Exception ex)
            {
                // No local Log call; the failure is passed on wrapped as
                // AxiumDBUpgradeLogAndContinueException.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Recreates the four PMTALLOC views.
        /// </summary>
        [Order(467)]
        private void UpdatePMTALLOCViews()
        {
            try
            {
                Log("Execute PMTALLOC views...");

                // The scripts run in sequence; if one throws, the ones after it are not run in
                // this call.
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_INSADJ_V.sql"));
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_INSPMT_V.sql"));
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_PTADJ_V.sql"));
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_PTPMT_V.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Replaces the form-assigned AutoMsg trigger and removes the classic-form trigger together
        /// with its MSGEVENT registration.
        /// </summary>
        [Order(486)]
        private void UpdateAutoMsgTriggerForClassicForm()
        {
            try
            {
                // Dropped only when present, so DROP TRIGGER does not fail on databases without
                // it; the script below then creates it again.
                if (TriggerExists("AUTOMSG_FORMASSIGNED"))
                {
                    DbManager.ExecuteNonQuery("DROP TRIGGER AUTOMSG_FORMASSIGNED");
                }

                if (TriggerExists("AUTOMSG_CLASSICFORMASSIGNED")) 
                {
                    DbManager.ExecuteNonQuery("DROP TRIGGER AUTOMSG_CLASSICFORMASSIGNED");
                    // The MSGEVENT row is removed only when the classic trigger existed, so both
                    // disappear together.
                    DbManager.ExecuteNonQuery(@"DELETE FROM MSGEVENT WHERE ""TriggerName"" = 'AUTOMSG_CLASSICFORMASSIGNED'");
                    Log("Delete MSGEVENT Record for AutoMsg Trigger: AUTOMSG_CLASSICFORMASSIGNED ");
                }

                Log("Execute script: AutoMsg_FormAssigned.sql");
                // Runs on every execution, whether or not either trigger was found.
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_FormAssigned.sql"));
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates the eForm-assigned AutoMsg trigger and registers it in MSGEVENT if it is not
        /// registered yet.
        /// </summary>
        [Order(519)]
        private void AddAutoMsgTriggerForEForm()
        {
            try
            {
                Log("Execute script: AutoMsg_eFormAssigned.sql");
                // The script runs before the registration, so the trigger exists even when the
                // MSGEVENT row is already there.
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_eFormAssigned.sql"));

                // The PL/SQL inserts only when no AUTOMSG_EFORMASSIGNED row exists, so reruns add
                // no duplicates. IsPriority, SendEMail and EMailType are copied from the
                // AUTOMSG_FORMASSIGNED row, with NULLs turned into 0 by nvl. If that row is
                // missing, NO_DATA_FOUND is caught and all three fall back to 0. The new Order is
                // the highest existing Order plus one: a maximum of 7 gives 8, and an empty table
                // gives 1. The insert is positional, with eight values.
                if (DbManager.ExecuteNonQuery(@"DECLARE
                    	v_Order	MSGEVENT.""Order""%TYPE;
	                    v_Count	NUMBER;
                        v_IsPriority MSGEVENT.""IsPriority""%TYPE;
                        v_SendEMail MSGEVENT.""SendEMail""%TYPE;
                        v_EMailType MSGEVENT.""EMailType""%TYPE;
                    BEGIN
                   	    SELECT COUNT(1) INTO v_Count FROM MSGEVENT WHERE ""TriggerName"" = 'AUTOMSG_EFORMASSIGNED';
	                    IF v_Count = 0 THEN
                            BEGIN 
	                        SELECT nvl(""IsPriority"", 0), nvl(""SendEMail"", 0), nvl(""EMailType"", 0) 
                                        INTO v_IsPriority, v_SendEMail, v_EMailType FROM MSGEVENT 
                                        WHERE ""TriggerName"" = 'AUTOMSG_FORMASSIGNED';
                       		EXCEPTION WHEN NO_DATA_FOUND THEN
	    		                    v_IsPriority := 0;
	    		                    v_SendEMail := 0;
	    		                    v_EMailType := 0;
                            END;

		                    SELECT nvl(max(""Order""), 0)+1 INTO v_Order FROM MSGEVENT;
    
		                    INSERT INTO MSGEVENT VALUES (MSGEVENT_MsgEvent_SEQ.NEXTVAL, v_Order,
			                        'eForm Assigned', 'AUTOMSG_EFORMASSIGNED', 
                                    0, v_IsPriority, v_SendEMail, v_EMailType);
                           END IF;
                        END;"))
                {
                    // Logged only when ExecuteNonQuery reports true for the block.
                    Log("Add MSGEVENT Record for AutoMsg Trigger on eForm");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Recreates five EFC views in a fixed sequence; a failure stops the remaining scripts and
        /// is rethrown as AxiumDBUpgradeErrorException.
        /// </summary>
        [Order(564)]
        private void UpdateEFC_PITEMIMG_VIEW()
        {
            try
            {
                Log("Execute EFC_***** Views...");

                DbManager.ExecuteScript(GetScriptPath("EFC_FITEM.sql"));
                DbManager.ExecuteScript(GetScriptPath("EFC_PFORM.sql"));
                DbManager.ExecuteScript(GetScriptPath("EFC_PITEM.sql"));
                DbManager.ExecuteScript(GetScriptPath("EFC_PITEMIMG.sql"));
                DbManager.ExecuteScript(GetScriptPath("EFC_SIGNATURES.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs the EPR_REPORT.sql script.
        /// </summary>
        [Order(584)]
        private void UpdateEPRREPORTProcedures()
        {
            try
            {
                Log("Execute EPRReport procedure...");

                DbManager.ExecuteScript(GetScriptPath("EPR_REPORT.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Get row count from query
        /// </summary>
        /// <param name="query">The query string to execute.</param>
        private int GetRowCount(string query)
        {
            // Int32.TryParse leaves iValue at 0 on failure. A result of "12" returns 12, while a
            // null, empty or non-numeric result returns 0, which callers read as no rows.
            int iValue;
            Int32.TryParse(DbManager.ExecuteQueryForResult(query), out iValue);
            return iValue;
        }

        /// <summary>
        /// Escape a value for use inside a quoted SQL literal
        /// </summary>
        /// <param name="value">The value to escape.</param>
        private static string SqlValue(object value)
        {
            // Convert.ToString turns null into an empty string. Each single quote is doubled, so
            // O'Brien becomes O''Brien, ready to sit between quotes in a literal.
            return Convert.ToString(value).Replace("'", "''");
        }
        
        /// <summary>
        /// Inserts the standard English EF_STRING_T messages that are not present yet, all stamped
        /// with one new EF_AUDIT row. Nothing happens except an info log when the table is absent.
        /// </summary>
        [Order(608)]
        private void InsertStandardEF_STRING_Ts()
        {
            if (TableExists("EF_STRING_T"))
            {
                int iAuditId;
                string caSql = string.Empty;
                List<string> lstSqlStatements;

                try
                {
                    // Get user token and insert into EF_AUDIT table
                    int iOvernightUserToken;
                    // A missing or non-numeric OvernightUser leaves the token at 0, and 0 is
                    // written as the audit UserId.
                    Int32.TryParse(DbManager.ExecuteQueryForResult("select \"OvernightUser\" from AXIUMOPT"), out iOvernightUserToken);
                    caSql = "INSERT INTO EF_AUDIT (\"AuditTimeStamp\", \"CallingApplication\", \"UserId\", \"StationId\", \"HashValue\") " +
                            "VALUES (SYSDATE, 0," + iOvernightUserToken.ToString() + ", 0, 'EF_STRING_T')";
                    // The integer returned by this overload is used as the Audit value of every
                    // row inserted below.
                    iAuditId = DbManager.ExecuteNonQuery(caSql, "Id");
                }
                catch (Exception ex)
                {
                    // caSql is logged as well, so the failing statement can be seen; the failure
                    // is rethrown as a warning and no strings are inserted.
                    Log("Could not insert into EF_AUDIT :");
                    Log(caSql);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }

                // Each key is checked separately, and only missing keys get an INSERT. On a rerun
                // the list is empty, but an EF_AUDIT row has already been written above.
                lstSqlStatements = new List<string>();
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_EMPTY_CANNOTADD'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty Alert/Need.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_EMPTY_CANNOTMODIFY'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty Alert/Need.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_DUPLICATE_CANNOTADD'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_DUPLICATE_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table. Cannot Add.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_OVERLAPPING_CANNOTADD'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_OVERLAPPING_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Range Overlapping. Cannot Add.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_DUPLICATE_CANNOTMODIFY'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_DUPLICATE_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table. Cannot Modify.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ALERT_OVERLAPPING_CANNOTMODIFY'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('ALERT_OVERLAPPING_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Range Overlapping. Cannot Modify.', 0, " + iAuditId.ToString() + ")");
                }
                if(GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'RECORD_IN_USE_DELETE'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('RECORD_IN_USE_DELETE','ENG', 'APPLICATION_EXCEPTION', 'Record in use. Cannot delete it!', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'STATUS_HAS_TRANSITIONS'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('STATUS_HAS_TRANSITIONS','ENG', 'APPLICATION_EXCEPTION', 'This status is used in a Transition. Cannot delete it!', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'COLOR_OVERLAPPING_CANNOTADD'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('COLOR_OVERLAPPING_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table.', 0, " + iAuditId.ToString() + ")");
                }
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'COLOR_OVERLAPPING_CANNOTMODIFY'") == 0)
                {
                    lstSqlStatements.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") " +
                        "VALUES ('COLOR_OVERLAPPING_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Record Already Exists in Table.', 0, " + iAuditId.ToString() + ")");
                }
                
                // Execute all insert statements
                foreach (string iter in lstSqlStatements)
                {
                    // Statements run one by one. The first failure is logged with its SQL and
                    // rethrown as a warning, and later statements are not attempted.
                    try
                    {
                        DbManager.ExecuteInsert(iter);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not insert EF_STRING_T :");
                        Log(iter);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
                // Reached only when every queued insert succeeded, including when there was
                // nothing to insert.
                Log("Inserted default EF_STRING_T records"); // Last to indicate success
            }
            else
            {
                // A missing table is not an error here; only an Info entry is written.
                Log("Table EF_STRING_T does not exist", ErrorSeverityLevel.Info);
            }
        }

        /// <summary>
        /// Runs sched_pkg.sql.
        /// </summary>
        [Order(689)]
        private void UpdateSchedPkg()
        {
            try
            {
                Log("Execute script: sched_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("sched_pkg.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs unapproved_items.sql.
        /// </summary>
        [Order(705)]
        private void UpdateUnapprovedView()
        {
            try
            {
                Log("Execute script: unapproved_items.sql");
                DbManager.ExecuteScript(GetScriptPath("unapproved_items.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Replaces the Values text of INIDEF row 1004 with a fixed description of its 1 to 150
        /// range.
        /// </summary>
        [Order(721)]
        private void UpdateEKGInidef()
        {
            try
            {
                Log("Update EKG Inidef");
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = 'The range of values are from 1 to 150' WHERE ""Inidef"" = 1004 ");

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Rewrites the Description and Text of four EF_STRING_T English messages. Its Order value
        /// is above the insert step, so these texts overwrite the ones inserted there.
        /// </summary>
        [Order(741)]
        private void UpdateStandardEF_STRING_Ts()
        {
            try
            {
                if (TableExists("EF_STRING_T"))
                {
                    // ExecuteNonQuery reports a bool here, and the same log line is written for
                    // each of the four keys that report true.
                    if (DbManager.ExecuteNonQuery(@"UPDATE EF_STRING_T SET ""Description"" = 'APPLICATION_EXCEPTION', ""Text"" = 'Record already exists in table!' WHERE ""Key"" = 'ALERT_DUPLICATE_CANNOTADD' AND ""LanguageCode"" = 'ENG'"))
                    {
                        Log(@"Updated the ""Description"" field of EF_STRING_T TABLE table for alerts");
                    }

                    if (DbManager.ExecuteNonQuery(@"UPDATE EF_STRING_T SET ""Description"" = 'APPLICATION_EXCEPTION', ""Text"" = 'Record already exists in table!' WHERE ""Key"" = 'ALERT_DUPLICATE_CANNOTMODIFY' AND ""LanguageCode"" = 'ENG'"))
                    {
                        Log(@"Updated the ""Description"" field of EF_STRING_T TABLE table for alerts");
                    }

                    if (DbManager.ExecuteNonQuery(@"UPDATE EF_STRING_T SET ""Description"" = 'APPLICATION_EXCEPTION', ""Text"" = 'This range overlaps with an existing number range. Cannot proceed.' WHERE ""Key"" = 'ALERT_OVERLAPPING_CANNOTADD' AND ""LanguageCode"" = 'ENG'"))
                    {
                        Log(@"Updated the ""Description"" field of EF_STRING_T TABLE table for alerts");
                    }

                    if (DbManager.ExecuteNonQuery(@"UPDATE EF_STRING_T SET ""Description"" = 'APPLICATION_EXCEPTION', ""Text"" = 'This range overlaps with an existing number range. Cannot proceed.' WHERE ""Key"" = 'ALERT_OVERLAPPING_CANNOTMODIFY' AND ""LanguageCode"" = 'ENG'"))
                    {
                        Log(@"Updated the ""Description"" field of EF_STRING_T TABLE table for alerts");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                // All failures are logged and then wrapped as
                // AxiumDBUpgradeLogAndContinueException.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        
        /// <summary>
        /// Moves the Audit column of EF_WORKFLOWSTATUS to the end once, guarded by the
        /// FIX_EFWORKFLOWSTATUS marker.
        /// </summary>
        [Order(771)]
        private void FixEfWorkflowStatusColumnOrder()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.FIX_EFWORKFLOWSTATUS))
                {
                    // Reads Oracle's user_tab_cols and counts 1 when both DisplayOrder and Audit
                    // exist and Audit has the lower column_id. Any other layout counts 0 and
                    // nothing is changed.
                    if (Convert.ToInt32(DbManager.ExecuteQueryForResult(@"SELECT count(1) FROM user_tab_cols c where UPPER(c.table_name) = UPPER('EF_WORKFLOWSTATUS') 
                        and UPPER(c.column_name) = UPPER('DisplayOrder') 
                        and exists (select 1 from user_tab_cols c2 where UPPER(c2.table_name) = UPPER('EF_WORKFLOWSTATUS') 
                                    and UPPER(c2.column_name) = UPPER('Audit') and c.column_id > c2.column_id)")) > 0)
                    {
                        // In Oracle, turning a column INVISIBLE and then VISIBLE again places it
                        // last in the column order. Audit therefore ends up after DisplayOrder,
                        // the order the positional insert in SplitFormWorkflows expects.
                        DbManager.ExecuteNonQuery(@"ALTER TABLE EF_WORKFLOWSTATUS MODIFY (""Audit"" INVISIBLE)");
                        DbManager.ExecuteNonQuery(@"ALTER TABLE EF_WORKFLOWSTATUS MODIFY (""Audit"" VISIBLE)");
                    }

                    // Set after the check whether or not the toggle ran, so the layout is
                    // inspected only once.
                    ScriptExecutedSuccessfully(RunOnceScripts.FIX_EFWORKFLOWSTATUS);
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Gives each original form its own copy of any workflow that forms with different
        /// OrigFormId values share, and repoints that form's rows to the copy. It runs once,
        /// guarded by SPLIT_EFORM_WORKFLOWS.
        /// </summary>
        [Order(807)]
        private void SplitFormWorkflows()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.SPLIT_EFORM_WORKFLOWS))
                {
                    // Returns distinct (OrigFormId, WorkflowId) pairs only for workflows used
                    // under at least two OrigFormId values, sorted by WorkflowId. Rows that share
                    // a workflow are therefore adjacent.
                    DataSet dsQueryFormWorkflows = DbManager.ExecuteQuery(@"select distinct f.""OrigFormId"", fw.""WorkflowId"" from ef_form f 
                        join ef_formworkflow fw on f.""Id"" = fw.""FormId""
                        where exists (select 1 from ef_form f2
                            join ef_formworkflow fw2 on f2.""Id"" = fw2.""FormId""
                            where f2.""OrigFormId"" <> f.""OrigFormId"" and fw2.""WorkflowId"" = fw.""WorkflowId"")
                        Order by 2");

                    if (dsQueryFormWorkflows.Tables.Count > 0 && dsQueryFormWorkflows.Tables[0].Rows.Count > 0)
                    {
                        Log("split up shared form workflows into a unique workflow per form", ErrorSeverityLevel.Info);

                        // lastWorkflow carries the previous row's WorkflowId. The first row of
                        // each workflow group keeps the original workflow, and each later row in
                        // the group gets a copy. For example, rows (A,W1), (B,W1), (C,W1) leave A
                        // on W1 and give B and C one new workflow each. Only column 2 is sorted,
                        // so which form keeps the original is not fixed.
                        string lastWorkflow = "";
                        foreach (DataRow row in dsQueryFormWorkflows.Tables[0].Rows)
                        {
                            if (lastWorkflow == row["WorkflowId"].ToString())
                            {
                                // we need a unique copy of this workflow
                                Dictionary<string, string> oldToNew = new Dictionary<string, string>();
                                // New ids come from DbManager.NewGuid. Values go through SqlValue
                                // before being formatted into the quoted literals.
                                string newWorkflowId = DbManager.NewGuid();
                                // Copies Name, Description and Audit from the shared workflow; the
                                // fourth column of the copy is set to 0.
                                string createWorkflow = string.Format(@"insert into ef_workflow (select '{0}', ""Name"", ""Description"", 0, ""Audit"" from ef_workflow where ""Id"" = '{1}')", SqlValue(newWorkflowId), SqlValue(lastWorkflow));
                                DbManager.ExecuteInsert(createWorkflow);

                                // Each status of the shared workflow is duplicated, so the copy
                                // gets its own ef_status rows and the other forms keep the
                                // originals.
                                DataSet dsQueryWorkflowStatus = DbManager.ExecuteQuery(string.Format(@"select * from ef_workflowstatus where ""WorkflowId"" = '{0}' ", SqlValue(lastWorkflow)));
                                if (dsQueryWorkflowStatus.Tables.Count > 0 && dsQueryWorkflowStatus.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow statusRow in dsQueryWorkflowStatus.Tables[0].Rows)
                                    {
                                        string newStatusId = DbManager.NewGuid();
                                        string createStatus = string.Format(@"insert into ef_status (select '{0}', ""Name"", ""Description"", ""State"", ""ReadOnly"", ""Audit"" from ef_status where ""Id"" = '{1}')", SqlValue(newStatusId), SqlValue(statusRow["StatusId"]));
                                        DbManager.ExecuteInsert(createStatus);

                                        // Maps each old status id to its copy; the transition copy
                                        // below uses this map to translate both ends.
                                        oldToNew[statusRow["StatusId"].ToString()] = newStatusId;

                                        string newWorkflowStatusId = DbManager.NewGuid();
                                        // Positional insert into ef_workflowstatus, with
                                        // InitialStatus, DisplayOrder and Audit copied in that
                                        // order after the new ids.
                                        string createWorkflowStatus = string.Format(@"insert into ef_workflowstatus (select '{0}', '{1}', '{2}', ""InitialStatus"", ""DisplayOrder"", ""Audit"" from ef_workflowstatus where ""Id"" = '{3}')", SqlValue(newWorkflowStatusId), SqlValue(newWorkflowId), SqlValue(newStatusId), SqlValue(statusRow["Id"]));
                                        DbManager.ExecuteInsert(createWorkflowStatus);

                                        // Only required questions that belong to forms with this
                                        // row's OrigFormId and point at the old status are moved
                                        // to the copied status, leaving other forms' questions
                                        // alone.
                                        DataSet dsFormQuestions = DbManager.ExecuteQuery(string.Format(@"select rq.* from ef_requiredquestion rq 
                                                                                                                join ef_form f on rq.""FormId"" = f.""Id"" 
                                                                                                                where rq.""StatusId"" = '{0}' and f.""OrigFormId"" = '{1}'", SqlValue(statusRow["StatusId"]), SqlValue(row["OrigFormId"])));
                                        if (dsFormQuestions.Tables.Count > 0 && dsFormQuestions.Tables[0].Rows.Count > 0)
                                        {
                                            foreach (DataRow rqRow in dsFormQuestions.Tables[0].Rows)
                                            {
                                                // replace the status we just copied with the new one
                                                string updateRequiredQuestionStatus = string.Format(@"update ef_requiredquestion set ""StatusId"" = '{0}' where ""Id"" = '{1}'", SqlValue(newStatusId), SqlValue(rqRow["Id"]));
                                                DbManager.ExecuteUpdate(updateRequiredQuestionStatus);
                                            }
                                        }
                                    }
                                }

                                // Transitions are copied after all statuses, because both their
                                // FromStatusId and ToStatusId must already be in oldToNew.
                                DataSet dsStatusTransitions = DbManager.ExecuteQuery(string.Format(@"select * from ef_statusTransition where ""WorkflowId"" = '{0}' ", SqlValue(lastWorkflow)));
                                if (dsStatusTransitions.Tables.Count > 0 && dsStatusTransitions.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow statusRow in dsStatusTransitions.Tables[0].Rows)
                                    {
                                        string newStatusTransitionId = DbManager.NewGuid();

                                        // there could be some messy data in the database, so we have to check
                                        // that the ids exist in the dictionary or we skip trying to copy it.
                                        if (oldToNew.ContainsKey(statusRow["FromStatusId"].ToString()) &&
                                            oldToNew.ContainsKey(statusRow["ToStatusId"].ToString()))
                                        {
                                            string createStatusTransition = string.Format(@"insert into ef_statustransition (select '{0}', '{1}', '{2}', '{3}', ""CheckRequirements"", ""Audit"" from ef_statustransition where ""Id"" = '{4}')",
                                                SqlValue(newStatusTransitionId), SqlValue(newWorkflowId), SqlValue(oldToNew[statusRow["FromStatusId"].ToString()]), SqlValue(oldToNew[statusRow["ToStatusId"].ToString()]), SqlValue(statusRow["Id"]));
                                            DbManager.ExecuteInsert(createStatusTransition);
                                        }
                                    }
                                }

                                // Finally, only this OrigFormId's ef_formworkflow rows that use
                                // the shared workflow are repointed to the new one, which detaches
                                // this form from the shared workflow.
                                DataSet dsFormWorkflows = DbManager.ExecuteQuery(string.Format(@"select fw.* from ef_formworkflow fw join ef_form f on fw.""FormId"" = f.""Id"" where fw.""WorkflowId"" = '{0}' and f.""OrigFormId"" = '{1}'", SqlValue(lastWorkflow), SqlValue(row["OrigFormId"])));
                                if (dsFormWorkflows.Tables.Count > 0 && dsFormWorkflows.Tables[0].Rows.Count > 0)
                                {
                                    foreach (DataRow fwRow in dsFormWorkflows.Tables[0].Rows)
                                    {
                                        // replace the workflow id we copied with the new one
                                        string updateFormWorkflows = string.Format(@"update ef_formworkflow set ""WorkflowId"" = '{0}' where ""Id"" = '{1}'", SqlValue(newWorkflowId), SqlValue(fwRow["Id"]));
                                        DbManager.ExecuteUpdate(updateFormWorkflows);
                                    }
                                }
                            }

                            // set up the next iteration
                            lastWorkflow = row["WorkflowId"].ToString();
                        }
                    }
                    // Reached only when the whole split completes. Because only GalmeLixException
                    // is caught, a failure of that type is logged and rethrown as a warning with
                    // the marker still unset.
                    ScriptExecutedSuccessfully(RunOnceScripts.SPLIT_EFORM_WORKFLOWS);
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        
        /// <summary>
        /// Adds CallCenterId and CallCenterPrompt to both USERS and its USERSHIS history table, so
        /// the two stay in step.
        /// </summary>
        [Order(924)]
        private void UpdateUSERtables()
        {
            try
            {
                // Update to the USERS table
                TableHelper tablehelper;
                tablehelper = new TableHelper(DbManager, "USERS", TableSpace.Medium, false);

                tablehelper.AddColumn("CallCenterId", "VARCHAR2(40 CHAR)", "The Call Center Id.", true);
                // CallCenterPrompt gets default "0", so existing users start with the prompt off.
                tablehelper.AddColumn("CallCenterPrompt", "NUMBER(5)", "Prompt when receiving a phone call from the Call Center (0=No, 1=Yes", false, "0");

                if (tablehelper.ExecuteAlterTable())
                {
                    Log("Altered table USERS, added column 'CallCenterId'");
                }

                // The same TableHelper variable is reassigned; the USERSHIS definition is built
                // fresh and altered in the Grow tablespace.
                tablehelper = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow, false);

                tablehelper.AddColumn("CallCenterId", "VARCHAR2(40 CHAR)", "The Call Center Id.", true);
                tablehelper.AddColumn("CallCenterPrompt", "NUMBER(5)", "Prompt when receiving a phone call from the Call Center (0=No, 1=Yes", false, "0");

                if (tablehelper.ExecuteAlterTable())
                {
                    Log("Altered table USERSHIS, added column 'CallCenterId'");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Recreates the USERSHIS and PROD history triggers from scripts. Its Order value follows
        /// the USERS column additions, so the triggers are rebuilt against tables that already have
        /// the new columns.
        /// </summary>
        [Order(958)]
        private void UpdateUserTriggers()
        {
            try
            {
                // Create the USERSHIS trigger
                Log("Execute script: createusershis.sql");
                DbManager.ExecuteScript(GetScriptPath("createusershis.sql"));
                Log("Execute script: CREATEPRODHIS.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPRODHIS.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }

        /// <summary>
        /// Adds an indexed EMailStatus column with default "0" to MESSAGE. The index is named
        /// MESSAGE_EMailStatusKey, and the description lists the status codes 0 to 7.
        /// </summary>
        [Order(979)]
        private void CreateMessageIndexOnEMailStatus()
        {
            try
            {
                TableHelper tablehelper = new TableHelper(DbManager, "MESSAGE", TableSpace.Grow, false);
                tablehelper.AddIndexColumn("EMailStatus", "NUMBER(5)", "Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only])", "MESSAGE_EMailStatusKey", true, "0");
                // Logged only when ExecuteAlterTable reports that it made a change.
                if (tablehelper.ExecuteAlterTable())
                {
                    Log("Creating MESSAGE_EMailStatusKey index for MESSAGE table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
    }
}
