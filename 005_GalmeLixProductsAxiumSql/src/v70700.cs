/*
 * Holds one version's database upgrade as a set of private steps, each marked with a
 * VersionUpgrade.Order value. Nothing in the class calls these steps. Each step works on the
 * database through the inherited DbManager, running inline SQL or script files found with
 * GetScriptPath. Most steps first test whether the object or row is already there, or check a
 * run-once marker, so a repeated run skips work already done. Steps share no fields; their only
 * link is the database they change in sequence. Failures are either logged and swallowed, or
 * wrapped in one of three exception types: log-and-continue, warning or error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static DbUpgradeController.VersionUpgrade;
using GalmeLix.Properties;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;
using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Every step is a private parameterless method, and no step calls another, so the Order values
    /// are the only sequencing shown; they rise from 97 to 1877 down the file. Steps pass state to
    /// each other only through the database. For example, AXIUM_API_ERR_LOG is created at 570, has
    /// a column renamed at 813, has its Error column converted at 1579 and is rebuilt at 1771, and
    /// each later step assumes the shape the earlier ones left.
    /// </summary>
    public class v70700 : AxiumVersionUpgrade
    {
        #region Overide Properties

        /// <summary>
        /// Tells the upgrade framework which version these steps belong to; the value is read from
        /// a shared constant and not computed here.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version707; }
        }

        #endregion

        #region Upgrade Methods   

        /// <summary>
        /// Runs archive_pkg.sql through ExecuteScriptNow, where the other script steps in this
        /// class use ExecuteScript; every call passes false as the second argument. Any exception,
        /// whatever its type, is wrapped in the log-and-continue exception, and this method logs
        /// nothing beyond its starting message.
        /// </summary>
        [VersionUpgrade.Order(97)]
        private void AddArchivePkg()
        {
            try
            {
                Log("Execute script: archive_pkg.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScriptNow(GetScriptPath("archive_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Same wrap-everything pattern as AddArchivePkg, here for archivefuncs.sql through
        /// ExecuteScript, so any failure becomes a log-and-continue exception.
        /// </summary>
        [VersionUpgrade.Order(113)]
        private void AddNewArchiveFunctions()
        {
            try
            {
                Log("Execute script: archivefuncs.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("archivefuncs.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Runs ptbalfuncs.sql; any failure, of any exception type, is rethrown as log-and-continue
        /// without extra logging here.
        /// </summary>
        [VersionUpgrade.Order(128)]
        private void AddNewPtBalFunctions()
        {
            try
            {
                Log("Execute script: ptbalfuncs.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("ptbalfuncs.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Works in three phases inside one try: drop up to seven named triggers, rerun three view
        /// scripts, then recompile up to four packages. Because all three phases share that try,
        /// the first failure skips every later phase and reaches the caller as a log-and-continue
        /// exception.
        /// </summary>
        [VersionUpgrade.Order(143)]
        private void ExecuteUpdatedPkgs()
        {
            try
            {
                Log("- Remove triggers with reference to EF_ Tables -", ErrorSeverityLevel.Information);

                // Each drop is guarded by TriggerExists, so on a rerun, triggers that are already
                // gone are skipped and a missing trigger raises no error. All seven are removed
                // before any view or package script below is run.
                if (TriggerExists("AUTOMSG_EFORMASSIGNED")) { DbManager.ExecuteNonQuery("DROP TRIGGER AUTOMSG_EFORMASSIGNED"); }
                if (TriggerExists("CREATEEF_ANSWERHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_ANSWERHIS"); }
                if (TriggerExists("CREATEEF_ANSWERBINARYHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_ANSWERBINARYHIS"); }
                if (TriggerExists("CREATEEF_PATIENTFORMHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_PATIENTFORMHIS"); }
                if (TriggerExists("CREATEEF_PATIENTPAGEHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_PATIENTPAGEHIS"); }
                if (TriggerExists("CREATEEF_PATIENTSECTIONHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_PATIENTSECTIONHIS"); }
                if (TriggerExists("CREATEEF_SIGNATUREHIS")) { DbManager.ExecuteNonQuery("DROP TRIGGER CREATEEF_SIGNATUREHIS"); }

                // The three view scripts run in this fixed order, and GetScriptPath receives each
                // file name exactly as written, including the case of its extension.
                Log("Compiling view: PTSUMMARY_VIEW.sql file", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("PTSUMMARY_VIEW.sql"), false);
                Log("Compiling view: UNAPPROVED_ITEMS.sql file", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("UNAPPROVED_ITEMS.sql"), false);
                Log("Compiling view: PTSUMMARY_VIEW.SQL file", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("PTSUMMARY_VIEW.SQL"), false);

                Log("- Executing updated scripts packages without reference to EF_ Tables -", ErrorSeverityLevel.Information);
                // A package is recompiled only when PackageExists reports it as present, so this
                // step never creates a missing package. For example, a database without
                // FPORTAL_PKG skips both FPORTAL scripts.
                if (PackageExists("SLEVEL_pkg"))
                {
                    Log("Compiling package: SLEVEL_pkg", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
                }
                if (PackageExists("OverNight_STD_pkg"))
                {
                    Log("Compiling package: OverNight_STD_pkg", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"), false);
                }
                if (PackageExists("unapproved_items"))
                {
                    Log("Compiling package: unapproved_items", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("unapproved_items.sql"), false);
                }
                if (PackageExists("FPORTAL_PKG"))
                {
                    Log("Compiling package: FPORTAL_PKG", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                    // The _BODY script runs right after FPORTAL_PKG.sql, so the two always run as
                    // a pair, in that order, whenever the package exists.
                    DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Unlike most steps, this one catches every exception, logs it and does not rethrow. A
        /// failed drop therefore ends the step early with nothing reaching the caller, and any
        /// objects not yet dropped remain in place for the later steps.
        /// </summary>
        [VersionUpgrade.Order(221)]
        private void RemoveEfObjects()
        {
            // In LIKE, an underscore matches any single character, and ESCAPE '\' turns it into a
            // literal underscore. So EF_FORM_VIEW matches 'EF\_%' but EFFORM does not. The second
            // pattern applies the same rule to the EFC_ prefix.
            const string QUERY = @"SELECT object_name, object_type
                                       FROM user_objects
                                       WHERE object_name LIKE 'EF\_%' ESCAPE '\' OR object_name LIKE 'EFC\_%' ESCAPE '\'
                                       AND object_type IN
                                       ('FUNCTION', 'PROCEDURE', 'TRIGGER', 'VIEW')";
            try
            {
                Log("Remove EF_ objects", ErrorSeverityLevel.Information);

                System.Data.DataSet dataSet = DbManager.ExecuteQuery(QUERY);

                // Both the table count and the row count are checked. An empty result, or a
                // DataSet with no tables, skips the loop and goes straight to the
                // PTCARE_EFORM_VIEW check.
                if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    foreach (System.Data.DataRow dataRecord in dataSet.Tables[0].Rows)
                    {
                        string objectName = dataRecord["object_name"].ToString();
                        string objectType = dataRecord["object_type"].ToString();
                        // The object type is compared ordinally with the same upper-case names the
                        // query filters on. A row whose type matches none of the four branches
                        // falls through all of them, and nothing is dropped for it.
                        if (string.CompareOrdinal(objectType, "FUNCTION") == 0)
                        {
                            Log("Drop function: " + objectName, ErrorSeverityLevel.Information);
                            DbManager.ExecuteNonQuery("DROP FUNCTION " + objectName);
                        }
                        else if (string.CompareOrdinal(objectType, "PROCEDURE") == 0)
                        {
                            Log("Drop procedure: " + objectName, ErrorSeverityLevel.Information);
                            DbManager.ExecuteNonQuery("DROP PROCEDURE " + objectName);
                        }
                        else if (string.CompareOrdinal(objectType, "TRIGGER") == 0)
                        {
                            Log("Drop trigger: " + objectName, ErrorSeverityLevel.Information);
                            DbManager.ExecuteNonQuery("DROP TRIGGER " + objectName);
                        }
                        else if (string.CompareOrdinal(objectType, "VIEW") == 0)
                        {
                            Log("Drop view: " + objectName, ErrorSeverityLevel.Information);
                            DbManager.ExecuteNonQuery("DROP VIEW " + objectName);
                        }
                    }
                }


                // PTCARE_EFORM_VIEW starts with neither EF_ nor EFC_, so the pattern query above
                // cannot return it; it is looked up by exact name and type instead. GetRowCount
                // turns the COUNT text into an int, so 0, or a result that cannot be parsed, skips
                // the drop.
                if (GetRowCount("SELECT COUNT(1) FROM user_objects WHERE object_name = 'PTCARE_EFORM_VIEW' AND object_type = 'VIEW'") > 0)
                {
                    Log("Drop view: PTCARE_EFORM_VIEW ", ErrorSeverityLevel.Information);
                    DbManager.ExecuteNonQuery("DROP VIEW PTCARE_EFORM_VIEW");
                }

            }
            catch (Exception ex)
            {
                Log("An Exception occurred while trying to remove and object ", ErrorSeverityLevel.Exception);
                Log(ex);
            }
        }

        /// <summary>
        /// Drops each table in the fixed list that TableExists still finds. Tables already gone are
        /// skipped, so the step can be rerun after a partial run without failing on them.
        /// </summary>
        [VersionUpgrade.Order(281)]
        private void RemoveEF_TablesFunction()
        {
            try
            {
                // The list names tables only. Functions, procedures, triggers and views with these
                // prefixes are handled earlier, by RemoveEfObjects at Order 221.
                string[] efTableNameArray = new string[]
                {
                    "EF_ACCESSFORMITEM",
                    "EF_ACCESSPROFILE",
                    "EF_ACCESSRIGHTS",
                    "EF_AUDIT",
                    "EF_LISTITEM_T",
                    "EF_LISTITEM",
                    "EF_CONDITION",
                    "EF_CONDITIONGROUP",
                    "EF_CONDITIONGROUPITEM",
                    "EF_SMARTSUBQUESTION",
                    "EF_PATIENTFORM",
                    "EF_PATIENTFORMHIS",
                    "EF_PATIENTPAGE",
                    "EF_PATIENTPAGEHIS",
                    "EF_PATIENTSECTION",
                    "EF_SECTIONQUESTION",
                    "EF_QUESTION",
                    "EF_ANSWER",
                    "EF_ANSWERBINARY",
                    "EF_ANSWERBINARYHIS",
                    "EF_ANSWERHIS",
                    "EF_CF2EFMAP",
                    "EF_CF2EFPFORM",
                    "EF_FILTER",
                    "EF_FORM",
                    "EF_FORM_T",
                    "EF_FORMACCESS",
                    "EF_FORMCATEGORY",
                    "EF_FORMCATEGORY_T",
                    "EF_FORMDISCIPLINE",
                    "EF_FORMPAGE",
                    "EF_FORMPUBLISH",
                    "EF_FORMREPORT",
                    "EF_FORMWORKFLOW",
                    "EF_FUNCTION",
                    "EF_GRID",
                    "EF_IDMAPPER",
                    "EF_IMAGE",
                    "EF_ITEM",
                    "EF_ITEM_T",
                    "EF_LANGUAGE",
                    "EF_LIST",
                    "EF_LIVEDATA",
                    "EF_NODE",
                    "EF_NUMBER",
                    "EF_PAGE",
                    "EF_PAGEITEM",
                    "EF_PAGE_T",
                    "EF_PAGESECTION",
                    "EF_PAGESIGNEE",
                    "EF_PATIENTSECTIONHIS",
                    "EF_PTFORMEVENT",
                    "EF_QUESTION_T",
                    "EF_QUESTIONFUNCTION",
                    "EF_QUESTIONGRID",
                    "EF_QUESTIONIMAGE",
                    "EF_QUESTIONLIST",
                    "EF_QUESTIONNODE",
                    "EF_QUESTIONNUMBER",
                    "EF_QUESTIONTEXT",
                    "EF_RECOMMEND",
                    "EF_REQUIREDQUESTION",
                    "EF_SECTION",
                    "EF_SECTION_T",
                    "EF_SETTING",
                    "EF_SIGNATURE",
                    "EF_SIGNATUREHIS",
                    "EF_SIGNEE",
                    "EF_SIGNEE_T",
                    "EF_SMARTLINK",
                    "EF_STATUS",
                    "EF_STATUSTRANSITION",
                    "EF_STRING_T",
                    "EF_SYMBOL",
                    "EF_TAG",
                    "EF_TEXT",
                    "EF_WORKFLOW",
                    "EF_WORKFLOWSTATUS",
                    "EF_REQUIREDLEVEL",
                    "EF_REQUIREDPROFILE",
                    "EF_SMARTCALC",
                    "EF_SMARTFLOW"
                };

                Log("-- Starting remove EF_ Table process ----", ErrorSeverityLevel.Information);

                // Tables are dropped one at a time in list order; a failure stops the loop, and
                // the tables after that point are left for a later run.
                foreach (string efTableName in efTableNameArray)
                {
                    if (TableExists(efTableName))
                    {
                        Log("Drop table: " + efTableName, ErrorSeverityLevel.Information);
                        // CASCADE CONSTRAINTS makes Oracle also drop the foreign keys in other
                        // tables that refer to this one. A table can therefore be dropped while
                        // another table later in the list still refers to it, and the list needs
                        // no parent-after-child ordering.
                        DbManager.ExecuteNonQuery("drop table " + efTableName + " CASCADE CONSTRAINTS");
                    }
                }

                Log("-- Finished remove EF_ Table process ----", ErrorSeverityLevel.Information);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only exceptions already of the error type reach this catch; they are logged and
                // wrapped again. Any other exception type raised by TableExists or by the drop
                // leaves the method unwrapped.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }

        /// <summary>
        /// Turns the single text result of a scalar query into an int. int.TryParse leaves numRows
        /// at 0 when the text is null, empty or not a whole number. So a result of "3" gives 3,
        /// while "" or "2.5" gives 0, and callers treat both of those cases the same as zero rows.
        /// </summary>
        private int GetRowCount(string query)
        {
            int numRows;
            int.TryParse(DbManager.ExecuteQueryForResult(query), out numRows);
            return numRows;
        }

        /// <summary>
        /// Works only when SYSOPTS exists. Otherwise it logs at Exception level and returns without
        /// throwing, so the upgrade goes on. When the table is there, it adds a JWTKey row if none
        /// exists and removes the UseEForms row if one does, each guarded by its own COUNT, so
        /// running the step again changes nothing.
        /// </summary>
        [VersionUpgrade.Order(336)]
        private void InsertOldJwtKKeyInSysOpts()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'JWTKey'") == 0)
                    {
                        // The INSERT gives no column list, so its four values must follow
                        // SYSOPTS's column order. The key goes in with an empty value and a zero.
                        // Inside the SQL literal, a doubled single quote stands for one quote
                        // around the word Value.
                        string query = "INSERT INTO SYSOPTS VALUES ('JWTKey','', 0, 'Secret key used for encrypting JWT token.  This is used to establish a secure connection between axiUm and eForms.  It can be reset at any time by clearing the ''Value'' of the setting.')";
                        DbManager.ExecuteInsert(query);

                        Log("Added JWTKey in SYSOPTS table. (removed from deprecated EF_SETTING table)", ErrorSeverityLevel.Information);
                    }

                    // The delete is sent only when COUNT reports at least one UseEForms row. With
                    // none, GetRowCount returns 0 and no statement is issued.
                    if (GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'UseEForms'") > 0)
                    {
                        string query = "delete from SYSOPTS where \"Name\" = 'UseEForms' ";
                        DbManager.ExecuteDelete(query);
                    }

                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    // Only the error exception type is caught here; other types from the inserts
                    // or deletes leave the method unwrapped.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.Exception);
            }

        }

        /// <summary>
        /// Deletes two INIDEF definitions and their INIITEM rows, but only while definition 10110
        /// still carries the key ShowAllResults.
        /// </summary>
        [VersionUpgrade.Order(369)]
        private void TrxGeneralShowAllINIDEF()
        {
            try
            {
                // This query returns the Inidef value itself, not a count. When the row exists,
                // the text is "10110" and TryParse yields 10110, which is above zero. When there
                // is no such row or the text cannot be parsed, numRows stays 0 and nothing is
                // deleted.
                const string query = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 10110 " +
                                     "AND \"Key\" = 'ShowAllResults'";

                int numRows = 0;
                int.TryParse(DbManager.ExecuteQueryForResult(query), out numRows);
                
                //If current INIDEF Defs has values, do remove its value with all its references.
                if (numRows > 0)
                {
                    // Both deletes cover 10110 and 10111, although only 10110 was tested. INIDEF
                    // rows are deleted first, then the INIITEM rows with the same Inidef values.
                    DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\" IN (10110,10111)");
                    DbManager.ExecuteDelete("DELETE FROM INIITEM WHERE \"Inidef\" IN (10110,10111)");
                }
            }
            catch (System.Exception ex)
            {
                // Every exception type is wrapped as an error here without logging, unlike the
                // steps that catch only the error type.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Describes TRXARCHAMT to TableHelper and lets ExecuteCreateOrAlterTable create the table
        /// or bring it in line. The log line is written only when that call returns true.
        /// </summary>
        [VersionUpgrade.Order(399)]
        private void CreateTrxArchiveAmountTable()
        {
            try
            {
                var tableHelper = new TableHelper(DbManager, "TRXARCHAMT", TableSpace.High, false);

                // All three columns are added through AddPKColumn with the same last argument,
                // "PK", so Type, Id and Treatment together make up the key. The value column
                // ArchivedAmt is added after them with no size.
                tableHelper.AddPKColumn("Type", "NUMBER(5)", "Primary key component, transaction record type (3=Patient Payment, 4=Insurance Payment).", "PK");
                tableHelper.AddPKColumn("Id", "NUMBER(10)", "Primary key component, unique ID of the transaction record. Sequence used depends on Type.", "PK");
                tableHelper.AddPKColumn("Treatment", "NUMBER(5)", "Primary key component, transaction line number.", "PK");
                tableHelper.AddColumn("ArchivedAmt", "NUMBER", "Total archived amount, in dollars");

                bool isTableCreated = tableHelper.ExecuteCreateOrAlterTable("Archived Amount for a given patient / insurance payment");

                if (isTableCreated)
                {
                    Log("Create TRXARCHAMT table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// Same check-then-delete pattern as TrxGeneralShowAllINIDEF, here for definitions 10112
        /// and 10113. The select returns "10112" when the ShowAllResults row exists; that parses to
        /// a value above zero and triggers both deletes.
        /// </summary>
        [VersionUpgrade.Order(425)]
        private void EhrHistoryShowAllINIDEF()
        {
            try
            {
                const string query = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 10112 " +
                                     "AND \"Key\" = 'ShowAllResults'";

                int numRows = 0;
                // TryParse leaves numRows at 0 when the query finds no row, so the deletes below
                // are skipped on a database already cleaned by an earlier run.
                int.TryParse(DbManager.ExecuteQueryForResult(query), out numRows);

                //If current INIDEF Defs has values, do remove its value with all its references.
                if (numRows > 0)
                {
                    DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\" IN (10112,10113)");
                    DbManager.ExecuteDelete("DELETE FROM INIITEM WHERE \"Inidef\" IN (10112,10113)");
                }
            }
            catch (System.Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Recompiles arasat_pkg.sql with no condition; any failure is rethrown as
        /// log-and-continue.
        /// </summary>
        [VersionUpgrade.Order(455)]
        private void UpdateARasatPkg()
        {
            try
            {
                Log("Execute script: arasat_pkg.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("arasat_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }


        /// <summary>
        /// Creates PAGINATION, or brings it in line, with User and Tab together as the key, so
        /// there is at most one row per user and tab. Show is the only non-key column.
        /// </summary>
        [VersionUpgrade.Order(470)]
        private void CreatePaginationTable()
        {
            try
            {
                var tableHelper = new TableHelper(DbManager, "PAGINATION", TableSpace.High, false);

                tableHelper.AddPKColumn("User", "NUMBER(10)", "Primary key component, Ptr to USERS.User", "PK");
                tableHelper.AddPKColumn("Tab", "NUMBER(5)", "Primary key component, 0 - EHR/Tx History, 1 - Transactions/General", "PK");
                tableHelper.AddColumn("Show", "NUMBER(5)", "0-show all records for Tab, 1-show 20, 2-show 30, 3-show 40");

                bool isTableCreated = tableHelper.ExecuteCreateOrAlterTable("User Pagination Settings");

                if (isTableCreated)
                {
                    Log("Create PAGINATION table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// Recompiles WEB_EPR_PKG_BODY.sql with no condition; failures of any type become
        /// log-and-continue.
        /// </summary>
        [VersionUpgrade.Order(494)]
        private void UpdateWebEprPkg()
        {
            try
            {
                Log("Execute script: WEB_EPR_PKG_BODY.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Only databases flagged IsDev get the new column comment; on others the step does
        /// nothing. The COMMENT statement is sent through ExecuteInsert. There is no try block, so
        /// a failure leaves the method unwrapped.
        /// </summary>
        [VersionUpgrade.Order(509)]
        private void UpdateMSGSENTEMailStatus()
        {
            if (IsDev)
            {
                Log("Update MSGSENT.EMailStatus column comment", ErrorSeverityLevel.Information);
                DbManager.ExecuteInsert("COMMENT ON COLUMN MSGSENT.\"EMailStatus\" IS 'Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only]), 8 = Waiting (Patient)'");
            }
        }

        /// <summary>
        /// Same dev-only pattern as the MSGSENT step, here for the PTLINFO.PtLType comment.
        /// </summary>
        [VersionUpgrade.Order(521)]
        private void UpdatePTLINFOPtLTypeComment()
        {
            if (IsDev)
            {
                Log("update PTLINFO.PtLType comment", ErrorSeverityLevel.Information);
                DbManager.ExecuteInsert("COMMENT ON COLUMN PTLINFO.\"PtLType\" IS 'Reconciliation Type (0 = Imported, 1 = Exported, 2 = Reconciled, 3 = Medical Import)'");
            }
        }


        /// <summary>
        /// Runs automsg_ptlinfo.sql with no condition; any exception is rethrown as
        /// log-and-continue.
        /// </summary>
        [VersionUpgrade.Order(533)]
        private void AddPTLINFOAutoMsg()
        {
            try
            {
                Log("Execute script: automsg_ptlinfo.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("automsg_ptlinfo.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }


        /// <summary>
        /// Drops the table and then two sequences, each only when its own existence check passes,
        /// so a run that stopped partway can be finished later without failing. There is no try
        /// block, so errors reach the caller as raised. Each log line is written only after its
        /// drop has succeeded.
        /// </summary>
        [VersionUpgrade.Order(547)]
        private void DropPatientMergeRequestTable()
        {
            if (TableExists("PATIENT_MERGE_REQUEST"))
            {
                DbManager.ExecuteNonQuery("DROP TABLE PATIENT_MERGE_REQUEST");
                Log("Dropping PATIENT_MERGE_REQUEST", ErrorSeverityLevel.Information);
            }
            if (SequenceExists("PATIENT_MERGE_REQUEST_SEQ"))
            {
                DbManager.ExecuteNonQuery("drop sequence PATIENT_MERGE_REQUEST_SEQ");
                Log("Dropping PATIENT_MERGE_REQUEST_SEQ", ErrorSeverityLevel.Information);
            }
            if (SequenceExists("PATIENT_MERGE_REQUEST_ID_SEQ"))
            {
                DbManager.ExecuteNonQuery("drop sequence PATIENT_MERGE_REQUEST_ID_SEQ");
                Log("Dropping PATIENT_MERGE_REQUEST_ID_SEQ", ErrorSeverityLevel.Information);
            }
        }


        [VersionUpgrade.Order(570)]
        private void AddAxiumApiErrLogTable()
        {

            try
            {
                // Everything below, including the sequence, happens only when AXIUM_API_ERR_LOG is
                // missing. A database that already has the table but lacks
                // AXIUM_API_ERR_LOG_ID_SEQ does not get the sequence from this step.
                if (!TableExists("AXIUM_API_ERR_LOG"))
                {
                    var tableHelper = new TableHelper(DbManager, "AXIUM_API_ERR_LOG", TableSpace.Medium, false);
                    // This column order puts ERROR before Application. FixErroLogFieldOrder, at
                    // Order 1771, later rebuilds the table with Application before ERROR and
                    // copies the rows across.
                    tableHelper.AddPKColumn("Id", "NUMBER(10)", "Primary key sequence field", "Primary");
                    tableHelper.AddColumn("AxiumApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG entry during this error");
                    tableHelper.AddColumn("DateTime", "DATE", "Date and time of the error");
                    tableHelper.AddColumn("ERROR", "CLOB", "Error Message");
                    tableHelper.AddColumn("Application", "VARCHAR2(255 CHAR)", "Indicates if it came from queue-processor, public-api, or job-utils");

                    // The create call and the sequence creation are separate statements, so a
                    // table created here without its sequence is possible if the sequence
                    // statement throws; that error is logged and rethrown as an error.
                    bool isTableCreated = tableHelper.ExecuteCreateOrAlterTable("Table for storing Error log messages");

                    if (isTableCreated)
                    {
                        Log("Add AXIUM_API_ERR_LOG table", ErrorSeverityLevel.Information);
                    }

                    if (!SequenceExists("AXIUM_API_ERR_LOG_ID_SEQ"))
                    {
                        DbManager.ExecuteNonQuery("CREATE SEQUENCE AXIUM_API_ERR_LOG_ID_SEQ START WITH 1");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
                /// <summary>
                /// Drops INBOUND_REFERRAL_REQUEST_ID_SEQ when it exists. If it is absent, the step
                /// does nothing, and any error becomes log-and-continue.
                /// </summary>
                [VersionUpgrade.Order(601)]
        private void DropUnusedSequence()
        {
            try
            {
                if (SequenceExists("INBOUND_REFERRAL_REQUEST_ID_SEQ"))
                {
                    DbManager.ExecuteNonQuery("DROP SEQUENCE INBOUND_REFERRAL_REQUEST_ID_SEQ");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Runs the template script before the home page script. Only the one exception type named
        /// in the catch is logged and turned into a warning; any other type leaves the method as
        /// raised, and a failed template script keeps the home page script from running.
        /// </summary>
        [VersionUpgrade.Order(620)]
        private void createOrUpdateDefaultTemplateAndHomePage()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);

                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_HOME_PAGE.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_HOME_PAGE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }


        /// <summary>
        /// Splits PTLETTER in two. PTLDETAILS receives copies of the listed columns, and PTLCONTENT
        /// is PTLETTER renamed with those columns dropped. The whole split sits behind the
        /// SPLIT_PTLETTER run-once marker, which is written only after the last script in the
        /// block, so if any step throws, the marker stays unset. The foreign key drop after the
        /// block runs every time. Any exception is logged and rethrown as an error.
        /// </summary>
        [VersionUpgrade.Order(640)]
        private void splitPtLetter()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.SPLIT_PTLETTER))
                {
                    Log("---BEGIN Splitting PTLETTER table", ErrorSeverityLevel.Information);
                    // The audit trigger, the materialized view and the materialized view log on
                    // PTLETTER are removed before any columns move. A view and a log of the same
                    // kind are created again further down, this time on PTLDETAILS.
                    if (TriggerExists("AUDITLOG_PTLETTER"))
                    {
                        DbManager.ExecuteNonQuery("DROP TRIGGER AUDITLOG_PTLETTER");
                        Log("dropped trigger AUDITLOG_PTLETTER", ErrorSeverityLevel.Information);
                    }

                    // The existence check uses the upper-case name while the DROP writes
                    // v_PTLETTER_MU. Oracle folds unquoted names to upper case, so both refer to
                    // the same object.
                    if (MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        DbManager.ExecuteNonQuery("DROP MATERIALIZED VIEW v_PTLETTER_MU");
                        Log("dropped materialized view v_PTLETTER_MU", ErrorSeverityLevel.Information);
                    }

                    if (MaterializedViewLogExists("PTLETTER"))
                    {
                        DbManager.ExecuteNonQuery("DROP MATERIALIZED VIEW LOG ON PTLETTER");
                        Log("dropped materialized view log on PTLETTER", ErrorSeverityLevel.Information);
                    }


                    //PTLDETAILS
                    TableHelper tableHelper = new TableHelper(DbManager, "PTLDETAILS", TableSpace.Medium, false);

                    // Columns from PTLETTER
                    tableHelper.AddPKColumn("PtLetter", "NUMBER(10)", "Primary key field", "PRIMARY");
                    // AddIndexColumn adds a column together with an index name. OrigId and
                    // AuditNumber below both use PTLDETAILS_ORIGID, and OwnerType and OwnerId both
                    // use PTLDETAILS_OWNER.
                    tableHelper.AddIndexColumn("Patient", "NUMBER(10)", "Patient Id of the patient this attachment belongs to, ptr to PATIENT.Patient", "PTLDETAILS_PATIENT");
                    tableHelper.AddColumn("Description", "VARCHAR2(80 CHAR)", "Description of the attachment");
                    tableHelper.AddColumn("Date", "DATE", "Date the file was attached");
                    tableHelper.AddIndexColumn("User", "NUMBER(10)", "User Id of entry user, ptr to USERS.User", "PTLDETAILS_USER");
                    tableHelper.AddColumn("Path", "VARCHAR2(254 CHAR)", "Pathname to the attachment storage location");
                    tableHelper.AddColumn("Type", "NUMBER(5)", "Type of attachment (0 = Attachment stored locally - obsolete, 1 = Attachment which includes letters created before Ver 4.6, 2 = PDF obsolete as well??, 3 = Letter created in Ver 4.6 or later)");
                    tableHelper.AddColumn("Deleted", "NUMBER(5)", "Is deleted? (0 = No, 1 = Yes)");
                    tableHelper.AddColumn("StationId", "NUMBER(10)", "Id code to identify the entry user workstation, ptr to STATION.StationId");
                    tableHelper.AddColumn("FileExt", "VARCHAR2(32 CHAR)", "File extension");
                    tableHelper.AddColumn("DelAudit", "NUMBER(10)", "Audit history, ptr to AUDITHIS.Audit of the deletion");
                    tableHelper.AddColumn("AtTab", "NUMBER(10)", "Ptr to ATTAB.AtTab to show attachment in");
                    tableHelper.AddColumn("Consent", "CHAR(6 CHAR)", "ID code of the consent record, ptr to CONSENT.Consent");
                    tableHelper.AddColumn("ExpiryDate", "DATE", "If a consent type, an optional consent expiry date");
                    tableHelper.AddColumn("Status", "NUMBER(5)", "0 - Draft; 1 - Final; 2 - Attachment");
                    tableHelper.AddIndexColumn("OrigId", "NUMBER(10)", "ID of the original letter, ptr to PTLETTER.PtLetter.", "PTLDETAILS_ORIGID");
                    tableHelper.AddIndexColumn("AuditNumber", "NUMBER(5)", "Revision number of the letter (1,2,3..)", "PTLDETAILS_ORIGID");
                    tableHelper.AddColumn("DocTempl", "NUMBER(10)", "The original letter template used to create this (DOCTEMPL.DocTempl)");
                    tableHelper.AddColumn("AppUser", "NUMBER(10)", "User Id of Instructor that approved the procedure, ptr to USERS.User");
                    tableHelper.AddColumn("AppDate", "DATE", "Date treatment was approved");
                    tableHelper.AddColumn("ModifiedDate", "DATE", "Modified Date");

                    //Columns for the PTXFILE
                    tableHelper.AddIndexColumn("OwnerType", "NUMBER(5)", "Flag to indicate if record is tied to an invoice (0=Stand alone, 1=Invoice)", "PTLDETAILS_OWNER");
                    tableHelper.AddIndexColumn("OwnerId", "NUMBER(10)", "Points to PINVOICE.Pinvoice when OwnerType = 1", "PTLDETAILS_OWNER");                    
                    tableHelper.AddColumn("AddDateTime", "DATE", "Date/time of entry.");

                    // The return value is ignored here, so the log line that follows is written
                    // whether or not the helper reports a change.
                    tableHelper.ExecuteCreateOrAlterTable("Holds information about attachments to the patient file");
                    Log("Added PTLDETAILS table", ErrorSeverityLevel.Information);

                    //Before splitting the PTLETTER table, Verify the NUMBER fields are set to zero (0) if they're NULL.
                    const string TABLE_NAME = "PTLETTER";
                    // Lists PTLETTER's NUMBER columns from user_tab_columns and excludes the name
                    // when it belongs to a view. Each row becomes one UPDATE. For a column named
                    // Deleted, the statement is UPDATE PTLETTER SET "Deleted" = 0 WHERE "Deleted"
                    // IS NULL.
                    const string SQL = @"SELECT column_name FROM user_tab_columns
                              WHERE table_name = '{0}' and table_name NOT IN (SELECT view_name FROM user_views ) and data_type = 'NUMBER'";

                    System.Data.DataSet dataset = DbManager.ExecuteQuery(string.Format(SQL, TABLE_NAME));

                    foreach (System.Data.DataRow row in dataset.Tables[0].Rows)
                    {
                        // Each column name goes inside double quotes, so its exact mixed case is
                        // kept; without the quotes, Oracle would fold it to upper case.
                        string columnName = (string)row["column_name"];
                        DbManager.ExecuteNonQuery(string.Format("UPDATE {0} SET \"{1}\" = 0 WHERE \"{1}\" IS NULL", TABLE_NAME, columnName));
                    }


                    // The insert gives no target column list, so the 24 selected columns land in
                    // PTLDETAILS by position. The select order repeats the order in which the
                    // columns were added to tableHelper above, from PtLetter first to AddDateTime
                    // last, and changing either list alone would shift values into the wrong
                    // columns.
                    const string PTLDETAILS_INSERT = @"INSERT INTO PTLDETAILS (SELECT ""PtLetter"", ""Patient"", ""Description"", ""Date"", ""User"", ""Path"", ""Type"", ""Deleted"", ""StationId"", ""FileExt"", ""DelAudit"", ""AtTab"", ""Consent"", ""ExpiryDate"", ""Status"", ""OrigId"", ""AuditNumber"", ""DocTempl"", ""AppUser"", ""AppDate"", ""ModifiedDate"", ""OwnerType"", ""OwnerId"", ""AddDateTime"" FROM PTLETTER)";

                    DbManager.ExecuteInsert(PTLDETAILS_INSERT);

                    Log("Populated PTLDETAILS records", ErrorSeverityLevel.Information);


                    // After the rename, PTLCONTENT still holds every PTLETTER column and all of
                    // its rows. The next statement drops the 23 copied columns, leaving PtLetter
                    // and any column not named in that list.
                    DbManager.ExecuteNonQuery("RENAME PTLETTER TO PTLCONTENT");
                    DbManager.ExecuteNonQuery("COMMENT ON TABLE PTLCONTENT IS 'Holds attachments to the patient file'");
                    Log("Renamed PTLETTER to PTLCONTENT", ErrorSeverityLevel.Information);

                    const string PTLCONTENT_DROP_COLUMNS = "ALTER TABLE PTLCONTENT DROP (\"Patient\", \"Description\", \"Date\", \"User\", \"Path\", \"Type\", \"Deleted\", \"StationId\", \"FileExt\", \"DelAudit\", \"AtTab\", \"Consent\", \"ExpiryDate\", \"Status\", \"OrigId\", \"AuditNumber\", \"DocTempl\", \"AppUser\", \"AppDate\", \"ModifiedDate\", \"OwnerType\", \"OwnerId\", \"AddDateTime\")";
                    // The ALTER drops every listed column in a single statement; if one name is
                    // missing, the whole statement fails and the exception ends the run-once block
                    // before its marker is set.
                    DbManager.ExecuteNonQuery(PTLCONTENT_DROP_COLUMNS);
                    Log("Dropped duplicate columns from PTLCONTENT", ErrorSeverityLevel.Information);

                    //Holds primary key and ROWID.
                    string PTLDETAILS_MATERIALIZED = @"CREATE MATERIALIZED VIEW LOG ON PTLDETAILS WITH PRIMARY KEY, ROWID";

                    // In Oracle, REFRESH FAST ON COMMIT needs a materialized view log on the base
                    // table, so the log on PTLDETAILS is created before the view. WITH PRIMARY
                    // KEY, ROWID records both in that log.
                    DbManager.ExecuteNonQuery(PTLDETAILS_MATERIALIZED);
                    Log("Created materialized view log on PTLDETAILS", ErrorSeverityLevel.Information);

                    //Query related to materialized view V_PTLETTER_MU
                    string V_PTLETTER_MU = @"CREATE MATERIALIZED VIEW v_PTLETTER_MU
                                             REFRESH FAST ON COMMIT
                                             AS
                                               SELECT 
                                                 ptl.""PtLetter"", ptl.""Patient"", ptl.""Description"", ptl.""Date"", ptl.""Deleted"", ptl.""AppUser"", ptl.""AppDate"", ptl.""Status""
                                               FROM PTLDETAILS ptl
                                               WHERE 1=1
                                               AND((NLS_UPPER(ptl.""Description"") LIKE '%CLINICAL VISIT SUMMARY%') OR (NLS_UPPER(ptl.""Description"") LIKE '%MU_%'))";

                    // The view keeps PTLDETAILS rows whose upper-cased Description contains
                    // CLINICAL VISIT SUMMARY, or MU followed by at least one more character. The
                    // underscore in '%MU_%' has no ESCAPE and acts as a wildcard, so both "MUX"
                    // and "MU_" match. WHERE 1=1 is always true and only starts the condition
                    // list.
                    DbManager.ExecuteNonQuery(V_PTLETTER_MU);
                    Log("Created materialized view V_PTLETTER_MU", ErrorSeverityLevel.Information);

                    string PTLETTER_MU = @"CREATE INDEX V_PTLETTER_MU_PATIENT ON v_PTLETTER_MU (""Patient"")";

                    // The Patient index is built on the materialized view itself, so it can only
                    // be created once the view exists.
                    DbManager.ExecuteNonQuery(PTLETTER_MU);
                    Log("Created index V_PTLETTER_MU_PATIENT", ErrorSeverityLevel.Information);


                    // These three scripts run after the tables and the view are in place, in this
                    // order: the audit trigger, ptletter_view, then ptletter_insteadof.
                    DbManager.ExecuteScript(GetScriptPath("auditlog_PTLDETAILS.sql"), false);
                    Log("Created trigger auditlog_PTLDETAILS", ErrorSeverityLevel.Information);

                    DbManager.ExecuteScript(GetScriptPath("ptletter_view.sql"), false);
                    Log("Created view ptletter_view", ErrorSeverityLevel.Information);

                    DbManager.ExecuteScript(GetScriptPath("ptletter_insteadof.sql"), false);
                    Log("Created trigger ptletter_insteadof", ErrorSeverityLevel.Information);

                    // Because the marker is written only here, after every step, a run that failed
                    // partway finds the marker unset and enters the block again from the top.
                    ScriptExecutedSuccessfully(RunOnceScripts.SPLIT_PTLETTER);

                    Log("---END Splitting PTLETTER table", ErrorSeverityLevel.Information);
                }


                // This check is outside the run-once block, so any PTLCONTENT_PTLDETAILS_FK
                // constraint it finds is dropped on every run of this step, even when the split
                // was done earlier.
                if (ConstraintExists("PTLCONTENT_PTLDETAILS_FK"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE PTLCONTENT DROP CONSTRAINT PTLCONTENT_PTLDETAILS_FK");
                    Log("Dropped FK relationship between PTLCONTENT and PTLDETAILS", ErrorSeverityLevel.Information);
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Dev-only comment update for STATUS.Type; no try block, so a failure leaves the method
        /// unwrapped.
        /// </summary>
        [VersionUpgrade.Order(780)]
        private void UpdateSTATUSTypeComment()
        {
            if (IsDev)
            {
                Log("Update STATUS.Type column comment", ErrorSeverityLevel.Information);
                DbManager.ExecuteInsert("COMMENT ON COLUMN STATUS.\"Type\" IS '0=Account, 1=Appt, 2=Patient, 3=Treatment, 4=Recall, 5=Inbound  Referral)'");
            }
        }

        [VersionUpgrade.Order(792)]
        private void AddMessageTypeColumnCustmsg()
        {
            // The TableHasColumn check sits outside the try, so an exception from the check itself
            // is not wrapped. The column is added only when the check does not find it, and
            // ExecuteAlterTable's result only decides whether the log line is written.
            if (!TableHasColumn("CUSTMSG", "MessageType"))
            {
                try
                {
                    var tableHelper = new TableHelper(DbManager, "CUSTMSG", TableSpace.Grow, false);
                    tableHelper.AddColumn("MessageType", "NUMBER(5)", "Type of the custom message (0 = Successful Sign-in, 1 = Chart Lock).");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add MessageType field in CUSTMSG table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Renames the old-cased column only when it is found. The column comment is then rewritten
        /// whenever the table exists, so the comment is set on AxiumApiLogId whether or not a
        /// rename happened.
        /// </summary>
        [VersionUpgrade.Order(813)]
        private void RenameAxiumApiLogIdInErrorLog()
        {
            try
            {
                if (TableExists("AXIUM_API_ERR_LOG"))
                {
                    // Quoted Oracle identifiers are case sensitive, so axiUmApiLogId and
                    // AxiumApiLogId are different column names; a rename is the only way to change
                    // the case of an existing column.
                    if (TableHasColumn("AXIUM_API_ERR_LOG", "axiUmApiLogId"))
                    {
                        var tableHelper = new TableHelper(DbManager, "AXIUM_API_ERR_LOG", TableSpace.Static, false);
                        tableHelper.RenameColumn("axiUmApiLogId", "AxiumApiLogId");
                        // This path calls ExecuteCreateOrAlterTable with the table comment, where
                        // the steps that only add a column call ExecuteAlterTable.
                        bool isTableAltered = tableHelper.ExecuteCreateOrAlterTable("Table for storing Error log messages");

                        if (isTableAltered)
                        {
                            Log("axiUmApiLogId renamed to AxiumApiLogId", ErrorSeverityLevel.Information);
                        }
                    }
                    Log("Update AXIUM_API_ERR_LOG.AxiumApiLogId column comment", ErrorSeverityLevel.Information);
                    DbManager.ExecuteInsert("COMMENT ON COLUMN AXIUM_API_ERR_LOG.\"AxiumApiLogId\" IS 'Id of the API log, ptr AXIUM_API_LOG.Id'");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(844)]
        private void AddMessageDismissColumnUsers()
        {
            // USERS and USERSHIS are checked and altered independently with the same column
            // definition. A database where only one of them already has MsgDismissHighPrior gets
            // the column only on the other.
            if (!TableHasColumn("USERS", "MsgDismissHighPrior"))
            {
                try
                {
                    var tableHelper = new TableHelper(DbManager, "USERS", TableSpace.Grow, false);
                    tableHelper.AddColumn("MsgDismissHighPrior", "NUMBER(5)", "Messenger dismiss high priority messages? (0=No, 1=Yes)");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add MsgDismissHighPrior field in USERS table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            if (!TableHasColumn("USERSHIS", "MsgDismissHighPrior"))
            {
                try
                {
                    var tableHelper = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow, false);
                    tableHelper.AddColumn("MsgDismissHighPrior", "NUMBER(5)", "Messenger dismiss high priority messages? (0=No, 1=Yes)");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add MsgDismissHighPrior field in USERSHIS table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Renames PATACCES.Rolodex to Patients, rewrites INIDEF text that used the old module
        /// name, recompiles two scripts and, on dev databases, updates dictionary comments. All of
        /// this shares one try, so any failure is logged and rethrown as an error, and the
        /// statements after it do not run.
        /// </summary>
        [VersionUpgrade.Order(885)]
        private void RenameRolodex()
        {
            try
            {
                // Oracle stores extended statistics as hidden virtual columns whose expressions
                // name the columns they cover, and a column used by one cannot be renamed. So
                // every extension on PATACCES whose text contains Rolodex is dropped first. When
                // there are none, the loop runs zero times.
                DbManager.ExecuteNonQuery(@"begin 
                        FOR rec IN (select extension from user_stat_extensions where table_name = 'PATACCES' and extension like '%Rolodex%')
                        LOOP
                            DBMS_STATS.DROP_EXTENDED_STATS(user, 'PATACCES', rec.extension);
                        END LOOP;
                    end;");

                var tableHelper = new TableHelper(DbManager, "PATACCES", TableSpace.Static, false);
                tableHelper.RenameColumn("Rolodex", "Patients");
                tableHelper.ExecuteAlterTable();
                Log("PATACCES.Rolodex renamed to PATACCESS.Patients", ErrorSeverityLevel.Information);
                
                // The module rename matches the full old text, so rows with any other Module value
                // are untouched. The description updates that follow each target one fixed Inidef
                // number.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Module\" = 'Patients' WHERE \"Module\" = 'Patient / Rolodex'");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 3rd column of the Patients module search.' WHERE \"Inidef\" = 96");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 4th column of the Patients module search.' WHERE \"Inidef\" = 97");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 5th column of the Patients module search.' WHERE \"Inidef\" = 98");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 99");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 100");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 101");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 102");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Option to show age and sex in the Patients module search list.' WHERE \"Inidef\" = 105");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Option to show the provider''s box and group in the Patients module.' WHERE \"Inidef\" = 106");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 576");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 577");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 578");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 579");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the Patients module.' WHERE \"Inidef\" = 580");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"SetBy\" = 'Patients module' WHERE \"Inidef\" = 667");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 6th column of the Patients module search.' WHERE \"Inidef\" = 886");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 7th column of the Patients module search.' WHERE \"Inidef\" = 887");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 8th column of the Patients module search.' WHERE \"Inidef\" = 888");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 9th column of the Patients module search.' WHERE \"Inidef\" = 889");
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Optional field to display in the 10th column of the Patients module search.' WHERE \"Inidef\" = 890");
                // CHR(13)||CHR(10) is a carriage return followed by a line feed, so the stored
                // Values text holds one code=name pair per line, running from 0 to 12 and then 99.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = '0=None,'||CHR(13)||CHR(10)||'1=Patients,'||CHR(13)||CHR(10)||'2=Scheduler,'||CHR(13)||CHR(10)||'3=Personal Planner,'||CHR(13)||CHR(10)||'4=Patient Assignment,'||CHR(13)||CHR(10)||'5=Overdue Patients,'||CHR(13)||CHR(10)||'6=Chart Tracker,'||CHR(13)||CHR(10)||'7=Evaluations,'||CHR(13)||CHR(10)||'8=Dispensary,'||CHR(13)||CHR(10)||'9=Inventory,'||CHR(13)||CHR(10)||'10=Lab Tracker,'||CHR(13)||CHR(10)||'11=Info Manager,'||CHR(13)||CHR(10)||'12=Maintenance'||CHR(13)||CHR(10)||'99=Operatory Monitor' WHERE ""Inidef"" = 1009");

                Log("Updated Inidef definitions for Rolodex rename", ErrorSeverityLevel.Information);

                // Each script's log line comes after the script has run, so it appears only when
                // that script succeeded.
                DbManager.ExecuteScript(GetScriptPath("slevel_pkg.sql"), false);
                Log("Execute script: slevel_pkg.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("web_message_pkg_body.sql"), false);
                Log("Execute script: web_message_pkg_body.sql", ErrorSeverityLevel.Information);

                // On dev databases only, seven dictionary comments are rewritten through
                // ExecuteNonQuery; the first one that fails stops the rest and is rethrown as an
                // error.
                if (IsDev)
                {
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN AP_NOTE.\"AP_NOTE_Type\" IS 'Indicates what the note is attached to (0=Appointment, 1 = Scheduler, 2 = Patients, 3 = Patient, 4 = Patient Trx, 5 = Trx General, 6 = Treatment, 7 = Planned Treatment, 8 = Office Charge, 9 = Payment, 10 = Adjustment, 11 = Insurance Payment, 12 = Clinic, 13 = Book, 16 = Availability)'");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN PATACCES.\"Patients\" IS 'Can search in Patients module? (0 = No, 1 = Yes)'");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN PTLOG.\"ModuleID\" IS 'Module acessed (0=Pt Card, 1=Transactions, 2= TxPlan, 3=Chart, 4=Perio, 5=Ortho, 6=Patients, 7=Scheduler, 8 = EPR, 9 = Perio EPR, 10 = X-Ray, 11 = Attach Mgr, 12 = Imaging, 13 = Pt Care Mgr, 14 = EHR, 15 = Ortho Tx History, 16 = Perio Tx History, 17 = Imaging2)'");
                    DbManager.ExecuteNonQuery("COMMENT ON TABLE SELECTED IS 'Selected patients, used by the Patients module'");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN SELECTED.\"Held\" IS 'Record is to be held in the Patients module and not cleared by the overnight process. (0 = No, 1 = Yes)'");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN USERS.\"StartupMDI\" IS 'Module that opens at startup when this user logs into axiUm (0=None, 1=Patients, 2=Scheduler, 3=Personal Planner, 4=Patient Assignment, 5=Overdue Patients, 6=Chart Tracker, 7=Evaluations, 8=Dispensary, 9=Inventory, 10=Lab Tracker, 11=Info Manager, 12=Maintenance)'");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN USERSHIS.\"StartupMDI\" IS 'Module that opens at startup when this user logs into axiUm (0=None, 1=Patients, 2=Scheduler, 3=Personal Planner, 4=Patient Assignment, 5=Overdue Patients, 6=Chart Tracker, 7=Evaluations, 8=Dispensary, 9=Inventory, 10=Lab Tracker, 11=Info Manager, 12=Maintenance)'");

                    Log("Updated data dictionary comments for Rolodex rename", ErrorSeverityLevel.Information);
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1009)]
        private void AddArchiveRestoreColumnStatus()
        {
            // The column is added only when TableHasColumn does not find ArchiveRestore on STATUS.
            // As in the other column steps, only the error exception type is caught and wrapped
            // again.
            if (!TableHasColumn("STATUS", "ArchiveRestore"))
            {
                try
                {
                    var tableHelper = new TableHelper(DbManager, "STATUS", TableSpace.Grow, false);
                    tableHelper.AddColumn("ArchiveRestore", "NUMBER(5)", "Set items with this status for Archive/Restore patient? (0=No, 1=Yes)");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add ArchiveRestore field in STATUS table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Queues a DropColumn of Deleted on KITITEM and applies it with ExecuteAlterTable; no
        /// column is added. The log line depends on the returned bool.
        /// </summary>
        [VersionUpgrade.Order(1032)]
        private void AddKititemColumn()
        {
            try
            {
                var tableHelper = new TableHelper(DbManager, "KITITEM", TableSpace.Grow, false);
                tableHelper.DropColumn("Deleted");

                bool isTableCreated = tableHelper.ExecuteAlterTable();

                if (isTableCreated)
                {
                    Log("altered KITITEM table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(1051)]
        private void UpdateMU_CQM_PKGS()
        {
            // Runs only for the US country setting. The five scripts run in the listed order, and
            // the first failure stops the rest; it is logged and rethrown as an error.
            if (IsCountry(Country.US))
            {
                try
                {
                    Log("Execute script: MU_CQM_PKG.sql", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("MU_CQM_PKG.sql"), false);

                    Log("Execute script: MU_CQM_QRDA_PKG.sql", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("MU_CQM_QRDA_PKG.sql"), false);

                    Log("Execute script: MU_CORE_STAGE2_PKG.sql", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("MU_CORE_STAGE2_PKG.sql"), false);

                    Log("Execute script: MU_MENU_STAGE2_PKG.sql", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("MU_MENU_STAGE2_PKG.sql"), false);

                    Log("Execute script: MU_CQM_STAGE2_PKG.sql", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("MU_CQM_STAGE2_PKG.sql"), false);
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Runs QRDA_CFG_PKG.sql. Only the one exception type named in the catch is logged and
        /// turned into a warning; any other type passes through as raised.
        /// </summary>
        [VersionUpgrade.Order(1085)]
        private void compileQRDACfgPkg()
        {
            try
            {
                Log("Execute script: QRDA_CFG_PKG.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("QRDA_CFG_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Same warning-on-failure pattern for createptconhis.sql.
        /// </summary>
        [VersionUpgrade.Order(1101)]
        private void compileCreatePTCONHISTrigger()
        {
            try
            {
                Log("Execute script: createptconhis.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("createptconhis.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Each UPDATE matches one exact old Name. A setting already renamed, or never present,
        /// changes zero rows, so the step can be repeated without error. For example, the row named
        /// PublicAPI_Url keeps its _Url suffix and takes the new prefix. The last three statements
        /// change only the Description of three CC_ settings.
        /// </summary>
        [VersionUpgrade.Order(1117)]
        private void UpdateSYSOPTSforaxiUmCommunicationAPI()
        {
            try
            {
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_Url' WHERE \"Name\" = 'PublicAPI_Url' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_IssuerKey' WHERE \"Name\" = 'PublicAPI_IssuerKey' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_RedoxApiKey' WHERE \"Name\" = 'PublicAPI_RedoxApiKey' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_RedoxSourceSecret' WHERE \"Name\" = 'PublicAPI_RedoxSourceSecret' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_VerificationToken' WHERE \"Name\" = 'PublicAPI_VerificationToken' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The practice to use when creating a clinical summary from axiUm Communication API' WHERE \"Name\" = 'CC_PracticeId' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The user to use when notifying that a clinical summary has been attached from axiUm Communication API' WHERE \"Name\" = 'CC_NotificationUser' ");
                DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The user group to use when notifying that a clinical summary has been attached from axiUm Communication API' WHERE \"Name\" = 'CC_NotificationMsgGroup' ");
                Log("Updated SYSOPTS values for axiUm Communication API", ErrorSeverityLevel.Information);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1144)]
        private void InsertPatientEmailSettings()
        {
            
                // Adds up to five ISETTING rows, each only when a COUNT on its Key returns zero,
                // and does nothing when ISETTING is absent. Errors from the count query are not
                // caught. A failing insert is logged together with its SQL text and rethrown as a
                // warning, which also skips the settings not yet processed.
                if (TableExists("ISETTING"))
                {
                    var settingsKeys = new List<string> {
                    "Security.AllowSendEmailNotificationToUsers",
                    "UI.EmailNotificationSubject",
                    "UI.EmailNotificationBody",
                    "UI.EmailNotificationFromEmail",
                    "UI.EmailNotificationFromName"
                };

                    foreach (var setting in settingsKeys)
                    {
                        // The key is joined into the SQL text directly; the keys come only from
                        // the fixed list above.
                        string query = "select count(1) from ISETTING where \"Key\" = '" + setting + "'";
                        string res = (string)(DbManager.ExecuteQueryForResult(query));
                        // An empty result becomes 0; any other text goes to Convert.ToInt32, so
                        // "0" gives 0 and "1" gives 1. Unlike GetRowCount, non-numeric text makes
                        // Convert.ToInt32 throw instead of falling back to 0.
                        int m_res = res == string.Empty ? 0 : Convert.ToInt32(res);

                        if (m_res == 0)
                        {
                            string query_insert;
                            // Each key is matched to its own INSERT. Every statement sets the same
                            // six columns: SettingType 1, group 74 and Priority 1 for the security
                            // flag, and SettingType 3, group 76 and Priority 1 to 4 for the four
                            // UI texts.
                            if (setting == "Security.AllowSendEmailNotificationToUsers")
                            {
                                query_insert = "INSERT INTO ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.AllowSendEmailNotificationToUsers', 1, 74, 1, '0', 'Allow to send email notifications to axiUm users when patients send messages to those users. Supported values: 0 - do not allow, 1 - allow. Default Value: 0')";
                            }
                            else if (setting == "UI.EmailNotificationSubject")
                            {
                                query_insert = @"INSERT INTO ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") VALUES ('UI.EmailNotificationSubject',    3, 76, 1, 'New patient message','Email Notification Subject Text. Default value: New patient message')";
                            }
                            else if (setting == "UI.EmailNotificationBody")
                            {
                                // The \t escape in this C# string puts a tab between two SQL
                                // values, where it acts only as whitespace.
                                query_insert = "INSERT INTO ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") VALUES ('UI.EmailNotificationBody',\t   3, 76, 2, 'You have received a new message from a patient. <br/><br/>Please login in to axiUm to view', 'Email Notification Body Text. Default value: You have received a new message from a patient. <br/><br/>Please login to axiUm to view')";
                            }
                            else if(setting == "UI.EmailNotificationFromEmail")
                            {
                                query_insert = "INSERT INTO ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") VALUES ('UI.EmailNotificationFromEmail',  3, 76, 3, 'YourFromEmailAddress', 'From Email Address. Default Value: YourFromEmailAddress')";
                            }
                            else if (setting == "UI.EmailNotificationFromName")
                            {
                                query_insert = "INSERT INTO ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") VALUES ('UI.EmailNotificationFromName',       3, 76, 4, 'YourFromEmailName', 'From Email Name. Default Value: YourFromEmailName')";
                            }
                            else
                            {
                                continue;
                            }

                            try 
                            {
                                DbManager.ExecuteInsert(query_insert);

                                Log("Insert new " + setting + " setting in ISETTINGS", ErrorSeverityLevel.Information);
                            } 
						    catch (Exception e) 
                            {
							    Log("Could not add setting in ISETTING :", ErrorSeverityLevel.Information);
                                Log(query_insert, ErrorSeverityLevel.Information);
                                Log(e);
							    throw new AxiumDBUpgradeWarningException(e);
						    }
                        }
                    }
                }
         
        }

        [VersionUpgrade.Order(1189)]
        private void DeletePatientEmailSettings()
        {
            
                // Removes up to five ISETTING keys that exist, each checked by its own COUNT. It
                // then updates the Description of UI.EmailNotificationBody. That final UPDATE is
                // outside the loop and has no guard; with no such row, it changes zero rows. This
                // step runs at Order 1189, after InsertPatientEmailSettings at 1144, which inserts
                // that key.
                if (TableExists("ISETTING"))
                {
                    var settingsKeys = new List<string> {
                    "Security.PatientsCanSendEmail",
                    "UI.PatientSendEmailSubject",
                    "UI.PatientSendEmailBody",
                    "UI.PatientEmailFromEmail",
                    "UI.PatientEmailFromName"
                };

                    foreach (var setting in settingsKeys)
                    {
                        string query = "select count(1) from ISETTING where \"Key\" = '" + setting + "'";
                        string res = (string)(DbManager.ExecuteQueryForResult(query));
                        int m_res = res == string.Empty ? 0 : Convert.ToInt32(res);

                        if (m_res > 0)
                        {
                            // Each delete uses the exact key text, so only rows with that key are
                            // removed.
                            string query_delete = "delete from ISETTING where \"Key\"= '" + setting + "'";

                            try 
                            {
                                DbManager.ExecuteDelete(query_delete);

                                Log("Temporal internal function. Remove " + setting + " setting in ISETTINGS", ErrorSeverityLevel.Information);
                            } 
						    catch (Exception e) 
                            {
							    Log("Could not delete temporaly setting in ISETTING :", ErrorSeverityLevel.Information);
                                Log(query_delete, ErrorSeverityLevel.Information);
                                Log(e);
							    // A failed delete is logged with its SQL and rethrown as a
							    // warning, which ends the loop; the final Description update is
							    // then not run.
							    throw new AxiumDBUpgradeWarningException(e);
						    }
                        }
                    }

                    DbManager.ExecuteUpdate( @"UPDATE ISETTING SET ""Description"" = 'Email Notification Body Text. Default value: You have received a new message from a patient. <br/><br/>Please login to axiUm to view' WHERE ""Key"" = 'UI.EmailNotificationBody' ");
                }
            
        }

           [VersionUpgrade.Order(1226)]
        private void AddDeletePerioExamColumnUsers()
        {
            try
            {
                // USERS triggers are disabled while USERS and USERSHIS are altered. They are
                // enabled again after createusershis.sql has been rerun, or when anything before
                // that point throws.
                var ls = DisableTriggers("USERS");
                try
                {
                    // Adds DeletePerioExam to USERS and then to USERSHIS with no TableHasColumn
                    // guard. The result of each ExecuteAlterTable call only decides whether its
                    // log line is written.
                    var tableHelper = new TableHelper(DbManager, "USERS", TableSpace.Grow, false);
                    tableHelper.AddColumn("DeletePerioExam", "NUMBER(5)", "Delete perio exams? (0=No, 1=Unapproved, 2 = Closed, 3=All (Accessible))");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add DeletePerioExam field in USERS table", ErrorSeverityLevel.Information);
                    }

                    var tableHelperHis = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow, false);
                    tableHelperHis.AddColumn("DeletePerioExam", "NUMBER(5)", "Delete perio exams? (0=No, 1=Unapproved, 2 = Closed, 3=All (Accessible))");

                    bool isTableCreatedHis = tableHelperHis.ExecuteAlterTable();

                    if (isTableCreatedHis)
                    {
                        Log("Add DeletePerioExam field in USERSHIS table", ErrorSeverityLevel.Information);
                    }

                    Log("Execute script: createusershis.sql", ErrorSeverityLevel.Information);
                    // The script runs inside the inner try, so it runs while the triggers listed
                    // in ls are still disabled, and the finally block re-enables them right after
                    // it.
                    DbManager.ExecuteScript(GetScriptPath("createusershis.sql"), false);
                }
                finally
                {
                    EnableTriggers(ls);
                }


            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only the error exception type is caught here. The inner finally has already
                // re-enabled the triggers before this catch runs.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }



        [VersionUpgrade.Order(1261)]
        private void AddPtErxRequiresSyncColumn()
        {
            try
            {
                // Adds RequiresSync to PTERX with no existence check before it; the bool from
                // ExecuteAlterTable only decides whether the log line is written.
                var tableHelper = new TableHelper(DbManager, "PTERX", TableSpace.Grow, false);
                tableHelper.AddColumn("RequiresSync", "NUMBER(5)", "Does this patient require a sync w Rcopia? (0=No, 1=Yes)");

                bool isTableCreated = tableHelper.ExecuteAlterTable();

                if (isTableCreated)
                {
                    Log("Add RequiresSync field in PTERX table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1280)]
        private void AddDelUserDelDateColumnsToPTPerio()
        {
            // Behind the DELETE_MISORDERED_DELUSER_COL2 marker, DelUser and DelDate are first
            // dropped from PTPERHIS. This block sits outside any try and before the triggers are
            // disabled. The columns are then added back on PTPERIO and PTPERHIS with DelDate
            // first. Oracle appends added columns at the end, so both tables end with DelDate
            // followed by DelUser.
            if (!ScriptHasBeenExecuted(RunOnceScripts.DELETE_MISORDERED_DELUSER_COL2))
            {
                var tableHelper = new TableHelper(DbManager, "PTPERHIS", TableSpace.Grow, false);
                tableHelper.DropColumn("DelUser");
                tableHelper.DropColumn("DelDate");
                if (tableHelper.ExecuteAlterTable()) Log("drop DelDate, DelUser field in PTPERIO table", ErrorSeverityLevel.Information);
                // The marker is written after ExecuteAlterTable whether that call returned true or
                // false. Once this line is reached, the drop is not tried again.
                ScriptExecutedSuccessfully(RunOnceScripts.DELETE_MISORDERED_DELUSER_COL2);
            }

            // PTPERIO triggers are disabled while the table is altered. They are enabled again
            // at the end of the method, also when an exception was thrown.
            List<string> triggersDisabled = DisableTriggers("PTPERIO");
            try
            {
                try
                {
                    // PTPERIO and PTPERHIS are altered in separate try blocks, and each catches
                    // only the error type. If the first fails, PTPERHIS is never touched, and the
                    // finally block still re-enables PTPERIO's triggers.
                    var tableHelper = new TableHelper(DbManager, "PTPERIO", TableSpace.Grow, false);
                    tableHelper.AddColumn("DelDate", "DATE", "Date when the Perio was deleted");
                    tableHelper.AddColumn("DelUser", "NUMBER(10,0)", "User that deleted the perio");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add DelDate, DelUser field in PTPERIO table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }

                try
                {
                    var tableHelper = new TableHelper(DbManager, "PTPERHIS", TableSpace.Grow, false);
                    tableHelper.AddColumn("DelDate", "DATE", "Date when the Perio was deleted");
                    tableHelper.AddColumn("DelUser", "NUMBER(10,0)", "User that deleted the perio");

                    bool isTableCreated = tableHelper.ExecuteAlterTable();

                    if (isTableCreated)
                    {
                        Log("Add DelDate, DelUser field in PTPERHIS  table", ErrorSeverityLevel.Information);
                    }
                }
                catch (AxiumDBUpgradeErrorException e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }

                try
                {
                    Log("Execute script: createptperhis.sql", ErrorSeverityLevel.Information);
                    // createptperhis.sql runs after both tables have their new columns and while
                    // PTPERIO's triggers are still disabled. Any exception type from it becomes an
                    // error.
                    DbManager.ExecuteScript(GetScriptPath("createptperhis.sql"), false);
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
            finally
            {
                // Only the triggers that DisableTriggers returned for PTPERIO are handed back
                // here; PTPERHIS's triggers were not disabled by this method.
                EnableTriggers(triggersDisabled);
            }
        }



        /// <summary>
        /// Runs createptperhis.sql again, at a later Order value than the column step and with no
        /// trigger disabling. Failures of every type are logged and rethrown as errors.
        /// </summary>
        [VersionUpgrade.Order(1345)]
        private void UpdatePTPERIOTrigger()
        {
            try
            {
                Log("Execute script: createptperhis.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("createptperhis.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Runs createusershis.sql, then createprodhis.sql. A failure in the first keeps the second
        /// from running; both are logged and rethrown as errors.
        /// </summary>
        [VersionUpgrade.Order(1363)]
        private void UpdateUSERTrigger()
        {
            try
            {
                Log("Execute script: createusershis.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("createusershis.sql"), false);

                Log("Execute script: createprodhis.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("createprodhis.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1383)]
        private void eRxSyncPracticeInidef()
        {
            try
            {
                // Adds INIDEF 1030 only for the US country setting. The INSERT has no column list,
                // so its twelve values follow INIDEF's column order. string.Format gets no
                // arguments, and the text contains no braces, so it passes through unchanged. No
                // existence check comes first, and every exception is wrapped as an error without
                // being logged here.
                if (IsCountry(Country.US))
                {
                    Log("Adding INIDEF for eRx Sync Practice", ErrorSeverityLevel.Information);
                    DbManager.ExecuteInsert(string.Format("INSERT INTO INIDEF VALUES (1030,'EHR','Prescriptions','eRxSyncPractice',0,'Prompt to sync all patients after eRx notifications are consumed','0 - No'||CHR(13)||CHR(10)||'1 - Yes','0','Set Manually','','','')"));
                }
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        
        [VersionUpgrade.Order(1402)]
        private void AddInfoProcColumn()
        {
            try
            {
                // Adds SendFirstColAsParam to INFOPROC; only the error exception type is caught,
                // logged and wrapped again.
                var tableHelper = new TableHelper(DbManager, "INFOPROC", TableSpace.Static, false);
                tableHelper.AddColumn("SendFirstColAsParam", "NUMBER(5)", "Send the first column of the Info Manager column as a parameter to the procedure? (0=No, 1=Yes)");

                bool isTableCreated = tableHelper.ExecuteAlterTable();

                if (isTableCreated)
                {
                    Log("Add SendFirstColAsParam field in PTERX table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Same positional twelve-value INIDEF insert as the 1030 step, here for 1031, with no
        /// country condition and no existence check.
        /// </summary>
        [VersionUpgrade.Order(1421)]
        private void SchedulerExcludeReqTimeInidef()
        {
            try
            {
                Log("Adding INIDEF for Scheduler Expert to exclude requested items", ErrorSeverityLevel.Information);
                DbManager.ExecuteInsert(string.Format("INSERT INTO INIDEF VALUES (1031,'Scheduler','ApptExpert','ExcludeRequestedItems',0,'Factor in appointment requests when searching for open times in the Appointment Expert','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Appointment Expert Options','Exclude requested items','','')"));
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1437)]
        private void CreateMaintRecentTable()
        {
            try
            {
                // Creates MAINTRECENT, or brings it in line, with User as the only key column, so
                // each user has at most one row holding the comma-separated list.
                var tableHelper = new TableHelper(DbManager, "MAINTRECENT", TableSpace.Medium, false);

                tableHelper.AddPKColumn("User", "NUMBER(10)", "User Id of entry user, ptr to USERS.User", "PK");
                tableHelper.AddColumn("RecentActivityIds", "VARCHAR2(255 CHAR)", "Recent used Maintenance Dialogs IDs separated by commas");

                bool isTableCreated = tableHelper.ExecuteCreateOrAlterTable("Maintenance recent activity dialogs for given user");

                if (isTableCreated)
                {
                    Log("Create MAINTRECENT table", ErrorSeverityLevel.Information);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        [VersionUpgrade.Order(1460)]
        private void UpdateSafeComINIDEF()
        {
            try
            {
                Log("Updating SafeCom INIDEFs", ErrorSeverityLevel.Information);
                // Replaces the whole Values text of INIDEF 241, 453 and 625. In this ordinary C#
                // string, a doubled backslash becomes one backslash, and each \r\n escape becomes
                // a real carriage return and line feed. So entries are split partly by those
                // characters and partly by SQL CHR(13)||CHR(10), and both store the same pair. The
                // steps at Order 1659 and 1701 overwrite these same rows, so whichever runs last
                // decides the stored text.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = 'c:\\emago\\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\\vixwin\\vixwin.exe - Denoptix DDE mode,\r\nc:\\vixwin\\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\\sidexis\\sidexis.exe - Siemens,\r\nc:\\dolphin\\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\\planmeca\\dimaxis\\dxstart - PlanMeca,\r\ncdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,\r\nc:\\vistadent\\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,\r\ninstrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,\r\nc:\\imagefx\\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\\mediadent\\mediadent.exe - MediaDent,\r\nc:\\triton\\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\\tw\\tw.exe - Kodak(Trophy),\r\nc:\\dexis\\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\\iCat\\Vision.exe - iCATVision Viewing,\r\nc:\\iCat\\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\\fp32\\fp32.exe - Florida Probe,\r\nEBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,\r\nINFINITT:http://{URL address} - Infinitt PACS Viewer,\r\nINFINITT:\"C:\\Program Files\\Internet Explorer\\iexplore.exe\" http://{URL address} - Infinitt PACS Viewer,\r\nc:\\dentigate\\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),\r\nAYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,\r\nc:\\XDRClient\\Bin\\XDR.exe - XDR Radiology,\r\nC:\\Program Files (x86)\\Ortho Insight 3D Viewer\\OI3DFull.exe - MotionView/Ortho Insight 3D\r\nC:\\Program Files\\Apteryx\\XrayVision DCV\\XrayVisionDCV.exe - Apteryx (CBCT)\r\nC:\\Xelis Dental\\Bin-w32\\XelisDental.exe - Xelis Dental\r\nC:\\Program Files (x86)\\Henry Schein Canada\\SafeCom Image\\SafeComImage.exe OR ImaginIT.exe - SafeCom Imaging' WHERE \"Inidef\" IN (241, 453, 625) ");
                // The verbatim string keeps its line break between the SET and WHERE clauses; SQL
                // treats it as whitespace.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan, Romexis and SafeCom integration only.' 
                                    WHERE ""Inidef""  IN (492, 493, 630) ");
                // The second description update targets 538, 539 and 631, a different set of rows
                // from the one above.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by MediaDent, Triton, Kodak, Dexis, iCAT, EBM Export, XDR Radiology and SafeCom integration only.' 
                                    WHERE ""Inidef""  IN (538, 539, 631) ");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(1499)]
        private void AlterINDICATTable()
        {
            try
            {
                // Adds NeedAdditionalParams to INDICAT. Unlike most column steps, every exception
                // type is caught here, logged and rethrown as an error.
                var tableHelper = new TableHelper(DbManager, "INDICAT", TableSpace.Static, false);
                tableHelper.AddColumn("NeedAdditionalParams", "NUMBER(5)", "For indicating additional input data parameters needed for the controllable events (0 = No, 1 = Yes).");

                bool isTableCreated = tableHelper.ExecuteAlterTable();

                if (isTableCreated)
                {
                    Log("Alter INDICAT table", ErrorSeverityLevel.Information);
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1520)]
        private void RecompilePSRPackage()
        {
            try
            {
                // PSR_pkg compiles when the country is not Dutch, or when the package already
                // exists. DPSI_pkg compiles when the country is Dutch, or when it already exists.
                // So a non-Dutch database without DPSI_pkg gets only PSR_pkg, a Dutch one without
                // PSR_pkg gets only DPSI_pkg, and a Dutch one that already has PSR_pkg gets both.
                if (!IsCountry(Country.Dutch) || PackageExists("PSR_pkg"))
                {
                    Log("Compiling package: PSR_pkg", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("PSR_pkg.sql"), false);
                }
                
                if (IsCountry(Country.Dutch) || PackageExists("DPSI_pkg"))
                {
                    Log("Compiling package: DPSI_pkg", ErrorSeverityLevel.Information);
                    DbManager.ExecuteScript(GetScriptPath("DPSI_pkg.sql"), false);
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(1546)]
        private void DeleteINIDEFApprovalCriteria()
        {
            Log("Remove Approval Criteria INIDEFs", ErrorSeverityLevel.Information);
            // Each DELETE requires both the number and the exact Key text, so a row that has one
            // of these numbers but a different Key is kept. The log line sits before the try;
            // failures are logged and turned into warnings.
            try
            {
                DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1026 AND \"Key\" = 'Approval criteria- item'");
                DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1027 AND \"Key\" = 'Approval criteria- user'");
                DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1028 AND \"Key\" = 'Approval criteria- date'");
                DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1029 AND \"Key\" = 'Approval criteria- type'");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(1569)]
        private void DutchPPSPackage()
        {
            // Runs for Dutch databases only, with no try block, so a failing script leaves the
            // method as raised.
            if (IsCountry(Country.Dutch))
            {
                Log("Compiling package: PPS_pkg", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("PPS_pkg.sql"), false);
            }
        }

        [VersionUpgrade.Order(1579)]
        private void ChangeAxiumApiErrLogErrorVarcharToClob()
        {
            try
            {
                // Converts the Error column to CLOB by way of a temporary column, FOO, because
                // Oracle does not change a VARCHAR2 column to CLOB with a plain MODIFY. The marker
                // is set whenever the Error column was found, even if adding FOO returned false.
                // When the table or the column is missing, nothing runs and the marker stays
                // unset, so the check is made again on the next run.
                if (!ScriptHasBeenExecuted(RunOnceScripts.ERR_LOG_VARCHAR_TO_CLOB707))
                {
                    if (TableExists("AXIUM_API_ERR_LOG"))
                    {
                        if (TableHasColumn("AXIUM_API_ERR_LOG", "Error"))
                        {
                            var tableHelper = new TableHelper(DbManager, "AXIUM_API_ERR_LOG", TableSpace.Static, false);
                            tableHelper.AddColumn("FOO", "CLOB", "Error Message");
                            bool addedFooColumn = tableHelper.ExecuteAlterTable();

                            if (addedFooColumn)
                            {
                                // Copies every row's text into FOO before the drop, so no values
                                // are lost when Error goes.
                                DbManager.ExecuteUpdate("UPDATE AXIUM_API_ERR_LOG SET \"FOO\" = \"Error\"");

                                tableHelper.DropColumn("Error"); //Drop the varchar Error field
                                // Quoted Oracle names are case sensitive, so the new column ERROR
                                // has a different name from the dropped Error. ERROR is also the
                                // name AddAxiumApiErrLogTable creates and FixErroLogFieldOrder
                                // selects.
                                tableHelper.RenameColumn("FOO", "ERROR"); //Rename the FOO column back to Error.

                                // The drop and the rename queued on the same helper are applied by
                                // this one call; its result only decides whether the log line is
                                // written.
                                bool isTableAltered = tableHelper.ExecuteAlterTable();
                                if (isTableAltered)
                                {
                                    Log("Update AXIUM_API_ERR_LOG Error from varchar to ERROR clob", ErrorSeverityLevel.Information);
                                }
                            }
                            ScriptExecutedSuccessfully(RunOnceScripts.ERR_LOG_VARCHAR_TO_CLOB707);
                        }
                    }
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [VersionUpgrade.Order(1623)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                // Runs CCDA_CFG_PKG.sql. Only the one exception type named in the catch is logged
                // and turned into a warning.
                Log("Execute script: CCDA_CFG_PKG.sql", ErrorSeverityLevel.Information);
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(1639)]
        private void INIDEFsFor3rdPartyIntegration()
        {
            try
            {
                // Adds INIDEF 1032, 1033 and 1034, one per interfaced app slot, as positional
                // twelve-value inserts with no existence check. The first failure stops the rest
                // and is wrapped as an error.
                Log("Adding INIDEFs for Client Identifier", ErrorSeverityLevel.Information);
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1032,'Other','InterfacedApp1','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1033,'Other','InterfacedApp2','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1034,'Other','InterfacedApp3','ClientIdentifier',1,'Unique identifier uses by 3rd party to identify the calling client (axiUm in this case) if applicable.','','','Set manually.','','','')");
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1659)]
        private void UpdateINIDEFsForMeamedica()
        {
            try
            {
                Log("Updating INIDEFs for Meamedica", ErrorSeverityLevel.Information);
                // Overwrites the Values text of the same rows as UpdateSafeComINIDEF with a new
                // full list. In this verbatim literal, backslashes are literal and a doubled
                // double quote stands for one double quote. The real line breaks are sent as they
                // appear in the source file, alongside the CHR(13)||CHR(10) pairs.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = 
'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,
c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,
c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,
cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,
c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,
instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,
c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,
c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),
c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,
c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,
EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
INFINITT:http://{URL address} - Infinitt PACS Viewer,
INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),
AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,
c:\XDRClient\Bin\XDR.exe - XDR Radiology,
C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D,
C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT),
C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental,
C:\Program Files (x86)\Henry Schein Canada\SafeCom Image\SafeComImage.exe OR ImaginIT.exe - SafeCom Imaging,
{Meamedica Folder}\WindowsDental.exe - Meamedica' 
WHERE ""Inidef"" IN (241, 453, 625) ");
                // Widens the description of 492, 493 and 630 only; rows 538, 539 and 631 keep the
                // text set at Order 1460.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan, Romexis, SafeCom and Meamedica integration only.' 
                                    WHERE ""Inidef""  IN (492, 493, 630) ");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(1701)]
        private void UpdateINIDEFsFoeACTARVC()
        {
            try
            {
                Log("Updating INIDEFs for GALRIRIA RVC", ErrorSeverityLevel.Information);
                // Writes the same three rows again, using the list from the Order 1659 step with
                // two entries added at the end. Since each of the three steps replaces the whole
                // text, the one that runs last decides the stored value. The descriptions are not
                // changed here.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = 
'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,
c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,
c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,
cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,
c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,
instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,
c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,
c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),
c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,
c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,
EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
INFINITT:http://{URL address} - Infinitt PACS Viewer,
INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),
AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,
c:\XDRClient\Bin\XDR.exe - XDR Radiology,
C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D,
C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT),
C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental,
C:\Program Files (x86)\Henry Schein Canada\SafeCom Image\SafeComImage.exe OR ImaginIT.exe - SafeCom Imaging,
{Meamedica Folder}\WindowsDental.exe - Meamedica,
RVCCI^C:\Program Files(x86)\Microsoft\Edge\Application\msedge.exe^http://{URL address} - Clinical Insight,
ca60host.cahost - Clinical Assistant' 
WHERE ""Inidef"" IN (241, 453, 625) ");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(1742)]
        private void INIDEFsForRVCIntegration()
        {
            try
            {
                Log("Adding INIDEFs for ServiceUrl", ErrorSeverityLevel.Information);
                // Adds six positional INIDEF rows, numbered 1035 to 1040: a ServiceUrl and a
                // CmdLineArgs entry for each of the three interfaced app slots. The first failure
                // stops the rest and is wrapped as an error.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1035,'Other','InterfacedApp1','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1036,'Other','InterfacedApp2','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1037,'Other','InterfacedApp3','ServiceUrl',1,'The Url of the server if applicable.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1038,'Other','InterfacedApp1','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1039,'Other','InterfacedApp2','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1040,'Other','InterfacedApp3','CmdLineArgs',1,'Command line arguments passed to the value of Execute.','','','Set manually.','','','')");
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1771)]
        private void FixErroLogFieldOrder()
        {
            try
            {
                // Rebuilds AXIUM_API_ERR_LOG so its columns run Id, AxiumApiLogId, DateTime,
                // Application, ERROR, behind the FIX_ERRLOG_FIELDORDER marker. With rows present,
                // the old table is kept as AXIUM_API_ERR_LOG_TMP, its rows are copied into the new
                // table, and it is then dropped. With no rows, the table is simply dropped and
                // created again. The marker is written last, so a failure anywhere leaves it
                // unset.
                if (!ScriptHasBeenExecuted(RunOnceScripts.FIX_ERRLOG_FIELDORDER))
                {
                    string countRecordsInErrorLog = "select count(1) from AXIUM_API_ERR_LOG";
                    string countRecordsInErrorLogResult = (string)(DbManager.ExecuteQueryForResult(countRecordsInErrorLog));
                    // An empty result becomes 0; any other text goes to Convert.ToInt32, so "12"
                    // gives 12 and takes the copy path, while "0" drops the table outright.
                    int recordsFound = countRecordsInErrorLogResult == string.Empty ? 0 : Convert.ToInt32(countRecordsInErrorLogResult);

                    //Here we just worry about the column order, not it's type.
                    //If the table has a Clob ERROR field, it's fine to recreate it and copy the data over to match the order of the primary key constraint and have the Error at the end.
                    if (recordsFound>0)
                    {
                        if (IndexExists("AXIUM_API_ERR_LOG_PRIMARY")) 
                        {
                            // Oracle keeps constraint names when a table is renamed, and
                            // constraint names must be unique within a schema. So the old primary
                            // key is dropped before the rename, and it no longer holds that name
                            // when the new table is built. The test for it is IndexExists with the
                            // same name as the constraint.
                            DbManager.ExecuteNonQuery("ALTER TABLE AXIUM_API_ERR_LOG DROP CONSTRAINT AXIUM_API_ERR_LOG_PRIMARY");
                        }
                        DbManager.ExecuteNonQuery("ALTER TABLE AXIUM_API_ERR_LOG RENAME TO AXIUM_API_ERR_LOG_TMP");
                    }
                    else
                    {
                        DbManager.ExecuteNonQuery("DROP TABLE AXIUM_API_ERR_LOG");
                    }

                    // Application is now added before ERROR, the reverse of the order used in
                    // AddAxiumApiErrLogTable.
                    var tableHelper = new TableHelper(DbManager, "AXIUM_API_ERR_LOG", TableSpace.Medium, false);
                    tableHelper.AddPKColumn("Id", "NUMBER(10)", "Primary key sequence field", "Primary");
                    tableHelper.AddColumn("AxiumApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG entry during this error");
                    tableHelper.AddColumn("DateTime", "DATE", "Date and time of the error");
                    tableHelper.AddColumn("Application", "VARCHAR2(255 CHAR)", "Indicates if it came from queue-processor, public-api, or job-utils");
                    tableHelper.AddColumn("ERROR", "CLOB", "Error Message");

                    //This create the table properly if it doesn't exist.
                    tableHelper.ExecuteCreateOrAlterTable("Table for storing Error log messages");

                    if (recordsFound > 0)
                    {
                        const string TABLE_NAME = "AXIUM_API_ERR_LOG_TMP";
                        const string SQL = @"SELECT column_name FROM user_tab_columns
                           WHERE table_name = '{0}' and table_name NOT IN (SELECT view_name FROM user_views ) and data_type = 'NUMBER'";

                        // Same NULL-to-zero pass as in splitPtLetter, this time over
                        // AXIUM_API_ERR_LOG_TMP's NUMBER columns, before the rows are copied.
                        System.Data.DataSet dataset = DbManager.ExecuteQuery(string.Format(SQL, TABLE_NAME));

                        foreach (System.Data.DataRow row in dataset.Tables[0].Rows)
                        {
                            string columnName = (string)row["column_name"];
                            DbManager.ExecuteNonQuery(string.Format("UPDATE {0} SET \"{1}\" = 0 WHERE \"{1}\" IS NULL", TABLE_NAME, columnName));
                        }
                        // The copy names its source columns but not its targets, so values land by
                        // position. The select order matches the order in which columns were added
                        // to tableHelper above. The temporary table is dropped only after the
                        // insert has succeeded.
                        string query = "INSERT INTO AXIUM_API_ERR_LOG (SELECT \"Id\", \"AxiumApiLogId\", \"DateTime\", \"Application\", \"ERROR\" FROM AXIUM_API_ERR_LOG_TMP)";
                        DbManager.ExecuteNonQuery(query);
                        DbManager.ExecuteNonQuery("DROP TABLE AXIUM_API_ERR_LOG_TMP");
                    }
                    Log("Changed to ensure fields in AXIUM_API_ERR_LOG table are in the right order ", ErrorSeverityLevel.Information);
                    ScriptExecutedSuccessfully(RunOnceScripts.FIX_ERRLOG_FIELDORDER);
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1841)]
        private void INIDEFForCDTalberel()
        {
            try
            {
                Log("Adding INIDEF for CDTalberel", ErrorSeverityLevel.Information);
                // Adds INIDEF 1043 as a positional twelve-value insert, with no existence check;
                // any exception is wrapped as an error without being logged here.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1043,'EDI Claims','ITRANS','InsDoesNotSupportANBillingDr',1,'Comma separated list of carriers that do not support AlphaNumeric EDI#s (CA Only).','','','Set manually.','','','')");
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [VersionUpgrade.Order(1860)]
        private void ExecuteAllTriggers()
        {
            try
            {
                Log("Execute script for all triggers", ErrorSeverityLevel.Information);
                // Passes the inherited TriggerFilesList to ExecuteScriptList; any failure becomes
                // log-and-continue. This step and the next have the highest Order values in the
                // class.
                DbManager.ExecuteScriptList(TriggerFilesList);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(1877)]
        private void ExecuteWebTriggers()
        {
            try
            {
                Log("Execute script for all web applications", ErrorSeverityLevel.Information);
                // Same as ExecuteAllTriggers, but with the inherited TriggerWebAppFilesList;
                // failures of any type become log-and-continue.
                DbManager.ExecuteScriptList(TriggerWebAppFilesList);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        #endregion

    }
}
