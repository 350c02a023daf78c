/*
 * Upgrade steps, each a private method tagged with an Order number, that run package scripts, add
 * configuration rows, and create or widen tables, indices, sequences and object types in the
 * database. Steps that must not repeat check a RunOnceScripts marker with ScriptHasBeenExecuted
 * and record it with ScriptExecutedSuccessfully, while others test the schema first through
 * TableHasColumn, SequenceExists, TableExists or a count query. Table work is described column by
 * column on a TableHelper and applied by one Execute call, whose boolean result decides whether a
 * log line is written. Some steps run only when IsDev or IsCountry(Country.US) holds. Failures are
 * rewrapped into AxiumDBUpgradeWarningException, AxiumDBUpgradeErrorException or
 * AxiumDBUpgradeLogAndContinueException, and the type chosen differs by step.
 */
using System;
using System.Collections.Generic;
using GalmeLix.Properties;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Runs the department package script; only a GalmeLixException is caught, logged and
        /// rewrapped as a warning, so other exception types propagate as they are.
        /// </summary>
        [Order(7262)]
        private void UpdateDeptPkg()
        {
            try
            {
                Log("Execute script: Dept_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("Dept_pkg.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(7278)]
        private void UpdateSexFldsComment()
        {
            // The six comments are applied only when IsDev is true; otherwise the step does
            // nothing and the existing column comments stay as they are.
            if (IsDev)
            {
                Log("Update comments on all Sex Fields");

                // Every statement below repeats the same 0 to 5 code list, so all six columns,
                // including TITLE.DefaultSex, document one shared set of values.
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN PATHIS.\"Sex\" IS 'Patient gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN PATIENT.\"Sex\" IS 'Patient gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN RESPHIS.\"Sex\" IS 'Responsible person gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN TITLE.\"DefaultSex\" IS 'Default gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN USERS.\"Sex\" IS 'User gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN USERSHIS.\"Sex\" IS 'User gender (0=Unknown, 1=Male, 2=Female, 3=Transgender, 4=Gender X, 5=Other)'");
            }
        }

        /// <summary>
        /// Adds INIDEF row 1016 with a default of '800' megabytes; the insert has no existence
        /// check, and any failure is rewrapped as AxiumDBUpgradeErrorException.
        /// </summary>
        [Order(7300)]
        private void InfoMgrLoadLimitINIDEF()
        {
            try
            {
                Log("Adding INIDEF for Info Manager QueryMemorylimit");

                // Values are given by position for twelve INIDEF columns with no column list, so
                // the insert depends on the table having exactly that column order.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1016,'Info Manager','Info Manager','QueryMemory',0,'The maximum memory usage (in megabytes) allowed when running any given query in Info Manager','','800','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Replaces the INIDEF 1017 entry keyed 'eRxProxyServer' with one keyed 'ProxyServer', then
        /// fills in its list of allowed values.
        /// </summary>
        [Order(7316)]
        private void eRxProxyServerINIDEF()
        {
            try
            {
                // The delete runs once per database: after it succeeds the UPDATEPROXYSERVERINIDEF
                // marker is recorded, and later runs skip it.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATEPROXYSERVERINIDEF))
                {
                    string query = "delete from INIDEF where \"Inidef\" = 1017 and \"Key\" = 'eRxProxyServer' ";
                    DbManager.ExecuteDelete(query);

                    // Recorded only after the delete returns; if the delete throws, the marker
                    // stays unset and the next run tries the delete again.
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATEPROXYSERVERINIDEF);
                }

                // The insert and update below sit outside the run-once guard, so they run every
                // time this step runs.
                Log("Adding INIDEF for Proxy Server");

                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1017,'General','Office','ProxyServer',1,'Specify the Proxy Server (if applicable) to connect to the WEB','','','Set Manually','','','')");
                // An UPDATE sent through ExecuteInsert that touches every row with Inidef 1017; in
                // SQL the '''' yields two quote characters and CHR(13)||CHR(10) a CR LF, so Values
                // holds two lines, the first beginning "<blank>/''".
                DbManager.ExecuteInsert("UPDATE INIDEF SET \"Values\" = '<blank>/'''' - set no-proxy-server (default),'||CHR(13)||CHR(10)||'NOTUSED - do not specify any settings for proxy server' WHERE \"Inidef\" = 1017 ");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Registers the SYSOPTS 'DatabaseConnectionErrors' option once, guarded by the
        /// ADDCONNECTIONLOSTERRORS marker.
        /// </summary>
        [Order(7345)]
        private void AddConnectionLostErrors()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.ADDCONNECTIONLOSTERRORS))
                {
                    // The three error codes are stored together as one comma-separated string in a
                    // single option value.
                    string insertQuery = @"INSERT INTO SYSOPTS VALUES ('DatabaseConnectionErrors', 'ORA-03113,ORA-03114,ORA-03115', 0, 'These errors indicate that application has lost connection to Database')";

                    DbManager.ExecuteInsert(insertQuery);
                    Log("Added Database Connection Errors system option.");

                    // Set only after the insert and its log line succeed, so a failed insert
                    // leaves the marker unset and is tried again on the next run.
                    ScriptExecutedSuccessfully(RunOnceScripts.ADDCONNECTIONLOSTERRORS);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds a Patient column with an index named after its table plus _PATIENTKEY to CLAIMIT,
        /// CLAIMITH, GRADING and HISTORY, one table at a time.
        /// </summary>
        [Order(7367)]
        private void AddPatientIndicesToOthertables()
        {
            try
            {
                // Each table gets a new TableHelper holding only its own column definition, so
                // every ALTER is built and applied separately.
                TableHelper tableHelperTable = new TableHelper(DbManager, "CLAIMIT", TableSpace.Grow, false);
                tableHelperTable.AddIndexColumn("Patient", "NUMBER(10)", "Patient that the claim is for, ptr to PATIENT.Patient", "CLAIMIT_PATIENTKEY", true, "");
                // The log line is written only when ExecuteAlterTable reports true; a false result
                // passes silently and the step moves on to the next table.
                if (tableHelperTable.ExecuteAlterTable())
                {
                    Log("Created index CLAIMIT_PATIENTKEY");
                }

                tableHelperTable = new TableHelper(DbManager, "CLAIMITH", TableSpace.Grow, false);
                tableHelperTable.AddIndexColumn("Patient", "NUMBER(10)", "Patient that the claim is for, ptr to PATIENT.Patient", "CLAIMITH_PATIENTKEY", true, "");
                if (tableHelperTable.ExecuteAlterTable())
                {
                    Log("Created index CLAIMITH_PATIENTKEY");
                }

                tableHelperTable = new TableHelper(DbManager, "GRADING", TableSpace.Grow, false);
                tableHelperTable.AddIndexColumn("Patient", "NUMBER(10)", "Patient being evaluated for, if not a general evaluatuion. Ptr to PATIENT.Patient", "GRADING_PATIENTKEY", true, "");
                if (tableHelperTable.ExecuteAlterTable())
                {
                    Log("Created index GRADING_PATIENTKEY");
                }

                tableHelperTable = new TableHelper(DbManager, "HISTORY", TableSpace.Grow, false);
                tableHelperTable.AddIndexColumn("Patient", "NUMBER(10)", "If Type=3/6/73, the ID of the payor. For other types, the ID patient that the transaction is for. Ptr to PATIENT.Patient", "HISTORY_PATIENTKEY", true, "");
                if (tableHelperTable.ExecuteAlterTable())
                {
                    Log("Created index HISTORY_PATIENTKEY");
                }
            }
            catch (Exception ex)
            {
                // An exception on any table ends the step there, so the tables after it in this
                // sequence are not processed.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// Runs the AR_DEPT package script; any failure is rewrapped as
        /// AxiumDBUpgradeLogAndContinueException rather than the warning or error types the other
        /// script steps use.
        /// </summary>
        [Order(7407)]
        private void ExecuteARDEPTPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Runs the CCDA configuration package script; any exception is logged before being
        /// rewrapped as an error.
        /// </summary>
        [Order(7422)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                Log("Execute script: CCDA_CFG_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Widens MUAudit.ApiParams to VARCHAR2(1000) only when the column exists, so databases
        /// without it pass through unchanged.
        /// </summary>
        [Order(7436)]
        private void UpdateMUAuditTable()
        {
            try
            {
                if (TableHasColumn("MUAudit", "ApiParams"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE MUAudit MODIFY \"ApiParams\" VARCHAR2(1000)");
                    Log("Increased size of MUAudit.ApiParams field from 200 to 1000 chars");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// Creates PACONTENT_PANAVCONTENTID_SEQ only when it is absent, starting just above the
        /// largest existing PANAVCONTENTID; this step has no try block, so failures leave as the
        /// original exception.
        /// </summary>
        [Order(7457)]
        private void createRequiredSEQ()
        {
            if (!SequenceExists("PACONTENT_PANAVCONTENTID_SEQ"))
            {
                // With rows up to PANAVCONTENTID 41 the query returns "42" and the sequence starts
                // at 42; on an empty table MAX yields NULL.
                var contentSeq = DbManager.ExecuteQueryForResult("SELECT MAX(PANAVCONTENTID)+1 FROM PANAVCONTENT");
                // A null or empty result, as from an empty table, falls back to a start value of
                // 1.
                if (String.IsNullOrEmpty(contentSeq))
                {
                    contentSeq = "1";
                }
                // The start value is written into the DDL text as returned, since START WITH takes
                // a literal rather than a bound parameter.
                DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE PACONTENT_PANAVCONTENTID_SEQ START WITH {0} INCREMENT BY 1", contentSeq));
                Log("Creating sequence: PACONTENT_PANAVCONTENTID_SEQ");
            }
        }

        /// <summary>
        /// Runs the default template script; as in UpdateDeptPkg, only a GalmeLixException is
        /// logged and turned into a warning.
        /// </summary>
        [Order(7473)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);

            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Creates the Stage3CoreDetail object type and its collection type T_Stage3CoreDetail,
        /// only for databases where IsCountry(Country.US) is true.
        /// </summary>
        [Order(7489)]
        private void CreateStage3CoreDetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // Attribute names sit in double quotes, written doubled inside the verbatim
                    // string, so they keep their mixed case in the database.
                    string createStage3CoreDetailType = @"CREATE OR REPLACE TYPE Stage3CoreDetail FORCE AS OBJECT (
                                     ""Patient"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),  
                                     ""Flag"" NUMBER,
                                     ""Ex"" NUMBER,
                                     ""Exc"" NUMBER,
                                     ""Denom"" NUMBER)";

                    string createStage3CoreTable = @"CREATE OR REPLACE TYPE T_Stage3CoreDetail FORCE AS TABLE of Stage3CoreDetail";

                    // The object type must be created first because the type on the next line is
                    // declared as a TABLE of it.
                    DbManager.ExecuteNonQuery(createStage3CoreDetailType);
                    DbManager.ExecuteNonQuery(createStage3CoreTable);

                    Log("Create type Stage3CoreDetail");
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Builds the CCDASCH schedule table from a sequence-backed primary key plus twenty
        /// columns.
        /// </summary>
        [Order(7522)]
        private void CreateCCDASCHTable()
        {
            try
            {
                TableHelper tableHelperTable = new TableHelper(DbManager, "CCDASCH", TableSpace.Medium, false);

                tableHelperTable.AddSeqPKColumn("CCDASch", "NUMBER(10)", "Primary key, sequence field", "Primary");

                tableHelperTable.AddColumn("CCDAType", "NUMBER(5)", "Type of CCDA: 0=Transition of Care, 1=Ambulatory, 2=Export", true, ""); 
                tableHelperTable.AddColumn("SaveToAttach", "NUMBER(5)", "Save to attachment?: 0 = no, 1 = yes", true, ""); 
                tableHelperTable.AddColumn("AtSect", "NUMBER(10)", "Attachment section (if applicable) ", true, ""); 
                tableHelperTable.AddColumn("AtTab", "NUMBER(10)", "Attachment tab (if applicable) ", true, ""); 
                tableHelperTable.AddColumn("SaveAsFile", "NUMBER(5)", "Save as file?: 0 = no, 1 = yes", true, "");
                tableHelperTable.AddColumn("HasDateTimeRange", "NUMBER(5)", "Has date/time fields?: 0 = no, 1 = yes", true, ""); 
                // Dates and times are kept apart: a DATE column for the day and a NUMBER(10)
                // column for the time, both for the export range and for the schedule start.
                tableHelperTable.AddColumn("FromDate", "DATE", "From date", true, ""); 
                tableHelperTable.AddColumn("FromTime", "NUMBER(10)", "From time", true, ""); 
                tableHelperTable.AddColumn("ToDate", "DATE", "To date", true, ""); 
                tableHelperTable.AddColumn("ToTime", "NUMBER(10)", "To time", true, "");
                tableHelperTable.AddColumn("SchStartDate", "DATE", "Schedule start date", true, ""); 
                tableHelperTable.AddColumn("SchStartTime", "NUMBER(10)", "Schedule start time", true, ""); 
                tableHelperTable.AddColumn("CanRepeat", "NUMBER(5)", "Can Repeat?: 0 = no, 1 = yes", true, ""); 
                tableHelperTable.AddColumn("CycleType", "NUMBER(5)", "Cycle type: 0 = daily, 1 = weekly, 2 = monthly, 3 = annually", true, "");
                tableHelperTable.AddColumn("CycleWeekday", "NUMBER(5)", "cycle weekday: 1 = Sunday, 2 = Monday...", true, ""); 
                tableHelperTable.AddColumn("SchEndDate", "DATE", "Schedule end date", true, ""); 
                tableHelperTable.AddColumn("SelectPtQuery", "CLOB", "Query for selecting patient", true, ""); 
                tableHelperTable.AddColumn("Audit", "NUMBER(10)", "Audit Id, audit record of the user/station that last updated this information", true, "");
                tableHelperTable.AddColumn("OracleDir", "VARCHAR2(255 CHAR)", "Oracle Directory to use for placing the export files", true, "");
                tableHelperTable.AddColumn("FilePrefix", "VARCHAR2(255 CHAR)", "Filename prefix to use for the export files", true, "");
 
                // The string passed here is the table description; the log line follows only a
                // true result.
                if (tableHelperTable.ExecuteCreateOrAlterTable("Table for storing information regarding the schedule setup for CCDA export"))
                {
                    Log("Create CCDASCH table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Builds CCDAPAT with CCDASch and PatientId both added as key columns under the constraint
        /// name Primary, linking patients to a CCDASCH schedule.
        /// </summary>
        [Order(7565)]
        private void CreateCCDAPATTable()
        {
            try
            {
                TableHelper tableHelperTable = new TableHelper(DbManager, "CCDAPAT", TableSpace.Medium, false);
                tableHelperTable.AddPKColumn("CCDASch", "NUMBER(10)", "Primary key, CCDASCH record the patient is tied to", "Primary");
                tableHelperTable.AddPKColumn("PatientId", "NUMBER(10)", "Id of patient to be exported", "Primary");

                if (tableHelperTable.ExecuteCreateOrAlterTable("Table for storing patient ids tied to the CCDA schedule"))
                {
                    Log("Create CCDAPAT table");
                    // The FIXCCDAPATINVFLDNAME marker is recorded only when the create-or-alter
                    // call reports true; a false result leaves it unset.
                    ScriptExecutedSuccessfully(RunOnceScripts.FIXCCDAPATINVFLDNAME);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs the CCDA package script; its Order value places it after the CCDASCH and CCDAPAT
        /// table steps, and failures are logged and rewrapped as errors.
        /// </summary>
        [Order(7590)]
        private void UpdateCCDA_PKG()
        {
            try
            {
                Log("Execute script: CCDA_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Builds PTIMPADD keyed on PtImplnt alone, so it holds at most one readable bar code per
        /// PTIMPLNT id.
        /// </summary>
        [Order(7606)]
        private void CreatePtImpAdd()
        {
            try
            {
                TableHelper tableHelperTable = new TableHelper(DbManager, "PTIMPADD", TableSpace.Medium, false);

                tableHelperTable.AddPKColumn("PtImplnt", "NUMBER(10)", "Primary key, Id to PTIMPLNT record", "Primary");

                tableHelperTable.AddColumn("ReadableBarCode", "VARCHAR2(1000 CHAR)", "Bar code in readable format", true, "");

                if (tableHelperTable.ExecuteCreateOrAlterTable("Table for storing implant readable bar code"))
                {
                    Log("Create PTIMPADD table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Builds DMSGSENT for sent direct messages, keyed by a sequence-backed DMsgId.
        /// </summary>
        [Order(7631)]
        private void CreateDirectMessageSent()
        {
            try
            {
                TableHelper tableHelperTable = new TableHelper(DbManager, "DMSGSENT", TableSpace.Medium, false);

                tableHelperTable.AddSeqPKColumn("DMsgId", "NUMBER(10)", "Primary key, sequence field", "Primary");

                tableHelperTable.AddColumn("Date", "DATE", "Date / Time for message sent", true, "");
                tableHelperTable.AddColumn("FromAddr", "VARCHAR2(100 CHAR)", "Email address of sender", true, "");
                tableHelperTable.AddColumn("ToAddr", "VARCHAR2(4000 CHAR)", "Email address(es) of recipient(s)", true, "");
                tableHelperTable.AddColumn("Subject", "VARCHAR2(4000 CHAR)", "Message subject", true, "");
                tableHelperTable.AddColumn("Text", "VARCHAR2(4000 CHAR)", "Message text", true, "");
                tableHelperTable.AddColumn("Attach", "CLOB", "Message attachment", true, "");
                tableHelperTable.AddColumn("Patient", "NUMBER(10)", "Patient Id the attachment is for", true, "");
                tableHelperTable.AddColumn("Audit", "NUMBER(10)", "Audit Id for the given sent message", true, "");
                tableHelperTable.AddColumn("ExternalId", "VARCHAR(255 CHAR)", "External GUID returned by SES", true, "");
                tableHelperTable.AddColumn("MsgStatus", "VARCHAR2(4000 CHAR)", "Status(es) of the message sent for each recipient email", true, "");

                if (tableHelperTable.ExecuteCreateOrAlterTable("Table for storing direct messages sent"))
                {
                    Log("Create DMSGSENT table");
                }
                // Unlike CreateCCDAPATTable, the FIXDMSGSENTTABLE marker is recorded whatever
                // ExecuteCreateOrAlterTable returns, as long as it does not throw.
                ScriptExecutedSuccessfully(RunOnceScripts.FIXDMSGSENTTABLE);

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the two ISETTING keys for the regular From address and From name, each only if
        /// absent, and only when the ISETTING table exists.
        /// </summary>
        [Order(7666)]
        private void InsertRegularEmailISETTING()
        {
            if (TableExists("ISETTING"))
            {
                var checkQuery = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAFromRegularAddress'";
                var result = DbManager.ExecuteQueryForResult(checkQuery);
                // count(1) comes back as text: an empty string counts as 0, otherwise it is
                // parsed, so 0 means the key is missing and the insert is queued.
                var col = (result == string.Empty) ? 0 : Convert.ToInt32(result);
                // Both checks run before any insert; the list collects only the missing keys, with
                // Priority 10 for the address and 11 for the name.
                List<string> qryList = new List<string>();

                if (col == 0)
                {
                    qryList.Add("insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Misc.CCDAFromRegularAddress', 3, 78, 10, 'YourFromEmailAddress', 'From Email Address for regular Emails. Default Value: YourFromEmailAddress')");
                }

                checkQuery = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAFromRegularEmailName'";
                result = DbManager.ExecuteQueryForResult(checkQuery);
                col = (result == string.Empty) ? 0 : Convert.ToInt32(result);

                if (col == 0)
                {
                    qryList.Add("insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Misc.CCDAFromRegularEmailName', 3, 78, 11, 'YourFromEmailName', 'From Email Name for regular Emails. Default Value: YourFromEmailName')");
                }

                // Inserts run in list order; the first failure logs its query and throws a
                // warning, so any insert still left in the list is skipped.
                foreach (var qry in qryList)
                {
                    try
                    {
                        DbManager.ExecuteInsert(qry);
                    }
                    catch (Exception ex)
                    {
                        Log("Could not add settings in ISETTING :");
                        Log(qry);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
            }
        }
    }
}
