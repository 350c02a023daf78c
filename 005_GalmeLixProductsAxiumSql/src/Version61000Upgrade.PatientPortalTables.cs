/*
 * Adds Oracle schema objects for a patient portal as steps of a database version upgrade. The new
 * tables hold custom messages, settings with overflow chunks and groups, pages, page content,
 * files, page templates and terms-of-use agreements, each with an ID sequence. The steps also
 * repair a column name in FTKSETTING and run a trigger script for FTACLEXCEPTION. Each step first
 * checks the catalog (TableExists, SequenceExists, IndexExists, IsColumnNullable or a count from
 * user_tab_cols), so a rerun over an upgraded schema skips work already done. Tables are built
 * either through TableHelper column lists, which create or alter, or through raw CREATE TABLE text
 * with LOB storage that runs only when the table is absent.
 */
using System;
using System.Collections.Generic;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;
using System.Linq;

namespace GalmeLix.Products.AxiumSql{
	public partial class Version61000Upgrade : AxiumVersionUpgrade{
       

        // <summary>
        // Create CUSTMSG table and CUSTMSG_SEQ sequence.
        // </summary>
        [Order(4849)]
        void CreateCustMsg()
        {
            // Only AxiumDBUpgradeErrorException is caught below, so exceptions of any other type
            // leave this method without being logged or wrapped here.
            try
            {
                // TableHelper only collects column definitions. Nothing reaches the database until
                // ExecuteCreateOrAlterTable runs, and the table goes to the static tablespace
                // group.
                var tblCUSTMSG = new TableHelper(DbManager, "CUSTMSG", TableSpace.Static);
                tblCUSTMSG.AddPKColumn("MessageId", "NUMBER(10)", "Primary key, internal ID from sequence.");
                tblCUSTMSG.AddColumn("ProfileId", "NUMBER(10)", "ID of the FirstAccess profile that this custom message is for.", false);
                tblCUSTMSG.AddColumn("Message", "VARCHAR2(4000 CHAR)", "Custom message to display.", true);
                tblCUSTMSG.AddColumn("LANGCD", "CHAR(6)", "Language code that this custom message is for. Ptr to LANGCD.LangCd.", true);
                // The call returns true when it created or changed the table. On false nothing is
                // logged, but the sequence step below still runs.
                if (tblCUSTMSG.ExecuteCreateOrAlterTable("Defines which langugaes are supported for a specific form."))
                {
                    Log("Alter EF_LANGUAGE table");
                }

                // Generate Sequence for Custom Messages
                string sequenceExists = "CREATE SEQUENCE CUSTMSG_MSGID_SEQ START WITH 1" +
                                              " INCREMENT BY 1 NOMAXVALUE NOCYCLE NOCACHE NOORDER";
                // The && short-circuits, so CREATE SEQUENCE runs only when no sequence of that
                // name exists, and the log line is written only if ExecuteNonQuery reports
                // success. NOCACHE makes Oracle hand out numbers without a preallocated cache.
                if (!SequenceExists("CUSTMSG_MSGID_SEQ") && DbManager.ExecuteNonQuery(sequenceExists))
                {
                    Log("Created CUSTMSG_MSGID_SEQ sequence");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                // The caught exception is logged, then rethrown wrapped in a new error exception
                // so the upgrade treats this step as failed.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Update FTKSETTING
        /// </summary>
        [Order(4882)]
        void AlterFtkSetting()
        {
            string stmt = string.Empty;
            try
            {
                //BUG-66395 - Verifying and fixing column names
                if ((TableExists("FTKSETTING")))
                {
                    Log("Verifying and fixing column names in FTKSETTING table");
                    //checking FileContent column exist or Not
                    string Count = @"SELECT count(1) FROM user_tab_cols where column_name = 'FileContent' and UPPER(table_name) = UPPER('FTKSETTING')";
                    // Oracle stores a quoted identifier in its exact case. This query therefore
                    // matches only a column created as the mixed-case quoted "FileContent", and
                    // the next query matches the usual upper-case FILECONTENT. The table name is
                    // upper-cased on both sides of the comparison.
                    string retVal = DbManager.ExecuteQueryForResult(Count);
                    // An empty result counts as zero, and otherwise the text is parsed, so "1"
                    // gives 1. Text that is not a number makes Convert.ToInt32 throw, and the
                    // catch below turns that into a warning.
                    int iCount = (retVal == string.Empty) ? 0 : Convert.ToInt32(retVal);
                    // Work is needed only when the mixed-case column exists. With a count of 0 the
                    // table is left untouched.
                    if (iCount == 1)
                    {
                        //Checking FILECONTENT column exist or Not
                        Count = @"SELECT count(1) FROM user_tab_cols where column_name = 'FILECONTENT' and UPPER(table_name) = UPPER('FTKSETTING')";
                        retVal = DbManager.ExecuteQueryForResult(Count);
                        // The count is reused for the upper-case column: 0 means only
                        // "FileContent" exists, anything else means both names are present.
                        iCount = (retVal == string.Empty) ? 0 : Convert.ToInt32(retVal);
                        //Rename FileContent to FILECONTENT if FILECONTENT does not exists
                        //Drop FileContent if FILECONTENT exists
                        if (iCount == 0)
                        {
                            // Only the mixed-case column exists, so renaming it keeps its data
                            // under the upper-case name.
                            stmt = @"ALTER TABLE FTKSETTING RENAME COLUMN ""FileContent"" TO ""FILECONTENT"" ";
                            DbManager.ExecuteNonQuery(stmt);
                        }
                        else
                        {
                            // Both columns exist, so the mixed-case copy is dropped with its data,
                            // and the values already in FILECONTENT are kept.
                            stmt = @"ALTER TABLE FTKSETTING DROP COLUMN ""FileContent"" ";
                            DbManager.ExecuteNonQuery(stmt);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                // Unlike the other steps in this file, a failure here is rethrown as a warning
                // exception rather than an error exception.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// ExecuteTriggerFTACLEXCEPTION_TRG
        /// </summary>
        [Order(4930)]
        void ExecuteTriggerFTACLEXCEPTION_TRG()
        {
            try
            {
                //CALAEXTCORE010-2377
                //Execute trigger for table of FTACLEXCEPTION exist
                if (TableExists("FTACLEXCEPTION"))
                {
                    Log("Execute script: FTACLEXCEPTION_EXCEPTIONID_TRG.sql");
                    // The script runs only when FTACLEXCEPTION exists. GetScriptPath turns the
                    // bare file name into the path that ExecuteScript reads.
                    DbManager.ExecuteScript(GetScriptPath("FTACLEXCEPTION_EXCEPTIONID_TRG.sql"));
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates ISETTING, then tightens its column constraints, adds a
        /// case-insensitive index on the key and creates the ID sequence. Every part checks the
        /// current state first, so the method works on a fresh schema and on one where the table
        /// already exists.
        /// </summary>
        [Order(4950)]
        void CreateISETTINGTable()
        {
            try
            {
                var tblISETTING = new TableHelper(DbManager, "ISETTING", TableSpace.Static);
                tblISETTING.AddPKColumn("iSetting", "NUMBER(5)", "Primary key, internal ID from sequence.");
                tblISETTING.AddColumn("Key", "VARCHAR2(255)", "Name of the setting.", false);
                tblISETTING.AddColumn("SettingType", "NUMBER(5)", "Type of the setting (1 = Logical, 2 = Message/HTML Encode, 3 = Message/HTML NoEncode, 4 = Special).", false, "1");
                tblISETTING.AddColumn("iSettingGrp", "NUMBER(5)", "Setting group that this setting is part of, ptr to ISETTINGGRP.iSettingGrp.", true);
                tblISETTING.AddColumn("Priority", "NUMBER(5)", "Priority of the setting.", true);
                tblISETTING.AddColumn("Value", "VARCHAR2(4000 CHAR)", "Value of the setting.", false);
                tblISETTING.AddColumn("Description", "VARCHAR2(4000 CHAR)", "Description of the setting.", true);
                if (tblISETTING.ExecuteCreateOrAlterTable("Stores settings for PatientAccess."))
                {
                    Log("Create or update ISETTING table");
                }

                // Constraint changes are gathered here and sent together in one
                // ExecuteNonQueryCommands call after all the checks.
                List<string> alterations = new List<string>();
                // Oracle rejects MODIFY NOT NULL on a column that is already NOT NULL, so each
                // such statement is added only when the catalog reports the column as nullable.
                // The statement also fails if existing rows hold NULL in that column.
                if (IsColumnNullable("ISETTING", "Key"))
                {
                    // Make sure the Key column is not nullable.
                    alterations.Add(@"ALTER TABLE ISETTING MODIFY (""Key"" NOT NULL)");
                }
                // A DEFAULT clause can be set again without error, so it is added every time. It
                // affects only rows inserted later, not existing NULLs, and it means this list is
                // never empty.
                alterations.Add(@"ALTER TABLE ISETTING MODIFY (""SettingType"" DEFAULT 1)");
                if (IsColumnNullable("ISETTING", "SettingType"))
                {
                    // Make sure the SettingType column is not nullable.
                    alterations.Add(@"ALTER TABLE ISETTING MODIFY (""SettingType"" NOT NULL)");
                }
                // Make sure the Value column is not nullable.
                if (IsColumnNullable("ISETTING", "Value"))
                {
                    alterations.Add(@"ALTER TABLE ISETTING MODIFY (""Value"" NOT NULL)");
                }
                DbManager.ExecuteNonQueryCommands(alterations);

                // The index is on LOWER("Key"), so a filter written as LOWER("Key") = 'mysetting'
                // can use it for both 'MySetting' and 'mysetting'. It is not unique, so keys that
                // differ only in case can still coexist.
                if (!(IndexExists("ISETTING_KEY_IDX")))
                {
                    string istmt = "CREATE INDEX ISETTING_KEY_IDX ON ISETTING(LOWER(\"Key\")) " +
                        "TABLESPACE {0} STORAGE (INITIAL 256K NEXT 256K PCTINCREASE 0)";
                    // {0} becomes the tablespace that TablespaceMap returns for TBLSPC_ISTATIC,
                    // which keeps the index apart from the table data.
                    DbManager.ExecuteNonQuery(string.Format(istmt, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                    Log("Created index ISETTING_KEY_IDX");
                }

                // Create sequence.
                if (!(SequenceExists("ISETTING_ISETTING_SEQ")))
                {
                    // Unlike CUSTMSG_MSGID_SEQ, this sequence has no NOCACHE, so Oracle's default
                    // caching applies and cached numbers not yet used can be skipped after an
                    // instance restart.
                    string istmt = "CREATE SEQUENCE ISETTING_ISETTING_SEQ START WITH 1" + " INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(istmt);
                    Log("Created sequence ISETTING_ISETTING_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates the group table that ISETTING.iSettingGrp points to, plus its
        /// sequence. Groups can nest through ParentId, which points back into this same table.
        /// </summary>
        [Order(5009)]
        void CreateISETTINGGRPTable()
        {
            try
            {
                var tblISETTINGGRP = new TableHelper(DbManager, "ISETTINGGRP", TableSpace.Static);
                tblISETTINGGRP.AddPKColumn("iSettingGrp", "NUMBER(5)", "Primary key, internal ID from sequence.");
                tblISETTINGGRP.AddColumn("ParentId", "NUMBER(5)", "If this is a setting sub-group, ptr to the ISETTINGGRP.iSettingGrp of the parent group.", true);
                tblISETTINGGRP.AddColumn("Priority", "NUMBER(5)", "Priority of the setting group.", true);
                tblISETTINGGRP.AddColumn("Name", "VARCHAR2(255)", "Name of the setting group.", true);
                if (tblISETTINGGRP.ExecuteCreateOrAlterTable("Setting groups for PatientAccess."))
                {
                    Log("Create or update ISETTINGGRP table");
                }

                // Create sequence.
                if (!(SequenceExists("ISETTINGGRP_ISETTINGGRP_SEQ")))
                {
                    string sql = "CREATE SEQUENCE ISETTINGGRP_ISETTINGGRP_SEQ START WITH 1" +
                        " INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql);
                    Log("Created sequence ISETTINGGRP_ISETTINGGRP_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or updates the overflow table for setting values too long for one row. Each row
        /// holds one chunk of up to 4000 characters under the setting's Key, with Order giving its
        /// position.
        /// </summary>
        [Order(5042)]
        void CreateISETTINGOVRTable()
        {
            try
            {
                var tblISETTINGOVR = new TableHelper(DbManager, "ISETTINGOVR", TableSpace.Static);
                tblISETTINGOVR.AddPKColumn("iSettingOvr", "NUMBER(5)", "Primary key, internal ID from sequence.");
                tblISETTINGOVR.AddColumn("Key", "VARCHAR2(255)", "Setting that this overflow record is for, ptr to ISETTING.Key", false);
                tblISETTINGOVR.AddColumn("Order", "NUMBER(5)", "Number to identify the order of this overflow record.", true);
                tblISETTINGOVR.AddColumn("Value", "VARCHAR2(4000 CHAR)", "Chunk of the setting value contained by this overflow record.", false);
                if (tblISETTINGOVR.ExecuteCreateOrAlterTable("Overflow records for long PatientAccess settings."))
                {
                    Log("Create or update ISETTINGOVR table");
                }

                // Unlike ISETTING, no DEFAULT statement is added here, so this list is empty when
                // both columns are already NOT NULL.
                List<string> alterations = new List<string>();
                if (IsColumnNullable("ISETTINGOVR", "Key"))
                {
                    // Make sure the Key column is not nullable.
                    alterations.Add(@"ALTER TABLE ISETTINGOVR MODIFY (""Key"" NOT NULL)");
                }
                if (IsColumnNullable("ISETTINGOVR", "Value"))
                {
                    // Make sure the Value column is not nullable.
                    alterations.Add(@"ALTER TABLE ISETTINGOVR MODIFY (""Value"" NOT NULL)");
                }
                DbManager.ExecuteNonQueryCommands(alterations);

                // Create sequence.
                if (!(SequenceExists("ISETTINGOVR_ISETTINGOVR_SEQ")))
                {
                    string sql = "CREATE SEQUENCE ISETTINGOVR_ISETTINGOVR_SEQ START WITH 1" +
                        " INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql);
                    Log("Created sequence ISETTINGOVR_ISETTINGOVR_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// The table, its LOB storage, primary key and sequence are created only when PATEMPLATE is
        /// absent. An existing table is neither compared nor altered, unlike the TableHelper steps.
        /// </summary>
        [Order(5086)]
        void CreatePATEMPLATETable()
        {
            // All five {0} placeholders receive the same TBLSPC_PHIGH mapping, so the rows and all
            // four CLOB segments share one tablespace. ENABLE STORAGE IN ROW keeps small CLOB
            // values inline with the row, and larger ones move to 8192-byte LOB chunks.
            string stmt = @"CREATE TABLE PATEMPLATE
                              (
	                              ""PATEMPLATEID"" NUMBER NOT NULL ENABLE,
	                              ""PATEMPLATEHTML"" CLOB,
	                              ""PATEMPLATECSS"" CLOB,
	                              ""PATEMPLATEJS"" CLOB,
	                              ""PATEMPLATENAME"" VARCHAR2(256),
	                              ""PATEMPLATELOGICCSS"" CLOB
                              )
                              TABLESPACE {0} STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
                              LOB(""PATEMPLATEHTML"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                              )
                              LOB(""PATEMPLATECSS"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                              )
                              LOB(""PATEMPLATEJS"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                              )
                              LOB(""PATEMPLATELOGICCSS"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                              )";

            // The primary key's index is placed in the TBLSPC_IHIGH mapping, separate from the
            // table's data tablespace.
            string idx = @"ALTER TABLE PATEMPLATE ADD CONSTRAINT PATEMPLATE_PRIMARY PRIMARY KEY (""PATEMPLATEID"")
                           USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

            string createSeq = "CREATE SEQUENCE PATEMPLATE_PATEMPLATEID_SEQ START WITH 1" +
                               " INCREMENT BY 1";

            try
            {
                if (!TableExists("PATEMPLATE"))
                {
                    // The key constraint and sequence are created only when ExecuteNonQuery
                    // reports success for CREATE TABLE, so a failed create leaves no stray key or
                    // sequence.
                    if (DbManager.ExecuteNonQuery(string.Format(stmt, DbManager.TablespaceMap.GetMapping("TBLSPC_PHIGH"))))
                    {
                        // The sequence below is created with no SequenceExists check. This path is
                        // reached only in the run that has just created the table.
                        DbManager.ExecuteNonQuery(string.Format(idx, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                        Log("Created table PATEMPLATE");

                        // Create sequence.
                        DbManager.ExecuteNonQuery(createSeq);
                        Log("Created sequence PATEMPLATE_PATEMPLATEID_SEQ");
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(5144)]
        void CreatePANAVTable()
        {
            try
            {
                // PANAV uses the High tablespace group, unlike the settings tables, which use
                // Static.
                var tblPANAV = new TableHelper(DbManager, "PANAV", TableSpace.High);
                tblPANAV.AddPKColumn("PANAVID", "NUMBER", "Primary key, internal ID from sequence.");
                tblPANAV.AddColumn("PANAVNAME", "VARCHAR2(256)", "Title of the page.", true);
                tblPANAV.AddColumn("PANAVACTIVE", "NUMBER(38)", "Is this page active? (0 = No, 1 = Yes).", true);
                tblPANAV.AddColumn("PANAVAUTH", "NUMBER(38)", "Does the patient need to be logged in to see this page? (0 = No, 1 = Yes).", true);
                tblPANAV.AddColumn("PANAVPRIORITY", "NUMBER", "Priority of this page.", true);
                tblPANAV.AddColumn("PATEMPLATEID_FK", "NUMBER", "Template used to render this page, ptr to PATEMPLATE.PATEMPLATEID.", true);
                // Pages form a tree: PAPARENTID 0 marks a top-level page, and any other value is
                // the PANAVID of the parent page.
                tblPANAV.AddColumn("PAPARENTID", "NUMBER", "Parent page of this page (0 = No parent, else ptr to PANAV.PANAVID of parent page).", true);
                // Type is declared not nullable with a default of "0", so a page inserted without
                // a type becomes a custom page.
                tblPANAV.AddColumn("Type", "NUMBER", "Page type (0 = Custom Pages, 1 = Home: Landing Page, 2 = Home: Logged In Page, 3 = Home: Logged Out Page)", false, "0");
                tblPANAV.AddColumn("PANAVHIDERES", "NUMBER(38)", "Hide page from logged in authorized representatives? (0 = No, 1 = Yes).", true);
                tblPANAV.AddColumn("PANAVFIRSTACCESS", "NUMBER(38)", "Is this page available in FirstAccess? (0 = No, 1 = Yes)", true);
                if (tblPANAV.ExecuteCreateOrAlterTable("Page definitions for the PatientAccess CMS."))
                {
                    Log("Create or update PANAV table");
                }

                List<string> alterations = new List<string>();
                // As with ISETTING, the DEFAULT is set unconditionally, and NOT NULL is added only
                // while the column is still nullable, because Oracle rejects a repeated NOT NULL.
                alterations.Add(@"ALTER TABLE PANAV MODIFY (""Type"" DEFAULT 0)");
                if (IsColumnNullable("PANAV", "Type"))
                {
                    // Make sure the Type column is NOT NULL.
                    alterations.Add(@"ALTER TABLE PANAV MODIFY (""Type"" NOT NULL)");
                }
                DbManager.ExecuteNonQueryCommands(alterations);

                // Create sequence.
                if (!(SequenceExists("PANAV_PANAVID_SEQ")))
                {
                    string sql = "CREATE SEQUENCE PANAV_PANAVID_SEQ START WITH 1" +
                        " INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql);
                    Log("Created sequence PANAV_PANAVID_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(5193)]
        void CreatePANAVCONTENTTable()
        {
            // Same pattern as PATEMPLATE: one CLOB column whose rows and LOB segment share the
            // TBLSPC_PHIGH tablespace. PANAVID_FK holds the page that this content belongs to.
            string stmt = @"CREATE TABLE PANAVCONTENT
                              (
	                              ""PANAVCONTENTID""   NUMBER NOT NULL ENABLE,
	                              ""PANAVID_FK""      NUMBER,
	                              ""PANAVCONTENTNAME"" VARCHAR2(50),
	                              ""PANAVCONTENTTYPE"" NUMBER,
	                              ""PANAVCONTENT"" CLOB
                              )
                              TABLESPACE {0} STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
                              LOB(""PANAVCONTENT"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                              )";
            string idx = @"ALTER TABLE PANAVCONTENT ADD CONSTRAINT PANAVCONTENT_PRIMARY PRIMARY KEY (""PANAVCONTENTID"") 
                            USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

            // The sequence name uses the PACONTENT prefix rather than the table name PANAVCONTENT,
            // and the log line below uses the same name.
            string createSeq = "CREATE SEQUENCE PACONTENT_PACONTENTID_SEQ START WITH 1" +
                               " INCREMENT BY 1";
            try
            {
                if (!TableExists("PANAVCONTENT"))
                {
                    if (DbManager.ExecuteNonQuery(string.Format(stmt, DbManager.TablespaceMap.GetMapping("TBLSPC_PHIGH"))))
                    {
                        DbManager.ExecuteNonQuery(string.Format(idx, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                        Log("Created table PANAVCONTENT");

                        // Create sequence.
                        DbManager.ExecuteNonQuery(createSeq);
                        Log("Created sequence PACONTENT_PACONTENTID_SEQ");
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(5236)]
        void CreatePAFILESTable()
        {
            // File bytes go in a BLOB next to the MIME type, file name and size text. CREATEDATE
            // is TIMESTAMP(6), which keeps fractions of a second to six digits.
            string stmt = @"CREATE TABLE PAFILES 
                              (	
	                              ""PAFILESID"" NUMBER NOT NULL ENABLE, 
	                              ""FILEBLOB"" BLOB, 
	                              ""FILEMIME"" VARCHAR2(50), 
	                              ""CREATEDATE"" TIMESTAMP (6), 
	                              ""FILENAME"" VARCHAR2(200), 
	                              ""DIMENSION"" VARCHAR2(50)
                              ) 
                              TABLESPACE {0} STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
                              LOB (""FILEBLOB"") STORE AS
	                              (
		                              TABLESPACE {0} ENABLE STORAGE IN ROW CHUNK 8192 NOCACHE LOGGING STORAGE(INITIAL 64K NEXT 128K PCTINCREASE 0)
	                           )";
            string idx = @"ALTER TABLE PAFILES ADD CONSTRAINT PAFILES_PRIMARY PRIMARY KEY (""PAFILESID"")
                              USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

            string createSeq = "CREATE SEQUENCE PAFILES_PAFILESID_SEQ START WITH 1" +
                           " INCREMENT BY 1";

            try
            {
                // Like the other raw CREATE TABLE steps, nothing is done when PAFILES already
                // exists, including the key and sequence.
                if (!TableExists("PAFILES"))
                {
                    if (DbManager.ExecuteNonQuery(string.Format(stmt, DbManager.TablespaceMap.GetMapping("TBLSPC_PHIGH"))))
                    {
                        DbManager.ExecuteNonQuery(string.Format(idx, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                        Log("Created table PAFILES");

                        // Create sequence.
                        DbManager.ExecuteNonQuery(createSeq);
                        Log("Created sequence PAFILES_PAFILESID_SEQ");
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(5281)]
        void CreateIAGREETable()
        {
            try
            {
                var tblIAGREE = new TableHelper(DbManager, "IAGREE", TableSpace.High);
                tblIAGREE.AddPKColumn("IAGREEDID", "NUMBER(10)", "Primary key, internal ID from sequence.");
                tblIAGREE.AddColumn("IUSER", "NUMBER(10)", "The PatientAccess user that agreed to the Terms of Use. Ptr to IUSER.Iuser.", true);
                tblIAGREE.AddColumn("DATEAGREED", "DATE", "The date that the patient agreed to the Terms of Use.", true);
                // TIMEAGREED counts minutes from midnight, so an agreement at 14:30 is stored as
                // 14 × 60 + 30 = 870. The calendar day is kept separately in DATEAGREED.
                tblIAGREE.AddColumn("TIMEAGREED", "NUMBER(10)", "The time that the patient agreed to the Terms of Use, in minutes from midnight. ", true);
                if (tblIAGREE.ExecuteCreateOrAlterTable("Records of patient agreement to the PatientAccess Terms of Use."))
                {
                    Log("Create or update IAGREE table");
                }

                // Create sequence.
                if (!(SequenceExists("IAGREE_IAGREEDID_SEQ")))
                {
                    string sql = "CREATE SEQUENCE IAGREE_IAGREEDID_SEQ START WITH 1" +
                        " INCREMENT BY 1";
                    DbManager.ExecuteNonQuery(sql);
                    Log("Created sequence IAGREE_IAGREEDID_SEQ");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
