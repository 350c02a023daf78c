/*
 * Applies one database upgrade step set, for version704, to an Oracle-style schema: it creates the
 * grid tables, adds columns, runs SQL scripts, builds an index, and seeds message strings and node
 * rows. Each step is a private method tagged with an Order number, and the steps run in that
 * numeric order. The order matters: for example, EF_GRID (107) is created before EF_QUESTIONGRID
 * (139), which references it. All steps share the inherited DbManager and Log. Schema and script
 * failures are rethrown as AxiumDBUpgradeErrorException. Data-seeding failures are rethrown as
 * AxiumDBUpgradeWarningException. Both seeding steps first obtain a fresh EF_AUDIT row from
 * GetAuditIdForUpgrade.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        #region Version Initialization

        /// <summary>
        /// Ties every step in this class to version704, so the upgrade framework knows which
        /// version these changes belong to.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version704; }
        }

        #endregion Version Initialization

        #region Create New Tables

        /// <summary>
        /// Creates the EF_GRID table
        /// </summary>
        [Order(107)]
        private void CreateEF_GRIDTable()
        {
            // Only AxiumDBUpgradeErrorException is caught below, so any other exception type
            // leaves this method without being logged or wrapped here.
            try
            {
                // The helper gathers the column definitions first; nothing reaches the database
                // until ExecuteCreateOrAlterTable runs at the end.
                TableHelper tableHelper = new TableHelper(DbManager, "EF_GRID", TableSpace.Grow, false);
                //columns
                tableHelper.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                tableHelper.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the Grid Type.");
                tableHelper.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the Grid Type.");
                tableHelper.AddColumn("DisplayMode", "NUMBER(5)", "Default display mode of the Grid (0 = Default mode, 1 = Transposed mode)");
                tableHelper.AddColumn("DynamicColumn", "NUMBER(5)", "Determines whether Dynamic Columns can be added by users.");
                tableHelper.AddColumn("DeleteColumn", "NUMBER(5)", "Determines whether Pre-defined columns can be deleted by users");
                tableHelper.AddColumn("ColumnHeaderTextChange", "NUMBER(5)", "Determines whether Pre-defined column header text can be changed by users. Pre-defined column names have to be unique within themselves.");
                tableHelper.AddColumn("MaxColumnCount", "NUMBER(10)", "Restricts the maxiumum number of columns (static and dynamic) that can be added to the grid. A default value of 0 means unlimited.");
                // The Audit column is a numeric key into EF_AUDIT, not a GUID like Id. This
                // matches the integer id that GetAuditIdForUpgrade returns.
                tableHelper.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this Grid configuration.", "EF_AUDIT", "AUDIT", "Id", false);

                //query and results
                if (tableHelper.ExecuteCreateOrAlterTable("Table for storing Grid Question Type data and settings"))
                {
                    // This message is written only when ExecuteCreateOrAlterTable returns true, so
                    // a false result passes silently.
                    Log("Create EF_GRID table");
                }

            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                // The caught exception becomes the inner exception of a new one of the same type,
                // after it has been logged.
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(139)]
        private void CreateEF_QUESTIONGRIDTable()
        {
            try
            {
                // The same create pattern as EF_GRID, but this table is a link table: each row
                // joins one question to one grid type.
                TableHelper tableHelper = new TableHelper(DbManager, "EF_QUESTIONGRID", TableSpace.Grow, false);
                //columns
                tableHelper.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                // QuestionId and GridId are CHAR(32) to match the GUID-based Id columns they
                // reference. GridId needs EF_GRID to exist already, which is why this step's Order
                // (139) is higher than 107.
                tableHelper.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question to apply the number scheme to.", "EF_QUESTION", "QTN", "Id", false);
                tableHelper.AddFKColumn("GridId", "CHAR(32 CHAR)", "Foreign key to EF_GRID.Id, the grid type to use.", "EF_GRID", "GRID", "Id", false);
                tableHelper.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this Grid configuration.", "EF_AUDIT", "AUDIT", "Id", false);

                //query and results
                if (tableHelper.ExecuteCreateOrAlterTable("Table for mapping the Grid Question Type to the Grid Question"))
                {
                    Log("Create EF_QUESTIONGRID table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }

        }
        #endregion  Create New Tables

        #region Inserting New Data


        /// <summary>Inserts Default records to EF_STRING_T table</summary>
        [Order(166)]
        private void InsertStandardEF_STRING_Ts()
        {
            // When EF_STRING_T is absent, the whole step is skipped, with only a verbose log line
            // and no exception.
            if (TableExists("EF_STRING_T"))
            {
                // The audit row is created before any existence check. So every run that finds the
                // table adds one EF_AUDIT row, even when every key already exists and no insert is
                // queued.
                int auditId = GetAuditIdForUpgrade();
                // Statements are collected first and executed afterwards in insertion order. This
                // keeps all the COUNT checks ahead of any writes.
                List<string> queries = new List<string>();

                // Each key is inserted only if no row with that key exists, so the step can rerun
                // without creating duplicates. A count that fails to parse comes back as 0 and
                // leads to an insert.
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'COLUMNNAME_EMPTY_CANNOTADD'") == 0)
                {
                    // The audit id is concatenated as a plain integer. Every seeded row is English
                    // ('ENG') and not deleted (0).
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('COLUMNNAME_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Pre-defined entry names cannot be empty.', 0, " + auditId + ")");
                }
                // This UPDATE is queued on every run. It rewrites the text only while it still
                // equals the old wording, so edited text is left alone. A row inserted just above
                // already carries the new wording, so the update matches nothing in that case.
                queries.Add("UPDATE EF_STRING_T SET \"Text\" = 'Pre-defined entry names cannot be empty.' WHERE \"Key\" = 'COLUMNNAME_EMPTY_CANNOTADD' AND \"Text\" = 'Cannot add empty column name.'");

                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'COLUMNNAME_EXISTS_CANNOTADD'") == 0)
                {
                    // Unlike the previous key, this key has only the insert and no matching text
                    // update.
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('COLUMNNAME_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This column name already exists, and cannot be added again.', 0, " + auditId + ")");
                }

                // New records
                // CHECKLIST_IN_GRID
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'CHECKLIST_IN_GRID'") == 0)
                {
                    // This message is tagged APPLICATION_EXCEPTION, while the keys that follow are
                    // tagged API_EXCEPTION.
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('CHECKLIST_IN_GRID','ENG', 'APPLICATION_EXCEPTION', 'Cannot update the list type on Checklist because it is used on a grid.', 0, " + auditId + ")");
                }

                // PATIENTDETAILS_NOTFOUND
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PATIENTDETAILS_NOTFOUND'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PATIENTDETAILS_NOTFOUND','ENG', 'API_EXCEPTION', 'Patient details cannot be found.', 0, " + auditId + ")");
                }

                // PATIENTCHART_NOTFOUND
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PATIENTCHART_NOTFOUND'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PATIENTCHART_NOTFOUND','ENG', 'API_EXCEPTION', 'Patient chart cannot be found.', 0, " + auditId + ")");
                }

                // REQUEST_HAS_UNEXPECTEDPARAMETER
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'REQUEST_HAS_UNEXPECTEDPARAMETER'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('REQUEST_HAS_UNEXPECTEDPARAMETER','ENG', 'API_EXCEPTION', 'The request contains unexpected parameter.', 0, " + auditId + ")");
                }
                
                // REQUEST_HAS_NOPARAMETER
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'REQUEST_HAS_NOPARAMETER'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('REQUEST_HAS_NOPARAMETER','ENG', 'API_EXCEPTION', 'The request must have at least one parameter.', 0, " + auditId + ")");
                }
                
                // REQUIRED_PARAMETER_MISSING
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'REQUIRED_PARAMETER_MISSING'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('REQUIRED_PARAMETER_MISSING','ENG', 'API_EXCEPTION', 'A required parameter is missing.', 0, " + auditId + ")");
                }
                
                // STARTDATE_CANNOTBELATERTHAN_CURRENTDATE
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'STARTDATE_CANNOTBELATERTHAN_CURRENTDATE'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('STARTDATE_CANNOTBELATERTHAN_CURRENTDATE','ENG', 'API_EXCEPTION', 'Start date cannot be later than current date.', 0, " + auditId + ")");
                }
                
                // PARAMETERVALUE_ISINVALID
                if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PARAMETERVALUE_ISINVALID'") == 0)
                {
                    queries.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PARAMETERVALUE_ISINVALID','ENG', 'API_EXCEPTION', 'Parameter value is invalid.', 0, " + auditId + ")");
                }

                // Run ALL the queries
                foreach (string query in queries)
                {
                    try
                    {
                        // Updates also go through ExecuteInsert, since the queue mixes INSERT and
                        // UPDATE statements.
                        DbManager.ExecuteInsert(query);
                    }
                    catch (Exception exc)
                    {
                        // The first failing statement stops the loop. Statements already executed
                        // are not undone here, and the ones still queued are never run.
                        Log("Could not insert EF_STRING_T :");
                        Log(query);
                        Log(exc);
                        // This is a warning rather than an error, unlike the schema steps, which
                        // throw AxiumDBUpgradeErrorException.
                        throw new AxiumDBUpgradeWarningException(exc);
                    }
                }

                // Logged whenever the loop completes, even if only the no-op update ran.
                Log("Inserted default EF_STRING_T records");
            }
            else
            {
                Log("Table EF_STRING_T does not exist", ErrorSeverityLevel.VERBOSE);
            }
        }

        /// <summary>
        /// Adds one EF_AUDIT row stamped with SYSDATE and the configured overnight user, and
        /// returns that row's id for the seeded rows' Audit column.
        /// </summary>
        private int GetAuditIdForUpgrade()
        {
            // Assigned only inside the try. The catch always throws, so the return below is
            // reached only with a value.
            int auditId;
            // Starts empty so the catch can always log it. If the AXIUMOPT read fails first, the
            // logged query is an empty string.
            string insertQuery = string.Empty;
            try
            {
                int overnightUser = 0;
                // If the option value is missing or not an integer, TryParse leaves 0, and the
                // audit row is written with UserId 0.
                int.TryParse(DbManager.ExecuteQueryForResult("select \"OvernightUser\" from AXIUMOPT"), out overnightUser);
                // The HashValue is the literal 'EF_STRING_T' even when the EF_NODE step calls this
                // method.
                insertQuery = "INSERT INTO EF_AUDIT (\"AuditTimeStamp\", \"CallingApplication\", \"UserId\", \"StationId\", \"HashValue\") VALUES (SYSDATE, 0," + overnightUser + ", 0, 'EF_STRING_T')";
                // The integer returned by ExecuteNonQuery, with "Id" passed as the column, is used
                // as the new audit id.
                auditId = DbManager.ExecuteNonQuery(insertQuery, "Id");
            }
            catch (Exception exc)
            {
                Log("Could not insert into EF_AUDIT :");
                Log(insertQuery);
                Log(exc);
                throw new AxiumDBUpgradeWarningException(exc);
            }
            return auditId;
        }

        /// <summary>Inserts Default records to EF_NODE table</summary>
        [Order(266)]
        private void InsertDefault_EF_NODE()
        {
            if (TableExists("EF_NODE"))
            {
                // As with EF_STRING_T, an audit row is created whenever the table exists, whether
                // or not a node is missing.
                int auditId = GetAuditIdForUpgrade();
                List<string> queries = new List<string>();

                // Static Grid Node
                if (!ExistsNodeType("Static Grid Node"))
                {
                    // ToString("N") gives 32 hex digits with no hyphens, upper-cased here. This
                    // produces the same 32-character GUID style used by the CHAR(32) keys
                    // elsewhere in this class.
                    queries.Add("INSERT INTO EF_NODE (\"Id\", \"Name\", \"Description\", \"Repeated\", \"Inactive\", \"Audit\") VALUES ('" + Guid.NewGuid().ToString("N").ToUpper() + "','Static Grid Node', 'Static Grid Node', 0, 0, " + auditId + ")");
                }
                // Dynamic Grid Node
                if (!ExistsNodeType("Dynamic Grid Node"))
                {
                    // The two seeded nodes differ only in name and Repeated: 1 for the dynamic
                    // grid node, 0 for the static one.
                    queries.Add("INSERT INTO EF_NODE (\"Id\", \"Name\", \"Description\", \"Repeated\", \"Inactive\", \"Audit\") VALUES ('" + Guid.NewGuid().ToString("N").ToUpper() + "','Dynamic Grid Node', 'Dynamic Grid Node', 1, 0, " + auditId + ")");
                }
                
                // Run ALL the queries
                foreach (string query in queries)
                {
                    try
                    {
                        DbManager.ExecuteInsert(query);
                    }
                    catch (Exception exc)
                    {
                        // Same stop-on-first-failure behaviour as the string step: later queued
                        // inserts are not attempted.
                        Log("Could not insert into EF_NODE :");
                        Log(query);
                        Log(exc);
                        throw new AxiumDBUpgradeWarningException(exc);
                    }
                }
                Log("Inserted default EF_NODE records");
                // Returning here keeps the "does not exist" message at the end from being logged
                // after a successful run.
                return;
            }
            Log("Table EF_NODE does not exist", ErrorSeverityLevel.VERBOSE);
        }

        /// <summary>
        /// Despite the parameter's name, this accepts any node name. A null name is treated as
        /// empty.
        /// </summary>
        private bool ExistsNodeType(string staticGridNode)
        {
            int count;
            // Single quotes are doubled so the name stays inside the SQL literal; for example,
            // Node's becomes 'Node''s'.
            string strQry = "SELECT COUNT(1) FROM EF_NODE WHERE \"Name\" = '" + (staticGridNode ?? string.Empty).Replace("'", "''") + "'";
            // An unparsable result leaves count at 0, so the method reports false and the caller
            // inserts the node.
            int.TryParse(DbManager.ExecuteQueryForResult(strQry), out count);
            return count > 0;
        }

        #endregion Inserting New Data

        #region Miscellaneous

        /// <summary>
        /// Returns the first value of a COUNT-style query as an int, or 0 when the result does not
        /// parse as one. The string-seeding step relies on that 0 to decide on an insert.
        /// </summary>
        private int GetRowCount(string query)
        {
            int rowCount;
            int.TryParse(DbManager.ExecuteQueryForResult(query), out rowCount);
            return rowCount;
        }
        #endregion Miscellaneous

        #region Altered Tables
        /// <summary>
        /// Alter NOTES2 Table. Add new column(s).
        /// </summary>
        [Order(319)]
        private void AlterNotes2()
        {
            // Unlike the table-creation steps, the column-adding steps catch every exception type,
            // log it, and wrap it as an upgrade error.
            try
            {
                // NOTES2 and the other altered tables use TableSpace.High, while the new grid
                // tables use TableSpace.Grow.
                TableHelper tableHelper = new TableHelper(DbManager, "NOTES2", TableSpace.High, false);
                // columns
                tableHelper.AddColumn("RTFTEXT", "CLOB", "Free RTF text area for the body of the note.");

                // The description argument labels the new column. The log line below appears only
                // when the helper reports true.
                if (tableHelper.ExecuteCreateOrAlterTable("New RTFTEXT column"))
                {
                    Log("Update NOTES2 table");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Alter COMMENT2 Table. Add new column(s).
        /// </summary>
        [Order(338)]
        private void AlterComments2()
        {
            try
            {
                // Adds the same RTFDESCRIPTION CLOB as COMMENTH below, so both comment tables gain
                // a matching RTF field.
                TableHelper tableHelper = new TableHelper(DbManager, "COMMENT2", TableSpace.High, false);

                // columns
                tableHelper.AddColumn("RTFDESCRIPTION", "CLOB", "Free RTF text area to enter the text of the note code.");

                if (tableHelper.ExecuteCreateOrAlterTable("New RTFDESCRIPTION column"))
                {
                    Log("Update COMMENT2 table");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Alter COMMENTH Table. Add new column(s).
        /// </summary>
        [Order(357)]
        private void AlterCommentH2()
        {
            try
            {
                // This column is added at Order 357, before the createcommenth.sql script runs at
                // 447.
                TableHelper tableHelper = new TableHelper(DbManager, "COMMENTH", TableSpace.High, false);

                // columns
                tableHelper.AddColumn("RTFDESCRIPTION", "CLOB", "Free RTF text area to enter the text of the note code.");

                if (tableHelper.ExecuteCreateOrAlterTable("New RTFDESCRIPTION column"))
                {
                    Log("Update COMMENTH table");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Alter PTLETTER Table. Add new column(s).
        /// </summary>
        [Order(376)]
        private void AlterPTLETTER()
        {
            try
            {
                // PTLETTER and CONTRACT both gain the same AddDateTime DATE column, in separate
                // steps.
                TableHelper tableHelper = new TableHelper(DbManager, "PTLETTER", TableSpace.High, false);

                // columns
                tableHelper.AddColumn("AddDateTime", "DATE", "Date/time of entry.");

                if (tableHelper.ExecuteCreateOrAlterTable("New AddDateTime column"))
                {
                    Log("Update PTLETTER table");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Alter CONTRACT Table. Add new column(s).
        /// </summary>
        [Order(395)]
        private void AlterCONTRACT()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(DbManager, "CONTRACT", TableSpace.High, false);

                // columns
                tableHelper.AddColumn("AddDateTime", "DATE", "Date/time of entry.");

                if (tableHelper.ExecuteCreateOrAlterTable("New AddDateTime column"))
                {
                    Log("Update CONTRACT table");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        #endregion  Altered Tables

        #region Update Database Objects

        /// <summary>Update ATTACH_VIEW view.</summary>
        [Order(414)]
        private void UpdateATTACH_VIEW()
        {
            try
            {
                Log("Execute script: ATTACH_VIEW.sql");
                // The script is located through GetScriptPath and runs as a single call. Any
                // failure is wrapped as an upgrade error.
                DbManager.ExecuteScript(GetScriptPath("ATTACH_VIEW.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>Update FPORTAL_PKG and FPORTAL_PKG_BODY  packages.</summary>
        [Order(430)]
        private void UpdateFPORTAL_PKG_BODY()
        {
            try
            {
                // The log names only the body script, although two scripts run here.
                Log("Execute script: FPORTAL_PKG_BODY.sql");
                // The package specification runs before the body, because an Oracle package body
                // is compiled against its specification.
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>Update COMMENTH table.</summary>
        [Order(447)]
        private void UpdateCOMMENTH()
        {
            try
            {
                Log("Execute script: createcommenth.sql");
                // Runs after AlterCommentH2 has added RTFDESCRIPTION to COMMENTH, because of the
                // Order numbers 357 and 447.
                DbManager.ExecuteScript(GetScriptPath("createcommenth.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        #endregion Update Database Objects

        #region Indexes

        /// <summary>Create an index MSGSENT</summary>
        [Order(463)]
        private void CreateIndexForMsgSent()
        {
            try
            {
                // ExecuteAlterTable is used here instead of ExecuteCreateOrAlterTable, and no
                // table description is passed.
                TableHelper tableHelper = new TableHelper(DbManager, "MSGSENT", TableSpace.Grow, false);
                // columns
                tableHelper.AddIndexColumn("User", "NUMBER(10)", "ID of the axiUm user (USERS.User) or PatientAccess patient (IUSER.IUser) who is a recipient of this message.", "MSGSENT_USERSTATUSMSGKEY", false, "0");
                // All three index columns name MSGSENT_USERSTATUSMSGKEY, so they are defined under
                // that one index.
                tableHelper.AddIndexColumn("Status", "NUMBER(5)", "Status of the message (0=New, 1=Read, 2=Deleted)", "MSGSENT_USERSTATUSMSGKEY", true, "");
                tableHelper.AddIndexColumn("Message", "NUMBER(10)", "MessageId, ptr to MESSAGE.Message, the Id of the message", "MSGSENT_USERSTATUSMSGKEY", false, "0");

                if (tableHelper.ExecuteAlterTable())
                {
                    Log("Created index MSGSENT_USERSTATUSMSGKEY");
                }
            }
            catch (Exception e)
            {
                // Unlike the other steps, this one wraps the exception without logging it first.
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>Update/upgrade the converted classic forms to conform to the new grid configuration.</summary>
        [Order(484)]
        private void UpgradeConvertedClassicFormsForGrid()
        {
            try
            {
                // This guard makes the script run at most once per database. The run is recorded
                // only after the script succeeds, so a failed run is attempted again on the next
                // upgrade.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPGRADECONVERTEDCLASSICFORMSFORGRID))
                {
                    DbManager.ExecuteScript(GetScriptPath("UpgradeConvertedClassicFormsForGrid.sql"), false);
                    // This message is written after the script has already finished, despite its
                    // wording.
                    Log("Executing UpgradeConvertedClassicFormsForGrid.sql. Updating converted eForms to conform to the latest grid configuration.");
                    // If this call is skipped, the script would run again on every upgrade.
                    ScriptExecutedSuccessfully(RunOnceScripts.UPGRADECONVERTEDCLASSICFORMSFORGRID);
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only AxiumDBUpgradeErrorException is caught and logged here. Other exceptions
                // from the script propagate unchanged.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }


        #endregion Indexes

        #region DEV Changes 

        [Order(505)]
        private void CreatedRtfColorTable()
        {
            try
            {
                // RTFCOLOR uses TableSpace.Medium and a sequence-based numeric key, not the GUID
                // CHAR(32) keys of the grid tables.
                TableHelper tableHelper = new TableHelper(DbManager, "RTFCOLOR", TableSpace.Medium, false);
                //columns
                tableHelper.AddSeqPKColumn("RtfColor", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");
                tableHelper.AddColumn("TxtColor", "NUMBER(10)", "Background color to display for this stage, numeric representation of RGB value.");
                // Holds the display position of each colour in the dialog.
                tableHelper.AddColumn("Order", "NUMBER(5)", "Display Order in the dialog");
                if (tableHelper.ExecuteCreateOrAlterTable("Available colors for RTF notes"))
                {
                    // Like the other table steps, this logs only when the helper returns true.
                    // Only AxiumDBUpgradeErrorException is caught below.
                    Log("Created RTFCOLOR table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        #endregion
    }
}
