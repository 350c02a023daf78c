/*
 * Upgrade steps for an Oracle schema on one partial upgrade class. They create or alter tables
 * through TableHelper, run SQL scripts found through GetScriptPath, add a configuration row and
 * rebuild an invoice sequence, all through the shared DbManager. Before any DDL that would fail on
 * a second run, checks such as TriggerExists, IndexExists, TableExists and ScriptHasBeenExecuted
 * decide whether it runs. Most steps log a failure and rethrow it as AxiumDBUpgradeErrorException,
 * while the EF_ANSWER_V step wraps its failure in AxiumDBUpgradeLogAndContinueException instead.
 */
namespace GalmeLix.Products.AxiumSql
{
    using DbUpgradeUtils.Collections;
    using DbUpgradeUtils.Exceptions;
    using DbUpgradeController;
    using static DbUpgradeController.VersionUpgrade;
    using System;

    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Create the table EF_QUESTIONNODE
        /// </summary>
        [Order(10475)]
        private void CreateEF_QUESTIONNODE()
        {
            // Only AxiumDBUpgradeErrorException is caught, so any other exception type leaves this
            // method without being logged or wrapped here.
            try
            {
                TableHelper tableHelper = new TableHelper(DbManager, "EF_QUESTIONNODE", TableSpace.Static, false);
                tableHelper.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                // The arguments are the column, its type, its comment, the referenced table, a
                // short tag, and the referenced column.
                tableHelper.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id.", "EF_QUESTION", "QTN", "Id");
                tableHelper.AddFKColumn("NodeId", "CHAR(32 CHAR)", "Foreign key to EF_NOTE.Id.", "EF_NODE", "NODE", "Id");
                tableHelper.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id");
                // The log line is written only when this call returns true.
                if (tableHelper.ExecuteCreateOrAlterTable("Joins a question to a node definition."))
                {
                    Log("Alter EF_QUESTIONNODE table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Update the database triggers
        /// </summary>
        [Order(10500)]
        private void UpdateTriggers()
        {
            try
            {
                // Each script runs in its own try block, so the log names the script that was
                // running when a failure is wrapped.
                Log("Execute script: createptcasehis.sql");
                DbManager.ExecuteScript(GetScriptPath("createptcasehis.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                Log("Execute script: auditlog_PTCASE.sql");
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTCASE.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                // Both old triggers are dropped only while the DELETE_FORMASSIGNED run-once marker
                // is not recorded. Each drop is guarded by an existence check because Oracle
                // raises an error on DROP TRIGGER for a trigger that does not exist.
                if (!ScriptHasBeenExecuted(RunOnceScripts.DELETE_FORMASSIGNED))
                {
                    if (TriggerExists("AUTOMSG_FORMASSIGNED"))
                    {
                        DbManager.ExecuteNonQuery("DROP TRIGGER AUTOMSG_FORMASSIGNED");
                    }

                    if (TriggerExists("AUTOMSG_EFORMASSIGNED"))
                    {
                        DbManager.ExecuteNonQuery("DROP TRIGGER AUTOMSG_EFORMASSIGNED");
                    }
                }

                // This script runs on every pass, whether or not the drops above were skipped.
                Log("Execute script: AutoMsg_FormAssigned.sql");
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_FormAssigned.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Execute EF_ANSWER_V.sql
        /// </summary>
        [Order(10552)]
        private void ExecuteEF_ANSWER_V()
        {
            try
            {
                this.Log("Execute script: EF_ANSWER_V.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("EF_ANSWER_V.sql"));
            }
            catch (Exception ex)
            {
                // The exception is not logged here, and it is wrapped in the log-and-continue type
                // rather than the error type that the other steps use.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Add the INIDEF 986 if it does not exist
        /// </summary>
        [Order(10569)]
        private void AddInidef()
        {
            try
            {
                // The count comes back as a string, which the next line parses.
                string executeQueryForResult = this.DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 986 ");

                // A null or empty result skips the insert. A result that is not numeric makes
                // Convert.ToInt32 throw FormatException, which the catch wraps.
                if (!string.IsNullOrEmpty(executeQueryForResult) && Convert.ToInt32(executeQueryForResult) == 0)
                {
                    this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\" = 986 ");
                    this.Log("Add INIDEF Option to hide the appointment details while the appointment popup dialog is moved");
                    // CHR(13)||CHR(10) puts a CRLF inside the stored text, so the two options sit
                    // on separate lines. The \r\n\t in the C# literal fall between values and only
                    // act as whitespace in the SQL.
                    this.DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (986, 'Scheduler','Schedule','HideApptDetailsWhileDragging',0,'Option to hide the appointment details while the appointment popup dialog is moved',\r\n\t'0 - Show;'||CHR(13)||CHR(10)||'1 - Hide',\r\n\t'0','Set manually.','','','')");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Alter the table EF_SIGNEE
        /// </summary>
        [Order(10592)]
        private void AlterEfSignee()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(DbManager, "EF_SIGNEE", TableSpace.Static, false);
                tableHelper.AddColumn("NameRequired", "NUMBER(5)", "Is the name of the signee required? (0 = No, 1 = Yes)", true);
                // Unlike the create-or-alter call used elsewhere, this only alters the table, and
                // the log line depends on its true result.
                if (tableHelper.ExecuteAlterTable())
                {
                    Log("Alter EF_SIGNEE table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adjust the sequence PINVOICE_PINVOICE_SEQ to increase the number of the Start With
        /// </summary>
        [Order(10615)]
        private void AdjustPINVOICESequence()
        {
            try
            {
                // NVL turns an empty PINVOICE into 0, so the new sequence starts at 100. With a
                // highest PInvoice of 4520 it starts at 4620. The sequence is dropped and
                // recreated every time this step runs, and it does not exist between the two
                // EXECUTE IMMEDIATE statements.
                if (DbManager.ExecuteNonQuery(@"DECLARE
                     max_value NUMBER := 1;
                     BEGIN
                     SELECT NVL(MAX(""PInvoice""), 0) INTO max_value FROM PINVOICE;
                     max_value := max_value + 100;
                     EXECUTE immediate 'drop sequence PINVOICE_PINVOICE_SEQ';
                     EXECUTE immediate 'create sequence PINVOICE_PINVOICE_SEQ start with ' || max_value || ' increment by 1 nocache';
                     END;"))
                {
                    Log("Adjust PINVOICE_PINVOICE_SEQ Start With");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Create the table PTCASEJT
        /// </summary>
        [Order(10640)]
        private void CreatePTCASEJT()
        {
            try
            {
                // The three columns together form a composite primary key, so one case can hold
                // many records, though the same Type and Id pair only once per case.
                TableHelper tableHelper = new TableHelper(DbManager, "PTCASEJT", TableSpace.Grow, false);
                tableHelper.AddPKColumn("PtCase", "NUMBER(10)", "Primary key component, ptr to PTCASE.PtCase.", "Primary");
                // Type decides which table Id points into. For example, Type 0 with Id 55 refers
                // to APPOINT row 55.
                tableHelper.AddPKColumn("Type", "NUMBER(5)", "Primary key component, type of record referenced by the Id column (0 = APPOINT, 1 = PTRECALL, 2 = TREATME2/TRX, 3 = NOTES2, 4 = TXPLAN, 5 = PTLETTER, 6 = PTCONT, 7 = LABORDER).", "Primary");
                tableHelper.AddPKColumn("Id", "NUMBER(10)", "Primary key component, ptr to primary key of table referenced by the Type column.", "Primary");
                if (tableHelper.ExecuteCreateOrAlterTable("Join table for attaching various different records to a patient case."))
                {
                    Log("Alter PTCASEJT table");
                }

                // {0} is filled with the tablespace mapped for TBLSPC_IGROW. Because the primary
                // key leads with PtCase, this index lets lookups starting from Type and Id find
                // their case through an index.
                string indexSql = "CREATE INDEX PTCASEJT_TYPEKEY ON PTCASEJT(\"Type\", \"Id\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
                // The existence check lets the step run again without CREATE INDEX failing on an
                // index that is already there.
                if (!IndexExists("PTCASEJT_TYPEKEY"))
                {
                    DbManager.ExecuteNonQuery(string.Format(indexSql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    this.Log("Creating PTCASEJT_TYPEKEY index for PTCASEJT");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Run PTBALpkg.sql and PTBALextpkg.sql
        /// </summary>
        [Order(10672)]
        private void RunPtBal()
        {
            try
            {
                // The base package runs first and unconditionally.
                Log("Execute script: PTBALpkg.sql");
                DbManager.ExecuteScript(GetScriptPath("PTBALpkg.sql"));

                // The extension package runs only where the PTBALEXT table is present.
                if (TableExists("PTBALEXT"))
                {
                    Log("Execute script: PTBALextpkg.sql");
                    DbManager.ExecuteScript(GetScriptPath("PTBALextpkg.sql"));
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
