/*
 * Adds patient and responsible-party identifier columns, backfills SIN values, and reruns SQL
 * scripts for triggers, packages, views and reference data as steps of one database version
 * upgrade. Each step is a parameterless method tagged with an Order value; the values rise from
 * 2994 to 3515, so the three table alterations come before the trigger, package and view scripts,
 * and RESPHIS.Sin exists before it is backfilled. Steps share the DbManager connection and the
 * base class's logging, script-path and run-once helpers. Failures are logged and rethrown wrapped
 * as an error, a warning or a log-and-continue exception, chosen per step. The two one-time
 * backfills record a run-once marker on success, so they are skipped on later runs.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using GalmeLix.Properties;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region UPGRADE METHODS
        /// <summary>
        /// The columns are handed to TableHelper with AddColumn, then ExecuteAlterTable is called;
        /// only a true result is logged, and a false one ends the step with no exception.
        /// </summary>
        [Order(2994)]
        void AlterPATIENT()
        {
            DbUpgradeController.TableHelper table;

            try
            {
                // PATIENT uses TableSpace.Medium, while PATHIS and RESPHIS below use
                // TableSpace.High.
                table = new DbUpgradeController.TableHelper(this.DbManager, "PATIENT", DbUpgradeController.TableSpace.Medium, false);

                table.AddColumn("IsTrustedAudit", "NUMBER(10)", "The audit number that is recorded when the Patient SIN is stamped as trusted, ptr to AUDITHIS.Audit.", true);
                table.AddColumn("SecondIDType", "NUMBER(5)", "Secondary ID document Type (0 = N/A, 1 = Passport, 2 = Drivers License, 3 = Government ID Card).", true);
                table.AddColumn("SecondIDNumber", "VARCHAR2(15 CHAR)", "Secondary ID document number.", true);
                table.AddColumn("Is2ndIdTrustedAudit", "NUMBER(10)", "The audit number that is recorded when the secondary ID is stamped as trusted, ptr to AUDITHIS.Audit.", true);

                if (table.ExecuteAlterTable())
                    this.Log("Alter Table PATIENT, add columns 'IsTrustedAudit', 'SecondIDType', 'SecondIDNumber', 'Is2ndIdTrustedAudit'", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                // Any failure is wrapped as an error exception, unlike the later script steps that
                // wrap failures as warnings.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// The four column definitions here are identical to those in AlterPATIENT, so PATHIS gets
        /// the same names, types and descriptions.
        /// </summary>
        [Order(3022)]
        void AlterPATHIS()
        {
            DbUpgradeController.TableHelper table;

            try
            {
                table = new DbUpgradeController.TableHelper(this.DbManager, "PATHIS", DbUpgradeController.TableSpace.High, false);

                table.AddColumn("IsTrustedAudit", "NUMBER(10)", "The audit number that is recorded when the Patient SIN is stamped as trusted, ptr to AUDITHIS.Audit.", true);
                table.AddColumn("SecondIDType", "NUMBER(5)", "Secondary ID document Type (0 = N/A, 1 = Passport, 2 = Drivers License, 3 = Government ID Card).", true);
                table.AddColumn("SecondIDNumber", "VARCHAR2(15 CHAR)", "Secondary ID document number.", true);
                table.AddColumn("Is2ndIdTrustedAudit", "NUMBER(10)", "The audit number that is recorded when the secondary ID is stamped as trusted, ptr to AUDITHIS.Audit.", true);

                if (table.ExecuteAlterTable())
                    this.Log("Alter Table PATHIS, add column 'IsTrustedAudit', 'SecondIDType', 'SecondIDNumber', 'Is2ndIdTrustedAudit'", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// RESPHIS gains only the SIN trust stamp and the Sin column itself; AlterRespHisTable
        /// (3240) later fills Sin from PATHIS.
        /// </summary>
        [Order(3049)]
        void AlterRESPHIS()
        {
            DbUpgradeController.TableHelper table;

            try
            {
                table = new DbUpgradeController.TableHelper(this.DbManager, "RESPHIS", DbUpgradeController.TableSpace.High, false);

                table.AddColumn("IsTrustedAudit", "NUMBER(10)", "The audit number that is recorded when the reponsible party SIN is stamped as trusted, ptr to AUDITHIS.Audit.", true);
                table.AddColumn("Sin", "VARCHAR2(15 CHAR)", "ID number for the responsible party, used generally to store SIN (Canada), SSN (US).", true);

                if (table.ExecuteAlterTable())
                    this.Log("Alter Table RESPHIS, add columns 'IsTrustedAudit' and 'Sin'", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs four scripts in a fixed sequence after all three alterations; if one throws, the
        /// scripts after it are not run and the step fails as an error.
        /// </summary>
        [Order(3074)]
        void UpdateTriggers()
        {
            try
            {
                this.Log("Execute script: CREATERESPHIS.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATERESPHIS.sql"), false);

                this.Log("Execute script: CREATEPATHIS.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATEPATHIS.sql"), false);

                this.Log("Execute script: AUDITLOG_PATIENT.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("AUDITLOG_PATIENT.sql"), false);

                this.Log("Execute script: createtxptxh.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("createtxptxh.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Reruns one audit-log script; any exception becomes an error exception.
        /// </summary>
        [Order(3103)]
        void AlterAuditLog_EDIELIG()
        {
            try
            {
                this.Log("Execute script: auditlog_EDIELIG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("auditlog_EDIELIG.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Reruns the patient package script; any failure is treated as an error, not a warning.
        /// </summary>
        [Order(3123)]
        void UpdatePatientPackage()
        {
            try
            {
                this.Log("Execute script: PATIENT_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("PATIENT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Reruns the PATHIS view script after the PATHIS columns were added at 3022.
        /// </summary>
        [Order(3140)]
        void UpdatePathis_views()
        {
            try
            {
                this.Log("Execute script: pathis_views.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("pathis_views.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Each index is created only when IndexExists reports it absent, so rerunning the step
        /// does not fail on an existing index; any failure is wrapped as a warning only.
        /// </summary>
        [Order(3158)]
        void AddIndices_AllocationsReport()
        {
            try
            {
                // The doubled quotes in the verbatim string produce quoted, case-sensitive column
                // names such as "Type"; {0} is filled with the tablespace mapped from
                // TBLSPC_IHIGH.
                String sHISTORY1_IDX_SQL = @"CREATE INDEX HISTORY_TYPE_HISTORYTYPE ON HISTORY(""Type"",""HistoryType"") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";

                if (!this.IndexExists("HISTORY_TYPE_HISTORYTYPE"))
                {
                    this.Log("Creating HISTORY_TYPE_HISTORYTYPE index for HISTORY", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    this.DbManager.ExecuteNonQuery(String.Format(sHISTORY1_IDX_SQL, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                }


                String sHISTORY2_IDX_SQL = @"CREATE INDEX HISTORY_MODIFIEDDATE ON HISTORY(""ModifiedDate"") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";

                if (!this.IndexExists("HISTORY_MODIFIEDDATE"))
                {
                    this.Log("Creating HISTORY_MODIFIEDDATE index for HISTORY", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    this.DbManager.ExecuteNonQuery(String.Format(sHISTORY2_IDX_SQL, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// The four allocation views are created by separate scripts in a fixed order; a failure
        /// stops the remaining ones and is wrapped as an error.
        /// </summary>
        [Order(3187)]
        void AddViews_AllocationsReport()
        {
            try
            {
                this.Log("Creating / updating views for Allocations Reports", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);

                this.Log("Execute script: pmtalloc_insadj_v.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("pmtalloc_insadj_v.sql"), false);

                this.Log("Execute script: pmtalloc_inspmt_v.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("pmtalloc_inspmt_v.sql"), false);

                this.Log("Execute script: pmtalloc_ptadj_v.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("pmtalloc_ptadj_v.sql"), false);

                this.Log("Execute script: pmtalloc_ptpmt_v.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("pmtalloc_ptpmt_v.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Reruns one package script; failures are wrapped as errors.
        /// </summary>
        [Order(3220)]
        void ExecuteSLevelPkg()
        {
            try
            {
                this.Log("Execute script: slevel_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("slevel_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Fills RESPHIS.Sin from the latest PATHIS row of each patient through a temporary table,
        /// only on Dutch databases and only once.
        /// </summary>
        [Order(3240)]
        void AlterRespHisTable()
        {
            // The inner select keeps only each patient's PATHIS row with the highest Id, with a
            // null Sin read as a single space. The join keeps RESPHIS rows of that patient whose
            // Audit is not after that row's Audit, and MaxRespHis is the highest RespHis among
            // them. Example: PATHIS Ids 10 (Audit 50) and 12 (Audit 80, Sin 'X'), RESPHIS 3 (Audit
            // 40) and 5 (Audit 90) give one row with MaxRespHis 3 and sin 'X'.
            string query = @"create table temp_upd_resph as
                                                select /*+parallel*/ distinct max(""RespHis"") over (partition by rh.""Patient"") ""MaxRespHis"",ph.* from resphis rh, (
                                                select /*+parallel*/ nvl(""Sin"",' ' ) sin,max(ph.""Id"") over (partition by ph.""Patient"") 
                                                ""MaxId"",""Patient"",""Id"",""Audit"" from pathis ph) ph where rh.""Patient"" = ph.""Patient""
                                                and rh.""Audit"" <=ph.""Audit"" and ph.""Id"" = ph.""MaxId"" ";

            // Indexes the two columns that the correlated subqueries in query2 match on.
            string query1 = @"create index idx_resp on temp_upd_resph(""MaxRespHis"",""Patient"")";
            // The EXISTS filter limits the update to RESPHIS rows with a match in the temp table;
            // without it, rows with no match would have Sin set to null by the subquery. In the
            // example, RespHis 3 gets 'X' and RespHis 5 keeps its value.
            string query2 = @"update /*+parallel*/ resphis rh set ""Sin"" = (select /*+parallel*/ sin from temp_upd_resph uh where 
                                                uh.""MaxRespHis"" = rh.""RespHis"" and uh.""Patient"" = rh.""Patient"")
                                                where exists ( select /*+parallel*/ 1 from temp_upd_resph uh1 where 
                                                uh1.""MaxRespHis"" = rh.""RespHis"" and uh1.""Patient"" = rh.""Patient"")";

            // Both conditions must hold; otherwise the step does nothing and raises nothing.
            if (IsCountry(Country.Dutch) && !ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.INITIALIZE_RESPHIS_SIN))
            {
                try
                {
                    this.Log("Initialize the new RESPHIS.Sin field", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    bool tableCreated = this.DbManager.ExecuteNonQuery(query);
                    if (tableCreated)
                        this.Log("Temp table temp_upd_resph created.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    // Each statement runs only if every earlier one returned true, so a false
                    // result skips all later steps, including the index and table drops.
                    bool indexCreated = tableCreated && this.DbManager.ExecuteNonQuery(query1);
                    if (indexCreated)
                        this.Log("Index idx_resp on temp_upd_resph created.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    bool sinUpdated = indexCreated && this.DbManager.ExecuteNonQuery(query2);
                    if (sinUpdated)
                    {
                        // The run-once marker is recorded right after the update and before the
                        // drops, so a later failure in the drops does not make the update run
                        // again.
                        ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.INITIALIZE_RESPHIS_SIN);
                        this.Log("resphis.Sin updated.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    }
                    bool indexDropped = sinUpdated && this.DbManager.ExecuteNonQuery("drop index idx_resp");
                    if (indexDropped)
                        this.Log("drop index idx_resp", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    if (indexDropped && this.DbManager.ExecuteNonQuery("drop table temp_upd_resph"))
                        this.Log("drop table temp_upd_resph", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);

                }
                catch (Exception ex)
                {
                    // The failure is logged at INFO level, the exception is logged, and it is
                    // rethrown as a warning.
                    this.Log("Failed to initialize RESPHIS.Sin", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    this.Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        /// <summary>
        /// On Dutch databases, once, copies RespNumber into Sin for patients whose Patient value
        /// differs from their Family value, with the table's triggers disabled during the update.
        /// </summary>
        [Order(3368)]
        void UpdatePatientSin()
        {
            if (!IsCountry(Country.Dutch)) return;

            if (!ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.UPDATE_PATIENT_SIN))
            {
                // Disabling happens before the try, so if DisableTriggers itself throws, the
                // finally block is not entered and nothing is re-enabled.
                List<string> disabledTriggers = base.DisableTriggers("Patient");
                try
                {
                    this.Log("Update Patient.Sin with Patient.RespNumber where guarantor is not a patient", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                    // Rows where Patient equals Family are left unchanged, and so are rows with a
                    // null Family, since the <> comparison with null is not true in SQL.
                    bool updated = this.DbManager.ExecuteNonQuery("UPDATE PATIENT SET  \"Sin\" = \"RespNumber\"  where  \"Patient\" <> \"Family\"");
                    if (updated)
                    {
                        // The marker is set only when ExecuteNonQuery returns true; a false result
                        // leaves it unset, so the update runs again on the next upgrade.
                        ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.UPDATE_PATIENT_SIN);
                    }
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
                finally
                {
                    // Runs whether or not the update throws, so the triggers disabled above are
                    // always re-enabled.
                    base.EnableTriggers(disabledTriggers);
                }
            }

        }

        /// <summary>
        /// Only GalmeLixException is caught and wrapped as a warning; any other exception type
        /// leaves the method as it was thrown.
        /// </summary>
        [Order(3399)]
        void UpdateCCDAPackageCareTeamContacts()
        {
            try
            {
                this.Log("Execute script: CCDA_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("CCDA_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Same pattern as the CCDA step: only GalmeLixException is wrapped as a warning.
        /// </summary>
        [Order(3418)]
        void UpdateIPortalPkg()
        {
            try
            {
                this.Log("Execute script: IPortal_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("IPortal_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        
        /// <summary>
        /// Reruns the EDI error-code script; only GalmeLixException is caught and wrapped as a
        /// warning.
        /// </summary>
        [Order(3436)]
        void ImportEDIERRCodes()
        {
            try
            {
                this.Log("Execute script: EDIERR.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("EDIERR.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        
        /// <summary>
        /// For INIDEF ids 745 and 34, counts the matching rows and deletes only when the count is
        /// above zero. An empty result skips the delete, and a non-numeric result makes
        /// Convert.ToInt32 throw into the catch below.
        /// </summary>
        [Order(3454)]
        void RemoveEngineInidef()
        {
            try
            {
                string data = string.Empty;

                data = this.DbManager.ExecuteQueryForResult("select count(1) from inidef where \"Inidef\" = 745");
                if (data != string.Empty && Convert.ToInt32(data) > 0)
                {
                    this.DbManager.ExecuteDelete("delete from inidef where \"Inidef\" = 745");
                    this.Log("Deleted Reports/Engine option from INIDEF table.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                }

                data = this.DbManager.ExecuteQueryForResult("select count(1) from inidef where \"Inidef\" = 34");
                if (data != string.Empty && Convert.ToInt32(data) > 0)
                {
                    this.DbManager.ExecuteDelete("delete from inidef where \"Inidef\" = 34");
                    this.Log("Deleted Reports/Engine option from INIDEF table.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                }
                
                // Runs whether or not either delete happened; only a true result from
                // ExecuteNonQuery is logged.
                if (this.DbManager.ExecuteNonQuery("update inidef set \"Description\" = 'This controls when and how the Crystal Reports engine is initialized.' where \"Inidef\" = 781"))
                    this.Log("Updated the \"Description\" field of Reports/Initialization option.", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                // Wraps any failure as log-and-continue, the mildest of the three wrappers used
                // here.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Dept_pkg.sql runs before AR_Dept_pkg.sql; if the first throws a GalmeLixException, the
        /// second is not run and the step ends with a warning.
        /// </summary>
        [Order(3493)]
        void UpdateDeptPkgs()
        {
            try
            {
                this.Log("Execute script: Dept_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("Dept_pkg.sql"), false);

                this.Log("Execute script: AR_Dept_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("AR_Dept_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Reruns the consent package script as the last step here; only GalmeLixException is
        /// caught and wrapped as a warning.
        /// </summary>
        [Order(3515)]
        void UpdateConsentPkg()
        {
            try
            {
                this.Log("Execute script: consent_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.INFO);
                this.DbManager.ExecuteScript(this.GetScriptPath("consent_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion
    }
}
