/*
 * Adds patient portal data and database code during the upgrade to 6.1.0.0. It seeds the ISECUREQ
 * and PATEMPLATE tables only when they exist and are empty, runs SQL script files named as
 * packages, package bodies, templates and home pages, adds one ISETTING row when its key is
 * missing, and creates or alters the FSETTING table. Each step is a private method tagged with an
 * Order value, and these values rise through the file from 6856 to 7125. No step calls another,
 * and they share only the inherited DbManager, logging and table checks. Failures are logged and
 * rethrown wrapped in one of three upgrade exception types, which differ between steps.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using DbUpgradeUi;
using Library;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Upgrades the AxiumSql database to version 6.1.0.0
    /// </summary>
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Seeds twenty standard security questions, setting only the Description column. It does
        /// so only when ISECUREQ exists and holds no rows, so running the step again on a table
        /// with any row, even a partly seeded one, inserts nothing.
        /// </summary>
        [Order(6856)]
        private void InsertStandardISECUREQs()
        {
            if (TableExists("ISECUREQ"))
            {
                var v_sql = "SELECT COUNT(1) FROM ISECUREQ";

                var v_result = DbManager.ExecuteQueryForResult(v_sql);

                // An empty query result counts as 0. Any other value must parse as an integer, or
                // Convert.ToInt32 throws, and this method does not catch that exception.
                var recordCount = v_result==string.Empty ? 0 : Convert.ToInt32(v_result);

                if (recordCount == 0)
                {
                    // An apostrophe inside a description is written as two single quotes, the SQL
                    // escape for a literal quote. For example, oldest sibling''s is stored as
                    // oldest sibling's.
                    var commandList = new List<string> {
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What was your childhood nickname?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('In what city did you meet your spouse/significant other?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is the name of your favorite childhood friend?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What street did you live on in third grade?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is your oldest sibling’s birthday month and year? (e.g., January 1900)')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is the middle name of your oldest child?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is your oldest sibling''s middle name?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What school did you attend for sixth grade?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What was your childhood phone number including area code? (e.g., 000-000-0000)')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is your oldest cousin''s first and last name?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What was the name of your first stuffed animal?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('In what city or town did your mother and father meet?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('Where were you when you had your first kiss?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is the first name of the boy or girl that you first kissed?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What was the last name of your third grade teacher?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is your maternal grandmother''s maiden name?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is your mother''s maiden name?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('In what city or town was your first job?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is the name of the place your wedding reception was held?')",
                    @"INSERT INTO ISECUREQ (""Description"") VALUES ('What is the name of a college you applied to but didn''t attend?')"
                };

                    foreach (var sql in commandList)
                    {
                        // Statements run one at a time and the first failure ends the loop. This
                        // method does nothing to remove rows inserted before the failure. Once any
                        // row is present, a later run skips the seeding entirely.
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The failing statement is logged in full ahead of the exception, so
                            // the log shows which question could not be inserted.
                            Log("Could not insert ISECUREQ :", ErrorSeverityLevel.Info);
                            Log(sql, ErrorSeverityLevel.Info);
                            Log(ex);
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    Log("Inserted default ISECUREQ records", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Gives PATEMPLATE a single row with id 1 named Default, but only when the table exists
        /// and is empty. The empty-result-as-zero rule used for the question count applies here
        /// too.
        /// </summary>
        [Order(6932)]
        private void InsertDefaultTemplateRow()
        {
            if (TableExists("PATEMPLATE"))
            {
                var v_sql = "SELECT COUNT(1) FROM PATEMPLATE";

                var v_result = DbManager.ExecuteQueryForResult(v_sql);

                var recordCount = v_result == string.Empty ? 0 : Convert.ToInt32(v_result);

                if (recordCount == 0)
                {
                    // The HTML, CSS, JS and logic CSS columns get a single space. In Oracle an
                    // empty string literal is stored as NULL, while a space stays a non-null
                    // value.
                    var insertCmd = "INSERT INTO PATEMPLATE (PATEMPLATEID,PATEMPLATENAME,PATEMPLATEHTML,PATEMPLATECSS,PATEMPLATEJS,PATEMPLATELOGICCSS) VALUES (1, 'Default', ' ', ' ', ' ', ' ')";
                    try
                    {
                        // The success message is logged only after the insert returns without an
                        // exception.
                        DbManager.ExecuteInsert(insertCmd);

                        Log("Added PatientAccess default template record", ErrorSeverityLevel.Info);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not insert PATEMPLATE :", ErrorSeverityLevel.Info);
                        Log(insertCmd, ErrorSeverityLevel.Info);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the package script and then its body script. The body script runs only if the first
        /// script returns normally. Only GalmeLixException is caught and wrapped as a warning; any
        /// other exception type leaves this method without being logged or wrapped here.
        /// </summary>
        [Order(6963)]
        private void compilePPORTAL_PKG()
        {
            try
            {
                Log("Execute script: PPORTAL_PKG.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"), false);
                Log("Execute script: PPORTAL_PKG_BODY.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Uses the same script-then-body pattern and the same exception handling as the PPORTAL
        /// step. Its Order value is larger than that step's value.
        /// </summary>
        [Order(6981)]
        private void compileWEB_COMMON_PKG()
        {
            try
            {
                Log("Execute script: WEB_COMMON_PKG.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_COMMON_PKG.sql"), false);
                Log("Execute script: WEB_COMMON_PKG_BODY.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_COMMON_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Uses the same script-then-body pattern, with only GalmeLixException caught and wrapped
        /// as a warning.
        /// </summary>
        [Order(6999)]
        private void compileWEB_EPR_PKG()
        {
            try
            {
                Log("Execute script: WEB_EPR_PKG.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG.sql"), false);
                Log("Execute script: WEB_EPR_PKG_BODY.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"), false);

            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Uses the same script-then-body pattern, with only GalmeLixException caught and wrapped
        /// as a warning.
        /// </summary>
        [Order(7017)]
        private void compileWEB_MESSAGE_PKG()
        {
            try
            {
                Log("Execute script: WEB_MESSAGE_PKG.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_MESSAGE_PKG.sql"), false);
                Log("Execute script: WEB_MESSAGE_PKG_BODY.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("WEB_MESSAGE_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs one script for the default template. Its Order value is larger than that of
        /// InsertDefaultTemplateRow, which seeds the PATEMPLATE row.
        /// </summary>
        [Order(7036)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs three home page scripts in a fixed order. A GalmeLixException from one of them
        /// skips the scripts after it and is rethrown as a warning.
        /// </summary>
        [Order(7052)]
        private void createOrUpdateDefaultHomePages()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_HOME_PAGE.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_HOME_PAGE.sql"), false);
                Log("Execute script: CREATE_OR_UPDATE_LOGGED_IN_HOME_PAGE.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_LOGGED_IN_HOME_PAGE.sql"), false);
                Log("Execute script: CREATE_OR_UPDATE_LOGGED_OUT_HOME_PAGE.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_LOGGED_OUT_HOME_PAGE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs a single CURRENTMEDS_PA script, with the same GalmeLixException-to-warning handling
        /// as the other script steps.
        /// </summary>
        [Order(7073)]
        private void compileCurrentmedsPA()
        {
            try
            {
                Log("Execute script: CURRENTMEDS_PA.sql", ErrorSeverityLevel.Info);
                DbManager.ExecuteScript(GetScriptPath("CURRENTMEDS_PA.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds the Security.PasswordResetErrorLogging setting when ISETTING exists and has no row
        /// with that key, so repeated runs add no duplicate. Any exception is wrapped in
        /// AxiumDBUpgradeLogAndContinueException, not the warning type used by the steps above.
        /// </summary>
        [Order(7089)]
        private void AddISettings()
        {
            var commandList = new List<string>();

            if (TableExists("ISETTING"))
            {
                var v_sql = "SELECT COUNT(1) FROM ISETTING WHERE \"Key\" = 'Security.PasswordResetErrorLogging'";
                var v_result = DbManager.ExecuteQueryForResult(v_sql);
                var recordCount = v_result == string.Empty ? 0 : Convert.ToInt32(v_result);

                if (recordCount == 0)
                {
                    // The stored Value '0' matches the default named in the setting's own
                    // description text.
                    const string newISettingSecurityPasswordResetErrorLoggingSql = @"INSERT INTO ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") VALUES ('Security.PasswordResetErrorLogging', 3, 54, 1, '0', 'Enable detailed error logging for password resets. Supported values: 0 - do not log errors, 1 - log errors. Default value: 0.')";

                    commandList.Add(newISettingSecurityPasswordResetErrorLoggingSql);

                    try
                    {
                        // The list holds only this one statement, so the success log means that
                        // single insert ran.
                        DbManager.ExecuteNonQueryCommands(commandList);
                        Log("Added ISETTING: Security.PasswordResetErrorLogging", ErrorSeverityLevel.Info);
                    }
                    catch (Exception ex)
                    {
                        Log(ex);
                        throw new AxiumDBUpgradeLogAndContinueException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Defines FSETTING through TableHelper with a composite primary key of User and Key, then
        /// creates or alters the table and tightens column rules with follow-up ALTER statements.
        /// Any exception in either phase is wrapped in AxiumDBUpgradeErrorException, unlike the
        /// other steps in this file.
        /// </summary>
        [Order(7125)]
        private void CreateFSETTINGTable()
        {
            try
            {
                TableHelper fsettingTable = new TableHelper(DbManager, "FSETTING", TableSpace.Static, false);

                fsettingTable.AddPKColumn(
                    "User", "NUMBER(10)", "Primary key component, user that this setting applies to (0 = all, else points to USERS.User).", "PK");
                fsettingTable.AddPKColumn("Key", "VARCHAR2(255)", "Primary key component, name of the setting.", "PK");
                // Scope, SettingType and Value are the three columns passed false here, and they
                // are the same three columns that the ALTER statements below make NOT NULL.
                fsettingTable.AddColumn(
                    "Scope", "NUMBER(10,0)", "Scope of the setting (0 = global setting, 1 = user-specific setting).", false, "");
                // SettingType is given "1" as its last argument, and the unconditional ALTER below
                // sets its default to 1 as well.
                fsettingTable.AddColumn(
                    "SettingType",
                    "NUMBER(5)",
                    "Type of the setting value (0 = Text, 1 = Numeric, 2 = Date (DD-MON-YYYY format)).",
                    false,
                    "1");
                fsettingTable.AddColumn("Value", "VARCHAR2(4000 CHAR)", "Value of the setting.", false, "");
                fsettingTable.AddColumn(
                    "ShortDescription", "VARCHAR(255 CHAR)", "Short description of the setting, displayed in main FAAdmin area.", true, "");
                fsettingTable.AddColumn(
                    "LongDescription", "VARCHAR(4000 CHAR)", "Long description of the setting, displayed in details area.", true, "");
                fsettingTable.AddColumn("DefaultValue", "VARCHAR(4000 CHAR)", "The value to reset to when restoring to default.", true, "");
                fsettingTable.AddColumn(
                    "Rules", "VARCHAR(255 CHAR)", "Description of what values are valid for this setting.", true, "");

                // The message is logged only when ExecuteCreateOrAlterTable returns true. The
                // ALTER statements below run whichever value it returns.
                if (fsettingTable.ExecuteCreateOrAlterTable("Stores both global and user-specific settings for FacultyAccess."))
                {
                    Log("Create or update FSETTING table", ErrorSeverityLevel.Info);
                }

                // Each NOT NULL change is added only while IsColumnNullable reports that the
                // column still allows nulls. Oracle rejects a NOT NULL change on a column that is
                // already NOT NULL, so the checks keep this step safe to repeat.
                List<string> commandList = new List<string>();
                if (IsColumnNullable("FSETTING", "Scope"))
                {
                    commandList.Add(@"ALTER TABLE FSETTING MODIFY (""Scope"" NOT NULL)");
                }

                // The default is set on every run, since setting the same default again does not
                // fail.
                commandList.Add(@"ALTER TABLE FSETTING MODIFY (""SettingType"" DEFAULT 1)");
                if (IsColumnNullable("FSETTING", "SettingType"))
                {
                    commandList.Add(@"ALTER TABLE FSETTING MODIFY (""SettingType"" NOT NULL)");
                }

                if (IsColumnNullable("FSETTING", "Value"))
                {
                    commandList.Add(@"ALTER TABLE FSETTING MODIFY (""Value"" NOT NULL)");
                }

                // All collected statements run together after the table step. The list always
                // holds at least the DEFAULT statement, so it is never empty.
                DbManager.ExecuteNonQueryCommands(commandList);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
