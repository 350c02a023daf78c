/*
 * Runs a sequence of database upgrade steps for an Oracle schema, each a private method of the
 * partial upgrade class tagged with an Order number that rises from 7708 to 8093. The steps
 * rebuild certification reference tables by dropping them and re-running creation and value
 * scripts, create object types, seed or adjust INIDEF and ISETTING rows, run named SQL script
 * files, and set column comments on ERXOPT. They keep no state of their own and work only through
 * the inherited DbManager, Log, TableExists, GetScriptPath, IsCountry and IsDev members. Most
 * steps wrap a failure in one of three upgrade exception types, and which type is used differs
 * from step to step.
 */
using static DbUpgradeController.VersionUpgrade;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Add tables and data for MU3 certification.
        /// </summary>
        [Order(7708)]
        private void AddAdditionalMUTablesForCertification()
        {
            // Every statement in this step sits in one try, so a failure at any point stops the
            // rest of the step and is rethrown as AxiumDBUpgradeLogAndContinueException.
            try
            {
                // The table is dropped before its creation script runs, so the script always
                // starts with no table and any rows already there are lost; the values script
                // later refills it.
                if (TableExists("DRUGFRQREFERENTIAL"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE DRUGFRQREFERENTIAL");
                }

                Log("Execute script: muDRUGFRQREFERENTIAL.sql");
                DbManager.ExecuteScript(GetScriptPath("muDRUGFRQREFERENTIAL.sql"), false);

                // Same drop-then-create order as above, here for the route code table that the
                // MERGE statements below write into.
                if (TableExists("DRUGROUTECODE"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE DRUGROUTECODE");
                }

                Log("Execute script: muDRUGROUTECODE.sql");
                DbManager.ExecuteScript(GetScriptPath("muDRUGROUTECODE.sql"), false);
                // This values script runs only after both tables have been recreated.
                DbManager.ExecuteScript(GetScriptPath("muDRUGFRQREFERENTIALVALUES.sql"), false);
                Log("Executing muDRUGFRQREFERENTIALVALUES.sql");

                // Although named as inserts, these are MERGE statements keyed on the RxNorm
                // column, so running them on a table that already has a row updates the other four
                // columns instead of adding a duplicate.
                List<string> insertStatements = new List<string>();

                // Example: RxNorm 309090 gets Code C28161 with display name Injectable; if a row
                // with 309090 exists, only Code, DisplayName, SystemCode and CodeSystemName
                // change. FROM DUAL supplies the one-row Oracle source for the USING clause.
                insertStatements.Add("MERGE INTO DRUGROUTECODE A USING\r\n                            (SELECT '309090' as \"RxNorm\", 'C28161' as \"Code\",\r\n                            'Injectable' as \"DisplayName\",\r\n                            '2.16.840.1.113883.3.26.1.1' as \"SystemCode\",\r\n                            'NCI Thesaurus' as \"CodeSystemName\" FROM DUAL) B\r\n                            ON (A.\"RxNorm\" = B.\"RxNorm\")\r\n                            WHEN NOT MATCHED THEN \r\n                            INSERT (\"RxNorm\", \"Code\", \"DisplayName\", \"SystemCode\", \"CodeSystemName\")\r\n                            VALUES (B.\"RxNorm\", B.\"Code\", B.\"DisplayName\", B.\"SystemCode\", B.\"CodeSystemName\")\r\n                            WHEN MATCHED THEN\r\n                            UPDATE SET A.\"Code\" = B.\"Code\",A.\"DisplayName\" = B.\"DisplayName\", A.\"SystemCode\" = B.\"SystemCode\",\r\n                            A.\"CodeSystemName\" = B.\"CodeSystemName\" ");

                // RxNorm 209459 is given Code C38288 with display name ORAL, under the same system
                // code and code system name as the other two rows.
                insertStatements.Add("MERGE INTO DRUGROUTECODE A USING\r\n                         (SELECT\r\n                          '209459' as \"RxNorm\",\r\n                          'C38288' as \"Code\",\r\n                          'ORAL' as \"DisplayName\",\r\n                          '2.16.840.1.113883.3.26.1.1' as \"SystemCode\",\r\n                          'NCI Thesaurus' as \"CodeSystemName\"\r\n                          FROM DUAL) B\r\n                        ON (A.\"RxNorm\" = B.\"RxNorm\")\r\n                        WHEN NOT MATCHED THEN \r\n                        INSERT (\r\n                          \"RxNorm\", \"Code\", \"DisplayName\", \"SystemCode\", \"CodeSystemName\")\r\n                        VALUES (\r\n                          B.\"RxNorm\", B.\"Code\", B.\"DisplayName\", B.\"SystemCode\", B.\"CodeSystemName\")\r\n                        WHEN MATCHED THEN\r\n                        UPDATE SET \r\n                          A.\"Code\" = B.\"Code\",\r\n                          A.\"DisplayName\" = B.\"DisplayName\",\r\n                          A.\"SystemCode\" = B.\"SystemCode\",\r\n                          A.\"CodeSystemName\" = B.\"CodeSystemName\" ");

                // RxNorm 731241 maps to the same Code C28161 Injectable as 309090, so two RxNorm
                // keys can share one route code.
                insertStatements.Add("MERGE INTO DRUGROUTECODE A USING\r\n                         (SELECT\r\n                          '731241' as \"RxNorm\",\r\n                          'C28161' as \"Code\",\r\n                          'Injectable' as \"DisplayName\",\r\n                          '2.16.840.1.113883.3.26.1.1' as \"SystemCode\",\r\n                          'NCI Thesaurus' as \"CodeSystemName\"\r\n                          FROM DUAL) B\r\n                        ON (A.\"RxNorm\" = B.\"RxNorm\")\r\n                        WHEN NOT MATCHED THEN \r\n                        INSERT (\r\n                          \"RxNorm\", \"Code\", \"DisplayName\", \"SystemCode\", \"CodeSystemName\")\r\n                        VALUES (\r\n                          B.\"RxNorm\", B.\"Code\", B.\"DisplayName\", B.\"SystemCode\", B.\"CodeSystemName\")\r\n                        WHEN MATCHED THEN\r\n                        UPDATE SET \r\n                          A.\"Code\" = B.\"Code\",\r\n                          A.\"DisplayName\" = B.\"DisplayName\",\r\n                          A.\"SystemCode\" = B.\"SystemCode\",\r\n                          A.\"CodeSystemName\" = B.\"CodeSystemName\" ");

                DbManager.ExecuteNonQueryCommands(insertStatements);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Creates an object type and a table type over it, but only for US installations; in other
        /// countries the step does nothing.
        /// </summary>
        [Order(7807)]
        private void CreateStage3Core42DetailType()
        {
            if (IsCountry(Properties.Country.US))
            {
                try
                {
                    // FORCE lets Oracle replace the type even when other types depend on it, and
                    // CREATE OR REPLACE lets the step run again without failing because the type
                    // already exists.
                    string type =
                                "CREATE OR REPLACE TYPE Stage3Core42Detail FORCE AS OBJECT (\r\n" +
                                "                               \"Patient\" NUMBER(10),\r\n" +
                                "                               \"Chart\" VARCHAR2(10 CHAR),\r\n" +
                                "                               \"Last\" VARCHAR2(25 CHAR),\r\n" +
                                "                               \"First\" VARCHAR2(30 CHAR),\r\n" +
                                "                               \"Date\" DATE,\r\n" +
                                "                               \"Description\" VARCHAR2(30 CHAR),\r\n" +
                                "                               \"User\" NUMBER(10),\r\n" +
                                "                               \"AppUser\" NUMBER(10),\r\n" +
                                "                               \"Flag\" NUMBER)";

                    string table =
                                "CREATE OR REPLACE TYPE T_Stage3Core42Detail FORCE AS TABLE of Stage3Core42Detail";

                    // The object type must be created before the table type, because
                    // T_Stage3Core42Detail is declared as a table of Stage3Core42Detail.
                    DbManager.ExecuteNonQuery(type);
                    DbManager.ExecuteNonQuery(table);
                    Log("Create type Stage3Core42Detail");
                }
                catch (Exception ex)
                {
                    // Unlike the certification table steps, this one logs the exception itself and
                    // rethrows it as AxiumDBUpgradeErrorException.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [Order(7840)]
        private void AddMoreMUTableForCertification()
        {
            try
            {
                // Drops and recreates PATIENTCQMFILTER and then runs its values script, so
                // existing rows are replaced by what the scripts provide.
                if (TableExists("PATIENTCQMFILTER"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE PATIENTCQMFILTER");
                }

                Log("Execute script: muPATIENTCQMFILTER.sql");
                DbManager.ExecuteScript(GetScriptPath("muPATIENTCQMFILTER.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("muPATIENTCQMFILTERVALUES.sql"), false);
                Log("Executing muPATIENTCQMFILTERVALUES.sql");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [Order(7861)]
        private void AddMoreMUTables2ForCertification()
        {
            try
            {
                // Same drop, create and fill sequence, applied to CQMDATAELEMENT.
                if (TableExists("CQMDATAELEMENT"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE CQMDATAELEMENT");
                }

                Log("Execute script: muCQMDATAELEMENT.sql");
                DbManager.ExecuteScript(GetScriptPath("muCQMDATAELEMENT.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("muCQMDATAELEMENTVALUES.sql"), false);
                Log("Executing muCQMDATAELEMENTVALUES.sql");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [Order(7882)]
        private void AddMoreMUTables3ForCertification()
        {
            try
            {
                // Same drop, create and fill sequence, applied to QRDAVALSET.
                if (TableExists("QRDAVALSET"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE QRDAVALSET");
                }

                Log("Execute script: muQRDAVALSET.sql");
                DbManager.ExecuteScript(GetScriptPath("muQRDAVALSET.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("muQRDAVALSETVALUES.sql"), false);
                Log("Executing muQRDAVALSETVALUES.sql");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [Order(7934)]
        private void CQMImportINIDEF()
        {
            try
            {
                Log("Adding INIDEF for Info Manager Import CQM");

                // The row is inserted only when it is missing, so running it again does not fail
                // on the key. The option list uses CHR(13)||CHR(10) to store a CR LF line break
                // between the choices.
                string existing = DbManager.ExecuteQueryForResult("select count(1) from INIDEF where \"Inidef\" = 1019");
                // An empty query result counts as zero rows. Example: a result of "0" or "" leads
                // to the insert, while "1" skips it.
                if ((existing == string.Empty ? 0 : Convert.ToInt32(existing)) == 0)
                    DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1019,'Info Manager','Info Manager','Import',0,'Enable CQM Import','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','set Manually','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(7950)]
        private void ApprovalCustFldsWorkFlowINIDEF()
        {
            try
            {
                Log("Add INIDEF Option to decide the approval work flow if custom fields are missing");

                // Row 1018 is inserted only when the count query finds no row, so this step can
                // run again.
                string existing = DbManager.ExecuteQueryForResult("select count(1) from INIDEF where \"Inidef\" = 1018");
                if ((existing == string.Empty ? 0 : Convert.ToInt32(existing)) == 0)
                {
                    DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1018,'Patient / Rolodex','Patient Approvals','ApprovalCustFldsWorkFlow',0,'Option to decide the approval work flow if required custom field(s) are missing.','0 - Display with station defaults to confirm,'||CHR(13)||CHR(10)||'1 - Use station defaults,'||CHR(13)||CHR(10)||'2 - Display with system defaults to confirm,'||CHR(13)||CHR(10)||'3 - Display as blank to confirm','0','Set Manually','','','')");
                }
                // Moves an existing row 1018 into the Patient / Rolodex module and Patient
                // Approvals section only when its module differs, so rows already in place are
                // left unchanged.
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Module\" = 'Patient / Rolodex', \"Section\" = 'Patient Approvals' WHERE \"Inidef\" = 1018 AND \"Module\" <> 'Patient / Rolodex'");
                // Rewrites the option list of row 1018 without a condition, so a row that existed
                // before the insert check still ends up with the four choices 0 to 3, each
                // separated by a CR LF from CHR(13)||CHR(10).
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = '0 - Display with station defaults to confirm,'||CHR(13)||CHR(10)||'1 - Use station defaults,'||CHR(13)||CHR(10)||'2 - Display with system defaults to confirm,'||CHR(13)||CHR(10)||'3 - Display as blank to confirm' WHERE \"Inidef\" = 1018 ");

            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(7973)]
        private void UpdateAutoMsg_eFormAssigned()
        {
            try
            {
                Log("Update AutoMsg_eFormAssigned...");
                // Runs the script as one step; any failure is logged here and rethrown as
                // AxiumDBUpgradeErrorException.
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_eFormAssigned.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(7989)]
        private void UpdateEF_PATIENTFORM_V()
        {
            try
            {
                Log("Execute script: ef_patientform_v.sql");
                DbManager.ExecuteScript(GetScriptPath("ef_patientform_v.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(8005)]
        private void UpdateMESSAGE_PKG()
        {
            try
            {
                Log("Execute script: MESSAGE_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("MESSAGE_PKG.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
        [Order(8021)]
        private void InsertAllowRegularEmailISETTING()
        {
            // When ISETTING does not exist the whole step is skipped without logging anything or
            // throwing.
            if (TableExists("ISETTING"))
            {
                string query = "select count(1) from ISETTING where \"Key\" = 'Misc.CCDAAllowRegularEmail'";
                string result = DbManager.ExecuteQueryForResult(query);
                // A count of zero, including an empty result, leads to the insert; any other count
                // means the key is already present and nothing is written.
                if ((result == string.Empty ? 0 : Convert.ToInt32(result)) == 0)
                {
                    string insert = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") " +
                        "values ('Misc.CCDAAllowRegularEmail', 1, 78, 10, '0', 'Allow to send CCDA using regular email. Supported values: 0 - do not allow, 1 - allow. Default Value: 0')";
                    try
                    {
                        DbManager.ExecuteInsert(insert);
                        Log("Insert new Misc.CCDAAllowRegularEmail setting in ISETTINGS");
                    }
                    catch (Exception ex)
                    {
                        // Before rethrowing, the step logs the full insert statement as well as
                        // the exception, and it raises AxiumDBUpgradeWarningException, not the
                        // error type used by most other steps.
                        Log("Could not add setting in ISETTING :");
                        Log(insert);
                        Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
            }
        }

        [Order(8052)]
        private void DeprecateANSUpdateComments()
        {
            // Runs only when IsDev is true; these statements have no try block, so a failure
            // leaves the step as the original exception, not wrapped in an upgrade exception type.
            if (IsDev)
            {
                Log("Update comments of ERXOPT... deprecating ANS");

                // Only the column comments change to 'Deprecated'; the four ERXOPT columns and
                // their data stay in place.
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"ANSPrimaryURL\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"ANSSecondaryURL\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"LastANSDateTime\" IS 'Deprecated'");
                DbManager.ExecuteNonQuery("COMMENT ON COLUMN ERXOPT.\"LastANSResult\" IS 'Deprecated'");
            }
        }

        [Order(8066)]
        private void UpdateeRxCertModeINIDEF()
        {
            // Also limited to IsDev and not wrapped in a try block; if row 917 is absent, the
            // UPDATE changes zero rows and does not fail.
            if (IsDev)
            {
                Log("Update comments of eRx Cert Mode INIDEF... deprecating ANS");

                // update eRx certification mode description
                DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Description\" = 'Puts this station in eRx certification mode (which allows the engine URLs to be overridden)' WHERE \"Inidef\" = 917 ");
            }
        }

        [Order(8077)]
        private void UpdateDisReq_View()
        {
            try
            {
                Log("Execute script: disp_req.sql");
                DbManager.ExecuteScript(GetScriptPath("disp_req.sql"), false);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(8093)]
        private void ADA2019INIDEF()
        {
            try
            {
                // Inserts INIDEF rows 1023 to 1025 only for US installations; in other countries
                // the step writes nothing.
                if (IsCountry(Properties.Country.US))
                {
                    Log("Adding INIDEF for Claim ADA 2019");

                    // Rows 1023 and 1024 hold the horizontal and vertical offsets, each with a
                    // default value of '0'.
                    DbManager.ExecuteInsert(String.Format("INSERT INTO INIDEF VALUES (1023,'Maintenance','Claim','ADA2019OffsetX',1,'Adjusts the horizontal positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')"));
                    DbManager.ExecuteInsert(String.Format("INSERT INTO INIDEF VALUES (1024,'Maintenance','Claim','ADA2019OffsetY',1,'Adjusts the vertical positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')"));
                    // The default '-9300,4420,600,1200' follows the order given in the row's
                    // description: vertical position -9300, horizontal position 4420, height 600
                    // and width 1200.
                    DbManager.ExecuteInsert(String.Format("INSERT INTO INIDEF VALUES (1025,'Maintenance','Claim','ADA2019DigitalSig',1,'Adjusts the positions and size (vertical pos., horizontal pos.,  height, width) of the provider signature (if applicable) on the ADA2019 Original Claim Form.','','-9300,4420,600,1200','Set manually.','','','')"));
                }
            }
            catch (Exception e)
            {
                // Any insert failure is rethrown as AxiumDBUpgradeErrorException; rows inserted
                // before the failure are not removed here.
                throw new AxiumDBUpgradeErrorException(e);
            }
        }
    }
}
