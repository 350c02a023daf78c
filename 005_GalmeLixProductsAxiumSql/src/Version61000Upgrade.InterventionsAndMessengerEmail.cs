/*
 * Upgrade steps that change the axiUm Oracle schema and reference data for intervention degrees,
 * help-file settings and messenger e-mail. Each private step carries an Order value and works
 * through the shared DbManager. Column changes are staged on a TableHelper and applied by
 * ExecuteAlterTable. Other steps run raw SQL, run-once guarded SQL, or script files found through
 * GetScriptPath. On failure every step logs the exception and rethrows it wrapped as
 * AxiumDBUpgradeErrorException or AxiumDBUpgradeWarningException, depending on the step.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{                                                                                             
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Adds the IntDegree column to INDITEM, holding the response degree of controllable
        /// events; the column comment stored with it records the codes 0 = N/A, 1 = Warning, 2 =
        /// Error.
        /// </summary>
        [Order(4044)]
        private void AlterIndItemTable()
        {
            try
            {
                // The helper targets INDITEM in the Static tablespace; AddColumn only stages the
                // column, and nothing is logged unless ExecuteAlterTable returns true.
                TableHelper helper = new TableHelper(DbManager, "INDITEM",
                    TableSpace.Static, false);

                helper.AddColumn("IntDegree", "NUMBER(5)",
                    "For controllable events, specifies the degree of a response (0 = N/A, 1 = Warning, 2 = Error)", true, "");
                
                // A false result leaves the step silent rather than failing it; only an exception
                // aborts the step.
                if (helper.ExecuteAlterTable())
                {
                    this.Log("Alter INDITEM table");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here before wrapping, so the log keeps the original
                // error even if the caller reports only the wrapper.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Removes any INIDEF row numbered 979, whatever its Key, and does so at most once per
        /// database thanks to the DELETE_INIDEF979 run-once marker.
        /// </summary>
        [Order(4065)]
        private void DeleteHelpInidef()
        {
            // When the marker is already recorded the whole step is skipped, so later upgrades
            // cannot delete the row that UpdateHelpInidef inserts.
            if (!ScriptHasBeenExecuted(RunOnceScripts.DELETE_INIDEF979))
            {
                try
                {
                    Log("Delete old inidef 979 if it exists");

                    // The marker is recorded only when ExecuteNonQuery returns true; on a false
                    // result no marker is written and the delete is attempted again on the next
                    // run.
                    if (DbManager.ExecuteNonQuery("DELETE INIDEF WHERE \"Inidef\" = 979"))
                    {
                        ScriptExecutedSuccessfully(RunOnceScripts.DELETE_INIDEF979);
                    }
                }
                catch (Exception ex)
                {
                    Log(ex);
                    // Failure here is wrapped as the warning exception type, unlike the
                    // schema-altering steps, which use the error type.
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        /// <summary>
        /// Renames the old workstation HelpFile setting (INIDEF 292) to CustomHelpFile, then adds
        /// INIDEF 979 as the new HelpFile selector if it is not already present.
        /// </summary>
        [Order(4090)]
        private void UpdateHelpInidef()
        {
            try
            {
                // The WHERE clause also requires Key = 'HelpFile', so once the row has been
                // renamed a rerun matches nothing and leaves it alone.
                string sql = "update inidef set \"Key\" = 'CustomHelpFile', \"Description\" = 'Path of Custom Help file for this workstation.', \"FieldName\" = 'Workstation Custom Help File' where \"Inidef\" = 292 and \"Key\" = 'HelpFile'";

                if (DbManager.ExecuteNonQuery(sql))
                {
                    Log("Updated the \"Description\" field of Reports/Initialization option.");
                }
            }
            catch (Exception ex)            
            {
                // A failure here is rethrown, so the existence check and insert below are never
                // reached.
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }

            // The query checks for 979 under the HelpFile key specifically, so a row 979 with
            // another key does not count as present.
            string result = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 979 AND \"Key\" = 'HelpFile'";
            int outval;
            // TryParse leaves outval at 0 when the result is null, empty or non-numeric. For
            // example, no matching row gives 0, and the insert runs; a returned "979" gives 979,
            // and the insert is skipped.
            int.TryParse(DbManager.ExecuteQueryForResult(result),out outval); 

            // The INSERT lists no columns, so the values must match INIDEF's physical column
            // order. The CHR(13)||CHR(10) pairs put each of the options 0 to 3 on its own line in
            // the description text, and '1' is the value that follows them.
            string insert = @"INSERT INTO INIDEF VALUES         (979,'General','Office','HelpFile',0,
                                  'Which help file to enable.',
                                  '0 - Disabled,'||CHR(13)||CHR(10)||'1 - axiUm Help'||CHR(13)||CHR(10)||'2 - Custom Help'||CHR(13)||CHR(10)||'3 - axiUm and Custom Help','1',
                                  'Desktop Settings','Workstation Help File','','')";

            if (outval != 979)
            {
                try
                {
                    // The return value of ExecuteInsert is ignored here; the success message is
                    // logged as long as no exception is thrown.
                    DbManager.ExecuteInsert(insert);
                    Log("Added new INIDEF for Help File.");
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :");
                    Log(insert);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }

        }

        /// <summary>
        /// Re-runs unapproved_items.sql from the upgrade's script folder; any failure aborts the
        /// step as an error.
        /// </summary>
        [Order(4136)]
        private void UpdateUnapprovedView()
        {
            try
            {
                this.Log("Execute script: unapproved_items.sql");
                DbManager.ExecuteScript(base.GetScriptPath("unapproved_items.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds the Degree column to INDLOG with the same 0 to 2 code set as INDITEM.IntDegree, but
        /// under a different column name.
        /// </summary>
        [Order(4153)]
        private void AlterIndLogTable()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "INDLOG",
                    TableSpace.Static, false);

                helper.AddColumn("Degree", "NUMBER(5)",
                    "For controllable events, specifies the degree of a response. (0 = N/A, 1 = Warning, user can continue, 2 = Error, user cannot continue).", true, "");

                if (helper.ExecuteAlterTable())
                {
                    this.Log("Alter INDLOG table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Adds SendEMail and EMailType to MSGEVENT, both defaulting to "0", so existing triggers
        /// start out with no e-mail (SendEMail 0, EMailType 0 = N/A).
        /// </summary>
        [Order(4176)]
        private void AlterMSGEVENT()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "MSGEVENT",
                    TableSpace.Static, false);

                helper.AddColumn("SendEMail", "NUMBER(5)",
                    "Should an e-mail be sent when the message trigger fires? (0 = No, 1 = Yes [All possible], 2 = Yes [If user subscribes]).", true, "0");

                helper.AddColumn("EMailType", "NUMBER(5)",
                    "Type of email to send (0 = N/A, 1 = Notification, 2 = Subject only, 3 = Full text [with subject], 4=Full text [No subject]).", true, "0");

                if (helper.ExecuteAlterTable())
                {
                    this.Log("Altered table MSGEVENT, added columns 'SendEMail' and 'EMailType'.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Drops CollectionCode from AXVEKTIS; a failure is wrapped as the warning exception type.
        /// </summary>
        [Order(4198)]
        private void RemoveCollectionCodeColumn()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "AXVEKTIS",
                    TableSpace.Static, false);

                helper.DropColumn("CollectionCode");

                if (helper.ExecuteAlterTable())
                {
                    this.Log("drop column 'CollectionCode' from AXVEKTIS");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds e-mail columns to MESSAGE and MSGSENT, then runs the message package script
        /// followed by the automatic-message scripts, all inside one try block.
        /// </summary>
        [Order(4221)]
        private void AlterMESSAGEMSGSENT()
        {
            try
            {
                // MESSAGE lives in the Grow tablespace, unlike the Static tables above.
                TableHelper helperMESSAGE = new TableHelper(DbManager, "MESSAGE",
                    TableSpace.Grow, false);

                helperMESSAGE.AddColumn("SendEMail", "NUMBER(5)",
                    "Should an e-mail be sent? (0 = No, 1 = Yes [All possible], 2 = Yes [If user subscribes]).", true, "0");

                helperMESSAGE.AddColumn("EMailType", "NUMBER(5)",
                    "Type of email to send (0 = N/A, 1 = Notification, 2 = Subject only, 3 = Full text [with subject], 4=Full text [No subject]).", true, "0");

                // In the stored comment, statuses 5 and 6 apply only to MSGSENT and status 7 only
                // to MESSAGE, although both tables share the same column definition.
                helperMESSAGE.AddColumn("EMailStatus", "NUMBER(5)",
                    "Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only])", true, "0");

                if (helperMESSAGE.ExecuteAlterTable())
                {
                    this.Log("Altered table MESSAGE, added columns 'SendEMail', 'EMailType', 'EMailStatus'.");
                }


                // MSGSENT receives only EMailStatus; SendEMail and EMailType are added to MESSAGE
                // alone.
                TableHelper helperMSGSENT = new TableHelper(DbManager, "MSGSENT",
                    TableSpace.Grow, false);

                helperMSGSENT.AddColumn("EMailStatus", "NUMBER(5)",
                    "Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only])", true, "0");

                if (helperMSGSENT.ExecuteAlterTable())
                {
                    this.Log("Altered table MSGSENT, added column 'EMailStatus'.");
                }

                // The scripts run strictly in this order. An exception in any script skips all the
                // later ones, while the ALTERs and scripts that already ran stay applied.
                this.Log("Execute script: message_pkg.sql");
                // message_pkg.sql runs before every automsg script.
                DbManager.ExecuteScript(base.GetScriptPath("message_pkg.sql"), false);

                this.Log("Execute script: automsg_apptadd.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_apptadd.sql"), false);

                this.Log("Execute script: automsg_apptremove.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_apptremove.sql"), false);

                this.Log("Execute script: automsg_apptresched.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_apptresched.sql"), false);

                this.Log("Execute script: automsg_dispcharge.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_dispcharge.sql"), false);

                this.Log("Execute script: automsg_displock.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_displock.sql"), false);

                this.Log("Execute script: automsg_dispprovstmt.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_dispprovstmt.sql"), false);

                this.Log("Execute script: automsg_dispunlock.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_dispunlock.sql"), false);

                this.Log("Execute script: automsg_emergencymode.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_emergencymode.sql"), false);

                this.Log("Execute script: automsg_formassigned.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_formassigned.sql"), false);

                this.Log("Execute script: automsg_labin.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_labin.sql"), false);

                this.Log("Execute script: automsg_labout.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_labout.sql"), false);

                this.Log("Execute script: automsg_outofoffice.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_outofoffice.sql"), false);

                this.Log("Execute script: automsg_ptassign.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptassign.sql"), false);

                this.Log("Execute script: automsg_ptcheckin.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptcheckin.sql"), false);

                this.Log("Execute script: automsg_ptoverdue.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptoverdue.sql"), false);

                this.Log("Execute script: automsg_ptovrext.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptovrext.sql"), false);

                this.Log("Execute script: automsg_ptsignin.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptsignin.sql"), false);

                this.Log("Execute script: automsg_ptunassign.sql");
                DbManager.ExecuteScript(base.GetScriptPath("automsg_ptunassign.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds e-mail subscription columns to USERS and to its history table USERSHIS, then runs
        /// the history-creation scripts. Each phase has its own try block that rethrows, so a
        /// failure stops the later phases.
        /// </summary>
        [Order(4306)]
        private void AddMessengerOptions()
        {
            try
            {
                TableHelper helperUSERS = new TableHelper(DbManager, "USERS",
                    TableSpace.Medium, false);

                helperUSERS.AddColumn("EMailSubscribe", "NUMBER(5)",
                    "Is this user subscribed to e-mail notifications? (0 = No, 1 = Yes).", true, "0");

                // EMailNotify holds at most 40 characters, because the CHAR qualifier measures the
                // length in characters, not bytes.
                helperUSERS.AddColumn("EMailNotify", "VARCHAR2(40 CHAR)",
                    "E-mail address to send the e-mail notifications to.", true, "");

                if (helperUSERS.ExecuteAlterTable())
                {
                    this.Log("Altered table USERS, added columns 'EMailSubscribe' and 'EMailNotify'.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                // USERSHIS gets exactly the same two columns as USERS, so the user and
                // user-history column definitions match.
                TableHelper helperUSERSHIS = new TableHelper(DbManager, "USERSHIS",
                    TableSpace.Grow, false);

                helperUSERSHIS.AddColumn("EMailSubscribe", "NUMBER(5)",
                    "Is this user subscribed to e-mail notifications? (0 = No, 1 = Yes).", true, "0");

                helperUSERSHIS.AddColumn("EMailNotify", "VARCHAR2(40 CHAR)",
                    "E-mail address to send the e-mail notifications to.", true, "");

                if (helperUSERSHIS.ExecuteAlterTable())
                {
                    this.Log("Altered table USERSHIS, added columns 'EMailSubscribe' and 'EMailNotify'.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }

            try
            {
                // These scripts run only after both tables have been altered, because either
                // failure above throws before reaching this point.
                this.Log("Execute script: createusershis.sql");
                DbManager.ExecuteScript(base.GetScriptPath("createusershis.sql"), false);

                this.Log("Execute script: CREATEPRODHIS.sql");
                DbManager.ExecuteScript(base.GetScriptPath("CREATEPRODHIS.sql"), false);

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Inserts two e-mail templates into EMAILCD: USRMSG, a bare notification, and USRFUL,
        /// which embeds the message text.
        /// </summary>
        [Order(4352)]
        private void UpdateEMAILCD()
        {
            // The doubled quotes inside the verbatim string produce the quoted, case-sensitive
            // Oracle column names.
            string insertSql1 = @"INSERT INTO EMAILCD (""EMailCd"",
                      ""Description"",
                      ""Type"",
                      ""Priority"",
                      ""Subject"",
                      ""FileName"",
                      ""BODY"",
                      ""AddNoteCode"") 
              VALUES('USRMSG', 
                     'User E-Mail notifications',
                     0,
                     null,
                     'You have a new axiUm message',
                     null,
                     utl_i18n.string_to_raw('A message has been sent to you in axiUm, please log into axiUm for further information'),
                     null
                     )";

            string insertSql2 = @"INSERT INTO EMAILCD (""EMailCd"",
                      ""Description"",
                      ""Type"",
                      ""Priority"",
                      ""Subject"",
                      ""FileName"",
                      ""BODY"",
                      ""AddNoteCode"") 
              VALUES('USRFUL', 
                     'User E-Mail Full message text',
                     0,
                     null,
                     'You have a new axiUm message',
                     null,
                     utl_i18n.string_to_raw('A message has been sent to you from axiUm: {{MsgText}}'),
                     null
                     )";
            
            try
            {
                // The success message is logged only when exactly one row is reported as inserted.
                // No existence check precedes these inserts.
                if (DbManager.ExecuteInsert(insertSql1) == 1)
                {
                    Log("'User E-Mail notifications' template has been inserted into EMAILCD table.");
                }
                
                // If the first insert throws, control jumps to the catch block and this second
                // insert is never attempted.
                if (DbManager.ExecuteInsert(insertSql2) == 1)
                {
                    Log("'User E-Mail Full message text' template has been inserted into EMAILCD table.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                // Template insert failures are wrapped as the warning exception type.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
    }
}
