/*
 * Adds ordered database upgrade steps to the Version70400Upgrade class for Meaningful Use
 * reporting objects, prescription flags, an MU audit table, a form-import setting, gender codes, a
 * chart-merge log and patient-summary indexes. Each step is a private method tagged with an Order
 * value, and the values rise through the file from 6631 to 7234. The steps share DbManager and
 * base-class helpers. TableHelper collects column definitions and then creates or alters a table,
 * and ExecuteScript runs SQL files located by GetScriptPath. Failures while compiling MU scripts
 * are rewrapped as warning exceptions, while table, view and data failures become error
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DbUpgradeController;
using GalmeLix.Properties;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        #region Run Always -- must be version-neutral and safe

        /// <summary>
        /// Compiles the MU menu package script, only when IsCountry reports the US; for any other
        /// country the method returns without touching the database.
        /// </summary>
        [Order(6631)]
        private void compileMUMenuPkg()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MU_MENU_PKG.sql");
                    // Only GalmeLixException is caught below, so a script failure is logged and
                    // rethrown as a warning rather than an error. Any other exception type leaves
                    // the method as thrown.
                    DbManager.ExecuteScript(GetScriptPath("MU_MENU_PKG.sql"));
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Same US-only script pattern as compileMUMenuPkg, here for MU_FUNCTIONS.sql, with
        /// failures reported as warnings.
        /// </summary>
        [Order(6657)]
        private void compileMUFunctions()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MU_FUNCTIONS.sql");
                    DbManager.ExecuteScript(GetScriptPath("MU_FUNCTIONS.sql"));
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Same US-only script pattern, here for the MU CQM detail trigger script.
        /// </summary>
        [Order(6719)]
        private void compileMUCQMDetailTrg()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MU_CQMS_D_TRG.sql");
                    DbManager.ExecuteScript(GetScriptPath("MU_CQMS_D_TRG.sql"));
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Same US-only script pattern, here for the user ticket trigger script.
        /// </summary>
        [Order(6738)]
        private void compileMUUserTicketTrg()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MUSERTICKET_TRG.sql");
                    DbManager.ExecuteScript(GetScriptPath("MUSERTICKET_TRG.sql"));
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Same US-only script pattern, here for the MENU5 overnight procedure script.
        /// </summary>
        [Order(6759)]
        private void compileMUMenu5OvernightProc()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MENU5_OVERNIGHT.sql");
                    DbManager.ExecuteScript(GetScriptPath("MENU5_OVERNIGHT.sql"));
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Unlike the script steps, a failure here is wrapped as an error exception, and the catch
        /// takes every exception type.
        /// </summary>
        [Order(6784)]
        private void CreateMUATTEST3Table()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // The key is composite: User, Year, Measure, Core and SubMeasure together
                    // identify a row. For example, provider 12, year 3, measure 4, core measure
                    // (1) with no submeasure (0) is one row, and the same measure with submeasure
                    // 7 is another.
                    var t = new TableHelper(DbManager, "MUATTEST3", TableSpace.Static);
                    t.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User", "PK");
                    t.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.", "PK");
                    t.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ", "PK");
                    t.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).", "PK");
                    t.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).");
                    t.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).");
                    // Added after the two non-key columns but still declared with AddPKColumn, so
                    // it is the fifth key component.
                    t.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).", "PK");
                    // The log line is written only when ExecuteCreateOrAlterTable returns true.
                    if (t.ExecuteCreateOrAlterTable("Table of provider attestation records for Meaningful Use reporting years for Stage 3."))
                        Log("Create or update MUATTEST3 table");
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Rebuilds the US-only fast-refresh materialized view over MU-related patient letters,
        /// together with the log and index it depends on.
        /// </summary>
        [Order(6816)]
        private void CreateMUDMatViewObjects()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // Oracle requires a materialized view log on the master table before a view
                    // over it can use REFRESH FAST, so the log is created first and only when it
                    // is missing.
                    if (!MaterializedViewLogExists("PTLETTER"))
                    {
                        string query = "CREATE MATERIALIZED VIEW LOG ON PTLETTER WITH PRIMARY KEY, ROWID";
                        DbManager.ExecuteNonQuery(query);
                        Log("Created materialized view log on PTLETTER");
                    }

                    // The view is dropped on every run, so the CREATE below always uses the
                    // definition in this method.
                    if (MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        DbManager.ExecuteNonQuery("DROP MATERIALIZED VIEW V_PTLETTER_MU");
                        Log("Dropping current materialized view table for PTLETTER");
                    }

                    if (!MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        // Ensure there is no orphaned PTLETTER materialzied view table
                        if (TableExists("V_PTLETTER_MU"))
                        {
                            // A plain table left under the view's name would make the CREATE fail
                            // with a name clash, so it is removed first.
                            DbManager.ExecuteNonQuery("DROP TABLE V_PTLETTER_MU");
                            Log("Dropping orphaned materialized view table for PTLETTER");
                        }

                        // The view keeps only letters whose upper-cased Description contains the
                        // visit-summary phrase or the MU_ pattern, and it refreshes when each
                        // PTLETTER transaction commits.
                        string query = @"CREATE MATERIALIZED VIEW v_PTLETTER_MU
                                         REFRESH FAST ON COMMIT
                                         AS
                                           SELECT 
                                             ptl.""PtLetter"", ptl.""Patient"", ptl.""Description"", ptl.""Date"", ptl.""Deleted"", ptl.""AppUser"", ptl.""AppDate"", ptl.""Status""
                                           FROM PTLETTER ptl
                                           WHERE 1=1
                                           AND((NLS_UPPER(ptl.""Description"") LIKE '%CLINICAL VISIT SUMMARY%') OR (NLS_UPPER(ptl.""Description"") LIKE '%MU_%'))";

                        DbManager.ExecuteNonQuery(query);
                        Log("Created materialized view V_PTLETTER_MU");
                    }

                    // Dropping the view above also drops indexes built on it, so on a rerun this
                    // check finds the index missing and builds it again.
                    if (!IndexExists("V_PTLETTER_MU_PATIENT"))
                    {
                        string query = @"CREATE INDEX V_PTLETTER_MU_PATIENT ON v_PTLETTER_MU (""Patient"")";

                        DbManager.ExecuteNonQuery(query);
                        Log("Created index V_PTLETTER_MU_PATIENT");
                    }
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// US-only like the other MU script steps, but ExecuteScript is called here with a second
        /// argument of false.
        /// </summary>
        [Order(6899)]
        private void compileMUDetailProcs()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MU_DETAILS.sql");
                    DbManager.ExecuteScript(GetScriptPath("MU_DETAILS.sql"), false);
                }
                catch (GalmeLixException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }
        }

        /// <summary>
        /// Adds the same two flag columns to PRESCRIP and to PRESCRIH so the two tables keep
        /// matching columns. Values are 0 for no, 1 for yes and 2 for unknown.
        /// </summary>
        [Order(6968)]
        private void ModifyPrescripTables()
        {
            try
            {
                var t = new TableHelper(DbManager, "PRESCRIP", TableSpace.Medium);
                t.AddColumn("IsSentEDI", "NUMBER(5)", "Is sent via EDI (electronically)?  0-no; 1-yes; 2-unknown");
                t.AddColumn("IsPrinted", "NUMBER(5)", "Is printed?  0-no; 1-yes; 2-unknown");
                if (t.ExecuteCreateOrAlterTable("Added new flags to the prescription table"))
                    Log("Update PRESCRIP table");

                TableHelper h = new TableHelper(DbManager, "PRESCRIH", TableSpace.Grow);
                h.AddColumn("IsSentEDI", "NUMBER(5)", "Is sent via EDI (electronically)?  0-no; 1-yes; 2-unknown");
                h.AddColumn("IsPrinted", "NUMBER(5)", "Is printed?  0-no; 1-yes; 2-unknown");
                if (h.ExecuteCreateOrAlterTable("Added new flags to the prescription history table"))
                    Log("Update PRESCRIH table");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only AxiumDBUpgradeErrorException is caught here; any other exception type
                // leaves the method unwrapped and unlogged.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Reruns the PRESCRIH and audit-log scripts for PRESCRIP. Its Order value places it after
        /// ModifyPrescripTables, so the new flag columns are present by the time these scripts run.
        /// </summary>
        [Order(7005)]
        private void ModifyPrescripTriggers()
        {
            try
            {
                Log("Execute script: CREATEPRESCRIH.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATEPRESCRIH.sql"));

                Log("Execute script: AUDITLOG_PRESCRIP.sql");
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_PRESCRIP.sql"));
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Sets both new flags to 2 (unknown) on every existing PRESCRIP row, at most once per
        /// database.
        /// </summary>
        [Order(7024)]
        private void InitializeNewPrescripFlags()
        {
            if (!ScriptHasBeenExecuted(RunOnceScripts.INIT_PRESCRIP_FLAGS))
            {
                try
                {
                    // Triggers on PRESCRIP are switched off for the bulk update. The names
                    // returned are the ones turned back on afterwards.
                    List<String> disableTriggers = DisableTriggers("PRESCRIP");

                    try
                    {
                        // With no WHERE clause every row is updated. An empty table returns 0, so
                        // nothing is logged, but the step is still marked as done.
                        if (DbManager.ExecuteUpdate(@"UPDATE PRESCRIP P SET P.""IsSentEDI"" = 2, P.""IsPrinted"" = 2") > 0)
                            Log("Initialize PRESCRIP.IsSentEDI and PRESCRIP.IsPrinted");
                    }
                    finally
                    {
                        // Placed in finally so the triggers are re-enabled even when the UPDATE
                        // throws.
                        EnableTriggers(disableTriggers);
                    }
                    // The run-once mark is recorded only after the update and re-enable succeed.
                    // If either fails, the mark is not set and the step runs again on the next
                    // upgrade.
                    ScriptExecutedSuccessfully(RunOnceScripts.INIT_PRESCRIP_FLAGS);
                }
                catch (Exception e)
                {
                    // This wrap is not preceded by Log(e).
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Creates MUAudit, which records vendor calls to the Connect API with patient, method,
        /// parameters and timestamp.
        /// </summary>
        [Order(7048)]
        private void CreateMUAuditTable()
        {
            try
            {
                var t = new TableHelper(DbManager, "MUAudit", TableSpace.Grow);
                // With GENERATED BY DEFAULT AS IDENTITY, Oracle fills Id when an insert omits it
                // but still accepts an explicit value.
                t.AddPKColumn("Id", "NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", "Primary key, system-generated.", "PK");
                t.AddColumn("PatientId", "NUMBER(10)", "Patient Id queryied.");
                t.AddColumn("VendorName", "VARCHAR2(100)", "Name of the Vendor who is querying Connect API.");
                t.AddColumn("MethodName", "VARCHAR2(50)", "API Method called by the Vendor.");
                t.AddColumn("ApiParams", "VARCHAR2(200)", "API Paramater values passed by the Vendor for querying.");
                t.AddColumn("AuditTimeStamp", "TIMESTAMP(2) WITH LOCAL TIME ZONE", "Timestamp of the audit record.");

                if (t.ExecuteCreateOrAlterTable("Stores audit information for MU Vendor Calls to Connect API."))
                    Log("Create or update MUAUDIT table");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Each drop is guarded by TableHasColumn, and &amp;&amp; short-circuits, so the ALTER runs
        /// only when the column exists. This lets the step be rerun.
        /// </summary>
        [Order(7077)]
        private void DropMUAuditColumns()
        {
            try
            {
                if (TableHasColumn("MUAudit", "UserId") && DbManager.ExecuteNonQuery(@"ALTER TABLE MUAudit DROP Column ""UserId""")) { Log("Drop column MUAudit.UserId"); }
                if (TableHasColumn("MUAudit", "StationId") && DbManager.ExecuteNonQuery(@"ALTER TABLE MUAudit DROP Column ""StationId""")) { Log("Drop column MUAudit.StationId"); }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion

        /// <summary>
        /// Sits outside the Run Always region.
        /// </summary>
        [Order(7105)]
        private void FormImportINIDEF()
        {
            try
            {
                Log("Adding INIDEF for Form Import log file");
                // Inserts one INIDEF row with fixed id 1015 and twelve positional values. There is
                // no existence check, and the exception is wrapped without being logged.
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1015,'Maintenance','Form','ImportLogFolder',1,'Specify the location of the log when importing Form.','','','If not defined the axiUm temp directory will be used.','','','')");
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        #region Gender Table and Codes
        /// <summary>
        /// Create Table GENDER if non exists
        /// </summary>
        [Order(7122)]
        private void CreateGenderTable()
        {
            try
            {
                var t = new TableHelper(DbManager, "GENDER", TableSpace.Static);
                // A one-character code keys the table. The Type column holds the matching numeric
                // form, for example 'F' with Type 2.
                t.AddPKColumn("Gender", "CHAR(1 CHAR)", "Primary key, Gender code: U - unknown, M - male, F - female, T - transgender, X -gender X, O - other", "Primary");
                t.AddColumn("Description", "VARCHAR2(30 CHAR)", "Description: Unknown, Male, Female, Transgender, Gender X, Other");
                t.AddColumn("Type", "NUMBER(5)", "Gender type:  0 = Unknown, 1 = Male, 2 = Female, 3 = Transgender, 4 = Gender X, 5 = Other");
                t.AddColumn("Inactive", "NUMBER(5)", "Code inactive? 0 - no, 1 = yes");

                if (t.ExecuteCreateOrAlterTable("Table for storing gender codes"))
                    Log("Create GENDER table");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Add default Gender Codes into GENDER table.
        /// If the domain has no stated country, also add the "T", "X" and "O" codes.
        /// </summary>
        [Order(7149)]
        private void AddDefaultGenderCodes()
        {
            try
            {
                // Run-once guard: after ScriptExecutedSuccessfully has been recorded, later
                // upgrades skip this method entirely.
                if (ScriptHasBeenExecuted(RunOnceScripts.ADDDEFAULTGENDERCODES)) return;

                List<string> list = new List<string>();
                // Clearing GENDER first means the inserts below always produce exactly the default
                // set, with no duplicate key errors from earlier rows.
                list.Add("DELETE FROM GENDER");
                list.Add("INSERT INTO GENDER VALUES ('U','Unknown',0,0)");
                list.Add("INSERT INTO GENDER VALUES ('M','Male',1,0)");
                list.Add("INSERT INTO GENDER VALUES ('F','Female',2,0)");

                // Read the domain's stated country (0 = unknown)
                DataSet ds = DbManager.ExecuteQuery(@"SELECT ""Value"" FROM REGIONAL WHERE ""Key"" = 1");
                // Stays 0 when the query returns no table or no row, and a missing REGIONAL entry
                // also counts as unstated.
                int statedCountry = 0;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The first column of the first row is converted to int. For example, a stored
                    // value of 2 gives statedCountry 2, so only U, M and F are inserted.
                    statedCountry = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
                
                // An un-stated country is treated as US
                bool isUS = (statedCountry == 0);

                // With statedCountry 0, six rows are inserted: U, M and F, plus T, X and O.
                if (isUS)
                {
                    list.Add("INSERT INTO GENDER VALUES ('T','Transgender',3,0)");
                    // The fourth positional value is Inactive, so X and O arrive inactive (1)
                    // while T is active (0).
                    list.Add("INSERT INTO GENDER VALUES ('X','Gender X',4,1)");
                    list.Add("INSERT INTO GENDER VALUES ('O','Other',5,1)");
                }

                // Logged before ExecuteNonQueryCommands runs, so the message appears even when a
                // command then fails.
                Log("Added default Gender Codes into GENDER table");
                DbManager.ExecuteNonQueryCommands(list);
                // Marked only after all commands ran without throwing.
                this.ScriptExecutedSuccessfully(RunOnceScripts.ADDDEFAULTGENDERCODES);
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion

        /// <summary>
        /// Reruns the patient history view script, passing false as the second argument, as
        /// compileMUDetailProcs does.
        /// </summary>
        [Order(7190)]
        private void UpdatePatHisView()
        {
            try
            {
                Log("Execute script: pathis_views.sql");
                DbManager.ExecuteScript(GetScriptPath("pathis_views.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Creates MERGELOG, which keeps one row per record touched by a patient chart merge: from
        /// which patient to which, in which table, and what the record held before.
        /// </summary>
        [Order(7206)]
        private void CreateMergeLogTable()
        {
            try
            {
                var t = new TableHelper(DbManager, "MERGELOG", TableSpace.Static);
                // Keyed by a sequence through AddSeqPKColumn, unlike the identity column used for
                // MUAudit.
                t.AddSeqPKColumn("MergeLog", "NUMBER(10)", "Primary key, Sequenced Id of log record", "Primary");
                t.AddColumn("BadPatient", "NUMBER(10)", "PATIENT.Patient record was merged from");
                t.AddColumn("GoodPatient", "NUMBER(10)", "PATIENT.Patient record was merged to");
                t.AddColumn("DateTime", "DATE", "Audit date and time merge happened");
                t.AddColumn("TableName", "CHAR(8 CHAR)", "Name of table record merged from (Eg. PTALERT)");
                // RECORDID and RECORDCONTENT are CLOBs holding JSON, so record keys and pre-merge
                // contents of any width fit.
                t.AddColumn("RECORDID", "CLOB", "JSON object of “Bad” record key (Eg. Type, Id, Treatment OR Id OR Prescription)");
                t.AddColumn("RECORDCONTENT", "CLOB", "JSON object of Pre-merge record (before updated/deleted)");
                t.AddColumn("Action", "NUMBER(5)", "0=Record Updated, 1=Record Deleted, 2= Updated then Deleted");

                if (t.ExecuteCreateOrAlterTable("Table for logging chart merges."))
                    Log("Create MERGELOG table");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Adds a Patient index named PTSUMM_PATIENTKEY to PTSUMM, and one named PTSUMMH_PATIENTKEY
        /// to PTSUMMH.
        /// </summary>
        [Order(7234)]
        private void AddPtSummPatientIndice()
        {
            try
            {
                // Built with a fourth argument of false and applied through ExecuteAlterTable
                // rather than ExecuteCreateOrAlterTable.
                var t = new TableHelper(DbManager, "PTSUMM", TableSpace.Grow, false);
                t.AddIndexColumn("Patient", "NUMBER(10)", "Ptr to PATIENT.Patient", "PTSUMM_PATIENTKEY");
                // The log line is written only when ExecuteAlterTable returns true.
                if (t.ExecuteAlterTable())
                    Log("Created index PTSUMM_PATIENTKEY");

                var h = new TableHelper(DbManager, "PTSUMMH", TableSpace.Grow, false);
                h.AddIndexColumn("Patient", "NUMBER(10)", "Ptr to PATIENT.Patient", "PTSUMMH_PATIENTKEY");
                if (h.ExecuteAlterTable())
                    Log("Created index PTSUMMH_PATIENTKEY");
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
    }
}
