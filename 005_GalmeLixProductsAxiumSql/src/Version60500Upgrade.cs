/*
 * Applies the database changes for version 605, written in Oracle SQL, as a set of private
 * parameterless steps that each carry an OrderAttribute number. No step calls another. They share
 * only the database and the inherited helpers: DbManager for SQL, Log, the existence checks,
 * GetScriptPath and the run-once markers. Many steps check for an existing row, column, index,
 * sequence or table first, or record a run-once marker, so that a rerun does not repeat their
 * work. Caught failures are mostly rethrown wrapped as AxiumDBUpgradeErrorException,
 * AxiumDBUpgradeWarningException or AxiumDBUpgradeLogAndContinueException, and the type chosen
 * differs from step to step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;
using System.IO;
using DbUpgradeUtils.Collections;
using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Declares no fields, so every step works only through the database and the helpers it reaches
    /// by name: DbManager, Log, TableExists, IndexExists, SequenceExists, PackageExists and the
    /// run-once marker calls.
    /// </summary>
    public class Version60500Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Ties every step in this class to the single version constant version605.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version605; }
        }

        #region Axm60500_24

        [OrderAttribute(49)]
        private void RunPtBal()
        {
            try
            {
                // The base package script runs unconditionally; the extension script runs only
                // when a PTBALEXT table is present.
                Log(string.Format("Execute script: {0}", "PTBALpkg.sql"));

                DbManager.ExecuteScript(GetScriptPath("PTBALpkg.sql"), false);

                if (TableExists("PTBALEXT"))
                {
                    Log(string.Format("Execute script: {0}", "PTBALextpkg.sql"));
                    // It runs after PTBALpkg.sql because both calls are in one try block, so a
                    // failure in the first script means this one never runs.
                    DbManager.ExecuteScript(GetScriptPath("PTBALextpkg.sql"), false);
                }
            }
            catch (AxiumDBUpgradeErrorException axumDbUpgradeException)
            {
                // Only AxiumDBUpgradeErrorException is caught here; any other exception type
                // leaves this method unwrapped and unlogged.
                Log(axumDbUpgradeException);
                throw new AxiumDBUpgradeErrorException(axumDbUpgradeException);
            }
        }

        #endregion

        #region Axm60500_71

        [OrderAttribute(71)]
        private void InsertFTKSETTINGs()
        {
            if (TableExists("FTKSETTING"))
            {
                List<string> insertStatements = new List<string>();
                // Each statement adds one row per distinct nonzero Profile that lacks the key. For
                // example, with profiles 0, 3 and 5, where 5 already has ChartLockMethod, the
                // second statement adds only (3, 'FTK.Profile.ChartLockMethod', '10', NULL).
                // Because of NOT EXISTS, running the statements again inserts nothing.
                insertStatements.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockMessageSeconds', '10', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockMessageSeconds'))");
                insertStatements.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockMethod', '10', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockMethod'))");
                insertStatements.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockAging', '10', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockAging'))");

                // The statements run in list order. The first failure logs that statement and
                // throws, so the later statements are skipped.
                foreach (var insertStatement in insertStatements)
                {
                    try
                    {
                        DbManager.ExecuteInsert(insertStatement);
                    }
                    catch (Exception excInsert)
                    {
                        Log("Could not insert FTKSETTING :");
                        Log(insertStatement);
                        Log(excInsert);
                        throw new AxiumDBUpgradeWarningException(excInsert);
                    }
                }
                // Reached only when all three inserts succeeded. An insert that added zero rows
                // still counts as success.
                Log("Inserted default FTKSETTING records");
            }
        }
        #endregion

        #region Axm60500_112

        [OrderAttribute(112)]
        private void ApprovalReportInidefs()
        {
            //Add the Inidef records for 
            string testForInidef = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 987";
            // The same variable is reused for all four checks. This is safe because int.TryParse
            // always assigns its out value: 0 when parsing fails.
            int inidefCheck;
            // When no 987 row exists and the returned result does not parse as an integer,
            // inidefCheck becomes 0. That differs from 987, so the insert below runs.
            int.TryParse(DbManager.ExecuteQueryForResult(testForInidef), out inidefCheck);
            string insertInidef = "INSERT INTO INIDEF VALUES (987,'Patient / Rolodex','Patient Approvals','PrinterName',1,'Windows printer name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            // Skips the insert when row 987 is already present, so rerunning this step adds no
            // duplicate.
            if (inidefCheck != 987)
            {
                try
                {
                    DbManager.ExecuteInsert(insertInidef);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :");
                    Log(insertInidef);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
            // Rows 988, 989 and 990 repeat the same check, insert and wrap pattern. Each is
            // decided on its own, so one can be inserted while another is skipped.
            testForInidef = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 988";
            int.TryParse(DbManager.ExecuteQueryForResult(testForInidef), out inidefCheck);
            insertInidef = "INSERT INTO INIDEF VALUES (988,'Patient / Rolodex','Patient Approvals','PortName',1,'Windows printer port name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            if (inidefCheck != 988)
            {
                try
                {
                    DbManager.ExecuteInsert(insertInidef);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :");
                    Log(insertInidef);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
            testForInidef = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 989";
            int.TryParse(DbManager.ExecuteQueryForResult(testForInidef), out inidefCheck);
            insertInidef = "INSERT INTO INIDEF VALUES (989,'Patient / Rolodex','Patient Approvals','DriverName',1,'Windows printer driver name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            if (inidefCheck != 989)
            {
                try
                {
                    DbManager.ExecuteInsert(insertInidef);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :");
                    Log(insertInidef);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
            testForInidef = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 990";
            int.TryParse(DbManager.ExecuteQueryForResult(testForInidef), out inidefCheck);
            // The CHR(13)||CHR(10) joins put the option list on separate lines: 0 No, 1 Print, 2
            // Preview, 3 Preview then Print. The default is '0'.
            insertInidef = "INSERT INTO INIDEF VALUES (990,'Patient / Rolodex','Patient Approvals','PrintReport',0,'Whether or not to print/preview the report when doing a Patient Approval.','0 - No,'||CHR(13)||CHR(10)||'1 - Print,'||CHR(13)||CHR(10)||'2 - Preview,'||CHR(13)||CHR(10)||'3 - Preview then Print','0','Patient Options','Print report on Patient Approvals','','')";
            if (inidefCheck != 990)
            {
                try
                {
                    DbManager.ExecuteInsert(insertInidef);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :");
                    Log(insertInidef);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        #endregion

        #region Axm60500_197
        
        [OrderAttribute(197)]
        private void AlterProduct()
        {
            try
            {
                // TableHelper gathers column definitions, and ExecuteAlterTable applies them to
                // PRODUCT. Nothing is logged unless that call returns true.
                TableHelper productTable = new TableHelper(DbManager, "PRODUCT", TableSpace.Static, false);
                productTable.AddColumn("UPCCode", "VARCHAR2(30 CHAR)", "UPC Product Code.", true);

                if (productTable.ExecuteAlterTable())
                {
                    Log("Alter PRODUCT table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_217
        
        [OrderAttribute(217)]
        private void AlterSLEVEL()
        {
            try
            {
                // All four flag columns are queued on one helper and applied by a single
                // ExecuteAlterTable call. The descriptions give 0 for No and 1 for Yes.
                TableHelper supLevelTable = new TableHelper(DbManager, "SLEVEL", TableSpace.Static, false);
                supLevelTable.AddColumn("MaskPatient", "NUMBER(5)", "Mask Patient IDs? (0 = No, 1 = Yes).", true);
                supLevelTable.AddColumn("MaskGuarantor", "NUMBER(5)", "Mask Guarantor IDs? (0 = No, 1 = Yes).", true);
                supLevelTable.AddColumn("MaskSubscriber", "NUMBER(5)", "Mask Subscriber IDs? (0 = No, 1 = Yes).", true);
                supLevelTable.AddColumn("MaskOther", "NUMBER(5)", "Mask other IDs? (0 = No, 1 = Yes).", true);

                if (supLevelTable.ExecuteAlterTable())
                {
                    Log("Alter SLEVEL table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_241

        [OrderAttribute(241)]
        private void AlterAXIUMOPT()
        {
            try
            {
                TableHelper axiumOptEntries = new TableHelper(DbManager, "AXIUMOPT", TableSpace.Static, false);
                // MaskCharacter holds one character. MaskClearTextLast is a 0/1 flag.
                axiumOptEntries.AddColumn("MaskCharacter", "CHAR(1 CHAR)", "Character to display for masked text in masked entry fields.", true);
                axiumOptEntries.AddColumn("MaskClearTextLast", "NUMBER(5)", "Clear the last entry when modifying a masked entry field? (0 = No, 1 = Yes).", true);

                if (axiumOptEntries.ExecuteAlterTable())
                {
                    Log("Alter AXIUMOPT table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion
        
        #region Axm60500_265
        [OrderAttribute(265)]
        private void UpdateInterfaceInidefs()
        {
            try
            {
                // ExecuteUpdate returns the affected row count, so the message is logged only when
                // at least one of rows 492, 493 or 630 was found.
                if (DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan and Romexis integration only.' 
                                    WHERE ""Inidef""  IN (492, 493, 630) ") > 0)
                {
                    Log("INIDEF entry '799' has been updated!");
                }
            }
            catch (Exception ex)
            {
                // Failures are not logged here. They are only wrapped as
                // AxiumDBUpgradeLogAndContinueException.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        #endregion

        #region Axm60500_284

        [OrderAttribute(284)]
        private void AlterKitTable()
        {
            try
            {
                // USER_TAB_COLUMNS is Oracle's dictionary of the current schema's columns. The
                // query returns the DATA_LENGTH of the named column as text.
                string rawBarCodeLengthStatement = @"select DATA_LENGTH from USER_TAB_COLUMNS where TABLE_NAME = '{0}' AND  COLUMN_NAME = '{1}'";
                // The comparison with "4000" is a string comparison of the query result. For an
                // existing 4000-length column, values are cut to their first 1000 characters so
                // they fit the 1000-character width set below.
                if (TableHasColumn("KIT", "RawBarCode") &&
                    string.Compare(DbManager.ExecuteQueryForResult(string.Format(rawBarCodeLengthStatement, "KIT", "RawBarCode")), "4000") == 0)
                {
                    DbManager.ExecuteNonQuery("UPDATE KIT SET \"RawBarCode\" = SUBSTR(\"RawBarCode\", 1, 1000)");
                }

                TableHelper kitEntries = new TableHelper(DbManager, "KIT", TableSpace.Static, false);
                // A missing column is added at VARCHAR2(1000 CHAR). An existing one is modified to
                // that width, which covers databases that already had the 4000 version.
                if (!TableHasColumn("KIT", "RawBarCode"))
                {
                    kitEntries.AddColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code, used for GS1 bar codes.", true);
                }
                else 
                {
                    kitEntries.ModifyColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "", true);
                }
                kitEntries.ExecuteAlterTable();

                // Runs once, guarded by the UPDATE_KIT_RAWBARCODE marker. A kit with no RawBarCode
                // whose KITTYPE has KitsBarCoded nonzero gets its Kit value copied in. For
                // example, kit 'K1' of a type with KitsBarCoded = 1 gets RawBarCode 'K1'. If no
                // KITTYPE row matches, the comparison is NULL and the ELSE branch keeps the value.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_KIT_RAWBARCODE) && DbManager.ExecuteNonQuery(@"UPDATE KIT k SET k.""RawBarCode"" = CASE  WHEN k.""RawBarCode"" is NULL AND (SELECT ""KitsBarCoded"" FROM KITTYPE kt WHERE kt.""KitType"" = k.""KitType"") <> 0 THEN k.""Kit"" ELSE k.""RawBarCode"" END"))
                {
                    // The marker is recorded only when ExecuteNonQuery returns true, so if that
                    // call does not report success, the update is tried again on a later run.
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_KIT_RAWBARCODE);
                }

                // The index is created only when KIT_RAWBARCODE is absent. It goes through the
                // same helper and a second ExecuteAlterTable call.
                if (!IndexExists("KIT_RAWBARCODE"))
                {
                    kitEntries.AddIndexColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code, used for GS1 bar codes.", "KIT_RAWBARCODE", true);
                    kitEntries.ExecuteAlterTable();
                }
            }
            catch(Exception)
            {
                throw;
            }
        }
        
        #endregion

        #region Axm60500_359
        
        [OrderAttribute(339)]
        private void AddKitKitSequence()
        {
            try
            {
                // The sequence is created only when KIT_KIT_SEQ is missing. An existing sequence
                // keeps its current value rather than restarting at 1.
                if (!SequenceExists("KIT_KIT_SEQ"))
                {
                    DbManager.ExecuteNonQuery("CREATE SEQUENCE KIT_KIT_SEQ START WITH 1");
                }
            }
            catch(Exception excp)
            {
                throw new AxiumDBUpgradeErrorException(excp);
            }
        }
        
        #endregion

        #region Axm60500_354

        [OrderAttribute(354)]
        private void UpdatePatientPkg()
        {
            try
            {
                Log(string.Format("Execute script: {0}", "PATIENT_PKG.sql"));
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                // Any failure, including a script error, is wrapped as an upgrade error without
                // being logged here.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_370
        
        [OrderAttribute(369)]
        private void AddUpdateExpertINIDEFs()
        {
            try
            {
                List<string> insertSql = new List<string>();
                // Unlike ApprovalReportInidefs and RemittanceProcessingINIDEFs, this insert is not
                // preceded by a check for an existing row 1000.
                insertSql.Add(@"INSERT INTO INIDEF VALUES (1000,'Scheduler','ApptExpert','UseWorkSchFor2ndProv',0,'Indicate if expert should take work schedule for 2nd provider into consideration when searching for reserved chairs','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
                Log("Adding new INIDEF for Appt Expert Option");

                // The one-statement list goes through the batch call. The log line above is
                // written before it runs, whether or not it succeeds.
                DbManager.ExecuteNonQueryCommands(insertSql);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_392

        [OrderAttribute(392)]
        private void UpdateFPortalPackage()
        {
            try
            {
                // Both scripts run only if FPORTAL_PKG already exists. The specification script
                // comes before the body script, because Oracle compiles a package body against its
                // specification.
                if (PackageExists("FPORTAL_PKG"))
                {
                    Log(string.Format("Compiling package: {0}", "FPORTAL_PKG"));
                    DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
                    DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Axm60500_415
        [OrderAttribute(415)]
        private void UpdatePrintReportDefault()
        {
            try
            {
                // When row 990 already existed, ApprovalReportInidefs skips its insert and the row
                // keeps its old Default. This update sets that Default to '0', the same default a
                // fresh insert would give.
                if (DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Default"" = '0' 
                                    WHERE ""Inidef"" = 990 ") > 0)
                {
                    Log("INIDEF entry '990' has been updated!");
                }
            }
            catch (Exception ex)
            {
                // A failure here is wrapped as AxiumDBUpgradeLogAndContinueException, not as an
                // error.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        
        #endregion

        #region Axm60500_431

        [OrderAttribute(431)]
        private void AddPtDependView()
        {
            try
            {
                Log("Adding PtDepend_view");

                // The view script runs on every upgrade with no existence check. A
                // GalmeLixException from it is downgraded to a warning.
                DbManager.ExecuteScript(GetScriptPath("ptdepend_view.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #endregion

        #region Axm60500_448

        [OrderAttribute(448)]
        private void Create_INSPROCMAP()
        {
            try
            {
                // Company and ProcMapFrom are both given the "PK" group, so together they form one
                // composite primary key. ExecuteCreateOrAlterTable either creates IPROCMAP with
                // the description or alters it to match.
                TableHelper inspromapTable = new TableHelper(DbManager, "IPROCMAP", TableSpace.Medium, false);
                inspromapTable.AddPKColumn("Company", "CHAR(6 CHAR) NOT NULL", "Primary key component, insurance company code.", "PK");
                inspromapTable.AddPKColumn("ProcMapFrom", "CHAR(7 CHAR) NOT NULL", "Primary key component, procedure code to map from.", "PK");
                inspromapTable.AddColumn("ProcMapTo", "CHAR(7 CHAR) NOT NULL", "procedure code to map to", true);

                if (inspromapTable.ExecuteCreateOrAlterTable("Insurance Procedure Mapping Table."))
                {
                    Log("Create IPROCMAP table");
                }

                //************** Create indexes *********************************
                string createIpromapTOKeyIndex = "CREATE INDEX IPROCMAP_MAPTOKEY ON IPROCMAP(\"Company\", \"ProcMapTo\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
                // The secondary index on (Company, ProcMapTo) is created only when missing. Its
                // tablespace comes from mapping TBLSPC_IMEDIUM through DbManager.TablespaceMap
                // into the {0} placeholder.
                if(!IndexExists("IPROCMAP_MAPTOKEY"))
                {
                    DbManager.ExecuteNonQuery(string.Format(createIpromapTOKeyIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
                    Log("Creating IPROCMAP_MAPTOKEY index for IPROCMAP");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_479

        [OrderAttribute(479)]
        private void UpdateInfinittINIDEF()
        {
            try
            {
                Log("Updating Infinitt INIDEF");
                // Replaces the whole Values text of rows 241, 453 and 625 with one list joined by
                // CR LF. Inside the verbatim string, each doubled quote becomes a single double
                // quote in the SQL. The returned row count is not checked.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Values"" = 'c:\emago\emago.exe - Emago,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe - Denoptix DDE mode,'||CHR(13)||CHR(10)||'c:\vixwin\vixwin.exe -I - Denoptix command line mode,'||CHR(13)||CHR(10)||'c:\sidexis\sidexis.exe - Siemens,'||CHR(13)||CHR(10)||'c:\dolphin\dolctrl.exe - Dolphin,'||CHR(13)||CHR(10)||'c:\planmeca\dimaxis\dxstart - PlanMeca,'||CHR(13)||CHR(10)||'cdrdicom.exe - Schick,'||CHR(13)||CHR(10)||'digora.exe - Soredex,'||CHR(13)||CHR(10)||'c:\vistadent\vistadent.exe - VistaDent,'||CHR(13)||CHR(10)||'istart.exe - Cygnus,'||CHR(13)||CHR(10)||'instrumentarium - Instrumentarium,'||CHR(13)||CHR(10)||'mipacs - MiPACS,'||CHR(13)||CHR(10)||'c:\imagefx\imagefx.exe - SciCan,'||CHR(13)||CHR(10)||'c:\mediadent\mediadent.exe - MediaDent,'||CHR(13)||CHR(10)||'c:\triton\triton.exe - Triton,'||CHR(13)||CHR(10)||'c:\tw\tw.exe - Kodak(Trophy),'||CHR(13)||CHR(10)||'c:\dexis\dexis.exe - Dexis,'||CHR(13)||CHR(10)||'c:\iCat\Vision.exe - iCATVision Viewing,'||CHR(13)||CHR(10)||'c:\iCat\VisionQ.exe - iCATVision Acquisition,'||CHR(13)||CHR(10)||'c:\fp32\fp32.exe - Florida Probe,'||CHR(13)||CHR(10)||'EBMVIEW:http://{URL address} - EBM Web Viewer,'||CHR(13)||CHR(10)||'EBMEXPORT - EBM Export,
                                                      '||CHR(13)||CHR(10)||'INFINITT:http://{URL address} - Infinitt PACS Viewer,
  '||CHR(13)||CHR(10)||'INFINITT:""C:\Program Files\Internet Explorer\iexplore.exe"" http://{URL address} - Infinitt PACS Viewer,
'||CHR(13)||CHR(10)||'c:\dentigate\dentigate.exe - Infinitt Dentigate,'||CHR(13)||CHR(10)||'AYCANVIEWER - Aycan Imaging (view),'||CHR(13)||CHR(10)||'AYCANCAPTURE - Aycan Imaging (capture),'||CHR(13)||CHR(10)||'DDXLAB:https://{URL address} - DDX Web Browser call,'||CHR(13)||CHR(10)||'c:\XDRClient\Bin\XDR.exe - XDR Radiology,'||CHR(13)||CHR(10)||'C:\Program Files (x86)\Ortho Insight 3D Viewer\OI3DFull.exe - MotionView/Ortho Insight 3D'||CHR(13)||CHR(10)||'C:\Program Files\Apteryx\XrayVision DCV\XrayVisionDCV.exe - Apteryx (CBCT)'||CHR(13)||CHR(10)||'C:\Xelis Dental\Bin-w32\XelisDental.exe - Xelis Dental' WHERE ""Inidef"" IN (241, 453, 625) ");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_498

        [OrderAttribute(498)]
        private void AlterERXLOG()
        {
            try
            {
                TableHelper erxlogTable = new TableHelper(DbManager, "ERXLOG", TableSpace.Grow, false);
                // Adds the eRxSyncAudit column together with the index ERXLOG_eRxSyncAuditKey
                // through one helper. The log line depends on ExecuteAlterTable returning true.
                erxlogTable.AddIndexColumn("eRxSyncAudit", "NUMBER(10)", "Used to match log entries to a specific session; ptr to PRESCRIP.eRxSyncAudit", "ERXLOG_eRxSyncAuditKey", true);

                if (erxlogTable.ExecuteAlterTable())
                {
                    Log("Created ERXLOG_eRxSyncAuditKey index for ERXLOG");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_516

        [OrderAttribute(516)]
        private void AddEDITAXCDTable()
        {
            try
            {
                // On the first run without the REORDER_EDITAXCD_FIELDS marker, an existing
                // EDITAXCD is dropped and its rows are lost. The marker is recorded even when no
                // table existed, so later runs never drop it.
                if (!ScriptHasBeenExecuted(RunOnceScripts.REORDER_EDITAXCD_FIELDS))
                {
                    if (TableExists("EDITAXCD"))
                    {
                        DbManager.ExecuteNonQuery("DROP TABLE EDITAXCD");
                    }
                    ScriptExecutedSuccessfully(RunOnceScripts.REORDER_EDITAXCD_FIELDS);
                }

                // After the one-time drop, the table is recreated with NPI and Company as a
                // composite key. On later runs the same call alters the table already present.
                TableHelper editaxcd = new TableHelper(DbManager, "EDITAXCD", TableSpace.Static, false);
                editaxcd.AddPKColumn("NPI", "VARCHAR2(10 CHAR)", "Primary key component, NPI number", "PK");
                editaxcd.AddPKColumn("Company", "CHAR(6 CHAR)", "Primary key component, insurance company code (blank implies for all)", "PK");
                editaxcd.AddColumn("TaxonomyCode", "VARCHAR2(10 CHAR)", "Corresponding taxonomy code", true);

                if (editaxcd.ExecuteCreateOrAlterTable("EDI Taxonomy Code mapping table"))
                {
                    Log("Create EDITAXCD table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_551

        [OrderAttribute(551)]
        private void ExecuteARDEPTPkg()
        {
            try
            {
                Log(string.Format("Execute script: {0}", "AR_DEPT_pkg.sql"));
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                // A failure of the AR_DEPT package script is wrapped as
                // AxiumDBUpgradeLogAndContinueException and is not logged here.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        
        #endregion

        #region 60500_566

        [OrderAttribute(566)]
        private void UpdatePMTALLOCViews()
        {
            try
            {
                Log("Execute PMTALLOC views...");
                
                // The four view scripts run in this order. A failure in one skips those after it
                // and is logged and rethrown as an error.
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_INSADJ_V.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_INSPMT_V.sql"), false);
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_PTADJ_V.sql"), false);               
                DbManager.ExecuteScript(GetScriptPath("PMTALLOC_PTPMT_V.sql"), false);
            }
            catch(Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        #endregion

        #region Axm60500_585

        [OrderAttribute(585)]
        private void createOrUpdateDefaultTemplate()
        {
            // The template script runs only when PATEMPLATE exists. Without that table, this step
            // does nothing.
            if (TableExists("PATEMPLATE"))
            {
                try
                {
                    Log(string.Format("Execute script: {0}", "CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"));

                    DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        
        #endregion

        #region Axm60500_605

        [OrderAttribute(605)]
        private void RemittanceProcessingINIDEFs()
        {
            try
            {
                Log("Adding INIDEF Options for Remittance Processing");
                // Each insert runs only when its id does not already exist; any other failure
                // aborts as an error.
                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1013") == 0)
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1013,'EDI Claims','EDI Remittance','CreateProcessLog',0,'Specify whether to create process log when processing remittance.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EDI Options','Create Process Log File','','')");
                // Row 1014 is checked separately from 1013, so a database holding only one of them
                // gets just the missing row.
                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1014") == 0)
                    DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1014,'EDI Claims','EDI Remittance','ProcessLogFolder',1,'Specify the path for EDI process log folder.','','','EDI Options','Log Folder','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
    }
}
