/*
 * Applies a run of database upgrade steps, each a private method tagged with an Order value from
 * 3533 to 4013. The steps reword or add INIDEF option rows, create or alter tables through
 * TableHelper, run SQL script files and Oracle PL/SQL blocks, and seed data. All of them go
 * through the shared DbManager and Log members. Each step catches its own failure, logs it and
 * rethrows it wrapped as a log-and-continue, warning or error exception, so severity is chosen per
 * step. Some steps build on others: the createindicath.sql script has a higher Order value than
 * the steps that add columns to INDICAT and INDICATH, and the CTBLFLD and CTBLACC columns point at
 * CTBLFILE rows.
 */
using System;
using System.Linq;
using System.Data.Odbc;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using GalmeLix.Properties;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Rewrites the Description text of two INIDEF option rows, picked by the numeric keys 947
        /// and 948. The keys are held as strings so they can be appended straight into the SQL. A
        /// false return from ExecuteNonQuery only skips the log line, so the second update still
        /// runs. An exception from the first update skips the second one.
        /// </summary>
        [Order(3533)]
        private void UpdateNEADescriptions()
        {
            try
            {
                string sql = "";
                const string NEASERIALNUMBER_INIDEF = "947";
                const string NEAVENDORVERSION_INIDEF = "948";

                sql = "update inidef set \"Description\" = 'NEA Serial Number override. This is to be used only for testing purposes and should remain blank for a production environment.' where \"Inidef\" = " + NEASERIALNUMBER_INIDEF;
                if (DbManager.ExecuteNonQuery(sql))
                {
                    Log("Updated the \"Description\" field of  EDI Claims\\NEA\\NEASerialNumber option.");
                }

                sql = "update inidef set \"Description\" = 'NEA Vendor Version override. This is to be used only for testing purposes and should remain blank for a production environment.' where \"Inidef\" = " + NEAVENDORVERSION_INIDEF;
                if (DbManager.ExecuteNonQuery(sql))
                {
                    Log("Updated the \"Description\" field of EDI Claims\\NEA\\NEAVendorVersion option.");
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                //These are not crucial updates for the UT so we continue with the upgrade even if this fails.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }

        }

        /// <summary>
        /// Replaces the INIDEF 977 row keyed 'AutoLauchStartCheck' with one keyed
        /// 'AutoLaunchStartCheckReport'. The delete is best-effort: if it throws, the SQL is logged
        /// at Debug level and the step goes on to the existence check, so a failed delete does not
        /// block the insert.
        /// </summary>
        [Order(3561)]
        private void AddAutoLauchStartCheck()
        {
            string sql = "";

            Log("Updating INIDEF 977", ErrorSeverityLevel.Debug);

            sql = "delete from INIDEF where \"Inidef\" = 977 AND \"Key\" = 'AutoLauchStartCheck'";

            try
            {
                DbManager.ExecuteDelete(sql);
            }
            catch (Exception)
            {
                Log("Could not delete INIDEF :", ErrorSeverityLevel.Debug);
                Log(sql, ErrorSeverityLevel.Debug);
            }

            // This check filters on the correctly spelled key, so a row already inserted by an
            // earlier run is found and result becomes 977.
            sql = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 977 AND \"Key\" = 'AutoLaunchStartCheckReport'";

            int result;

            // TryParse leaves result at 0 when the query returns no row or a non-numeric value, so
            // the insert runs in that case. Only a returned 977 skips the insert.
            int.TryParse(DbManager.ExecuteQueryForResult(sql), out result);

            // The insert names no columns, so its twelve values must line up with INIDEF's column
            // order and count. CHR(13)||CHR(10) puts a CR LF line break between the '0 - No' and
            // '1 - Yes' choices in the values text.
            sql = @"INSERT INTO INIDEF VALUES
                                  (977,'EHR','In Progress Options','AutoLaunchStartCheckReport',0,
                                  'Auto launch the start check report when a start check is initiated',
                                  '0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0',
                                  'EHR In Progress Options', 'Report Type','','')";
            if (result != 977)
            {

                try
                {
                    DbManager.ExecuteInsert(sql);
                }
                catch (Exception e)
                {
                    Log("Could not insert INIDEF :", ErrorSeverityLevel.Debug);
                    Log(sql, ErrorSeverityLevel.Debug);
                    Log(e);
                    // Unlike a delete failure, an insert failure is rethrown as a warning after
                    // the SQL and the exception are logged.
                    throw new AxiumDBUpgradeWarningException(e);
                }
            }

        }

        /// <summary>
        /// Replaces the Values text of INIDEF row 737 with four choices: 0 for JPEG, and 1 to 3 for
        /// TIFF at high, medium and low resolution. Each choice goes on its own line through
        /// CHR(13)||CHR(10). As in the NEA step, a failure is logged and rethrown as
        /// log-and-continue.
        /// </summary>
        [Order(3605)]
        private void UpdateScanDirectFormat()
        {
            try
            {
                string sql = "";
                const string SCANDIRECTFORMAT_INIDEF = "737";

                sql = @"update inidef set ""Values"" = '0 - JPEG,'||CHR(13)||CHR(10)||'1 - TIFF (High Resolution),'||CHR(13)||CHR(10)||'2 - TIFF (Medium Resolution),'||CHR(13)||CHR(10)||'3 - TIFF (Low Resolution)' where ""Inidef"" = " + SCANDIRECTFORMAT_INIDEF;
                if (DbManager.ExecuteNonQuery(sql))
                {
                    Log("Updated the \"Description\" field of ScanDirectFormat option.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                //These are not crucial updates for the UT so we continue with the upgrade even if this fails.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        /// <summary>
        /// Builds EPBITEINF through ExecuteCreateOrAlterTable; the method's true result is used
        /// only to write the log line. The EPBItem column is an index column pointing to EPBITEM,
        /// under the index name EPBITEM_EPBATCH. It is followed by up to 65 characters of payment
        /// information and an Order number giving the item's place in the bank payment file.
        /// </summary>
        [Order(3627)]
        private void CreateEPBITINF()
        {
            const string TAB_NAME = "EPBITINF";

            try
            {
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.High, false);
                th.AddIndexColumn("EPBItem", "NUMBER(10)", "The 940 payment item that this information is for, ptr to EPBITEM.EPBItem.", "EPBITEM_EPBATCH", true);
                th.AddColumn("Information", "VARCHAR2(65 CHAR)", "Additional information pertaining to the bank payment (including the customer bank acct#).", true);
                th.AddColumn("Order", "NUMBER(5)", "The order of this item in the bank payment file.", true);
                if (th.ExecuteCreateOrAlterTable("Stores parsed segment lines for 940 payment files."))
                {
                    Log($"Table {TAB_NAME} has been created!");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds a 10-character CustomerBankAccount column to EPBITEM. A false return from
        /// ExecuteAlterTable only suppresses the log line. As in the other table steps, errors are
        /// rethrown as error exceptions rather than warnings.
        /// </summary>
        [Order(3652)]
        private void AlterEPBITEM()
        {
            const string TAB_NAME = "EPBITEM";

            try
            {
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.High, false);
                th.AddColumn("CustomerBankAccount", "VARCHAR2(10 CHAR)", "Patient bank account number.", true);
                if (th.ExecuteAlterTable())
                {
                    Log($"Column 'CustomerBankAccount' added to {TAB_NAME} table!");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the AutoUpdateBank flag to AXVEKTIS, holding 0 for No and 1 for Yes, on the Static
        /// tablespace.
        /// </summary>
        [Order(3674)]
        private void AlterAXVEKTIS()
        {
            const string TAB_NAME = "AXVEKTIS";

            try
            {
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.AddColumn("AutoUpdateBank", "NUMBER(5)", "Automatically update patient bank information? (0 = No, 1 = Yes).", true);
                if (th.ExecuteAlterTable())
                {
                    Log($"Column 'AutoUpdateBank' added to {TAB_NAME} table!");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds a Details column to INDLOG sized at 4000 characters, the standard Oracle VARCHAR2
        /// maximum.
        /// </summary>
        [Order(3696)]
        private void AlterINDLOG()
        {
            const string TAB_NAME = "INDLOG";

            try
            {
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.AddColumn("Details", "VARCHAR2(4000 CHAR)", "Optional details to display to the provider.", true);
                if (th.ExecuteAlterTable())
                {
                    Log($"Column 'Details' added to {TAB_NAME} table!");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs once, guarded by the INITIALIZE_TRUSTED_BSN marker. The marker is checked first and
        /// recorded with ScriptExecutedSuccessfully only when the try block finishes without an
        /// exception. On a non-Dutch database the PL/SQL is skipped but the marker is still
        /// recorded, so the step is not attempted there again. A failure leaves the marker unset
        /// and is rethrown as a warning.
        /// </summary>
        [Order(3720)]
        private void InitializeTrustedBSN()
        {
            var scriptHasBeenExecuted = ScriptHasBeenExecuted(RunOnceScripts.INITIALIZE_TRUSTED_BSN);
            if (!scriptHasBeenExecuted)
            {
                try
                {

                    if (base.IsCountry(Country.Dutch))
                    {
                        Log("Examine and initialize BSN as trusted", ErrorSeverityLevel.Debug);

                        // Takes one new AUDITHIS id and writes one audit row under the overnight
                        // user read from AXIUMOPT. It then stamps that same id into IsTrustedAudit
                        // and Audit on every matching patient, so all updated patients share a
                        // single audit entry. The audit row is written even when no patient
                        // matches. A patient matches when CustomCode8 is VECOZO or UZI, Status is
                        // 00, 13, 20 or 30, Deleted is 0, IsPatient is 1, and the trimmed Sin is
                        // nine digits.
                        var sql = @"DECLARE
                                                AuditId NUMBER(10);
                                                OvernightUser NUMBER(10);
                                                BEGIN
                                                   SELECT AUDITHIS_AUDIT_SEQ.nextval INTO AuditId FROM DUAL;
                                                   SELECT ""OvernightUser"" INTO OvernightUser FROM AXIUMOPT;
                                                   INSERT INTO AUDITHIS VALUES(AuditId, SYSDATE, 0, OvernightUser, 0, 'PATIENT', 2);
                                                   UPDATE PATIENT SET ""IsTrustedAudit"" = AuditId, ""Audit"" = AuditId
                                                      WHERE (TRIM(""CustomCode8"") = 'VECOZO' OR TRIM(""CustomCode8"") = 'UZI')
                                                         AND
                                                         (TRIM(""Status"") = '00' OR TRIM(""Status"") = '13' OR TRIM(""Status"") = '20' OR TRIM(""Status"") = '30')
                                                         AND
                                                         LENGTH(TRIM(""Sin"")) = 9 AND REPLACE(TRANSLATE(TRIM(""Sin""), '0123456789', '0000000000'), '0', '') IS NULL
                                                         AND
                                                         ""Deleted"" = 0 AND ""IsPatient"" = 1;
                                                END;";

                        // The Sin digit test works by TRANSLATE turning each digit into 0 and
                        // REPLACE stripping every 0; Oracle treats the empty result as NULL. For
                        // example, '123456789' becomes '000000000' and then empty, so it passes.
                        // '12345678A' leaves 'A', so it fails.
                        DbManager.ExecuteNonQuery(sql);

                    }
                    ScriptExecutedSuccessfully(RunOnceScripts.INITIALIZE_TRUSTED_BSN);
                }
                catch (Exception ex)
                {
                    Log("Failed to initialize trusted BSN", ErrorSeverityLevel.Debug);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }

            }
        }

        /// <summary>
        /// Re-runs pathis_views.sql, found through GetScriptPath, and treats any failure as an
        /// error.
        /// </summary>
        [Order(3765)]
        private void UpdatePathisView()
        {
            try
            {
                Log("Execute script: pathis_views.sql");
                DbManager.ExecuteScript(GetScriptPath("pathis_views.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Inserts an INDEVENT row with 0 as its second value for each INDICAT row flagged
        /// IsIntervention = 1 that has no INDEVENT row yet. Rows that already exist are filtered
        /// out by the correlated NOT IN, so a repeated run inserts nothing new.
        /// </summary>
        [Order(3783)]
        private void AddMissingINDEVENTrecs()
        {
            var sql = @"DECLARE
              CURSOR C1
              IS
                SELECT * FROM INDICAT IC WHERE IC.""IsIntervention"" = 1 AND IC.""Indicat"" NOT IN (SELECT ""Indicat"" FROM INDEVENT WHERE ""Indicat"" = IC.""Indicat"");
            BEGIN
              FOR rec IN C1
              LOOP
                INSERT INTO INDEVENT VALUES(rec.""Indicat"", 0);
              END LOOP;
            END;";

            try
            {
                Log("Add missing INDEVENT records.");
                DbManager.ExecuteNonQuery(sql);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or alters CTBLFILE, whose plain primary key is fed by a separate sequence. The
        /// sequence starts at 10000, so generated ids begin at 10000.
        /// </summary>
        [Order(3814)]
        private void CreateCTblFileTable()
        {
            try
            {
                const string TAB_NAME = "CTBLFILE";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Medium, false);
                th.AddPKColumn("CTblFile", "NUMBER(10)", "Primary key, internal ID from sequence.");
                th.AddColumn("SchemaName", "VARCHAR2(30 CHAR)", "Name of the table or view to display.", true);
                th.AddColumn("FileType", "NUMBER(5)", "Type of the file (0 = Table, 1 = View).", true);
                th.AddColumn("DisplayName", "VARCHAR2(30 CHAR)", "Name to display in Info Manager.", true);
                th.AddColumn("DisplayPrefix", "VARCHAR2(10 CHAR)", "Prefix to display for member fields in Info Manager.", true);
                th.AddColumn("Inactive", "NUMBER(5)", "Is this custom table/view record inactive? (0 = No, 1 = Yes).", true);
                if (th.ExecuteCreateOrAlterTable("Custom table or view definitions for Info Manager."))
                {
                    Log($"Create or Alter {TAB_NAME} table");
                }

                const string SEQUENCE_NAME = "CTBLFILE_CTBLFILE_SEQ";
                const string SEQ_SQL = "CREATE SEQUENCE " + SEQUENCE_NAME + " START WITH 10000";
                // The existence check lets the step run again: a second run finds the sequence and
                // skips CREATE SEQUENCE, which Oracle would reject for a name already in use.
                if (!SequenceExists(SEQUENCE_NAME))
                {
                    DbManager.ExecuteNonQuery(SEQ_SQL);
                    Log($"Creating {SEQUENCE_NAME} sequence for {TAB_NAME}");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Defines CTBLFLD, with a sequence-backed primary key from AddSeqPKColumn and one row per
        /// field of a custom Info Manager table or view.
        /// </summary>
        [Order(3846)]
        private void CreateCTblFieldTable()
        {
            try
            {
                const string TAB_NAME = "CTBLFLD";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Medium, false);
                th.AddSeqPKColumn("CTblFld", "NUMBER(10)", "Primary key, internal ID from sequence.");
                // Both index columns pass the same index name, CTBLFLD_CTBLFILEKEY, built from
                // TAB_NAME. This ties a table id to a field id, the pair within which FieldId is
                // described as unique.
                th.AddIndexColumn("CTblFile", "NUMBER(10)", $"The custom Info Manager table that this field is part of, ptr to CTBLFILE.CTblFile.", $"{TAB_NAME}_CTBLFILEKEY", true);
                th.AddIndexColumn("FieldId", "NUMBER(5)", $"Field ID, must be unique within the table or view.", $"{TAB_NAME}_CTBLFILEKEY", true);
                th.AddColumn("FieldName", "VARCHAR2(30 CHAR)", "Name of the field.", true);
                th.AddColumn("FieldType", "NUMBER(5)", "Type of the field (0 = Other, 1 = Text, 2 = Number, 3 = Date).", true);
                th.AddColumn("DisplayName", "VARCHAR2(50 CHAR)", "Name to display for the field in Info Manager.", true);
                th.AddColumn("Inactive", "NUMBER(5)", "Is this field inactive? (0 = No, 1 = Yes).", true);
                th.AddColumn("MapToField", "NUMBER(5)", "Is this field mapped to a patient or user ID? (0 = No, 1 = PATIENT.Patient, 2 = USERS.User, 3 = Current user only). ", true);
                // The drops are queued on the same helper as the added columns and take effect in
                // the single ExecuteCreateOrAlterTable call. MapToField values 1 and 2 hold the
                // patient and user links in one column.
                th.DropColumn("IsPatientField");
                th.DropColumn("IsUserField");
                if (th.ExecuteCreateOrAlterTable("Custom fields in custom tables or views in Info Manager."))
                {
                    Log($"Create or Alter {TAB_NAME} table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// CTBLACC has a composite primary key of CTblFile and SLevel, so there is at most one
        /// access row for each custom table and security level. The row's Access value is 0 for
        /// read-only or 1 for full.
        /// </summary>
        [Order(3875)]
        private void CreateCTabAccessTable()
        {
            try
            {
                const string TAB_NAME = "CTBLACC";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.AddPKColumn("CTblFile", "NUMBER(10)", $"Primary key component, the custom Info Manager table that this access is for. Ptr to CTBLFILE.CTblFile.");
                th.AddPKColumn("SLevel", "NUMBER(10)", $"Primary key component, the security level that this access is for. Ptr to SLEVEL.SLevel.");
                th.AddColumn("Access", "NUMBER(5)", "Type of access (0 = Read-only, 1 = Full).", true);
                if (th.ExecuteCreateOrAlterTable("Access to custom tables or views in Info Manager by user level."))
                {
                    Log($"Create or Alter {TAB_NAME} table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs ccda_cfg_pkg.sql. Only GalmeLixException is caught and turned into a warning; other
        /// exception types pass through unwrapped.
        /// </summary>
        [Order(3901)]
        private void UpdateCCDACfgPackage()
        {
            try
            {
                Log("Execute script: ccda_cfg_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("ccda_cfg_pkg.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds EventInputData, with values 0 to 2, and RefreshType, also 0 to 2, to INDICAT.
        /// </summary>
        [Order(3921)]
        private void AlterINDICATTable()
        {
            try
            {
                const string TAB_NAME = "INDICAT";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.AddColumn("EventInputData", "NUMBER(5)", "For patient-based and controllable events, the input data required for the indicator function (0 = Patient ID, 1 = Treatment, 2 = Appointment).", true);
                th.AddColumn("RefreshType", "NUMBER(5)", "Clinical intervention refresh type (0 = Do not refresh, 1 = Refresh, 2 = Refresh after events have occurred)", true);
                if (th.ExecuteAlterTable())
                {
                    Log($"Alter {TAB_NAME} table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the same two columns to INDICATH with identical types and descriptions, so the two
        /// tables keep matching column sets.
        /// </summary>
        [Order(3945)]
        private void AlterINDICATHTable()
        {
            try
            {
                const string TAB_NAME = "INDICATH";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.AddColumn("EventInputData", "NUMBER(5)", "For patient-based and controllable events, the input data required for the indicator function (0 = Patient ID, 1 = Treatment, 2 = Appointment).", true);
                th.AddColumn("RefreshType", "NUMBER(5)", "Clinical intervention refresh type (0 = Do not refresh, 1 = Refresh, 2 = Refresh after events have occurred)", true);
                if (th.ExecuteAlterTable())
                {
                    Log($"Alter {TAB_NAME} table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs createindicath.sql. Its Order value, 3969, is above both steps that add columns,
        /// which come before it.
        /// </summary>
        [Order(3969)]
        private void UpdateINDICATHTrigger()
        {
            try
            {
                Log("Execute script: createindicath.sql");
                DbManager.ExecuteScript(GetScriptPath("createindicath.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Queues five INSEDI column drops and applies them in one ExecuteAlterTable call. A
        /// failure is rethrown only as a warning.
        /// </summary>
        [Order(3987)]
        private void RemoveINSEDIColumns()
        {
            try
            {
                const string TAB_NAME = "INSEDI";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.DropColumn("AltArea1");
                th.DropColumn("AltPhone1");
                th.DropColumn("AltArea2");
                th.DropColumn("AltPhone2");
                th.DropColumn("TxPhoneIdx");
                if (th.ExecuteAlterTable())
                {
                    Log($"Drop columns 'AltArea1', 'AltPhone1', 'AltArea2', 'AltPhone2', 'TxPhoneIdx' from {TAB_NAME}");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Drops IsEventBased from INDICAT and then from INDICATH, using two separate helpers
        /// inside one try block. If the INDICAT alter throws, INDICATH is left unchanged and the
        /// failure is rethrown as a warning. Each log line is written only when its alter returns
        /// true.
        /// </summary>
        [Order(4013)]
        private void RemoveINDICATColumn()
        {
            try
            {
                const string TAB_NAME = "INDICAT";
                var th = new TableHelper(DbManager, TAB_NAME, TableSpace.Static, false);
                th.DropColumn("IsEventBased");
                if (th.ExecuteAlterTable())
                {
                    Log($"Drop column 'IsEventBased' from {TAB_NAME}");
                }
                const string TAB_NAMEH = "INDICATH";
                var th1 = new TableHelper(DbManager, TAB_NAMEH, TableSpace.Static, false);
                th1.DropColumn("IsEventBased");
                if (th1.ExecuteAlterTable())
                {
                    Log($"Drop column 'IsEventBased' from {TAB_NAMEH}");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
    }
}
