/*
 * Holds a run of ordered database upgrade steps for this version, each a private method tagged
 * with an Order attribute whose numbers rise in the order the methods appear, from 10950 to 11362.
 * The steps create or alter tables through TableHelper, move custom messages out of FTKSETTING
 * into CUSTMSG, add default settings and INIDEF rows, delete obsolete MSGEVENT rows and rewrite
 * description text, all through the shared DbManager. Most inserts first check for existing rows,
 * columns or sequences, so a rerun skips work already done. Failures are rethrown as error,
 * warning or log-and-continue exceptions, depending on the step.
 */
using System;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        #region Miscellaneous Methods
        /// <summary>
        /// Runs a scalar query and reads its single result as an int.
        /// </summary>
        private int GetRowCount(string query)
        {
            int rowCount;
            // TryParse leaves rowCount at 0 when the result is null, empty or not numeric, so a
            // missing row reads as zero rather than throwing.
            int.TryParse(DbManager.ExecuteQueryForResult(query), out rowCount);
            return rowCount;
        }
        #endregion

        #region Version Upgrade Implementation

        /// <summary>
        /// Rebuilds CUSTMSG only when the table has a column named MESSAGEID; otherwise nothing
        /// happens. The DROP discards all existing rows, and nothing is copied across before the
        /// table is recreated.
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(10950)]
        private void RecreateCustMsg()
        {
            if (TableHasColumn(@"CUSTMSG", @"MESSAGEID"))
            {
                try
                {
                    DbManager.ExecuteNonQuery("DROP TABLE CUSTMSG");
                    Log($"Drop CUSTMSG table at {nameof(RecreateCustMsg)}()");

                    var helper = new DbUpgradeController.TableHelper(DbManager, "CUSTMSG", DbUpgradeController.TableSpace.Grow);
                    // MessageId is described as coming from a sequence; AlterCustMsg, which runs
                    // later, creates CUSTMSG_MSGID_SEQ.
                    helper.AddPKColumn("MessageId", "NUMBER(10)", @"Primary key, internal ID from sequence.", pkSuffix: @"Primary");
                    helper.AddColumn("ProfileId", "NUMBER(10)", @"ID of the FirstAccess profile that this custom message is for.", true);
                    helper.AddColumn("Message", "VARCHAR2(4000 CHAR)", @"Custom message to display.", true);
                    helper.AddColumn("LANGCD", "CHAR(6 CHAR)", @"Language code that this custom message is for. Ptr to LANGCD.LangCd.", true);
                    // The codes 0 and 1 are the MessageType values AlterCustMsg writes for custom
                    // sign-in messages and chart lock messages.
                    helper.AddColumn("MessageType", "NUMBER(5)", @"Type of the custom message (0 = Successful Sign-in, 1 = Chart Lock).", true);
                    // The create is logged only when ExecuteCreateOrAlterTable returns true.
                    if (helper.ExecuteCreateOrAlterTable("Custom Message table for FirstAccess"))
                        Log("Create CUSTMSG table");
                }
                catch (AxiumDBUpgradeErrorException error)
                {
                    // Only AxiumDBUpgradeErrorException is caught here; it is logged and wrapped
                    // in a new one, while other exception types pass up unlogged.
                    Log(error);
                    throw new AxiumDBUpgradeErrorException(error);
                }
            }

        }

        /// <summary>
        /// Alter the CUSTMSG table and move the custom messages from FTKSETTING into it
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(10983)]
        private void AlterCustMsg()
        {
            try
            {
                string query;

                // Seeds the key sequence just past the highest existing key, so new rows cannot
                // collide with it: a maximum MessageId of 41 gives START WITH 42. On an empty
                // table MAX is NULL, and a null or empty result falls back to 1.
                if (!SequenceExists("CUSTMSG_MSGID_SEQ"))
                {
                    string seqVal = DbManager.ExecuteQueryForResult("SELECT MAX(\"MessageId\")+1 FROM CUSTMSG");
                    if (String.IsNullOrEmpty(seqVal))
                        seqVal = "1";

                    DbManager.ExecuteNonQuery(String.Format("CREATE SEQUENCE CUSTMSG_MSGID_SEQ START WITH {0}", seqVal));
                    Log("Creating CUSTMSG_MSGID_SEQ Sequence");
                }

                var helper = new DbUpgradeController.TableHelper(DbManager, "CUSTMSG", DbUpgradeController.TableSpace.Grow);
                // Makes sure MessageType exists even when RecreateCustMsg skipped its rebuild,
                // because both inserts below filter on that column.
                helper.AddColumn("MessageType", "NUMBER(5)", @"Type of the custom message (0 = Successful Sign-in, 1 = Chart Lock).", true);
                if (helper.ExecuteAlterTable())
                    Log("Alter CUSTMSG table");

                // Copies every FTKSETTING custom message into CUSTMSG as an English ('ENG') type 0
                // message, with a new key from the sequence. The values are positional (MessageId,
                // ProfileId, Message, LANGCD, MessageType), so they depend on the column order set
                // in RecreateCustMsg. NOT EXISTS skips profiles that already have an ENG type 0
                // row, so a rerun adds no duplicates.
                query = @"insert into custmsg (select {0}.NEXTVAL, ftk.""Profile"", ftk.""Value"", 'ENG', 0 
                    from ftksetting ftk
                    where ftk.""Key"" = 'FTK.Profile.CustomMessage' 
                    and not exists (select 1 from custmsg c2 where c2.""ProfileId"" = ftk.""Profile"" and c2.""LANGCD"" = 'ENG' and c2.""MessageType"" = 0))";
                // String.Format puts the sequence name where {0} is, giving
                // CUSTMSG_MSGID_SEQ.NEXTVAL.
                DbManager.ExecuteNonQuery(String.Format(query, @"CUSTMSG_MSGID_SEQ"));

                // Same copy for chart lock messages, stored as type 1.
                query = @"insert into custmsg (select {0}.NEXTVAL, ftk.""Profile"", ftk.""Value"", 'ENG', 1
                    from ftksetting ftk
                    where ftk.""Key"" = 'FTK.Profile.ChartLockMessage' 
                    and not exists (select 1 from custmsg c2 where c2.""ProfileId"" = ftk.""Profile"" and c2.""LANGCD"" = 'ENG' and c2.""MessageType"" = 1))";
                DbManager.ExecuteNonQuery(String.Format(query, @"CUSTMSG_MSGID_SEQ"));

                // The delete must come after both copies, or the messages would be lost. It
                // removes every row with either key, including rows skipped above because the
                // profile already had a CUSTMSG entry.
                query = @"delete from ftksetting where ""Key"" in ('FTK.Profile.CustomMessage', 'FTK.Profile.ChartLockMessage')";
                DbManager.ExecuteNonQuery(query);
            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Run the patient package and patient summary view scripts
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11035)]
        private void UpdatePtCareViews()
        {
            // The two scripts run in sequence. An exception from PATIENT_PKG.sql is wrapped as an
            // error exception without a local log, and ptsummary_view.sql is then never run.
            try
            {
                Log($"Execute script: PATIENT_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"));
            }
            catch (Exception error)
            {
                throw new AxiumDBUpgradeErrorException(error);
            }

            try
            {
                Log($"Execute script: ptsummary_view.sql");
                DbManager.ExecuteScript(GetScriptPath("ptsummary_view.sql"));
            }
            catch (Exception error)
            {
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Insert default chart lock items into the FTKSETTING table
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11065)]
        private void InsertFTKSETTINGs()
        {
            // Each query adds a default row for every distinct non-zero profile already in
            // FTKSETTING that lacks that key. For example, if the table holds profiles 0, 5 and 7
            // and only 7 has ChartLockMethod, then ChartLockMethod '1' is inserted for 5 alone.
            // Nothing is done when the table does not exist.
            if (TableExists("FTKSETTING"))
            {
                List<string> setupRecords = new List<string>();
                // Values are positional: profile, key, default value '10' and NULL for the fourth
                // column.
                setupRecords.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockMessageSeconds', '10', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockMessageSeconds'))");
                setupRecords.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockMethod', '1', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockMethod'))");
                setupRecords.Add(@"INSERT INTO ftksetting (SELECT DISTINCT ftk2.""Profile"", 'FTK.Profile.ChartLockAging', '0', NULL    
                                FROM ftksetting ftk2 WHERE ftk2.""Profile"" <> 0 and NOT EXISTS
                                    (SELECT 1 FROM ftksetting ftk3 WHERE ftk2.""Profile"" = ftk3.""Profile"" AND ftk3.""Key"" = 'FTK.Profile.ChartLockAging'))");
                // The queries run in list order. The first failure logs the query and error and
                // throws a warning exception, so the later defaults are not attempted.
                foreach (string query in setupRecords)
                {
                    try
                    {
                        //Insert new default records
                        DbManager.ExecuteInsert(query);
                    }
                    catch (Exception error)
                    {
                        Log($@"Could not insert FTKSETTING :");
                        Log(query);
                        Log(error);
                        throw new AxiumDBUpgradeWarningException(error);
                    }
                }
                // Reached only after all three inserts succeed.
                Log($@"Inserted default FTKSETTING records");
            }
        }

        /// <summary>
        /// Remove the AUTOMSG_EFORMASSIGNED from MSGEVENT as this functionality has been removed from eForm.
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11106)]
        private void RemoveAutoMsgEformAssigned()
        {
            try
            {
                // Matching no rows is not an error, and the log line is written whatever the
                // count.
                DbManager.ExecuteDelete("DELETE FROM MSGEVENT WHERE \"TriggerName\" = 'AUTOMSG_EFORMASSIGNED' ");
                Log("Delete MSGEVENT for eForm Assignment");
            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Add UPCCode for Products
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11127)]
        private void AlterProduct()
        {
            try
            {
                // The final true in AddColumn is passed as given; the log line is written only
                // when ExecuteAlterTable returns true.
                DbUpgradeController.TableHelper helper = new DbUpgradeController.TableHelper(DbManager, "PRODUCT", DbUpgradeController.TableSpace.Static);

                helper.AddColumn("UPCCode", "VARCHAR2(30 CHAR)", @"UPC Product Code.", true);
                if (helper.ExecuteAlterTable())
                    Log("Alter PRODUCT table");
            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Add New Approval Report INIDEFs
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11147)]
        private void ApprovalReportInidefs()
        {
            // Each block checks for the INIDEF row by selecting the Inidef number itself, not a
            // count. If 987 exists, the result "987" parses to 987 and the insert is skipped. If
            // it is missing, TryParse yields 0 and the row is inserted. rowCount is reused, but
            // each TryParse overwrites it.
            int rowCount;
            string setQuery = @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 987";
            int.TryParse(DbManager.ExecuteQueryForResult(setQuery), out rowCount);
            // Positional insert of twelve values in INIDEF column order; the empty strings fill
            // the columns that are not used.
            string insertQuery = @"INSERT INTO INIDEF VALUES (987,'Patient / Rolodex','Patient Approvals','PrinterName',1,'Windows printer name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            if (rowCount != 987)//not yet present
            {
                try
                {
                    //Insert new default records
                    DbManager.ExecuteInsert(insertQuery);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception error)
                {
                    Log($@"Could not insert INIDEF :");
                    Log(insertQuery);
                    Log(error);
                    // A failed insert is logged with its SQL and raised as a warning, which ends
                    // the method before the remaining numbers are checked.
                    throw new AxiumDBUpgradeWarningException(error);
                }
            }

            setQuery = @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 988";
            // Same existence check for 988, using the value read back.
            int.TryParse(DbManager.ExecuteQueryForResult(setQuery), out rowCount);
            insertQuery = @"INSERT INTO INIDEF VALUES (988,'Patient / Rolodex','Patient Approvals','PortName',1,'Windows printer port name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            if (rowCount != 988)//not yet present
            {
                try
                {
                    //Insert new default records
                    DbManager.ExecuteInsert(insertQuery);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception error)
                {
                    Log($@"Could not insert INIDEF :");
                    Log(insertQuery);
                    Log(error);
                    throw new AxiumDBUpgradeWarningException(error);
                }
            }

            setQuery = @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 989";
            // Same existence check for 989.
            int.TryParse(DbManager.ExecuteQueryForResult(setQuery), out rowCount);
            insertQuery = @"INSERT INTO INIDEF VALUES (989,'Patient / Rolodex','Patient Approvals','DriverName',1,'Windows printer driver name that patient approval printouts are spooled to.','','','If not defined it will be set when a Patient Approval printout is printed.','','','')";
            if (rowCount != 989)//not yet present
            {
                try
                {
                    //Insert new default records
                    DbManager.ExecuteInsert(insertQuery);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception error)
                {
                    Log($@"Could not insert INIDEF :");
                    Log(insertQuery);
                    Log(error);
                    throw new AxiumDBUpgradeWarningException(error);
                }
            }

            setQuery = @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 990";
            int.TryParse(DbManager.ExecuteQueryForResult(setQuery), out rowCount);
            // The option list is joined with CHR(13)||CHR(10), so each choice (0 No, 1 Print, 2
            // Preview, 3 Preview then Print) sits on its own line; the default value is '0'.
            insertQuery = @"INSERT INTO INIDEF VALUES (990,'Patient / Rolodex','Patient Approvals','PrintReport',0,'Whether or not to print/preview the report when doing a Patient Approval.','0 - No,'||CHR(13)||CHR(10)||'1 - Print,'||CHR(13)||CHR(10)||'2 - Preview,'||CHR(13)||CHR(10)||'3 - Preview then Print','0','Patient Options','Print report on Patient Approvals','','')";
            if (rowCount != 990)//not yet present
            {
                try
                {
                    //Insert new default records
                    DbManager.ExecuteInsert(insertQuery);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception error)
                {
                    Log($@"Could not insert INIDEF :");
                    Log(insertQuery);
                    Log(error);
                    throw new AxiumDBUpgradeWarningException(error);
                }
            }
        }

        /// <summary>
        /// Alter Patient Security Level entry
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11232)]
        private void AlterSLEVEL()
        {
            try
            {
                // Adds four masking flags to SLEVEL, each documented as 0 = No, 1 = Yes.
                DbUpgradeController.TableHelper helper = new DbUpgradeController.TableHelper(DbManager, "SLEVEL", DbUpgradeController.TableSpace.Static);

                helper.AddColumn("MaskPatient", "NUMBER(5)", @"Mask Patient IDs? (0 = No, 1 = Yes).", true);
                helper.AddColumn("MaskGuarantor", "NUMBER(5)", @"Mask Guarantor IDs? (0 = No, 1 = Yes).", true);
                helper.AddColumn("MaskSubscriber", "NUMBER(5)", @"Mask Subscriber IDs? (0 = No, 1 = Yes).", true);
                helper.AddColumn("MaskOther", "NUMBER(5)", @"Mask other IDs? (0 = No, 1 = Yes).", true);
                if (helper.ExecuteAlterTable())
                    Log("Alter SLEVEL table");
            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Create Surgery Access Stage Table
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11257)]
        private void CreateOSStage()
        {
            try
            {
                DbUpgradeController.TableHelper helper = new DbUpgradeController.TableHelper(DbManager, "OSSTAGE", DbUpgradeController.TableSpace.Static);

                // Set and Code together form a composite primary key; both use the same pkSuffix,
                // so they join one constraint.
                helper.AddPKColumn("Set", "NUMBER(10)", @"Primary key component, internal ID from sequence.", pkSuffix: @"Primary");
                helper.AddPKColumn("Code", "CHAR(1 CHAR)", @"Primary key component, single character code for the stage.", pkSuffix: @"Primary");
                helper.AddColumn("ShortDesc", "VARCHAR2(8 CHAR)", @"Short description of the Surgery stage.", true);
                helper.AddColumn("Description", "VARCHAR2(30 CHAR)", @"Longer description of the Surgery stage.", true);
                helper.AddColumn("BkgColor", "NUMBER(10)", @"Background color to display for this stage, numeric representation of RGB value.", true);
                helper.AddColumn("Inactive", "NUMBER(5)", @"Is this stage inactive? (0 = No, 1 = Yes).", true);

                // Creates OSSTAGE or alters an existing one to match these columns; logged only on
                // a true result.
                if (helper.ExecuteCreateOrAlterTable("Surgery stage codes."))
                    Log("Alter OSSTAGE table");

                string query;
                // An existing OSSTAGE_SET_SEQ is dropped, then OSSTAGE_OSSET_SEQ is created from 1
                // with NOCACHE only if it is missing. On a rerun both branches are skipped.
                if (SequenceExists("OSSTAGE_SET_SEQ"))
                {
                    query = @"DROP SEQUENCE OSSTAGE_SET_SEQ";
                    DbManager.ExecuteNonQuery(query);
                    Log($@"Dropping OSSTAGE_SET_SEQ sequence for OSSTAGE");
                }

                query = @"CREATE SEQUENCE OSSTAGE_OSSET_SEQ START WITH 1 INCREMENT BY 1 NOCACHE";
                if (!SequenceExists("OSSTAGE_OSSET_SEQ"))
                {
                    DbManager.ExecuteNonQuery(query);
                    Log($@"Creating OSSTAGE_OSSET_SEQ sequence for OSSTAGE");
                }

            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }

        }

        /// <summary>
        /// Alter Axiumopt for Masking entries
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11300)]
        private void AlterAXIUMOPT()
        {
            try
            {
                // Adds two masked-entry settings to AXIUMOPT: the display character and a 0/1
                // clear-last flag.
                DbUpgradeController.TableHelper helper = new DbUpgradeController.TableHelper(DbManager, "AXIUMOPT", DbUpgradeController.TableSpace.Static);

                helper.AddColumn("MaskCharacter", "CHAR(1 CHAR)", @"Character to display for masked text in masked entry fields.", true);
                helper.AddColumn("MaskClearTextLast", "NUMBER(5)", @"Clear the last entry when modifying a masked entry field? (0 = No, 1 = Yes).", true);

                if (helper.ExecuteAlterTable())
                    Log("Alter AXIUMOPT table");
            }
            catch (AxiumDBUpgradeErrorException error)
            {
                Log(error);
                throw new AxiumDBUpgradeErrorException(error);
            }
        }

        /// <summary>
        /// Update Interface INIDEFs to show Media DENT
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11324)]
        private void UpdateInterfaceInidefs()
        {
            try
            {
                // Rewrites the description for INIDEF 492, 493 and 630 in one statement. The log
                // line is written only when at least one row changed.
                if (DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Used by Dolphin, Digora, MediaDent, Triton, VistaDent, MiPACS, iCAT, Florida Probe, Kodak, EBM, Infinitt, Aycan and Romexis integration only.' 
                                    WHERE ""Inidef""  IN (492, 493, 630) ") > 0)
                {
                    Log($@"INIDEF entry '799' has been updated!");
                }
            }
            catch (Exception error)
            {
                // Any exception is wrapped as a log-and-continue exception, with no local log call
                // here.
                throw new AxiumDBUpgradeLogAndContinueException(error);
            }
        }

        /// <summary>
        /// DBPERF-1354
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11344)]
        private void UpdateStmtTextfileInidef()
        {
            try
            {
                // Updates INIDEF 873 only; the log is written whether or not a row matched.
                DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'If SendToDefault = 1, the default full path of the text file in which to store the statements.' WHERE ""Inidef"" = 873");
                Log($@"INIDEF entry '873' has been updated!");
            }
            catch (Exception error)
            {
                throw new AxiumDBUpgradeLogAndContinueException(error);
            }
        }

        /// <summary>
        /// DBPERF-1376
        /// </summary>
        [DbUpgradeController.VersionUpgrade.Order(11362)]
        private void UpdateDirectBaseUrlIsetting()
        {
            try
            {
                // ISETTING rows are matched by Key, not by number, so only the Misc.DIRECTBaseURL
                // row changes.
                DbManager.ExecuteUpdate(@"UPDATE ISETTING SET ""Description"" = 'Base URL to use for the DIRECT messaging web service. Default value: DIRECTBaseURL' WHERE ""Key"" = 'Misc.DIRECTBaseURL'");
                Log($@"ISETTING 'Misc.DIRECTBaseURL' has been updated!");
            }
            catch (Exception error)
            {
                // As with the INIDEF text updates, any failure is raised as log-and-continue
                // rather than as an error.
                throw new AxiumDBUpgradeLogAndContinueException(error);
            }
        }

        #endregion

    }
}
