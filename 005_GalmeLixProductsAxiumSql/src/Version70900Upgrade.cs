/*
 * Brings one database release up to date through a series of private step methods, each tagged
 * with a VersionUpgrade.Order value. The steps compile packages and views from script files,
 * create or alter tables and indexes through TableHelper and raw DDL, insert configuration rows
 * into INIDEF and ISETTING, and refresh stored reports. DbManager, Log and the existence checks
 * are used but not declared in this class, and they are shared by every step. Later steps rely on
 * objects made by earlier ones: COMACC is created before it is filled, the A/R header table and
 * the third temporary table exist before the detail table is copied from them, and ReportType is
 * added before an index uses it. Steps guarded by a run-once marker check it first and record it
 * only after their work succeeds. Failures are rethrown wrapped in a warning, error or
 * log-and-continue exception type.
 */
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Order values rise down the file from 81 to 1630, with gaps between them. Several pairs must
    /// keep their relative order if numbers are changed: 196 before 248, 772 and 983 before 1089,
    /// and 1042 before 1066.
    /// </summary>
    public class Version70900Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Links this set of steps to one version constant. The getter keeps no state and returns
        /// the same value on every call.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70900; }
        }

        [VersionUpgrade.Order(81)]
        private void UpdatePPORTAL_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG.sql");
                // GetScriptPath turns the bare file name into the path that ExecuteScript reads.
                // The catch names one exception type, so only that type is logged and rewrapped as
                // a warning; an exception of any other type leaves the method unlogged and
                // unwrapped.
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(97)]
        private void UpdatePPORTALBODY_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG_BODY.sql");
                // This body script sits at Order 97, after the package script at Order 81, and it
                // uses the same narrow catch. Any other exception type escapes without the Log
                // call.
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(113)]
        private void AlterAXIUMOPT()
        {
            try
            {
                // The helper targets AXIUMOPT in the Static tablespace group. AddColumn only
                // describes the new NUMBER(5) column to the helper. The database changes when
                // ExecuteAlterTable runs, and its boolean result decides only whether the log line
                // below is written.
                TableHelper th = new TableHelper(DbManager, "AXIUMOPT", TableSpace.Static);
                th.AddColumn("RestrictLoginAdmin", "NUMBER(5)", "Restrict access to axiUm to admin users only (0 = No, 1 = Yes).");

                // Alter the table, such as adding new fields, changing field sizes and datatypes, copying data out and back in, creating indexes, etc.
                if (th.ExecuteAlterTable())
                {
                    Log("Alter AXIUMOPT table adding RestrictLoginAdmin field");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                // Only the error exception type is caught here, so a failure of another type
                // passes through without being logged or rewrapped.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(134)]
        private void UpdateAutoMsgPtlinfo()
        {
            try
            {
                Log("Compile script: automsg_ptlinfo.sql");
                // Same compile pattern as the other package steps. The second argument to
                // ExecuteScript is false here, as in most script steps in this class.
                DbManager.ExecuteScript(GetScriptPath("automsg_ptlinfo.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(150)]
        private void AddAClassesReports()
        {
            try
            {
                Log("Update sreport - aclasses.rpt");

                // UpdateSReport receives the path that GetSReportPath builds from the .rpt file
                // name. Any exception, whatever its type, becomes the log-and-continue type, and
                // this method makes no Log call of its own.
                UpdateSReport(GetSReportPath("aclasses.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(165)]
        private void AddAppBooksReports()
        {
            try
            {
                Log("Update sreport - appbooks.rpt");

                UpdateSReport(GetSReportPath("appbooks.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(180)]
        private void INIDEFForCDTalberel()
        {
            try
            {
                Log("Adding INIDEF for CDTalberel");

                // The insert lists no column names and supplies twelve positional values, so it
                // depends on the column order of INIDEF. Its first value is a fixed literal rather
                // than one taken from a sequence.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1043,'EDI Claims','ITRANS','InsDoesNotSupportANBillingDr',1,'Comma separated list of carriers that do not support AlphaNumeric EDI#s (CA Only).','','','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(196)]
        private void CreateCOMACCTable()
        {
            // If the table already exists and has Code column, this is a dev table and needs to be dropped
            if (TableExists("COMACC") && TableHasColumn("COMACC", "Code"))
            {
                // This block is reached only when COMACC exists and has a Code column. The key
                // constraint, if present, is dropped before the table. A COMACC without Code skips
                // this block, and the TableExists test below then skips the rest too. Example:
                // COMACC(Code, ...) is dropped and rebuilt with Auto, SLevel and Access, while
                // COMACC(Auto, SLevel, Access) is left untouched.
                if (ConstraintExists("COMACC_PK"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE COMACC DROP CONSTRAINT COMACC_PK");
                }
                DbManager.ExecuteNonQuery("DROP TABLE COMACC");
            }

            #region clspc_create script create COMACC table
            // {0} is filled below with the physical name that the tablespace map returns for
            // TBLSPC_PHIGH. The quoted mixed-case column names are case-sensitive in Oracle, so
            // later SQL, such as the populate step, has to quote them exactly the same way.
            string sql = @"CREATE TABLE COMACC (
                  ""Auto"" NUMBER(10) NOT NULL ENABLE,
                  ""SLevel"" NUMBER(10) NOT NULL,
                  ""Access"" NUMBER(5)
                  )
                    TABLESPACE {0} STORAGE(INITIAL 128K NEXT 128K PCTINCREASE 0) ";

            // The composite key on Auto and SLevel allows one row per note and level pair. That is
            // the same pair the NOT EXISTS test in PopulateCOMACCTable checks. The key's index is
            // placed in the tablespace mapped from TBLSPC_IHIGH.
            string sqlI1 = @"ALTER TABLE COMACC ADD CONSTRAINT CODESLEVEL_PRIMARY PRIMARY KEY (""Auto"", ""SLevel"")
                            USING INDEX TABLESPACE {0} STORAGE (INITIAL 128K NEXT 128K PCTINCREASE 0)";

            try
            {
                // Short-circuit evaluation means the CREATE runs only when the table is missing.
                // The key and helper steps run only when ExecuteNonQuery also returns true. If the
                // CREATE returns false, the method ends with nothing logged and no exception.
                if (TableExists("COMACC") == false && DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_PHIGH"))))
                {
                    DbManager.ExecuteNonQuery(string.Format(sqlI1, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));

                    // The helper is given the same three columns that the raw SQL has just
                    // created, so ExecuteCreateOrAlterTable meets a table that already exists.
                    // Access is the only column passed an extra true flag and a "1" string. The
                    // text passed to ExecuteCreateOrAlterTable describes the table.
                    TableHelper th = new TableHelper(DbManager, "COMACC", TableSpace.Medium);
                    th.AddPKColumn("Auto", "NUMBER(10)", "Primary key component, the internal ID from sequence that was added to this note. Ptr to COMMENT2.Auto", "PK");
                    th.AddPKColumn("SLevel", "NUMBER(10)", "Primary key component, ptr to SLEVEL.SLEVEL", "PK");
                    th.AddColumn("Access", "NUMBER(5)", "Access to the clinical code note for this security level (0=None, 1= Full Access)", true, "1");

                    if (th.ExecuteCreateOrAlterTable("Table for storing the user access to clinical note codes"))
                    {
                        Log("Created COMACC table");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                // Any exception from the drop, create, key or helper calls is logged and rethrown
                // as the error type. The drop block above sits outside the try, so its failures
                // are not wrapped.
                throw new AxiumDBUpgradeErrorException(ex);
            }
            #endregion
        }

        [VersionUpgrade.Order(248)]
        private void PopulateCOMACCTable()
        {
            try
            {
                Log("Insert COMACC values");
                // The cross join of COMMENT2 and SLEVEL yields every note and level pair, and each
                // pair without a COMACC row gets Access 1. Example: 3 notes and 2 levels make 6
                // pairs; if 2 pairs already exist, 4 rows are inserted. A rerun inserts nothing
                // new, and an empty COMMENT2 or SLEVEL inserts nothing.
                DbManager.ExecuteInsert(@"INSERT INTO COMACC (""Auto"", ""SLevel"", ""Access"") 
                    SELECT C.""Auto"", L.""SLevel"", 1 
                    FROM COMMENT2 C, SLEVEL L 
                    WHERE NOT EXISTS(SELECT * FROM COMACC WHERE ""Auto"" = C.""Auto"" AND ""SLevel"" = L.""SLevel"")");
            }
            catch (Exception ex)
            {
                Log(ex);
                // A failed bulk insert is logged and turned into the log-and-continue type rather
                // than the error type used by the create step.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(267)]
        private void ExecuteSLevelPkg()
        {
            try
            {
                Log("Execute script: SLEVEL_pkg.sql");
                // Unlike the package steps above, this catch takes any exception type, so every
                // failure is logged and rewrapped as a warning.
                DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(285)]
        private void UpdatePerioFuncs()
        {
            try
            {
                Log("Execute script: periofuncs.sql");
                // Same script pattern with the broad catch. A script failure becomes a warning
                // instead of stopping the upgrade with an error exception.
                DbManager.ExecuteScript(GetScriptPath("periofuncs.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(301)]
        private void UpdatePatHisRpt()
        {
            try
            {
                Log("Update sreport - pathis.rpt");

                // The report update is logged on failure and rethrown as the log-and-continue
                // type, the same handling PopulateCOMACCTable uses.
                UpdateSReport(GetSReportPath("pathis.rpt"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [VersionUpgrade.Order(317)]
        private void ExecuteEmergencyModeAutoMsgTrigger()
        {
            try
            {
                Log("Execute script: AutoMsg_EmergencyMode.sql");
                // Runs the script with the second argument false and the broad catch. Any failure
                // is logged and rewrapped as a warning.
                DbManager.ExecuteScript(GetScriptPath("AutoMsg_EmergencyMode.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(333)] // DB SCRIPT - Run once
        private void ConvertCaseManagementAccess()
        {
            // When the run-once marker is already recorded, the method returns before doing any
            // work, so the conversion below is not repeated once it has succeeded.
            if (ScriptHasBeenExecuted(RunOnceScripts.CONVERT_EHRACC_RECORDS)) return;

            try
            {
                Log("Convert EHRACC to give access to Case management tab if EHR View is used to be Case Management ");

                // Remove all the Case management access
                DbManager.ExecuteUpdate($@"UPDATE EHRACC SET ""Access"" = 0 WHERE ""EHRTab"" = 12");

                // Get all the levels with the EHRisOS option on
                var levels = DbManager.ExecuteQuery($@"SELECT ""SLevel"", ""EHRisOS"" FROM EHROPTS WHERE ""SLevel"" > 0");
                // The guard covers both a DataSet with no tables and a first table with no rows;
                // in either case no level gets access back. Only rows with SLevel above 0 are
                // returned, because of the WHERE clause.
                if (levels.Tables.Count > 0 && levels.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in levels.Tables[0].Rows)
                    {
                        // This is an Oral Surgery level, give case management access
                        if (row["EHRisOS"] != DBNull.Value && Convert.ToInt16(row["EHRisOS"]) == 1)
                        {
                            // Example: rows (SLevel 4, EHRisOS 1) and (SLevel 7, EHRisOS NULL).
                            // Level 4 gets Access 1 on its EHRTab 12 row and its EHRisOS is set to
                            // 0. Level 7 fails the DBNull test and keeps the 0 set by the first
                            // UPDATE. sLevel is an int, so the interpolated SQL receives plain
                            // digits.
                            int sLevel = Convert.ToInt32(row["SLevel"]);
                            DbManager.ExecuteUpdate($@"UPDATE EHRACC SET ""Access"" = 1 WHERE ""SLevel"" = {sLevel} AND ""EHRTab"" = 12");

                            // Remove the Oral Surgery flag from the level. This can no longer be considered Oral Surgery and should just have Case Management
                            DbManager.ExecuteUpdate($@"UPDATE EHROPTS SET ""EHRisOS"" = 0 WHERE ""SLevel"" = {sLevel}");
                        }
                    }
                }

                Log("Update comment on EHROPTS.EHRisOS to obsolete");

                // COMMENT ON is DDL, but it is sent through ExecuteInsert here, as in the other
                // column-comment updates in this class.
                DbManager.ExecuteInsert(@"COMMENT ON COLUMN EHROPTS.""EHRisOS"" IS 'Obsolete'");

                // The marker is recorded only after the reset, the per-level updates and the
                // column comment have all returned. An exception before this point leaves the
                // marker unset.
                ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_EHRACC_RECORDS);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(374)] // DB SCRIPT - Run once
        private void InsertPAAdminMFASettingsISETTING()
        {
            // If the marker is already recorded, the method returns before checking ISETTING.
            if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_MFASETTINGS)) return;

            // When ISETTING is missing, the method ends without recording the marker, so the check
            // is made again on a later run.
            if (TableExists("ISETTING"))
            {
                // query is declared outside the try so that the catch can log the text of the
                // statement that was being run when the failure happened.
                string query = "";
                try
                {
                    // 1. Passcode Email Subject = 3:text, 

                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailSubject', 3, 27, 2, 'One-time passcode', 'MFA Passcode Email subject text. Default value: One-time passcode Type: Message (HTML allowed)')";
                    Log("Insert new Security.MFAPasscodeEmailSubject setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 2. Passcode Email Body = 3:message
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailBody', 3, 27, 3, '<table style=\"border: 1px solid #F3F3F3; width: 680px; font-family: arial;\"><tr><td><table style=\"border: 1px solid #999; background-color: #F3F3F3; width: 100%; font-weight: bold;\" cellpadding=\"0\" cellspacing=\"0\"><tr><td style=\"font-size: 1.2em; padding: 7px 15px; color: #666;\" width=\"60%\" valign=\"bottom\">One-time Passcode</td><td style=\"font-size: 1.8em; padding: 10px 15px; line-height: 1.1em;\" width=\"40%\">Pelnomex<br />Dental School</td></tr></table></td></tr><tr><td style=\"font-size: 0.9em; padding: 30px 150px 30px 17px;\"><p>Dear <i>{0} {1}</i>,</p><p>An attempt to log into your Pelnomex PatientAccess account has been made.</p><p>To log in, please use one-time the passcode below.</p><table cellpadding=\"0\" cellspacing=\"0\"><tr><td style=\"padding: 10px 10px 10px 0px;\" width=\"45%\">{2}</td><td style=\"font-size: 0.9em; padding: 10px 0px 10px 10px;\" width=\"55%\" valign=\"bottom\">This code will expire on:<br />{3}</td></tr></table><p style=\"font-size: 0.8em; color: #666;\">If you did not attempt to log into your account, please <a href=\"#\" style=\"color: #66C;\">contact us</a> immediately.</p></td></tr><tr><td><table style=\"border: 1px solid #999; background-color: #F3F3F3; width: 100%;\"><tr><td style=\"font-size: 0.8em; padding: 10px 15px 5px 15px;\"><a href=\"#\" style=\"color: #666;\">Home</a> | <a href=\"#\" style=\"color: #666;\">FAQ</a> | <a href=\"#\" style=\"color: #666;\">Contact Us</a></td></tr></table></td></tr></table>', 'MFA Passcode Email subject body. Parameters {0} - Patient First Name. {1} - Patient Last Name. {2} - One-time Passcode. {3} - Expire Date/Time.')";
                    // The body value keeps {0} to {3} as literal text, because this string is
                    // never passed through string.Format; the description stored beside it says
                    // what each placeholder holds. The \" sequences are C# escapes and produce
                    // plain double quotes inside a single-quoted SQL literal, so they need no SQL
                    // escaping.
                    Log("Insert new Security.MFAPasscodeEmailBody setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 3. Passcode Email From Email = 3:text
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailFromEmail', 3, 27, 4, 'YourFromEmailAddress', 'From Email Address. Must be a valid email address. Otherwise, emails will not be sent out. Default Value: YourFromEmailAddress')";
                    Log("Insert new Security.MFAPasscodeEmailFromEmail setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 4. Passcode Email From Name= 3:text
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailFromName', 3, 27, 5, 'YourFromEmailName', 'From Email Name. Default Value: YourFromEmailName')";
                    Log("Insert new Security.MFAPasscodeEmailFromName setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 5. Multi-Factor Authentication = 1:number
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MultiFactorAuthentication', 1, 25, 2, '0', 'Patient''s login: enable multi-factor authentication that will send one-time passcode for login. Supported values: 0 - MFA is disabled, 1 - MFA is enabled. Default value: 0.')";
                    // The doubled apostrophe in 'Patient''s' is the SQL escape for one quote
                    // inside a literal. This row and the expiry row use SettingType 1 and group
                    // 25, while the five text rows use SettingType 3 and group 27.
                    Log("Insert new Security.MultiFactorAuthentication setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 6. MFA Passcode instruction page text = 3:text 
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeInstructionText', 3, 27, 1, 'One-time passcode was sent to {0}. Please enter that passcode to log in to your PatientAccess account.', 'Instruction on MFA passcode page. Default value: One-time passcode was sent to {0}. Please enter that passcode to log in to your PatientAccess account. Parameters {0} - Patient Email. Type: Message (HTML allowed)')";
                    // Within group 27 this row takes Priority 1, ahead of the subject, body,
                    // from-address and from-name rows at 2 to 5. The later invalid-email step adds
                    // Priority 6 to the same group.
                    Log("Insert new Security.MFAPasscodeInstructionText setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // 7. MFA Passcode Expiry time= 1:number
                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeExpireTime', 1, 25, 3, '1', 'Expiry time for the one-time passcode in hours. Zero indicates never expire. Should not be larger than 486. Default value: 1.')";
                    // Stored as the string '1' even though the setting is numeric, as the MFA
                    // switch row above stores '0'. Within group 25 these two rows take Priority 2
                    // and 3.
                    Log("Insert new Security.MFAPasscodeExpireTime setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // Recorded only after all seven inserts have returned. A failed insert leaves
                    // the marker unset, so the whole step is attempted again on a later run.
                    ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_MFASETTINGS);
                }
                catch (Exception ex)
                {
                    // Logs the failing statement text from query before the exception itself, then
                    // rethrows it as the error type.
                    Log("Could not add setting in ISETTING :");
                    Log(query);
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        [VersionUpgrade.Order(448)]
        private void CreateAllocateLinks()
        {
            try
            {
                // ALLOCATELINK is placed in the Grow tablespace group. Its key column carries no
                // sequence default here; the sequence is created separately below.
                TableHelper th = new TableHelper(DbManager, "ALLOCATELINK", TableSpace.Grow);

                th.AddPKColumn("AllocateLink", "NUMBER(10)", "Unique Primary key (to be maintained manually).");
                // Both foreign key columns point to HISTORY and differ only in column name,
                // comment and the identifying string passed before the "History" argument.
                th.AddFKColumn("TxHistoryId", "NUMBER(10)", "Foreign key to HISTORY.HistoryId, pointer to the latest Tx History record.", "HISTORY", "TXHIS", "History");
                th.AddFKColumn("PmtHistoryId", "NUMBER(10)", "Foreign key to HISTORY.HistoryId, pointer to the latest Pmt History record.", "HISTORY", "PMTHIS", "History");
                th.AddColumn("EntryDate", "DATE", "Date record is created.");

                // ExecuteCreateOrAlterTable's result only controls the log line. The sequence
                // check below runs whether it returns true or false.
                if (th.ExecuteCreateOrAlterTable("AllocateLink records"))
                {
                    Log("Create ALLOCATELINK table");
                }


                // Create the sequence
                if (SequenceExists("ALLOCATELINK_LINK_SEQ") == false)
                {
                    // Created only when missing, so a rerun does not reset the sequence's current
                    // value. START WITH 1 makes the first NEXTVAL return 1.
                    DbManager.ExecuteNonQuery("CREATE SEQUENCE ALLOCATELINK_LINK_SEQ START WITH 1");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(481)]
        private void UpdateAllocateTables()
        {
            try
            {
                TableHelper th = new TableHelper(DbManager, "ALLOCATE", TableSpace.High);
                // The same AllocateLink column goes into ALLOCATE and, below, into ALLOCATH. Each
                // gets its own index name, because Oracle index names share one namespace per
                // schema.
                th.AddIndexColumn("AllocateLink", "NUMBER(10)", "Key to ALLOCATELINK.AllocateLink, pointer to record holding the related history Ids.", "ALLOCATE_AllocateLink");

                if (th.ExecuteCreateOrAlterTable("Payment / Adjustment Allocations"))
                {
                    Log("Update ALLOCATE table");
                }

                TableHelper th2 = new TableHelper(DbManager, "ALLOCATH", TableSpace.High);
                th2.AddIndexColumn("AllocateLink", "NUMBER(10)", "Key to ALLOCATELINK.AllocateLink, pointer to record holding the related history Ids.", "ALLOCATH_AllocateLink");

                if (th2.ExecuteCreateOrAlterTable("Payment / Adjustment Allocations"))
                {
                    Log("Update ALLOCATH table");
                }

                Log("Execute script: createallocath.sql");
                // The script runs only after both tables have the new column. Any failure in
                // either alter or in the script is rethrown as the error type, not as a warning.
                DbManager.ExecuteScript(GetScriptPath("createallocath.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(514)]
        private void UpdateOvernightStandardPackages()
        {
            try
            {
                Log("Execute script: overnight_std_pkg.sql");
                // Script step with the broad catch, so any failure becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("overnight_std_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(531)]
        private void UpdateAxTrxPackages()
        {
            try
            {
                Log("Execute script: ax_trx_pkg.sql");
                // Same warning handling as the other package scripts that use the broad catch.
                DbManager.ExecuteScript(GetScriptPath("ax_trx_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [VersionUpgrade.Order(548)]
        private void INIDEFForVitalsRefresh()
        {
            try
            {
                Log("Adding INIDEF for Vitals Refresh");

                // CHR(13)||CHR(10) is concatenated in SQL, so the stored choice text has a CR LF
                // line break between "0 - No," and "1 - Yes". These rows are written with the new
                // section name, so the rename at Order 586 does not touch them.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1044,'EHR','Case Management Opts','DoVitalsRefresh',0,'Refresh vitals when they are imported via HL7.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1045,'EHR','Case Management Opts','VitalsRefreshTime',0,'If refreshing the vitals (DoVitalsRefresh = 1), the time in minutes that the refresh should occur.','0 to 99','1','','','','')");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [VersionUpgrade.Order(567)]
        private void INIDEFsForLabCodeAndLabForm()
        {
            try
            {
                Log("Adding INIDEFs for default Lab Code and Lab Form");

                // Two positional INIDEF rows in the same section with consecutive first values. If
                // the second insert fails, the step is rethrown as an error after the first insert
                // has already been sent.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1046,'Lab Tracking','LabTracking','DefaultLabCode',1,'Default Lab Code company a Lab Request was made for on this station. Used when adding new lab orders (when the user presses the Clear button). If not set, the LastLabCode option will be used.','','','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1047,'Lab Tracking','LabTracking','DefaultLabForm',1,'Default Lab Form to attach to the given Lab Order on this station.','','','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        [VersionUpgrade.Order(586)]
        private void UpdateSectionforCaseManagementINIDEFs()
        {
            try
            {
                Log("UPDATE Section in INIDEFs for Case Management");

                // Example: a row in 'Surgery Options' moves to 'Case Management Opts', while the
                // rows added at Order 548 already carry that name. A second run matches no rows
                // and changes nothing.
                DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Section\" = 'Case Management Opts' WHERE \"Section\" = 'Surgery Options' ");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [VersionUpgrade.Order(602)]
        #region ExecuteCustRptView
        private void CustomReportsView()
        {
            try
            {
                Log("Execute script: cust_rpt_view.sql");
                // These two custom-view scripts pass true as the second argument, where the other
                // scripts in this class pass false.
                DbManager.ExecuteScript(GetScriptPath("cust_rpt_view.sql"), true);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(618)]
        #region ExecuteCustQryView
        private void CustomQueryView()
        {
            try
            {
                Log("Execute script: cust_qry_view.sql");
                // Same handling as the report view script: true is passed to ExecuteScript, and
                // any failure becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("cust_qry_view.sql"), true);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion


        [VersionUpgrade.Order(634)]
        #region UpdateISTICKYNOTEcomments
        private void UpdateISTICKYNOTEcomments()
        {
            // Only apply in dev
            if (IsDev)
            {
                // Reached only when IsDev is true; otherwise the step returns without touching the
                // database and without throwing.
                try
                {
                    Log("Update ISTICKYNOTE Type & SecondaryId columns' comment");

                    DbManager.ExecuteInsert(@"COMMENT ON COLUMN ISTICKYNOTE.""Type"" IS 'Area in PatientAccess that generated this sticky note (1=Insurance Policy, 2=Patient Profile, 3=Medical Information)'");
                    // The second comment lists the SecondaryId values separately for each Type. It
                    // is written in the same try, so a failure in either COMMENT ON statement is
                    // logged as a warning.
                    DbManager.ExecuteInsert(@"COMMENT ON COLUMN ISTICKYNOTE.""SecondaryId"" IS 'If Type = 1 (Insurance), then ptr to PTPOL.PolicyId. If Type = 2 (Patient Profile), then one of the following values: 1: Patient Updated (Patient has permission to update demographic information), 2: Patient Flagged (patient has ability to mark demographic as correct/incorrect). If Type = 3 (Medical Information), then one of the following values: 1: Problems, 2: Medications, 3: Medical Alerts, 4: Medical Problems, 5: Allergies'");
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion


        [VersionUpgrade.Order(656)]
        #region AddedIndexesForDbArchive
        private void AddedIndexesForDbArchive()
        {
            try
            {
                // Add APPTHIS_PATIENT before dropping PtLabel
                if (!IndexExists("APPTHIS_PATIENT"))
                {
                    // Each index is guarded by IndexExists, so a rerun creates only the missing
                    // ones. The check takes only the index name, so an existing index with that
                    // name on other columns also counts as present.
                    string sql = "CREATE INDEX APPTHIS_PATIENT ON APPTHIS(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index APPTHIS_PATIENT");
                }

                // Add PTNOTEH_PATIENT before dropping PtNote
                if (!IndexExists("PTNOTEH_PATIENT"))
                {
                    string sql = "CREATE INDEX PTNOTEH_PATIENT ON PTNOTEH(\"Patient\") TABLESPACE {0}";
                    // This index and the next two go to the TBLSPC_IHIGH mapping. The APPTHIS and
                    // INDLOG indexes use TBLSPC_IGROW instead.
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index PTNOTEH_PATIENT");
                }

                // Add PTCONHIS_PATIENT before dropping PtConsent
                if (!IndexExists("PTCONHIS_PATIENT"))
                {
                    string sql = "CREATE INDEX PTCONHIS_PATIENT ON PTCONHIS(\"Patient\") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index PTCONHIS_PATIENT");
                }

                // Add INDLOG_PATIENT before dropping PtIndLog
                if (!IndexExists("INDLOG_PATIENT"))
                {
                    string sql = "CREATE INDEX INDLOG_PATIENT ON INDLOG(\"Patient\") TABLESPACE {0}";
                    // Same guard-then-create pattern. The index is unquoted in name but quotes the
                    // mixed-case "Patient" column.
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index INDLOG_PATIENT");
                }

                // Add TXPLANH_PATIENT before dropping PtTxPlan
                if (!IndexExists("TXPLANH_PATIENT"))
                {
                    string sql = "CREATE INDEX TXPLANH_PATIENT ON TXPLANH(\"Patient\") TABLESPACE {0}";
                    // Any failure in the five index blocks is rethrown as the error type without a
                    // Log call in this method.
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log("Created index TXPLANH_PATIENT");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(699)]
        #region CreateInventoryLocationMap
        private void CreateInventoryLocationMap()
        {
            try
            {
                TableHelper th = new TableHelper(DbManager, "INVLOCMAP", TableSpace.Grow);

                // CHAR(6 CHAR) uses character-length semantics, so each key holds six characters
                // whatever their byte width. Both key columns together form the primary key.
                th.AddPKColumn("InvLoc", "CHAR(6 CHAR)", "Primary Key. The inventory location code. Ptr to INVLOC.InvLoc.");
                th.AddPKColumn("DispCode", "CHAR(6 CHAR)", "Primary Key. The dispensary location code. Ptr to DISPCODE.DispCode.");
 
                if (th.ExecuteCreateOrAlterTable("INVLOCMAP records"))
                {
                    Log("Create INVLOCMAP table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion


        [VersionUpgrade.Order(721)]
        #region UpdateApExpertViewsANdNewIndexes
        private void UpdateApExpertViewsANdNewIndexes()
        {
            try
            {
                if (!IndexExists("TABLE_OF_DATES_PK"))
                {
                    // The index and column names are unquoted, so Oracle stores them in upper
                    // case. That is why IndexExists is called with "TABLE_OF_DATES_PK" in
                    // capitals.
                    string sql = "create unique index TABLE_OF_DATES_PK on TABLE_OF_DATES (oneday) tablespace {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
                    Log("Created index TABLE_OF_DATES_PK");
                }

                if (!IndexExists("RESERVE_PRODUCERDATE"))
                {
                    // A composite index on the quoted Producer and Date columns, placed in the
                    // TBLSPC_IGROW mapping.
                    string sql = "create index RESERVE_PRODUCERDATE on RESERVE (\"Producer\", \"Date\") tablespace {0}";
                    DbManager.ExecuteNonQuery(string.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index RESERVE_PRODUCERDATE");
                }

                Log("Execute script: apexpert_views.sql");
                // The views script runs on every pass through this step, after both index checks,
                // whether or not either index was just created.
                DbManager.ExecuteScript(GetScriptPath("apexpert_views.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(749)]
        #region CreateSundryProductMap
        private void CreateSundryProductMap()
        {
            try
            {
                TableHelper th = new TableHelper(DbManager, "INVPRODMAP", TableSpace.Grow);

                // The key mixes a NUMBER(10) product code with a CHAR(6 CHAR) sundry code.
                // Inactive is a plain column outside the key.
                th.AddPKColumn("Product", "NUMBER(10)", "Primary Key. The Product code. Ptr to PRODUCT.Product.");
                th.AddPKColumn("Sundry", "CHAR(6 CHAR)", "Primary Key. The Sundry code. Ptr to SUNDRY.Sundry.");
                th.AddColumn("Inactive", "NUMBER(5)", "Is the mapping inactive? (0 - No, 1- Yes)");

                if (th.ExecuteCreateOrAlterTable("INVPRODMAP records"))
                {
                    Log("Create INVPRODMAP table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(772)]
        #region AddARGlobalTempTablesAndIndices
        private void AddARGlobalTempTablesAndIndices()
        {
            try
            {
                // Have to do only once, after that it has live records that we don't want to delete.
                // Commit on delete rows (transaction-specific), which deletes data when commit is performed at the end of the transaction
                if (ScriptHasBeenExecuted(RunOnceScripts.AddedARGlobalTempTablesAndIndices))
                {
                    // Returns before any drop when the marker is recorded. The code below never
                    // records this marker itself.
                    return;
                }

                // Dropping first makes the step rebuild the table from scratch whenever it gets
                // past the check above. The WHERE 1 = 2 in each CREATE ... AS SELECT copies column
                // names and types but no rows.
                if (TableExists("history_ar_global_temp"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE history_ar_global_temp");
                    Log("Dropped table history_ar_global_temp.");
                }

                // Because no rows are selected, the literals only fix column types and widths. For
                // example, 'Tx Fee Guide/Billing Dr' gives a 23-character column, matching the
                // CHAR(23) group descriptions in the header table, and 'zzzzzz' gives 6
                // characters, matching its CHAR(6) Department.
                DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp
                                                    on commit delete rows
                                                    as
                                                    select
                                                      h.*,
                                                      'UNALLOCATED' ""ReportPeriod"",
                                                      'zzzzzz' ""Department"",
                                                      prod.""TypeCode"" ""Producer_TypeCode"",
                                                      prod.""PGroup"" ""Producer_PGroup"",
                                                      prod.""Year"" ""Producer_Year"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode1"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode2"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode3"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode4"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode5"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode6"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode7"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode8"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode9"",
                                                      pat.""CustomCode1"" ""Patient_CustomCode10"",
                                                      0 ""ReportGroupBy1"",
                                                      'Tx Fee Guide/Billing Dr' ""ReportGroupBy1Description"",
                                                      0 ""ReportGroupBy2"",
                                                      'Tx Fee Guide/Billing Dr' ""ReportGroupBy2Description"",
                                                      trunc(sysdate) ""ReportFromDate"",
                                                      trunc(sysdate) ""ReportToDate"",
                                                      0 ""ReportIsDetailed"",
                                                      0 ""ReportIncludeUnallocated""
                                                    from
                                                      history h,
                                                      patient pat,
                                                      producer prod
                                                    where 1 = 2");

                // Unique on History, so one session cannot hold two rows for the same history
                // record. ON COMMIT DELETE ROWS empties the table at each commit.
                DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx1 on history_ar_global_temp (\"History\")");
                DbManager.ExecuteNonQuery("create unique index history_ar_global_temp_idx2 on history_ar_global_temp (\"OrigRecNo\", \"Family\", \"History\")");

                if (TableExists("history_ar_global_temp2"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE history_ar_global_temp2");
                    Log("Dropped table history_ar_global_temp2.");
                }

                // Selects from history_ar_global_temp, so that table must already exist; this is
                // why the four tables are built in this order. 'Unallocated Insurance Payments'
                // fixes ReportHistoryTypeDescription at 30 characters.
                DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp2
                                                    on commit delete rows
                                                    as
                                                    select 
                                                      h.*,
                                                      'Unallocated Insurance Payments' ""ReportHistoryTypeDescription"",  
                                                      h.""Total"" ""ReportTotal"",
                                                      h.""InsTotal"" ""ReportInsTotal"",
                                                      h.""Payed"" ""ReportPayed"",
                                                      h.""InsPayed"" ""ReportInsPayed"",
                                                      h.""PtAdj"" ""ReportPtAdj"",
                                                      h.""InsAdj"" ""ReportInsAdj"",
                                                      h.""InsTransfer"" ""ReportInsTransfer"",
                                                      h.""Department"" ""ReportDepartment"",
                                                      h.""Discipline"" ""ReportDiscipline"",
                                                      h.""Procedure"" ""ReportProcedure"",
                                                      h.""Practice"" ""ReportPractice"",
                                                      h.""ClaimDoctor"" ""ReportClaimDoctor"",
                                                      h.""Location"" ""ReportLocation"",
                                                      h.""EntryUser"" ""ReportEntryUser"",
                                                      h.""AppUser"" ""ReportAppUser"",
                                                      h.""Custom1"" ""ReportCustom1"",
                                                      h.""Custom2"" ""ReportCustom2"",
                                                      h.""Producer"" ""ReportProducer"",
                                                      h.""Producer_TypeCode"" ""ReportTypeCode"",
                                                      h.""Producer_PGroup"" ""ReportPGroup"",
                                                      h.""Producer_Year"" ""ReportYear"",
                                                      h.""Patient_CustomCode1"" ""ReportCustomCode1"",
                                                      h.""Patient_CustomCode2"" ""ReportCustomCode2"",
                                                      h.""Patient_CustomCode3"" ""ReportCustomCode3"",
                                                      h.""Patient_CustomCode4"" ""ReportCustomCode4"",
                                                      h.""Patient_CustomCode5"" ""ReportCustomCode5"",
                                                      h.""Patient_CustomCode6"" ""ReportCustomCode6"",
                                                      h.""Patient_CustomCode7"" ""ReportCustomCode7"",
                                                      h.""Patient_CustomCode8"" ""ReportCustomCode8"",
                                                      h.""Patient_CustomCode9"" ""ReportCustomCode9"",
                                                      h.""Patient_CustomCode10"" ""ReportCustomCode10""
                                                    from history_ar_global_temp h
                                                    where 1 = 2");

                // Unlike the first table's indexes, these two are not unique, and both include
                // HistoryType.
                DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx1 on history_ar_global_temp2 (\"History\", \"HistoryType\")");
                DbManager.ExecuteNonQuery("create index history_ar_global_temp2_idx2 on history_ar_global_temp2 (\"OrigRecNo\", \"Family\", \"History\", \"HistoryType\")");

                if (TableExists("history_ar_global_temp3"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE history_ar_global_temp3");
                    Log("Dropped table history_ar_global_temp3.");
                }

                // ON COMMIT PRESERVE ROWS keeps this table's rows after a commit until the session
                // ends, unlike the other three tables. The zero literals give numeric columns for
                // the old, current and change amounts. The detail table at Order 1089 copies its
                // columns from this table.
                DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp3
                                            on commit preserve rows
                                            as
                                            select
                                              ""History"",
                                              ""HistoryType"",
                                              ""OrigRecNo"",
                                              ""Type"",
                                              ""Id"",
                                              ""Treatment"",
                                              ""ModifiedDate"",
                                              ""TreatmentDate"",
                                              ""Producer"",
                                              ""Procedure"",
                                              ""Patient"",
                                              ""Family"",
                                              ""Code"",
                                              ""Description"",
                                              ""Company1"",
                                              ""ReportDepartment"",
                                              ""ReportDiscipline"",
                                              ""ReportProcedure"",
                                              ""ReportPractice"",
                                              ""ReportClaimDoctor"",
                                              ""ReportLocation"",
                                              ""ReportEntryUser"",
                                              ""ReportAppUser"",
                                              ""ReportCustom1"",
                                              ""ReportCustom2"",
                                              ""ReportProducer"",
                                              ""ReportTypeCode"",
                                              ""ReportPGroup"",
                                              ""ReportYear"",
                                              ""ReportCustomCode1"",
                                              ""ReportCustomCode2"",
                                              ""ReportCustomCode3"",
                                              ""ReportCustomCode4"",
                                              ""ReportCustomCode5"",
                                              ""ReportCustomCode6"",
                                              ""ReportCustomCode7"",
                                              ""ReportCustomCode8"",
                                              ""ReportCustomCode9"",
                                              ""ReportCustomCode10"",
                                              ""ReportGroupBy1"",
                                              ""ReportGroupBy1Description"",
                                              ""ReportGroupBy2"",
                                              ""ReportGroupBy2Description"",
                                              ""ReportFromDate"",
                                              ""ReportToDate"",
                                              ""ReportIsDetailed"",
                                              ""ReportIncludeUnallocated"",
                                              ""ReportHistoryTypeDescription"",
                                              0 ""ReportOldTotal"",
                                              0 ""ReportTotal"",
                                              0 ""ReportTotalChange"",
                                              0 ""ReportOldInsTotal"",
                                              0 ""ReportInsTotal"",
                                              0 ""ReportInsTotalChange"",
                                              0 ""ReportOldPayed"",
                                              0 ""ReportPayed"",
                                              0 ""ReportPayedChange"",
                                              0 ""ReportOldInsPayed"",
                                              0 ""ReportInsPayed"",
                                              0 ""ReportInsPayedChange"",
                                              0 ""ReportOldPtAdj"",
                                              0 ""ReportPtAdj"",
                                              0 ""ReportPtAdjChange"",
                                              0 ""ReportOldInsAdj"",
                                              0 ""ReportInsAdj"",
                                              0 ""ReportInsAdjChange"",
                                              0 ""ReportOldInsTransfer"",
                                              0 ""ReportInsTransfer"",
                                              0 ""ReportInsTransferChange""
                                            from history_ar_global_temp2
                                            where 1 = 2");

                DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx1 on history_ar_global_temp3 (\"History\")");
                DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx2 on history_ar_global_temp3 (\"OrigRecNo\")");
                // Three non-unique indexes: History alone, OrigRecNo alone, and a composite that
                // leads with HistoryType.
                DbManager.ExecuteNonQuery("create index history_ar_global_temp3_idx3 on history_ar_global_temp3 (\"HistoryType\", \"OrigRecNo\", \"Type\")");

                if (TableExists("history_ar_global_temp4"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE history_ar_global_temp4");
                    Log("Dropped table history_ar_global_temp4.");
                }

                // The fourth table holds only the History column, copied from HISTORY with no
                // rows, and deletes its rows at commit.
                DbManager.ExecuteNonQuery(@"create global temporary table history_ar_global_temp4
                                            on commit delete rows
                                            as
                                            select ""History""
                                            from history
                                            where 1 = 2");

                // Any failure among the drops, creates and indexes is logged and rethrown as the
                // error type. Earlier drops or creates in this method are not undone by it.
                DbManager.ExecuteNonQuery("create index history_ar_global_temp4_idx1 on history_ar_global_temp4 (\"History\")");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(983)] // DB SCRIPT - Run once
        #region AddARReconSavedDataHdrTableAndIndices
        private void AddARReconSavedDataHdrTableAndIndices()
        {
            // Returns at once when the marker is recorded, so the drop below happens only until
            // the first successful run.
            if (ScriptHasBeenExecuted(RunOnceScripts.Add_AR_ReconSavedDataHdrTable_And_Indices)) return;

            try
            {
                // An existing table is dropped with its rows before the helper rebuilds it.
                if (TableExists("ar_recon_saved_data_hdr"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE ar_recon_saved_data_hdr");
                    Log("Dropped table ar_recon_saved_data_hdr.");
                }

                TableHelper th = new TableHelper(DbManager, "ar_recon_saved_data_hdr", TableSpace.Grow);

                // The fifteen parameter columns from Batch to OrigRecNo are passed false as a
                // fourth argument; the three balance columns at the end omit it.
                th.AddColumn("Batch", "NUMBER(10, 0)", "Id code to identify the batch.", false);
                th.AddColumn("ExpiryDate", "DATE", "Expiry Date of the record. Any expiry date less than current/system date will be deleted.", false);
                th.AddColumn("FirstRunDate", "DATE", "Date that the report was first ran using exactly the same parameters.", false);
                th.AddColumn("LastRunDate", "DATE", "Date that the report was last ran using exactly the same parameter.", false);
                th.AddColumn("Department", "CHAR(6)", "Department code that the report is being run for.", false);
                th.AddColumn("FromDate", "DATE", "Starting date that the report is being run for.", false);
                th.AddColumn("ToDate", "DATE", "Ending date that the report is being run for.", false);
                th.AddColumn("GroupBy1", "number(10, 0)", "Primary numeric group by code that the report is being run for.", false);
                th.AddColumn("GroupBy1Description", "CHAR(23)", "Primary group by description.", false);
                th.AddColumn("GroupBy2", "number(10, 0)", "Secondary numeric group by code that the report is being run for.", false);
                th.AddColumn("GroupBy2Description", "CHAR(23)", "Secondary group by description.", false);
                th.AddColumn("IsDetailed", "number(10, 0)", "Flag to indicate if the report ran without details (0) or with details (1).", false);
                th.AddColumn("IncludeUnallocated", "number(10, 0)", "Flag to indicate if the report ran without the unallocated amounts (0) or with the unallocated amounts (1).", false);
                th.AddColumn("Patient", "number(10, 0)", "Particular patient Id that the report is being run for (0 = all patients). Needed for troubleshooting.", false);
                th.AddColumn("OrigRecNo", "number(10, 0)", "Particular OrigRecNo that the report is being run for (0 = all OrigRecNo). Needed for troubleshooting.", false);
                th.AddColumn("BeginningBalance", "number", "Resulting beginning balance after the report ran.");
                th.AddColumn("PeriodBalance", "number", "Balance amount change during the reporting period.");
                th.AddColumn("EndingBalance", "number", "Resulting ending balance after the report ran.");

                if (th.ExecuteCreateOrAlterTable("A/R reconciliation report data header"))
                {
                    Log("Created ar_recon_saved_data_hdr table");
                }

                // idx1 keeps Batch unique. idx2 allows one header per parameter combination. idx3
                // is a non-unique lookup on Department and ToDate. Order 1066 replaces idx2.
                string idx1 = @"CREATE UNIQUE INDEX ar_recon_saved_data_hdr_idx1 ON ar_recon_saved_data_hdr(""Batch"") TABLESPACE {0}";
                string idx2 = @"CREATE UNIQUE INDEX ar_recon_saved_data_hdr_idx2 ON ar_recon_saved_data_hdr(""Department"", ""FromDate"", ""ToDate"", ""GroupBy1"", ""GroupBy2"", ""IncludeUnallocated"") TABLESPACE {0}";
                string idx3 = @"CREATE INDEX ar_recon_saved_data_hdr_idx3 ON ar_recon_saved_data_hdr(""Department"", ""ToDate"") TABLESPACE {0}";

                // All three indexes go to the TBLSPC_IGROW mapping and are created
                // unconditionally, which is possible because the table was just rebuilt.
                DbManager.ExecuteNonQuery(string.Format(idx1, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                DbManager.ExecuteNonQuery(string.Format(idx2, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                DbManager.ExecuteNonQuery(string.Format(idx3, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                // Recorded after the table and all three indexes. A failure before this leaves the
                // marker unset, so the drop and rebuild repeat on a later run.
                ScriptExecutedSuccessfully(RunOnceScripts.Add_AR_ReconSavedDataHdrTable_And_Indices);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1042)]
        #region AddARReconSavedDataHdrExtraColumns
        private void AddARReconSavedDataHdrExtraColumns()
        {
            try
            {
                TableHelper th = new TableHelper(DbManager, "ar_recon_saved_data_hdr", TableSpace.Grow);

                // ReportType must exist before Order 1066, because the rebuilt idx2 includes it.
                // StartDateTime and EndDateTime are DATE columns, which in Oracle hold a time of
                // day as well.
                th.AddColumn("ReportType", "NUMBER(10, 0)", "Report Type (0 - A/R, 1 - Allocations).");
                th.AddColumn("StartDateTime", "DATE", "Date and Time when the procedure that created this record and all associated detail records was being called.");
                th.AddColumn("EndDateTime", "DATE", "Date and Time when the procedure that created this record and all associated detail records was completed and about to return.");

                // Called on a table that already exists, so only the three columns added above are
                // new here.
                if (th.ExecuteCreateOrAlterTable("A/R reconciliation report data header"))
                {
                    Log("Added extra columns to ar_recon_saved_data_hdr table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1066)]
        #region UpdateARReconSavedDataHdrIdx2
        private void UpdateARReconSavedDataHdrIdx2()
        {
            try
            {
                // The name is checked in capitals because the unquoted lower-case name used at
                // creation is stored in upper case.
                if (IndexExists("AR_RECON_SAVED_DATA_HDR_IDX2"))
                {
                    DbManager.ExecuteNonQuery(@"drop index AR_RECON_SAVED_DATA_HDR_IDX2");
                    Log("Drop index AR_RECON_SAVED_DATA_HDR_IDX2");
                }

                // With Batch in the key and idx1 already keeping Batch unique, the new idx2 cannot
                // reject a row that idx1 accepts. Example: two runs with the same Department,
                // dates, groups, flag and ReportType but Batch 10 and 11 both insert.
                string idx2 = @"CREATE UNIQUE INDEX ar_recon_saved_data_hdr_idx2 ON ar_recon_saved_data_hdr(""Department"", ""FromDate"", ""ToDate"", ""GroupBy1"", ""GroupBy2"", ""IncludeUnallocated"", ""ReportType"", ""Batch"") TABLESPACE {0}";
                // Runs on every pass through this step. The drop above removes the previous index
                // first, so a rerun does not fail on a duplicate name.
                DbManager.ExecuteNonQuery(string.Format(idx2, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1089)] // DB SCRIPT - Run once
        #region AddARReconSavedDataDtlTableAndIndices
        private void AddARReconSavedDataDtlTableAndIndices()
        {
            // Marker check; as with the header table, a recorded marker skips the drop and
            // rebuild.
            if (ScriptHasBeenExecuted(RunOnceScripts.Add_AR_ReconSavedDataDtlTable_And_Indices)) return;

            try
            {
                if (TableExists("ar_recon_saved_data_dtl"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE ar_recon_saved_data_dtl");
                    Log("Dropped table ar_recon_saved_data_dtl.");
                }

                // The cross join with WHERE 1 = 0 copies Batch from the header plus every column
                // of history_ar_global_temp3, with no rows. Both source tables must already exist;
                // Orders 772 and 983 create them. A plain CREATE TABLE makes an ordinary table
                // even though one source is a global temporary table.
                DbManager.ExecuteNonQuery(@"create table ar_recon_saved_data_dtl as select ar_recon_saved_data_hdr.""Batch"", history_ar_global_temp3.* from ar_recon_saved_data_hdr, history_ar_global_temp3 where 1 = 0");

                // The CREATE above names no tablespace, so the table starts in the schema user's
                // default tablespace. MOVE then relocates it to the TBLSPC_IGROW mapping.
                DbManager.ExecuteNonQuery(string.Format(@"ALTER TABLE ar_recon_saved_data_dtl MOVE TABLESPACE {0}", DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                // Only Batch gets a column comment; the columns copied from the temporary table
                // keep whatever the copy gave them.
                DbManager.ExecuteInsert(@"comment on column ar_recon_saved_data_dtl.""Batch"" is 'Id code to identify the batch. Points to AR_RECON_SAVED_DATA_HDR.Batch'");

                string idx1 = @"CREATE INDEX ar_recon_saved_data_dtl_idx1 ON ar_recon_saved_data_dtl(""Batch"") TABLESPACE {0}";
                DbManager.ExecuteNonQuery(string.Format(idx1, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                Log("Created ar_recon_saved_data_dtl table");

                // Recorded after the create, move, comment and index have all returned.
                ScriptExecutedSuccessfully(RunOnceScripts.Add_AR_ReconSavedDataDtlTable_And_Indices);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1123)] // DB SCRIPT - Run once
        #region AddARReconSavedDataHdrSequence
        private void AddARReconSavedDataHdrSequence()
        {
            // The drop below runs only until the marker is recorded. After that, the sequence
            // keeps its values across reruns.
            if (ScriptHasBeenExecuted(RunOnceScripts.Add_AR_ReconSavedDataHdr_Sequence)) return;

            try
            {
                if (SequenceExists("ar_recon_saved_data_hdr_seq"))
                {
                    DbManager.ExecuteNonQuery("DROP SEQUENCE ar_recon_saved_data_hdr_seq");
                }

                // No START WITH is given, so Oracle's default applies and a recreated sequence
                // starts again from 1.
                DbManager.ExecuteNonQuery("CREATE SEQUENCE ar_recon_saved_data_hdr_seq");
                Log("Created ar_recon_saved_data_hdr_seq sequence");

                ScriptExecutedSuccessfully(RunOnceScripts.Add_AR_ReconSavedDataHdr_Sequence);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1147)]
        #region UpdateArDeptPkg
        private void UpdateArDeptPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_PKG.sql");
                // Script step with the broad catch, rewrapped as a warning like the other package
                // scripts that use it.
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1163)]
        #region UpdateARReconcilDeptReport
        private void UpdateARReconcilDeptReport()
        {
            try
            {
                Log("Update sreport - ar_recdept.rpt");

                // Report refresh. Any failure becomes the log-and-continue type, with no Log call
                // in this method.
                UpdateSReport(GetSReportPath("ar_recdept.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1178)]
        #region UpdateARReconcilDeptProReports
        private void UpdateARReconcilDeptProReports()
        {
            try
            {
                Log("Update sreport - ar_recdeptpro.rpt");

                // Same report handling as the previous step, for the second reconciliation report.
                UpdateSReport(GetSReportPath("ar_recdeptpro.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1193)] // DB SCRIPT - Run once
        #region InsertInvalidEmailForMFAISETTING
        private void InsertInvalidEmailForMFAISETTING()
        {
            // Marker check. This step has its own marker, separate from the one recorded by the
            // seven-setting step at Order 374.
            if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_INVALIDMFAEMAILSETTING)) return;

            if (TableExists("ISETTING"))
            {
                string query = "";
                try
                {
                    // 1. Invalid Email Message = 3:text

                    query = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAInvalidEmailMessage', 3, 27, 6, 'You cannot log in to your PatientAccess account because you don’t have a valid email in our system and a one-time passcode could not be sent. Please contact us.', 'MFA Invalid User Email message text. Default value: You cannot log in to your PatientAccess account because you don’t have a valid email in our system and a one-time passcode could not be sent. Please contact us. Type: Message (HTML allowed)')";
                    // Takes Priority 6 in group 27, after the five text settings at 1 to 5. The
                    // typographic apostrophe in "don’t" is not an SQL quote, so it needs no
                    // doubling.
                    Log("Insert new Security.MFAInvalidEmailMessage setting in ISETTING");
                    DbManager.ExecuteInsert(query);

                    // Recorded only after the single insert returns. A missing ISETTING table
                    // leaves it unrecorded, as in the earlier settings step.
                    ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_INVALIDMFAEMAILSETTING);
                }
                catch (Exception ex)
                {
                    Log("Could not add setting in ISETTING :");
                    Log(query);
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }
        #endregion

        [VersionUpgrade.Order(1224)]
        #region UpdateINVITDETTypeComment
        private void UpdateINVITDETTypeComment()
        {
            // Only apply in dev
            if (IsDev)
            {
                try
                {
                    Log("Update INVITDET.Type column comment");

                    // Dev-only column comment that lists the INVITDET.Type values. Failures are
                    // rethrown as warnings.
                    DbManager.ExecuteInsert(@"COMMENT ON COLUMN INVITDET.""Type"" IS 'The detail type (0=Receipt, 1=Transfer, 2=Adjustment, 3=Out to person/place, 4=In, 5=Repkg, 6=Count, 7=Check-out, 8=Check-in)'");
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion

        [VersionUpgrade.Order(1244)]
        #region AddUsersOutOfOfficeMsgDateRange
        private void AddUsersOutOfOfficeMsgDateRange()
        {
            try
            {
                // The USERS triggers are disabled while USERS is altered and its history scripts
                // are recompiled, and they are re-enabled in the finally block, also after an error.
                List<string> usersTriggers = DisableTriggers("USERS");
                // DisableTriggers is called before this try. If it throws, the finally below does
                // not run and EnableTriggers is not called.
                try
                {
                    // Add the 2 new fields to USERS maintained table
                    TableHelper th = new TableHelper(DbManager, "USERS", TableSpace.Grow);
                    // The same two DATE columns go into USERS and USERSHIS, so the history table
                    // has the new fields before the history scripts below are compiled.
                    th.AddColumn("MsgOutOfOfficeStart", "DATE", "Start date, if applicable, for the Out Of Office message");
                    th.AddColumn("MsgOutOfOfficeEnd", "DATE", "End date, if applicable, for the Out Of Office message");

                    if (th.ExecuteAlterTable())
                    {
                        Log("Add Out Of Office date range fields to USERS table");
                    }

                    // Add the 2 new fields to USERSHIS
                    TableHelper th2 = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow);
                    th2.AddColumn("MsgOutOfOfficeStart", "DATE", "Start date, if applicable, for the Out Of Office message");
                    th2.AddColumn("MsgOutOfOfficeEnd", "DATE", "End date, if applicable, for the Out Of Office message");

                    if (th2.ExecuteAlterTable())
                    {
                        Log("Add Out Of Office date range fields to USERSHIS table");
                    }

                    // USERS table triggers
                    Log("Execute script: createusershis.sql");
                    // Both history scripts run after both alters and while the USERS triggers are
                    // disabled.
                    DbManager.ExecuteScript(GetScriptPath("createusershis.sql"), false);

                    // PRODUCER table triggers
                    Log("Execute script: createprodhis.sql"); 
                    DbManager.ExecuteScript(GetScriptPath("createprodhis.sql"), false);

                    // Trigger that sets the flag to send a notification if needed.
                    Log("Execute script: automsg_outofoffice.sql");
                    // The notification trigger script runs last, after the table columns it can
                    // refer to are in place.
                    DbManager.ExecuteScript(GetScriptPath("automsg_outofoffice.sql"), false);
                }
                finally
                {
                    // The list returned by DisableTriggers is passed back to EnableTriggers
                    // unchanged, whether the block above finished or threw.
                    EnableTriggers(usersTriggers);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only the error exception type is caught, so another failure type passes through
                // after the finally has run, without being logged or rewrapped here.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1286)]
        #region AlterMessageEventAndAddJoinTable
        private void AlterMessageEventAndAddJoinTable()
        {
            try
            {
                TableHelper th = new TableHelper(DbManager, "MSGEVENT_SLEVEL", TableSpace.Grow);
                th.AddPKColumn("MsgEvent", "NUMBER(10)", "Primary Key. Ptr to MSGEVENT.MsgEvent.");
                // A two-column key of MsgEvent and SLevel allows one row per event and level pair.
                th.AddPKColumn("SLevel", "NUMBER(10)", "Primary Key. Ptr to SLEVEL.SLevel.");

                if (th.ExecuteCreateOrAlterTable("MSGEVENT_SLEVEL records"))
                {
                    Log("Create MSGEVENT_SLEVEL table");
                }

                // The column is added only when it is missing, so a rerun skips the helper
                // entirely instead of relying on it to find the column already there.
                if (!TableHasColumn("MSGEVENT", "UseSLevel"))
                {
                    TableHelper th2 = new TableHelper(DbManager, "MSGEVENT", TableSpace.Grow);
                    th2.AddColumn("UseSLevel", "NUMBER(5)", "Apply the event to levels found in MSGEVENT_SLEVEL. (0 = No (all levels), 1 = Yes)");

                    if (th2.ExecuteAlterTable())
                    {
                        Log("Add UseSLevel column in MSGEVENT table");
                    }
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1317)]
        #region RemoveOFFICE_HELPIniDef
        private void RemoveOFFICE_HELPIniDef()
        {
            try
            {
                Log("Remove OFFICE_HELP from INIDEF");
                // Deletes every INIDEF row whose Key is 'HelpFile', in any section. A database
                // with no such row simply deletes nothing.
                DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Key\" = 'HelpFile'");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1333)]
        #region UpdateMESSAGE_PKG
        private void UpdateMESSAGE_PKG()
        {
            try
            {
                Log("Execute script: MESSAGE_PKG.sql");
                // Package compile with the narrow catch. Only that one exception type is rewrapped
                // as a warning.
                DbManager.ExecuteScript(GetScriptPath("MESSAGE_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1349)]
        #region UpdateSTATUSArchiveRestorecomment
        private void UpdateSTATUSArchiveRestoreComment()
        {
            // Only apply in dev
            if (IsDev)
            {
                try
                {
                    Log("Update STATUS.ArchiveRestore column comment");

                    // Dev-only column comment. Unlike some other dev-only steps, it catches only
                    // the narrower exception type.
                    DbManager.ExecuteInsert(@"COMMENT ON COLUMN STATUS.""ArchiveRestore"" IS 'Mark status to be reserved for patients that are archived or restored (0=NA, 1=Archive, 2=Restore)'");
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion

        [VersionUpgrade.Order(1369)]
        #region UpdateCCDACFG_PKG
        private void UpdateCCDACFG_PKG()
        {
            try
            {
                Log("Execute script: CCDA_CFG_PKG.sql");
                // Compiled at Order 1369, before the CCDA_PKG script at 1385.
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1385)]
        #region UpdateCCDA_PKG
        private void UpdateCCDA_PKG()
        {
            try
            {
                Log("Execute script: CCDA_PKG.sql");
                // Package compile with the narrow catch, which logs failures of that type and
                // rewraps them as warnings.
                DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1401)]
        #region DropMUTrigger
        private void DropMUTrigger()
        {
            try
            {
                // The trigger is dropped only when it exists, so a database that never had it, or
                // a rerun, does nothing.
                if (TriggerExists("MU_CQMS_D_TRG"))
                {
                    Log("Drop trigger: MU_CQMS_D_TRG");

                    DbManager.ExecuteNonQuery(@"DROP TRIGGER MU_CQMS_D_TRG");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1420)]
        #region UpdateCHARTLNKStatuscomment
        private void UpdateCHARTLNKStatuscomment()
        {
            // Only apply in dev
            if (IsDev)
            {
                try
                {
                    Log("Update CHARTLNK Status column's comment");

                    // Dev-only comment that lists the status letters stored in CHARTLNK.Status.
                    DbManager.ExecuteInsert(@"COMMENT ON COLUMN CHARTLNK.""Status"" IS 'Treatment status (P=Treatment Plan, I = Incomplete, C = Completed, D = Deleted, E = Materials/Pre-Existing, A = Condition, O = Ortho Visit)'");
                }
                catch (GalmeLixException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion

        [VersionUpgrade.Order(1440)]
        #region UpdatePtDates_View
        private void UpdatePtDates_View()
        {
            try
            {
                Log("Compile script: ptdates_view.sql");
                // View script with the narrow catch, which rewraps failures of that type as
                // warnings.
                DbManager.ExecuteScript(GetScriptPath("ptdates_view.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1456)]
        #region UpdateTRXPackage
        private void UpdateTRXPackage()
        {
            try
            {
                Log("Execute script: trx_pkg.sql");
                // Package script with the broad catch, so any failure becomes a warning.
                DbManager.ExecuteScript(GetScriptPath("trx_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1473)]
        #region UpdateAllocatHTableComment
        private void UpdateAllocatHTableComment()
        {
            // Only apply in dev
            if (IsDev)
            {
                try
                {
                    Log("Update ALLOCATH table's comment");

                    // A table-level comment, unlike the column comments in the other dev-only
                    // steps; it is sent through ExecuteInsert.
                    DbManager.ExecuteInsert(@"COMMENT ON TABLE ALLOCATH IS 'Payment / Adjustment Allocations History'");
                }
                catch (Exception ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion

        [VersionUpgrade.Order(1492)]
        #region createOrUpdateDefaultTemplate
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                // Script step with the narrow catch, which rewraps failures of that type as
                // warnings.
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1508)] // DB SCRIPT - Run once
        #region AlterGradItemInstruction
        private void AlterGradItemInstruction()
        {
            try
            {
                // The marker is checked inside the try. Failures of the error type are logged and
                // rethrown; other exception types pass through unwrapped.
                if (ScriptHasBeenExecuted(RunOnceScripts.TITEM_VARCHAR_TO_CLOB) == false)
                {
                    // Both the table and the Instruction column must exist. If either is missing,
                    // the marker is not recorded, so the test is repeated on a later run.
                    if (TableExists("TITEM") && TableHasColumn("TITEM", "Instruction"))
                    {
                        // Create a new temporary column
                        TableHelper th = new TableHelper(DbManager, "TITEM", TableSpace.Static);
                        // FOO is a temporary CLOB column. The text is copied into it and the old
                        // column is dropped, instead of the original column being modified in
                        // place.
                        th.AddColumn("FOO", "CLOB", "Instructions to display on the grading window as a prompt to the instructor");

                        // Alter the table, such as adding new fields, changing field sizes and datatypes, copying data out and back in, creating indexes, etc.
                        if (th.ExecuteAlterTable())
                        {
                            // Copy data from old column to temporary column
                            DbManager.ExecuteUpdate($@"UPDATE TITEM SET ""FOO"" = ""Instruction""");

                            // Drop the old column
                            th.DropColumn("Instruction");

                            // DropColumn and RenameColumn are described on the same helper and
                            // take effect at the second ExecuteAlterTable. The copy UPDATE has to
                            // run after FOO exists and before Instruction is dropped, or the text
                            // is lost.
                            th.RenameColumn("FOO", "INSTRUCTION");

                            // Alter the table, such as adding new fields, changing field sizes and datatypes, copying data out and back in, creating indexes, etc.
                            if (th.ExecuteAlterTable())
                            {
                                Log("Alter Grading / Evaluation Form Template Items table's Instruction field");
                            }
                        }

                        // Recorded whenever table and column were found, even if the first
                        // ExecuteAlterTable returned false and no copy was made.
                        ScriptExecutedSuccessfully(RunOnceScripts.TITEM_VARCHAR_TO_CLOB);
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1545)]
        #region UpdateSetByForCustomHelpFile
        private void UpdateSetByForCustomHelpFile()
        {
            try
            {
                Log("Update CustomHelpFile INIDEF- SetBy field");

                // Targets only rows whose Key is 'CustomHelpFile'. Zero matching rows is not an
                // error.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""SetBy""='' WHERE ""Key"" = 'CustomHelpFile'");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1561)]
        #region INIDEFsFor3rdPartyMiPACSIntegration
        private void INIDEFsFor3rdPartyMiPACSIntegration()
        {
            try
            {
                Log("Adding INIDEFs for MiPACS Integration");

                // Three positional rows that differ only in their first value and section,
                // InterfacedApp1 to InterfacedApp3. The CR LF between the choices is built in SQL
                // with CHR.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1048,'Other','InterfacedApp1','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1049,'Other','InterfacedApp2','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1050,'Other','InterfacedApp3','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1582)]
        #region UpdateFPORTAL_PKG
        private void UpdateFPORTAL_PKG()
        {
            try
            {
                Log("Compile script: FPORTAL_PKG.sql");
                // Compiled at Order 1582, before the matching body script at 1598.
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        [VersionUpgrade.Order(1598)]
        #region UpdateFPORTALBODY_PKG
        private void UpdateFPORTALBODY_PKG()
        {
            try
            {
                Log("Compile script: FPORTAL_PKG_BODY.sql");
                // Body compile with the narrow catch, which rewraps failures of that type as
                // warnings.
                DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion


        [VersionUpgrade.Order(1614)]
        #region INIDEFForWebcamInterface
        private void INIDEFForWebcamInterface()
        {
            try
            {
                Log("Adding INIDEF for WebCam interface");

                // A single positional row with the same CR LF choice text as the other yes/no
                // rows. Failures are rethrown as errors with no Log call in this method.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1051, 'General', 'Webcam', 'UseNewWebCamInterface', 0, 'Option to use new webcam interface.', '0 - No,' || CHR(13) || CHR(10) || '1 - Yes', '1', 'Set manually.', '', '', '')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion


        [VersionUpgrade.Order(1630)]
        #region UpdateEOBFORMSReport
        private void UpdateEOBFORMSReport()
        {
            try
            {
                Log("Update sreport - eobform.rpt");
                // Last step in the class. A report failure becomes the log-and-continue type, with
                // no Log call here.
                UpdateSReport(GetSReportPath("eobform.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion
    }
}
