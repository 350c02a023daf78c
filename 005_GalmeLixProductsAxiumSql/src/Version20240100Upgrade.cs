/*
 * Applies one version's database upgrade as a set of private steps on an AxiumVersionUpgrade
 * subclass. No step is called from inside the class; each carries an Order value, and these rise
 * from 70 to 1530 down the file. Steps use the inherited DbManager for SQL. They probe the schema
 * with TableExists, TableHasColumn, IndexExists and ConstraintExists, reshape tables through
 * TableHelper, and run SQL files located by GetScriptPath. Run-once steps check a marker first and
 * record it only after their work succeeds. Failures are logged and rewrapped as error or warning
 * exceptions.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Linq;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Several steps depend on names that earlier steps leave behind. Pages and settings groups
    /// become 'FAQs' and 'Contact Us' at low Order values, and the menu priority, icon and menu
    /// order steps further down look rows up only by those new names. Keep that relative order when
    /// moving or renumbering steps.
    /// </summary>
    public class Version20240100Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Returns the fixed version20240100 constant, so every step in this class is tied to that
        /// one version value rather than to anything computed at run time.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version20240100; }
        }                   

        /// <summary>
        /// Makes the 'Insurance Coverage' prompt of the PATPOLICY group optional by setting its
        /// Status to 0. The extra Status &lt;&gt; 0 filter makes the returned row count nonzero
        /// only when a row really changes. The log line therefore appears on the first effective
        /// run, and a rerun updates zero rows and writes nothing. When ONLINE_PATCONTROLDEFN is
        /// absent the step does nothing at all.
        /// </summary>
        [Order(70)]
        private void UpdateInsuranceYesNoQuestion()
        {
            if (TableExists("ONLINE_PATCONTROLDEFN"))
            {
                try
                {
                    if (DbManager.ExecuteUpdate("UPDATE ONLINE_PATCONTROLDEFN SET \"Status\" = 0 WHERE \"ParentGroup\" = 'PATPOLICY' AND \"Prompt\" = 'Insurance Coverage' AND \"Status\" <> 0") > 0)
                    {
                        Log("Updated ins coverage yes/no field to be optional");
                    }
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    // Only AxiumDBUpgradeErrorException is caught here. It is logged and wrapped
                    // in a new error exception; any other exception type leaves the method without
                    // being logged by this step.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

        /// <summary>
        /// Makes PANEWPAGE.PageUrl a VARCHAR2(100 CHAR) NOT NULL column with a comment, but only
        /// while the column is still nullable. Once it is not nullable, the step only logs, and
        /// reruns change nothing.
        /// </summary>
        [Order(89)]
        private void UpdatePageUrlFieldOnPANEWPAGETable()
        {            
            try
            {
                // IsColumnNullable decides the whole branch, so the backfill and the alter happen
                // together in one run and are never split across runs.
                if (IsColumnNullable("PANEWPAGE", "PageUrl"))
                {
                    // Null URLs are backfilled with '#' first because the database refuses a NOT
                    // NULL constraint while any row still holds NULL. For example, a row with
                    // PageUrl NULL becomes '#' and then passes the new constraint; without this
                    // update the alter would fail on such a row.
                    DbManager.ExecuteNonQuery("UPDATE PANEWPAGE SET \"PageUrl\" = '#' WHERE \"PageUrl\" IS NULL");

                    TableHelper table = new TableHelper(DbManager, "PANEWPAGE", TableSpace.Static);
                    // The change set up by ModifyColumn takes effect through the ExecuteAlterTable
                    // call below. The false argument matches the step's aim of leaving the column
                    // not nullable.
                    table.ModifyColumn("PageUrl", "VARCHAR2(100 CHAR)", "iframe source for the page", false);

                    // The log line is written only when ExecuteAlterTable returns true.
                    if (table.ExecuteAlterTable())
                    {
                        Log("PANEWPAGE.PageUrl field now is not nullable.");
                    }
                }
                else
                {
                    Log("PANEWPAGE.PageUrl field already is not nullable.");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                // A failure here is rethrown as a warning exception, not as the error exception
                // that the run-once and table-creation steps use.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Recompiles the PA2 template and PA2 packages from four script files on every upgrade, in
        /// a fixed order. The custom template script runs right after the base template script.
        /// Each package specification runs before its body, because an Oracle package body compiles
        /// against its specification. A failure in any script skips the scripts after it and
        /// becomes a warning.
        /// </summary>
        [Order(120)]
        private void RecompilePA2TeMPLATEPackage()
        {
            try
            {
                Log("Compile script: PA2TEMPLATE_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PA2TEMPLATE_PKG.sql"));
                DbManager.ExecuteScript(GetScriptPath("CUSTOM_PA2TEMPLATE_PKG.sql"));
                DbManager.ExecuteScript(GetScriptPath("PA2_PKG.sql"));
                // The IPTFORM step further down compiles this PA2_PKG body again, but only in the
                // run that first adds its FormStatus column.
                DbManager.ExecuteScript(GetScriptPath("PA2_PKG_BODY.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Renames the PANEWPAGE row 'Contacts' to 'Contact Us' and points its URL at
        /// ContactUsLoggedIn.aspx. There is no run-once marker; a rerun finds no 'Contacts' row and
        /// updates nothing. It sits before the Contact Us PL/SQL step, which looks the page up only
        /// by the name 'Contact Us'.
        /// </summary>
        [Order(138)]
        private void UpdatePANEWPAGEContactUsRecord()
        {
            try
            {                
                Log("Renaming Contacts to Contact Us in PANEWPAGE table.");
                DbManager.ExecuteUpdate(@"
                    UPDATE PANEWPAGE 
                    SET ""Name"" = 'Contact Us', 
                        ""PageUrl"" = 'ContactUsLoggedIn.aspx' 
                    WHERE ""Name"" = 'Contacts'
                ");
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }    
        }

        /// <summary>
        /// Runs the admin-settings creation script once per database, guarded by the
        /// COPY_SETTINGS_PAADMIN_1_TO_2_VERSION_9 marker. When the marker is already recorded, the
        /// step returns before touching the database.
        /// </summary>
        [Order(166)]
        private void CopySettingsFromPAAdmin1ToPAAdmin2()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.COPY_SETTINGS_PAADMIN_1_TO_2_VERSION_9))
            {
                return;
            }
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_PA_20_ADMIN_SETTINGS.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_PA_20_ADMIN_SETTINGS.sql"));

                // The marker is written only after the script returns. If the script throws,
                // control jumps to the catch, the marker stays unset, and the next upgrade attempt
                // runs the script again from the start.
                ScriptExecutedSuccessfully(RunOnceScripts.COPY_SETTINGS_PAADMIN_1_TO_2_VERSION_9);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs one anonymous PL/SQL block, once, under the
        /// FIX_CONTACT_US_AND_OAUTH_CLIENT_SECRET_ISSUE marker. The block links the Contact Us
        /// settings groups to the Contact Us page and adds two OAuth client settings. Inside the
        /// block each lookup stores 0 when it finds no row, and 0 then means 'skip' for every later
        /// statement that depends on that id.
        /// </summary>
        [Order(190)]
        private void FixContactUsIssue()
        {
            // A recorded marker returns early, so the block below is executed at most once to
            // completion per database.
            if (ScriptHasBeenExecuted(RunOnceScripts.FIX_CONTACT_US_AND_OAUTH_CLIENT_SECRET_ISSUE))
            {
                return;
            }

            try
            {
                // The block takes the first PANEWPAGE row named 'Contact Us' (ROWNUM = 1). If
                // there is one, it sets PageId on the ISETTINGGRP_PA2 groups named 'Contact Us' or
                // 'Contacts'; that group is renamed only by a later step. It then finds the 'OAuth
                // Settings' group and its child 'Parameters' group, handling only the no-row case
                // for that child. Each INSERT ... FROM dual WHERE NOT EXISTS adds its key only
                // when no row with that key exists yet.
                DbManager.ExecuteNonQuery(@"
                    DECLARE 
	                    v_oauth_isettinggrp_id NUMBER;
	                    v_oauth_parameters_isettinggrp_id NUMBER;
                        v_contactus_page_id NUMBER;

                    BEGIN 

                        BEGIN
		                    SELECT ""Id"" 
                            INTO v_contactus_page_id
                            FROM PANEWPAGE 
                            WHERE ""Name"" = 'Contact Us'
                            AND ROWNUM = 1;
	                    EXCEPTION
		                    WHEN NO_DATA_FOUND THEN
			                    v_contactus_page_id := 0;
	                    END;
                        
                        IF (v_contactus_page_id <> 0) THEN
                            BEGIN
                                UPDATE ISETTINGGRP_PA2
                                SET ""PageId"" = v_contactus_page_id
                                WHERE ""Name"" IN ('Contact Us', 'Contacts');
                            END;
	                    END IF;

	                    BEGIN
		                    SELECT ""iSettingGrp""
		                    INTO v_oauth_isettinggrp_id
		                    FROM ISETTINGGRP_PA2
		                    WHERE ""Name"" = 'OAuth Settings'
		                    AND RowNum = 1;
	                    EXCEPTION
		                    WHEN NO_DATA_FOUND THEN
			                    v_oauth_isettinggrp_id := 0;
	                    END;

	                    IF (v_oauth_isettinggrp_id <> 0) THEN
		                    BEGIN
			                    SELECT ""iSettingGrp""
			                    INTO v_oauth_parameters_isettinggrp_id
			                    FROM ISETTINGGRP_PA2
			                    WHERE ""Name"" = 'Parameters'
			                    AND ""ParentId"" = v_oauth_isettinggrp_id;
		                    EXCEPTION
			                    WHEN NO_DATA_FOUND THEN
				                    v_oauth_parameters_isettinggrp_id := 0;
		                    END;
	                    END IF;

	                    -- If the OAuth settings group exists, and Parameters settings group exists
	                    -- Then, create the  setting 'Misc.OAuthClientSecret' if it does not exist
	                    IF (v_oauth_isettinggrp_id <> 0 AND v_oauth_parameters_isettinggrp_id <> 0) THEN
		                    INSERT INTO ISETTING_PA2
		                    SELECT isetting_pa2_isetting_seq.NEXTVAL, 
			                    'Misc.OAuthClientSecret', 
			                    2, -- Message (HTML not allowed)
			                    v_oauth_parameters_isettinggrp_id, 
			                    0, 
			                    '', 
			                    'OAuth Client Secret', 
			                    0
		                    FROM dual
		                    WHERE NOT EXISTS (
			                    SELECT 1
			                    FROM ISETTING_PA2
			                    WHERE ""Key"" = 'Misc.OAuthClientSecret'
		                    );

		                    -- Also, create setting 'Misc.OAuthClientID' if it does not exist
		                    INSERT INTO ISETTING_PA2
		                    SELECT isetting_pa2_isetting_seq.NEXTVAL, 
			                    'Misc.OAuthClientID', 
			                    2, -- Message (HTML not allowed)
			                    v_oauth_parameters_isettinggrp_id, 
			                    0, 
			                    '', 
			                    'OAuth Client ID', 
			                    0
		                    FROM dual
		                    WHERE NOT EXISTS (
			                    SELECT 1
			                    FROM ISETTING_PA2
			                    WHERE ""Key"" = 'Misc.OAuthClientID'
		                    );
	                    END IF;
                    END;
                ");

                Log("Fix Contact Us issue on PAAdmin");

                // The marker follows the block, so any unhandled database error leaves it unset
                // and the whole block runs again next time. The NOT EXISTS guards keep such a
                // retry from inserting a second copy of either OAuth setting.
                ScriptExecutedSuccessfully(RunOnceScripts.FIX_CONTACT_US_AND_OAUTH_CLIENT_SECRET_ISSUE);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Rewrites the value and description of UI.UrgentFormMessageForFullAccess once, under its
        /// marker. In the verbatim string each doubled double quote becomes one double quote. The
        /// stored text therefore reads "Mark as Complete" inside plain double quotes.
        /// </summary>
        [Order(301)]
        private void ChangeUrgentFormMessageForFullAccess()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.CHANGE_URGENT_FORM_MESSAGE_FOR_FULL_ACCESS))
            {
                return;
            }

            try
            {
                DbManager.ExecuteNonQuery(@"
                    UPDATE ISETTING_PA2 
                    SET ""Value"" = 'This form requires your attention. This status will be cleared when you save the form, or select the ""Mark as Complete"" button on the last page.', ""Description"" = 'Text displayed when a full access iForm is set as Urgent. Parameters: {0} = UI.LinkMarkAsViewedTextForFullAccess. Default value: This form requires your attention. This status will be cleared when you save the form, or select the ""Mark as Complete"" button on the last page.'
                    WHERE ""Key"" = 'UI.UrgentFormMessageForFullAccess'
                ");

                Log("Changed Urgent Form Message Full Access for PA 2.0");

                // If no row has the key, the update changes nothing, yet the marker is still
                // recorded. A key added later is then not rewritten by this step.
                ScriptExecutedSuccessfully(RunOnceScripts.CHANGE_URGENT_FORM_MESSAGE_FOR_FULL_ACCESS);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }    

        /// <summary>
        /// Replaces the text of UI.SelfRegistrationSubmitMessage once, guarded by the _V2 marker.
        /// The description repeats the new value after 'Default value:', so both columns are
        /// written in one statement.
        /// </summary>
        [Order(328)]
        private void UpdateSelfRegistrationSubmitMessage()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_SELF_REGISTRATION_SUBMIT_MESSAGE_PA2_V2))
            {
                return;
            }

            try
            {
                DbManager.ExecuteNonQuery(@"
                    UPDATE ISETTING_PA2 
                    SET ""Value"" = 'Thank you! You will receive an email containing a link to complete the registration process and grant you access to your patient information. If you do not receive an email, please confirm that the birth date, first name, and email address you entered are correct, and retry. If you still do not receive an email, please contact us for assistance.',
                    ""Description"" = 'Text to display after send email in Patient Self Registration page. Default value: Thank you! You will receive an email containing a link to complete the registration process and grant you access to your patient information. If you do not receive an email, please confirm that the birth date, first name, and email address you entered are correct, and retry. If you still do not receive an email, please contact us for assistance.'
                    WHERE ""Key"" = 'UI.SelfRegistrationSubmitMessage'
                ");

                Log("Changed UI.UpdateSelfRegistrationSubmitMessage for PA 2.0");

                // The marker is set even when no row matched the key, so this step never retries
                // against a key created afterwards.
                ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_SELF_REGISTRATION_SUBMIT_MESSAGE_PA2_V2);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }     
        
        /// <summary>
        /// Renames the 'FAQ' page and settings group to 'FAQs', then runs the settings-value
        /// script, all under one run-once marker. The rename belongs early in the run: the admin
        /// menu priority step and the icon step further down match only the name 'FAQs'.
        /// </summary>
        [Order(355)]
        private void UpdateSettingsPAAdmin2()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.HANDLE_SETTINGS_PAADMIN_2_VERSION_7))
            {
                return;
            }
            try
            {                
                // The page row and the settings group are renamed separately; each UPDATE matches
                // only rows still named exactly 'FAQ'.
                DbManager.ExecuteNonQuery("UPDATE PANEWPAGE SET \"Name\" = 'FAQs' WHERE \"Name\" = 'FAQ'");
                DbManager.ExecuteNonQuery("UPDATE ISETTINGGRP_PA2 SET \"Name\" = 'FAQs' WHERE \"Name\" = 'FAQ'");
                Log("Update FAQ Page name to FAQs in PANEWPAGE and ISETTINGGRP_PA2 table");

                Log("Execute script: UPDATE_PA_20_ADMIN_SETTINGS_VALUE.sql");
                // The script runs after both renames. If it fails the marker stays unset, and a
                // retry repeats the renames, which then match only rows still named 'FAQ'.
                DbManager.ExecuteScript(GetScriptPath("UPDATE_PA_20_ADMIN_SETTINGS_VALUE.sql"));

                ScriptExecutedSuccessfully(RunOnceScripts.HANDLE_SETTINGS_PAADMIN_2_VERSION_7);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        
        /// <summary>
        /// Adds a PersonalInfoCorrect NUMBER(5,0) column with default '0' to IUSER and IUSERH, then
        /// drops InsuranceInfoCorrect from both tables where it is still present. Each of the four
        /// blocks first checks the table and column, so on a rerun every block is skipped and
        /// nothing is altered. Each block builds its own TableHelper, so a change meant for one
        /// table is never applied to the other.
        /// </summary>
        [Order(380)]
        private void AlterIUserAddColumnCorrectIncorrectStatus()
        {
            try
            {
                // The outer condition requires both that IUSER exists and that the column is still
                // missing, so ExecuteAlterTable below only runs when there is a column to add.
                if (TableExists("IUSER") && !TableHasColumn("IUSER", "PersonalInfoCorrect"))
                {
                    TableHelper helper = new TableHelper(DbManager, "IUSER", TableSpace.Static);

                    if (!TableHasColumn("IUSER", "PersonalInfoCorrect"))
                    {
                        helper.AddColumn("PersonalInfoCorrect", "NUMBER(5,0)", "Status for the personal information (0-not defined, 1-correct, 2-incorrect)", true, "0");
                    }

                    if (helper.ExecuteAlterTable())
                    {
                        Log("Added fields to mark correct/incorrect data to PA users.");
                    }
                }

                // IUSERH is handled independently of IUSER; either table can gain the column in a
                // run where the other is skipped.
                if (TableExists("IUSERH") && !TableHasColumn("IUSERH", "PersonalInfoCorrect"))
                {
                    TableHelper helper = new TableHelper(DbManager, "IUSERH", TableSpace.Static);

                    if (!TableHasColumn("IUSERH", "PersonalInfoCorrect"))
                    {
                        helper.AddColumn("PersonalInfoCorrect", "NUMBER(5,0)", "Status for the personal information (0-not defined, 1-correct, 2-incorrect)", true, "0");
                    }

                    if (helper.ExecuteAlterTable())
                    {
                        Log("Added fields mark correct/incorrect data to IUSERH table.");
                    }
                }

                // The drops run after the adds and do not depend on them, so a table that already
                // has PersonalInfoCorrect still loses InsuranceInfoCorrect here. The
                // ExecuteAlterTable result is not checked, so no log line marks a drop.
                if (TableExists("IUSER") && TableHasColumn("IUSER", "InsuranceInfoCorrect"))
                {
                    TableHelper helper = new TableHelper(DbManager, "IUSER", TableSpace.Static);

                    helper.DropColumn("InsuranceInfoCorrect");
                    helper.ExecuteAlterTable();
                }

                if (TableExists("IUSERH") && TableHasColumn("IUSERH", "InsuranceInfoCorrect"))
                {
                    TableHelper helper = new TableHelper(DbManager, "IUSERH", TableSpace.Static);

                    helper.DropColumn("InsuranceInfoCorrect");
                    helper.ExecuteAlterTable();
                }
            }
            catch (Exception ex)
            {
                // This step catches every exception type, not only GalmeLixException, so any
                // failure is logged and rewrapped as an error.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Adds CorrectStatus NUMBER(5,0) with default '0' to PTDEPEND and PTDEPHIS when missing.
        /// For PTDEPEND, the view, audit-log and history-trigger scripts are rerun only when
        /// ExecuteAlterTable reports success. Those objects are therefore rebuilt in the same run
        /// that adds the column they depend on.
        /// </summary>
        [Order(429)]
        private void AlterPTDEPENDAddColumnCorrectStatus()
        {
            try
            {
                if (TableExists("PTDEPEND") && !TableHasColumn("PTDEPEND", "CorrectStatus"))
                {
                    TableHelper helper = new TableHelper(DbManager, "PTDEPEND", TableSpace.Static);

                    helper.AddColumn("CorrectStatus", "NUMBER(5,0)", "Status for the insurance policy (0-not defined, 1-correct, 2-incorrect)", true, "0");

                    // The three scripts sit inside this condition. A run where the alter returns
                    // false, or where the column already existed, does not reach them.
                    if (helper.ExecuteAlterTable())
                    {
                        Log("Added field to mark correct/incorrect data to insurance policy.");

                        // Update view, audit log, and trigger
                        Log("Updating PtDepend_view");

                        // This block is entered only while the column is missing. Once the column
                        // exists, this step does not reach these three scripts again, whichever of
                        // them completed before.
                        DbManager.ExecuteScript(GetScriptPath("ptdepend_view.sql"));

                        Log("Updating auditlog_PTDEPEND");
                        DbManager.ExecuteScript(GetScriptPath("auditlog_PTDEPEND.sql"));

                        Log("Updating the trigger createptdephis");
                        DbManager.ExecuteScript(GetScriptPath(@"createptdephis.sql"));
                    }
                }

                // PTDEPHIS gets the same column on its own check; no scripts follow its alter.
                if (TableExists("PTDEPHIS") && !TableHasColumn("PTDEPHIS", "CorrectStatus"))
                {
                    TableHelper helper = new TableHelper(DbManager, "PTDEPHIS", TableSpace.Static);

                    helper.AddColumn("CorrectStatus", "NUMBER(5,0)", "Status for the insurance policy (0-not defined, 1-correct, 2-incorrect)", true, "0");

                    if (helper.ExecuteAlterTable())
                    {
                        Log("Added field to mark correct/incorrect data to insurance policy history.");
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
        /// Adds FormStatus NUMBER(5,0) with default '0' to IPTFORM when missing, then recompiles
        /// the WEB_EPR, PPORTAL and PA2 packages in that same run. Each specification script runs
        /// before its body. PA2 gets only its body here, because the template step earlier in the
        /// run compiled its specification.
        /// </summary>
        [Order(471)]
        private void Alter_IPTFORM_AddColumn_FormStatus()
        {
            try
            {
                if (TableExists("IPTFORM") && !TableHasColumn("IPTFORM", "FormStatus"))
                {
                    TableHelper helper = new TableHelper(DbManager, "IPTFORM", TableSpace.Static);

                    helper.AddColumn("FormStatus", "NUMBER(5,0)", "Status for the Internet Form (0-not defined, 1-Incomplete, 2-Complete)", true, "0");

                    // The package scripts run only when the alter reports success. Later steps
                    // compile WEB_EPR and PPORTAL again on every run, whether or not this branch
                    // was taken.
                    if (helper.ExecuteAlterTable())
                    {
                        Log("Added field to save the status of the Internet Form.");

                        Log("Updating WEB_EPR_PKG.sql");
                        DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG.sql"));
                        DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"));

                        Log("Updating PPORTAL_PKG.sql");
                        DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"));
                        DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"));

                        Log("Updating PA2_PKG.sql");
                        DbManager.ExecuteScript(GetScriptPath("PA2_PKG_BODY.sql"));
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
        /// Compiles the PPORTAL package specification and then its body on every upgrade,
        /// independent of the IPTFORM step. The package is rebuilt even when no column was added.
        /// Failures become warnings.
        /// </summary>
        [Order(511)]
        private void UpdatePPORTALBODY_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"));
                Log("Compile script: PPORTAL_PKG_BODY.sql");
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Compiles PATIENT_PKG on every upgrade; a failure is logged and rewrapped as a warning.
        /// </summary>
        [Order(530)]
        private void UpdatePATIENT_PKG()
        {
            try
            {
                Log("Compile script: PATIENT_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the IUSER history trigger and audit-log objects on every upgrade. The step
        /// comes after the one that adds PersonalInfoCorrect to IUSER and IUSERH, so both scripts
        /// run against the altered tables. Any exception type is rewrapped as an error.
        /// </summary>
        [Order(546)]
        private void UpdateIUSERTriggers()
        {
            try
            {
                Log("Execute script: CREATEIUSERHIS.SQL");
                DbManager.ExecuteScript(GetScriptPath("CREATEIUSERHIS.sql"));

                Log("Execute script: AUDITLOG_IUSER.SQL");
                DbManager.ExecuteScript(GetScriptPath("AUDITLOG_IUSER.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs the APNOTE trigger script on every upgrade; any exception type is logged and
        /// rewrapped as an error.
        /// </summary>
        [Order(566)]
        private void CreateAPNOTETriggers()
        {
            try
            {
                Log("Create or replace trigger: APNOTE_TRG.SQL");
                DbManager.ExecuteScript(GetScriptPath("APNOTE_TRG.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Drops any existing CAREQUALITY_DOCPULL table once, under the DROP_CQ_DOCPULL marker,
        /// then brings the table to the shape defined below with ExecuteCreateOrAlterTable on every
        /// run. The primary key is composite: RedoxPatientId and OrganizationId, both VARCHAR2(255
        /// CHAR), passed with the same 'PK' argument. LastPullDateTime is an extra DATE column with
        /// an empty default.
        /// </summary>
        [Order(583)]
        private void AddCQDocumentPullTable()
        {
            // This drop sits before the try, so an error from it is neither logged nor wrapped by
            // this step. The marker is recorded even when the table was absent. After that, later
            // runs never drop the table, and rows stored since are kept.
            if (!ScriptHasBeenExecuted(RunOnceScripts.DROP_CQ_DOCPULL))
            {
                if (TableExists("CAREQUALITY_DOCPULL"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE CAREQUALITY_DOCPULL");
                }
                ScriptExecutedSuccessfully(RunOnceScripts.DROP_CQ_DOCPULL);
            }
            try
            {
                TableHelper helper = new TableHelper(DbManager, "CAREQUALITY_DOCPULL", TableSpace.Static);
                helper.AddPKColumn("RedoxPatientId", "VARCHAR2(255 CHAR)", "Primary key component. Ptr to CQ_PATIENT.RedoxPatientId ", "PK");
                helper.AddPKColumn("OrganizationId", "VARCHAR2(255 CHAR)", "Primary key component. Id of the org rec’d in a LocationQuery response", "PK");
                helper.AddColumn("LastPullDateTime", "DATE", "Date and time of the last pull/sync from the Carequality network", true, "");

                // The string argument becomes the table description. The log line appears only
                // when ExecuteCreateOrAlterTable returns true.
                if (helper.ExecuteCreateOrAlterTable("Table for storing the LastPullDateTime of documents for Carequality patients."))
                {
                    Log("Add CAREQUALITY_DOCPULL table");
                }
            }
            catch (GalmeLixException ex)
            {                
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Widens AX_UPGRADE.Major to NUMBER(5) and rewrites the 'Axium' rows whose Major is 24
        /// into four digits, once, under a run-once marker. The column is altered before the update
        /// so that the larger value fits; NUMBER(5) holds up to five digits.
        /// </summary>
        [Order(613)]
        private void UpdateAX_UPGRADETable()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_AX_UPGRADE_TABLE_MAJOR))
            {
                return;
            }
            try
            {
                // The ALTER runs first. If the following UPDATE fails, the marker stays unset and
                // a retry repeats the ALTER with the same target type.
                DbManager.ExecuteNonQuery(@"ALTER TABLE AX_UPGRADE MODIFY ""Major"" NUMBER(5)");
                Log("Updated AX_UPGRADE table");

                // Example: a row with Module 'Axium' and Major 24 becomes 2000 + 24 = 2024. A row
                // already at 2024 no longer matches Major = 24, so a repeat leaves it alone. The
                // log line appears only when at least one row changed.
                if (DbManager.ExecuteUpdate(@"UPDATE AX_UPGRADE SET ""Major"" = 2000 + ""Major"" WHERE ""Module"" = 'Axium' AND ""Major"" = 24") > 0)
                {
                    Log(@"Updated AX_UPGRADE record for axiUm dbupgrade ");
                }
                ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_AX_UPGRADE_TABLE_MAJOR);
            }
            catch (GalmeLixException ex)
            {                
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs the appointment-request create-or-update script on every upgrade; a failure is
        /// logged and becomes a warning.
        /// </summary>
        [Order(639)]
        private void createOrUpdateOnlineAppointmentRequest()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_APPT_REQUEST.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_REQUEST.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs the appointment-confirmation create-or-update script on every upgrade; a failure is
        /// logged and becomes a warning.
        /// </summary>
        [Order(655)]
        private void createOrUpdateOnlineAppointmentConfirmation()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_APPT_CONFIRMATION.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_CONFIRMATION.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        
        /// <summary>
        /// Creates or alters AUTO_RECON_RULES on every upgrade. Type is its only primary key
        /// column, and Months, AllowDuplicates and CurrentOnly are NUMBER(5) columns with empty
        /// defaults. The meanings of the Type codes 1 to 4 live in that column's comment string.
        /// The table description is passed to ExecuteCreateOrAlterTable, and the log line depends
        /// on its true result.
        /// </summary>
        [Order(672)]
        private void AddAutoReconRulesTable()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "AUTO_RECON_RULES", TableSpace.Static);
                helper.AddPKColumn("Type", "NUMBER(5)", "Primary key component. Clinical record type. 1 - Medical Problems, 2 - Medical Test Results, 3 - Medications, 4 - Medical Allergies", "PK");
                helper.AddColumn("Months", "NUMBER(5)", "Auto-reconcile the last x months of data", true, "");
                helper.AddColumn("AllowDuplicates", "NUMBER(5)", "Allow duplicate entries. 0 - No, 1 - Yes", true, "");
                helper.AddColumn("CurrentOnly", "NUMBER(5)", "Auto-reconcile only current records. 0 - No, 1 - Yes", true, "");

                if (helper.ExecuteCreateOrAlterTable("Table for storing the Clinical Auto-reconciliation rules."))
                {
                    Log("Add AUTO_RECON_RULES table");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }


        /// <summary>
        /// Renames the RECON_TRACKING column named 'Type ', with a trailing space, to 'Type'. This
        /// step comes before the RECON_TRACKING create-or-alter step, which declares a primary key
        /// column named 'Type'. By the time that step runs, the existing column already carries the
        /// name used there. When the table or the spaced column is absent, nothing happens.
        /// </summary>
        [Order(694)]
        private void UpdateReconTrackingTableColumnName()
        {
            try
            {
                // The trailing space is part of the column name tested and renamed, so a column
                // already named plain 'Type' does not match and is left alone.
                if (TableExists("RECON_TRACKING") && TableHasColumn("RECON_TRACKING", "Type "))
                {
                    TableHelper helper = new TableHelper(DbManager, "RECON_TRACKING", TableSpace.Static);
                    helper.RenameColumn("Type ", "Type");
                    helper.ExecuteAlterTable();
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates or alters RECON_TRACKING on every upgrade. It has a three-column primary key
        /// (Id, Type and PtLetter) and three more columns, ReconDate, ReconType and Audit, all with
        /// empty defaults. The log line appears only when ExecuteCreateOrAlterTable returns true.
        /// </summary>
        [Order(714)]
        private void AddAutoReconTrackingTable()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "RECON_TRACKING", TableSpace.Static);
                helper.AddPKColumn("Id", "NUMBER(10)", "PK component, ptr to primary key of table referenced by the Type column", "PK");
                helper.AddPKColumn("Type", "NUMBER(5)", "PK component.  1 - Medical Problems, 2 - Medical Test Results, 3 - Medications, 4 - Allergies", "PK");
                helper.AddPKColumn("PtLetter", "NUMBER(10)", "PK component - ptr to the attachment record", "PK");
                helper.AddColumn("ReconDate", "DATE", "The reconciliation date and time", true, "");
                helper.AddColumn("ReconType", "NUMBER(5)", "Was the reconciliation performed manually or automatically?  0 - Automatically, 1 - Manuals", true, "");
                helper.AddColumn("Audit", "NUMBER(10)", "Audit history, ptr to AUDITHIS.Audit", true, "");

                if (helper.ExecuteCreateOrAlterTable("Join table for tracking clinical reconciliation data and their associated records."))
                {
                    Log("Add RECON_TRACKING table");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Compiles the WEB_EPR package specification and then its body on every upgrade. The
        /// IPTFORM step also compiles them, but only in the run that adds FormStatus.
        /// </summary>
        [Order(738)]
        private void compileWEB_EPR_PKG()
        {
            try
            {
                Log("Execute script: WEB_EPR_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG.sql"));

                Log("Execute script: WEB_EPR_PKG_BODY.sql");
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds four feature-flag rows to SYSOPTS: a URL and a token for each of two environments.
        /// Each row is checked and inserted on its own, so a database that already has some of them
        /// gets only the missing ones. Existing rows are never updated, so values already stored
        /// there are kept.
        /// </summary>
        [Order(758)]
        private void AddSysOptForFeatureFlags()
        {
            try
            {
                // GetRowCount runs the COUNT(1) query, and 0 means no row of that name exists yet;
                // any other count skips the insert.
                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'FeatureFlags_URL'") == 0)
                {
                    // The INSERT names no columns, so its four values fill the SYSOPTS columns by
                    // table order. The statement only succeeds while SYSOPTS has exactly four
                    // columns that accept these values in that order.
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('FeatureFlags_URL','https://gitlab.com/api/v4/feature_flags/unleash/<DEV_PROJECT_ID>',0,'URL to use to retrieve Feature Flags for DEV')");
                    Log("Adding system option - URL for retrieving DEV Feature Flags");
                }

                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'FeatureFlags_Token'") == 0)
                {
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('FeatureFlags_Token','<DEV_FEATURE_FLAGS_TOKEN>',0,'Token to use to retieve Feature Flags for DEV')");
                    Log("Adding system option - Token for retrieving DEV Feature Flags ");
                }

                // The PROD rows use names of their own, so checking one environment never affects
                // the other.
                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'FeatureFlags_PRODURL'") == 0)
                {
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('FeatureFlags_PRODURL','https://gitlab.com/api/v4/feature_flags/unleash/<PROD_PROJECT_ID>',0,'URL to use to retrieve Feature Flags for PROD')");
                    Log("Adding system option - URL for retrieving PROD Feature Flags");
                }

                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'FeatureFlags_PRODToken'") == 0)
                {
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('FeatureFlags_PRODToken','<PROD_FEATURE_FLAGS_TOKEN>',0,'Token to use to retieve Feature Flags for PROD')");
                    Log("Adding system option - Token for retrieving PROD Feature Flags ");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(795)]
        private void UpdatePTLINFOColumnComments()
        {
            try
            {
                Log("Update comments of PTLINFO... adding new PtLType values");
                DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN PTLINFO.""PtLType"" IS 'Reconciliation Type (0 = Imported, 1 = Exported, 2 = Reconciled, 3 = API Import, 4 = Auto-Reconciled, 5 = Partially Reconciled)'");
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }   
        
        /// <summary>
        /// Rewords the decline-to-answer race and ethnicity prompt in two tables, each handled only
        /// if it exists. A missing table is logged at Critical severity but does not throw, so the
        /// other table is still processed and the upgrade goes on.
        /// </summary>
        [Order(812)]
        private void UpdateDeclineToAnswerRacesAndEthnicityPrompts()
        {
            if (TableExists("ONLINE_PATCONTROLDEFN"))
            {
                try
                {
                    // TableId and FieldId are compared with the quoted strings '0' and '180'. The
                    // prompt is overwritten whatever its current text is, so a rerun writes the
                    // same value again.
                    DbManager.ExecuteNonQuery(@"UPDATE ONLINE_PATCONTROLDEFN SET ""Prompt"" = 'Decline to specify race and ethnicity' where ""TableId""='0' AND ""FieldId""='180'");
                    Log("Updated Decline to Answer Races and Ethnicity Prompt in ONLINE_PATCONTROLDEFN.");
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table ONLINE_PATCONTROLDEFN does not exist", ErrorSeverityLevel.Critical);
            }

            if (TableExists("ONLINE_CUSTOMIZEDQUESTION"))
            {
                try
                {
                    // This update matches on the old question text instead, so a rerun finds no
                    // row with that text and changes nothing.
                    DbManager.ExecuteNonQuery(@"UPDATE ONLINE_CUSTOMIZEDQUESTION SET ""Question"" = 'Decline to specify race and ethnicity' where ""Question""='I decline to answer questions about ethnicity and race'");
                    Log("Updated Decline to Answer Races and Ethnicity Prompt in ONLINE_CUSTOMIZEDQUESTION.");
                }
                catch (AxiumDBUpgradeErrorException ex)
                {
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
            else
            {
                Log("Table ONLINE_CUSTOMIZEDQUESTION does not exist", ErrorSeverityLevel.Critical);
            }
        }

        /// <summary>
        /// Updates the stored PtForm.rpt report from the path GetSReportPath builds. Unlike the
        /// other steps, a failure is not logged here; it is wrapped in
        /// AxiumDBUpgradeLogAndContinueException.
        /// </summary>
        [Order(853)]
        private void UpdatePtFormSReport()
        {
            try
            {
                Log("Update sreport - PtForm.rpt");
                UpdateSReport(GetSReportPath("PtForm.rpt"));
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Adds a DeletedAudit NUMBER(10,0) column with default '0' to MTESTORD, MTESTREQ and
        /// MTESTRES, one table at a time. The same variable is reassigned to a new TableHelper for
        /// each table, so each ExecuteAlterTable applies only the column added for that table. A
        /// failure on the second table leaves the first already altered and skips the third.
        /// </summary>
        [Order(868)]
        private void AlterMedicalTestsTablesForDeletedAudit()
        {
            try
            {
                TableHelper table = new TableHelper(DbManager, "MTESTORD", TableSpace.Static);
                table.AddColumn("DeletedAudit", "NUMBER(10,0)", "Deleted audit history, ptr to AUDITHIS.Audit", true, "0");
                if (table.ExecuteAlterTable())
                {
                    Log("Added DeletedAudit column to MTESTORD");
                }

                table = new TableHelper(DbManager, "MTESTREQ", TableSpace.Static);
                table.AddColumn("DeletedAudit", "NUMBER(10,0)", "Deleted audit history, ptr to AUDITHIS.Audit", true, "0");
                if (table.ExecuteAlterTable())
                {
                    Log("Added DeletedAudit column to MTESTREQ");
                }

                table = new TableHelper(DbManager, "MTESTRES", TableSpace.Static);
                table.AddColumn("DeletedAudit", "NUMBER(10,0)", "Deleted audit history, ptr to AUDITHIS.Audit", true, "0");
                if (table.ExecuteAlterTable())
                {
                    Log("Added DeletedAudit column to MTESTRES");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Sets column comments on HISTORY.DelAppDate and HISTORY.DelAppUser, but only when IsDev
        /// is true; on other databases the step does nothing.
        /// </summary>
        [Order(907)]
        private void UpdateHistoryColumnComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of HISTORY table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN HISTORY.""DelAppDate"" IS 'Date of the deletion approval'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN HISTORY.""DelAppUser"" IS 'Deletion approval user, ptr to USERS.User'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Adds the CQ_ReconciliationDemo system option only while it is absent; a row that already
        /// exists keeps whatever values it holds.
        /// </summary>
        [Order(927)]
        private void AddSysOptForReconciliationDemo()
        {
            try
            {
                // This insert runs only when the option is missing and uses the same four-column
                // order as the other SYSOPTS inserts.
                if (DbManager.GetRowCount(@"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'CQ_ReconciliationDemo'") == 0)
                {
                    DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('CQ_ReconciliationDemo',0,1,'CQ Reconciliation Demo mode')");
                    Log("Adding system option - URL for retrieving DEV Feature Flags");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Turns the 'Update Credentials' settings group into a top-level entry, with ParentId 0,
        /// SettingGroupType 2 and Priority 1. The count must be exactly 1. With no matching group,
        /// or with two or more groups of that name not yet of type 2, nothing changes. After the
        /// update the count drops to 0, so a rerun does nothing.
        /// </summary>
        [Order(944)]
        private void UpdatePA2AdminUpdateCredentialsPage()
        {
            try
            {
                // The count counts only groups whose SettingGroupType is not 2, but the UPDATE
                // matches every group of that name. Once the count is 1, every group named 'Update
                // Credentials' receives the new values.
                if (DbManager.GetRowCount("SELECT COUNT(1) FROM ISETTINGGRP_PA2 WHERE \"Name\" = 'Update Credentials' AND \"SettingGroupType\" <> 2") == 1)
                {
                    DbManager.ExecuteNonQuery("UPDATE ISETTINGGRP_PA2 SET \"ParentId\" = 0, \"SettingGroupType\" = 2, \"Priority\" = 1 WHERE \"Name\" = 'Update Credentials'");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Removes every PANEWPAGE row named 'Update Credentials'. The count only skips the DELETE
        /// when no such row exists, so a rerun issues no statement.
        /// </summary>
        [Order(962)]
        private void RemoveUpdateCredentialsPageFromPANEWPAGE()
        {
            try
            {
                if (DbManager.GetRowCount("SELECT COUNT(1) FROM PANEWPAGE WHERE \"Name\" = 'Update Credentials'") > 0)
                {
                    DbManager.ExecuteNonQuery("DELETE FROM PANEWPAGE WHERE \"Name\" = 'Update Credentials'");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates seven single-column indexes on EOBTSET, EOBCAS, EOBREM and EOBADJ, each only
        /// when IndexExists reports it missing. The physical tablespace for each comes from
        /// whatever TablespaceMap returns for the logical name TBLSPC_IHIGH. If one creation fails,
        /// the indexes created before it remain, and a rerun skips them by name.
        /// </summary>
        [Order(981)]
        private void AddedNewIndicesForERAReports()
        {
            try
            {
                if (!IndexExists(@"EOBTSET_EOBFILE"))
                {
                    string query = @"CREATE INDEX EOBTSET_EOBFILE ON EOBTSET(""EOBFile"") TABLESPACE {0}";
                    // Example: if the mapping returns a tablespace named T, the statement sent is
                    // CREATE INDEX EOBTSET_EOBFILE ON EOBTSET("EOBFile") TABLESPACE T.
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBTSET_EOBFILE");
                }

                if (!IndexExists(@"EOBTSET_PMTDATE"))
                {
                    string query = @"CREATE INDEX EOBTSET_PMTDATE ON EOBTSET(""PmtDate"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBTSET_PMTDATE");
                }

                if (!IndexExists(@"EOBTSET_EOBDATE"))
                {
                    string query = @"CREATE INDEX EOBTSET_EOBDATE ON EOBTSET(""EOBDate"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBTSET_EOBDATE");
                }

                if (!IndexExists(@"EOBCAS_EOBCLAIM"))
                {
                    string query = @"CREATE INDEX EOBCAS_EOBCLAIM ON EOBCAS(""EOBClaim"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBCAS_EOBCLAIM");
                }

                if (!IndexExists(@"EOBCAS_EOBCLMIT"))
                {
                    string query = @"CREATE INDEX EOBCAS_EOBCLMIT ON EOBCAS(""EOBClmIt"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBCAS_EOBCLMIT");
                }

                if (!IndexExists(@"EOBREM_EOBCLMIT"))
                {
                    string query = @"CREATE INDEX EOBREM_EOBCLMIT ON EOBREM(""EOBClmIt"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBREM_EOBCLMIT");
                }

                if (!IndexExists(@"EOBADJ_EOBTSET"))
                {
                    string query = @"CREATE INDEX EOBADJ_EOBTSET ON EOBADJ(""EOBTSet"") TABLESPACE {0}";
                    DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                    Log(@"Created index EOBADJ_EOBTSET");
                }
            }
            catch (Exception ex)
            {
                // Any exception type is rewrapped as a warning, without a Log call in this method.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Sets HideFromAuthRep to 1 on the 'Change Username and Password' page, when PANEWPAGE
        /// exists. The boolean that ExecuteNonQuery returns decides whether the log line is
        /// written.
        /// </summary>
        [Order(1036)]
        private void UpdateHideFromAuthRepInPANEWPAGEForRowChangenUserNameAndPassword()
        {
            if (TableExists("PANEWPAGE"))
            {
                try
                {
                    if (DbManager.ExecuteNonQuery("UPDATE PANEWPAGE SET \"HideFromAuthRep\" = 1 WHERE \"Name\" = 'Change Username and Password'"))
                    {
                        Log("Updated HideFromAuthRep field on row Change Username and Password for PANEWPAGE to 1");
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
        /// Adds a 'Patient Profile' parent entry to the PANEWPAGE menu and moves four pages under
        /// it. This happens only when PANEWPAGE exists and no such entry is present. The new row
        /// takes its Id from PANEWPAGE_Id_SEQ, uses '#' as its URL, and starts with Order 4. A
        /// rerun finds the existing entry and skips the whole block, including the reparenting.
        /// </summary>
        [Order(1055)]
        private void AddPatientProfileNodePA2Menu()
        {
            try
            {
                if (TableExists("PANEWPAGE") && DbManager.GetRowCount("SELECT COUNT(1) FROM PANEWPAGE WHERE \"Name\" = 'Patient Profile'") == 0)
                {
                    DbManager.ExecuteInsert(@"
                        INSERT INTO PANEWPAGE 
                            (""Id"",""Name"",""IsActive"",""ShowOnSidebar"",""PageUrl"",""ParentId"",""Icon"",""Order"") 
                        VALUES (PANEWPAGE_Id_SEQ.nextval, 'Patient Profile', 1, 1, '#', 0, 'fa fa-id-badge', 4)");

                    // The subquery returns the Id of the row just inserted. There is exactly one
                    // such row, because the guard allowed the insert only when no 'Patient
                    // Profile' row existed. Each of the four named pages takes that Id as its
                    // ParentId.
                    DbManager.ExecuteUpdate(@"
                        UPDATE PANEWPAGE 
                        SET ""ParentId"" = (SELECT ""Id"" FROM PANEWPAGE WHERE ""Name"" = 'Patient Profile')
                        WHERE ""Name"" IN 
                            ('Personal Information', 
                             'Insurance Policy Information', 
                             'Medical Information', 
                             'Change Username and Password')");

                    // 'Personal Information' gets Order 0 here; the menu order step later in the
                    // run overwrites it with 5.
                    DbManager.ExecuteUpdate(@"
                        UPDATE PANEWPAGE 
                        SET ""Order"" = 0
                        WHERE ""Name"" = 'Personal Information'");

                    // In the settings groups, 'Medical Information' and 'Change Username and
                    // Password' move to the top level through ParentId 0. This mirrors nothing in
                    // PANEWPAGE, where those pages now sit under 'Patient Profile'.
                    DbManager.ExecuteUpdate(@"
                        UPDATE ISETTINGGRP_PA2 
                        SET ""ParentId"" = 0
                        WHERE ""Name"" IN ('Medical Information', 'Change Username and Password')");
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                // The caught error exception is logged and rethrown as a warning, so a failure in
                // this menu step does not carry error status.
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Assigns fixed Priority values 0 through 18 to the PA admin settings groups by name. A
        /// name with no row is passed over, because its UPDATE simply matches nothing. The step
        /// runs on every upgrade and writes the same values each time.
        /// </summary>
        [Order(1097)]
        private void UpdatePAAdminMenuOrder()
        {
            try
            {
                if (TableExists("ISETTINGGRP_PA2"))
                {
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 0 WHERE ""Name"" = 'Login'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 1 WHERE ""Name"" = 'Password Reset'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 2 WHERE ""Name"" = 'Self Registration'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 3 WHERE ""Name"" = 'Terms of Use Agreement'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 4 WHERE ""Name"" = 'Appointments'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 5 WHERE ""Name"" = 'Appointment Details'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 6 WHERE ""Name"" = 'Forms'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 7 WHERE ""Name"" = 'Personal Information'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 8 WHERE ""Name"" = 'Insurance Policy'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 9 WHERE ""Name"" = 'Medical Information'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 10 WHERE ""Name"" = 'Change Username and Password'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 11 WHERE ""Name"" = 'Messages'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 12 WHERE ""Name"" = 'Documents'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 13 WHERE ""Name"" = 'Ambulatory Summary'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 14 WHERE ""Name"" = 'FAQs'");
                    // Both 'Contact Us' and 'Contacts' match here. The settings group is renamed
                    // from 'Contacts' only by a step with a higher Order value, so at this point
                    // either name may be present.
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 15 WHERE ""Name"" IN ('Contact Us', 'Contacts')");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 16 WHERE ""Name"" = 'External Links'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 17 WHERE ""Name"" = 'Online Appointment Request'");
                    DbManager.ExecuteUpdate(@"UPDATE ISETTINGGRP_PA2 SET ""Priority"" = 18 WHERE ""Name"" = 'Recent Activity'");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Sets icon class strings on the PA2 menu pages by name. Pages whose ParentId is the
        /// 'External Links' entry get the same icon as that entry. The four profile subpages have
        /// their icon cleared to NULL.
        /// </summary>
        [Order(1134)]
        private void UpdatePA2Icons()
        {
            try
            {
                if (TableExists("PANEWPAGE"))
                {
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-file-lines' WHERE ""Name"" = 'Forms'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-id-badge' WHERE ""Name"" = 'Patient Profile'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-calendar' WHERE ""Name"" = 'Appointments'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-envelope' WHERE ""Name"" = 'Messages'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-file' WHERE ""Name"" = 'Documents'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-notes-medical' WHERE ""Name"" = 'Ambulatory Summary'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-circle-question' WHERE ""Name"" = 'FAQs'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-location-dot' WHERE ""Name"" = 'Contact Us'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-house' WHERE ""Name"" = 'Home'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-up-right-from-square' WHERE ""Name"" = 'External Links'");
                    // If no page is named 'External Links', the subquery returns NULL and no row
                    // matches. If more than one is, the database rejects the single-row subquery
                    // with an error.
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = 'fa-solid fa-up-right-from-square' WHERE ""ParentId"" = (SELECT ""Id"" FROM PANEWPAGE WHERE ""Name"" = 'External Links')");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Icon"" = NULL WHERE ""Name"" IN ('Personal Information', 'Medical Information', 'Change Username and Password', 'Insurance Policy')");                    
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Rewrites the EVENTLOG table comment and its EventType column comment, only when IsDev is
        /// true. In the column comment each doubled double quote becomes one double quote, so the
        /// stored comment lists the event types in quotes.
        /// </summary>
        [Order(1164)]
        private void UpdateEvenlogComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of HISTORY table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE EVENTLOG IS 'Table to track program crashes, database errors and empty content for contracts (estimate, payment plan, tx plan and consents)'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN EVENTLOG.""EventType"" IS 'Type of event: ""CRASH OR HANG"", ""DATABASE ERROR"", or ""EMPTY CONTRACT""'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Replaces the EVENTLOG primary key with one on (Date, StationId), once, under the
        /// EVENTLOG_CHANGEPRIMARYKEY marker. The statements run in a fixed order: drop the old
        /// constraint, drop a leftover index of the same name, fill null StationId values, and then
        /// add the new constraint.
        /// </summary>
        [Order(1184)]
        private void CreateProperPrimaryKeyForEventLog()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.EVENTLOG_CHANGEPRIMARYKEY))
            {
                return;
            }

            try
            {
                // When the table or the old constraint is absent, nothing is dropped, but the null
                // backfill and the new constraint still run.
                if (TableExists("EVENTLOG") && ConstraintExists("EVENTLOG_PRIMARY"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE EVENTLOG DROP CONSTRAINT EVENTLOG_PRIMARY");

                    // Dropping the constraint can leave an index named EVENTLOG_PRIMARY behind. It
                    // is removed here so that nothing of that name is left before the constraint
                    // of the same name is added again.
                    if (IndexExists("EVENTLOG_PRIMARY"))
                    {
                        DbManager.ExecuteNonQuery("DROP INDEX EVENTLOG_PRIMARY");
                    }

                    Log("Drop primary constraint on EVENTLOG table");
                }

                // Primary key columns cannot hold NULL, so null StationId values become 0 first;
                // without this, ADD CONSTRAINT fails on any such row. Two rows with the same Date
                // that both end with StationId 0 still collide. The constraint add then fails, and
                // the marker stays unset.
                DbManager.ExecuteNonQuery(@"UPDATE EVENTLOG SET ""StationId"" = 0 WHERE ""StationId"" IS NULL");

                string query = @"ALTER TABLE EVENTLOG ADD CONSTRAINT EVENTLOG_PRIMARY PRIMARY KEY (""Date"", ""StationId"")
                                       USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

                // The {0} placeholder is filled with the tablespace mapped from TBLSPC_IGROW. The
                // STORAGE clause sets fixed 32K extents, and PCTINCREASE 0 keeps later extents
                // from growing.
                DbManager.ExecuteNonQuery(string.Format(query, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));

                Log("Create primary constraint on EVENTLOG table");
                ScriptExecutedSuccessfully(RunOnceScripts.EVENTLOG_CHANGEPRIMARYKEY);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Runs the AR_DEPT_PKG script on every upgrade; any exception type is logged and rewrapped
        /// as a warning.
        /// </summary>
        [Order(1221)]
        private void UpdateArDeptPkg()
        {
            try
            {
                Log("Execute script: AR_DEPT_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Sets descriptive comments on HIT_PQRI_LOG and 19 of its columns, only when IsDev is
        /// true. The statements run in sequence. A failure leaves the earlier comments in place,
        /// skips the rest, and becomes a warning.
        /// </summary>
        [Order(1238)]
        private void UpdateHIT_PQRI_LOGComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of HIT_PQRI_LOG table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""HIT_PQRI_LOG""  IS 'Physician Quality Reporting System logs for Meaningful Use Dashboard.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""IsTest"" IS 'Is this a test run rather than a production run? (0 = No, 1 = Yes).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""Provider"" IS 'Provider ID.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""MeasureName"" IS 'Name of the PQRI measure that this log record is for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""LogDateTime"" IS 'Date/time that the log record was created.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""RegistryName"" IS 'Name of the PQRI registry.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""RegistryId"" IS 'ID of the PQRI registry.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""SubmissionMethod"" IS 'Method used to submit the PQRI results.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""NPI"" IS 'Provider NPI number.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""TIN"" IS 'Provider TIN number.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""EncounterFromDate"" IS 'Encounter from date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""EncounterToDate"" IS 'Encounter to date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""PQRIMeasureNo"" IS 'PQRI measure number.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""EligibleInstances"" IS 'Number of eligible instances within the encounter date range.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""MetInstances"" IS 'Number of the eligible instances which met the criteria.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""ExcludedInstances"" IS 'Number of the eligible instances which were excluded.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""NotMetInstances"" IS 'Number of the eligible instances which did not meet the criteria.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""Submit"" IS 'Was a PQRI XML submission file created for this log entry? (0=No, 1=Yes)'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""SubmitFileResult"" IS 'Was the PQRI XML successfully created? (0 = Yes, 1+ = Error Number)'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""HIT_PQRI_LOG"".""Id"" IS 'Primary key, internal ID from sequence.'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Comments AX_HELP and three of its columns, only when IsDev is true. Inside a SQL literal
        /// two single quotes stand for one, so AXSO''s is stored as AXSO's.
        /// </summary>
        [Order(1276)]
        private void UpdateAX_HELPComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of AX_HELP table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""AX_HELP"" IS 'This table is used by ax_pkg.help, AXSO''s built in help system.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AX_HELP"".""PackageName"" IS 'The name of the AXSO package the help file is describing.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AX_HELP"".""ObjectName"" IS 'The name of the procedure, function, or constant within the AXSO package.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AX_HELP"".""Description"" IS 'Describes the function of the object.'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Comments CQMDATAELEMENT and three of its columns, only when IsDev is true; failures
        /// become warnings.
        /// </summary>
        [Order(1298)]
        private void UpdateCQMDATAELEMENTComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of CQMDATAELEMENT table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""CQMDATAELEMENT""  IS 'CQM (Clinical Quality Measure) data elements.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""CQMDATAELEMENT"".""CQMId"" IS 'CQM (Clinical Quality Measure) that this applies to.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""CQMDATAELEMENT"".""UID"" IS 'Unique ID value set.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""CQMDATAELEMENT"".""UIDDescription"" IS 'Unique ID value set description.'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Comments AR_RECON_SAVED_DATA_DTL and 71 of its columns, only when IsDev is true. Doubled
        /// double quotes inside the verbatim strings become plain double quotes in the stored text.
        /// For example, the Batch comment ends with AR_RECON_SAVED_DATA_HDR."Batch" in ordinary
        /// quotes.
        /// </summary>
        [Order(1320)]
        private void UpdateAR_RECON_SAVED_DATA_DTLComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of AR_RECON_SAVED_DATA_DTL table");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""AR_RECON_SAVED_DATA_DTL""  IS 'A/R reconciliation report data details.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Batch"" IS 'Id code to identify the batch. Pointer to AR_RECON_SAVED_DATA_HDR.""Batch"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""History"" IS 'History Id. Pointer to HISTORY.""History"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""HistoryType"" IS 'Type of history.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""OrigRecNo"" IS 'Original record number. Pointer to HISTORY.""OrigRecNo"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Type"" IS 'Transaction record type.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Id"" IS 'Unique Id of the transaction record.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Treatment"" IS 'Transaction line number within claim.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ModifiedDate"" IS 'The date and time that the transaction was last modified.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""TreatmentDate"" IS 'The date that the treatment was performed/planned for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Producer"" IS 'Producer Id. Pointer to PRODUCER.""Producer"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Procedure"" IS 'Procedure code. Pointer to PROCEDURE.""Procedure"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Patient"" IS 'Patient Id. Pointer to PATIENT.""Patient"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Family"" IS 'Family Id. Pointer to PATIENT.""Family"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Code"" IS 'Office charge, payment or adjustment code, depending on ""Type"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Description"" IS 'Description of the transaction.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""Company1"" IS 'Primary insurance company. Pointer to INSURANC.""Company"".'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportDepartment"" IS 'Department code that the record belongs to.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportDiscipline"" IS 'Tx Discipline. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportProcedure"" IS 'Tx Procedure. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPractice"" IS 'Tx Practice. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportClaimDoctor"" IS 'Tx Fee Guide/Billing Doctor. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportLocation"" IS 'Tx Facility. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportEntryUser"" IS 'Tx Entry User. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportAppUser"" IS 'Tx Approving Instructor. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustom1"" IS 'Tx Notes 1. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustom2"" IS 'Tx Notes 2. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportProducer"" IS 'Provider Code. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportTypeCode"" IS 'Provider Type. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPGroup"" IS 'Provider Group. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportYear"" IS 'Provider Year. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode1"" IS 'Patient Custom Code 1. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode2"" IS 'Patient Custom Code 2. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode3"" IS 'Patient Custom Code 3. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode4"" IS 'Patient Custom Code 4. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode5"" IS 'Patient Custom Code 5. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode6"" IS 'Patient Custom Code 6. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode7"" IS 'Patient Custom Code 7. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode8"" IS 'Patient Custom Code 8. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode9"" IS 'Patient Custom Code 9. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportCustomCode10"" IS 'Patient Custom Code 10. Used for grouping by.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportGroupBy1"" IS 'Primary numeric group by code that the report is being run for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportGroupBy1Description"" IS 'Primary group by description.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportGroupBy2"" IS 'Secondary numeric group by code that the report is being run for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportGroupBy2Description"" IS 'Secondary group by description.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportFromDate"" IS 'Starting date that the report is being run for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportToDate"" IS 'Ending date that the report is being run for.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportIsDetailed"" IS 'Flag to indicate if the report ran without details (0) or with details (1).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportIncludeUnallocated"" IS 'Flag to indicate if the report ran without the unallocated amounts (0) or with the unallocated amounts (1).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportHistoryTypeDescription"" IS 'Description of the type of history.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldTotal"" IS 'Total amount of the transaction prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportTotal"" IS 'Total amount of the transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportTotalChange"" IS 'Change in the total amount during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldInsTotal"" IS 'Insurance portion of the total amount prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsTotal"" IS 'Insurance portion of the total amount during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsTotalChange"" IS 'Change in the insurance portion of the total amount during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldPayed"" IS 'Total amount of all patient payments allocated to this transaction prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPayed"" IS 'Total amount of all patient payments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPayedChange"" IS 'Change in the total amount of all patient payments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldInsPayed"" IS 'Total amount of all insurance payments allocated to this transaction prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsPayed"" IS 'Total amount of all insurance payments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsPayedChange"" IS 'Change in the total amount of all insurance payments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldPtAdj"" IS 'Total amount of all patient adjustments allocated to this transaction prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPtAdj"" IS 'Total amount of all patient adjustments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportPtAdjChange"" IS 'Change in the total amount of all patient adjustments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldInsAdj"" IS 'Total amount of all insurance adjustments allocated to this transaction prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsAdj"" IS 'Total amount of all insurance adjustments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsAdjChange"" IS 'Change in the total amount of all insurance adjustments allocated to this transaction during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportOldInsTransfer"" IS 'Total amount transferred from insurance to patient prior to the reporting period start date.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsTransfer"" IS 'Total amount transferred from insurance to patient during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""ReportInsTransferChange"" IS 'Change in the total amount transferred from insurance to patient during the reporting period.'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ""AR_RECON_SAVED_DATA_DTL"".""PreviousHistory"" IS 'Previous History Id of the record with the same OrigRecNo. Pointer to HISTORY.""History"".'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Comments four tables, MLOG$_PTLDETAILS, PATIENTCQMFILTER, DRUGROUTECODE and
        /// DRUGFRQREFERENTIAL, only when IsDev is true; failures become warnings.
        /// </summary>
        [Order(1410)]
        private void UpdateMiscOtherTablesComments()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comments of misecellaneous tables");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""MLOG$_PTLDETAILS""  IS 'Snapshot Log Table created against PTDETAILS (Oracle internal table).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""PATIENTCQMFILTER""  IS 'Table for Patient CQM Filtering (MU only).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""DRUGROUTECODE""  IS 'Table for RxNorm Drug Code Lookup (used by CCDA_CFG_PKG).'");
                    DbManager.ExecuteNonQuery(@"COMMENT ON TABLE ""DRUGFRQREFERENTIAL""  IS 'Table for Drug Frequency Code Lookup (used by CCDA_CFG_PKG).'");
                }
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs the default-template create-or-update script on every upgrade; a failure is logged
        /// and becomes a warning.
        /// </summary>
        [Order(1432)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"));
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        
        /// <summary>
        /// Renames the 'Contacts' settings group to 'Contact Us' and moves five ISETTING_PA2 keys
        /// from the UI.Contacts prefix to UI.ContactUs, rewriting their descriptions. This happens
        /// once, under the RENAME_CONTACTS_PAGE_PA2 marker. Each update matches only the old key
        /// and does not set Value, so a value stored under an old key carries over to the new key
        /// unchanged.
        /// </summary>
        [Order(1447)]
        private void RenameContactsPageAndSettings()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.RENAME_CONTACTS_PAGE_PA2))
            {
                return;
            }

            try
            {                
                DbManager.ExecuteUpdate("UPDATE ISETTINGGRP_PA2 SET \"Name\" = 'Contact Us' WHERE \"Name\" = 'Contacts'");
                // Organization''s holds a doubled single quote, which the database stores as one
                // apostrophe: Organization's.
                DbManager.ExecuteUpdate("UPDATE ISETTING_PA2 SET \"Key\" = 'UI.ContactUsAddress', \"Description\" = 'Contact Us: Organization''s primary address displayed on the Contact Us page.' WHERE \"Key\" = 'UI.ContactsAddress'");
                DbManager.ExecuteUpdate("UPDATE ISETTING_PA2 SET \"Key\" = 'UI.ContactUsPhoneNumber', \"Description\" = 'Contact Us: Organization''s primary phone number displayed on the Contact Us page.' WHERE \"Key\" = 'UI.ContactsPhoneNumber'");
                DbManager.ExecuteUpdate("UPDATE ISETTING_PA2 SET \"Key\" = 'UI.ContactUsAdditionalContactsLink', \"Description\" = 'Contacts: Hyperlink to an external web page containing additional contacts information.' WHERE \"Key\" = 'UI.ContactsAdditionalContactsLink'");
                DbManager.ExecuteUpdate("UPDATE ISETTING_PA2 SET \"Key\" = 'UI.ContactUsEmailAddress', \"Description\" = 'Contact Us: Organization''s primary email address displayed on the Contact Us page.' WHERE \"Key\" = 'UI.ContactsEmailAddress'");
                DbManager.ExecuteUpdate("UPDATE ISETTING_PA2 SET \"Key\" = 'UI.ContactUsFaxNumber', \"Description\" = 'Contact Us: Organization''s primary fax number displayed on the Contact Us page.' WHERE \"Key\" = 'UI.ContactsFaxNumber'");

                Log("Rename Contacts page to Contact Us page in PANEWPAGE table, and update ISETTING_PA2 table keys and descriptions accordingly");
                // All six updates come before the marker. An error in any of them leaves the
                // marker unset, and a retry matches only the rows still under their old names.
                ScriptExecutedSuccessfully(RunOnceScripts.RENAME_CONTACTS_PAGE_PA2);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Updates UI.SelfRegistrationInstruction once. The marker check sits inside the try and
        /// wraps the work in a condition instead of returning early; the effect is the same. The
        /// stored value contains two &lt;br&gt; tags, while the description repeats the text
        /// without them.
        /// </summary>
        [Order(1473)]
        private void UpdatePA2SelfRegistrationInstructionMessage()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_SELF_REGISTRATION_INSTRUCTION_PA2))
                {
                    DbManager.ExecuteNonQuery(@"UPDATE ISETTING_PA2 SET ""Value"" = 'Important: You must be an existing patient to request an account. <br><br> To register for an account, please enter your details and click Send Email. You will then receive an email that will allow you to complete the registration process.', 
                        ""Description"" = 'Instruction text for Patient Self Registration. Default value: Important: You must be an existing patient to request an account. To register for an account, please enter your details and click Send Email. You will then receive an email that will allow you to complete the registration process.'
                        WHERE ""Key"" = 'UI.SelfRegistrationInstruction'");

                    Log("Update UI.SelfRegistrationInstruction value and description in ISETTING_PA2 table");
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_SELF_REGISTRATION_INSTRUCTION_PA2);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Resets the sidebar order of PA2 pages. Every sidebar page that is not a child of
        /// 'External Links' first gets Order 99, and then the named pages get 1 to 12. Pages not
        /// named here keep 99. For example, an unnamed sidebar page such as 'Recent Activity' ends
        /// with Order 99, above the 12 given to 'Contact Us'.
        /// </summary>
        [Order(1497)]
        private void UpdatePA2MenuOrder()
        {
            try
            {
                if (TableExists("PANEWPAGE"))
                {
                    // The ParentId <> subquery leaves External Links children at their current
                    // Order. If no 'External Links' page exists, the subquery yields NULL, the
                    // comparison is never true, and no row is reset to 99. A row with a NULL
                    // ParentId is never reset either.
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 99 WHERE ""ShowOnSidebar"" = 1 AND ""ParentId"" <> (SELECT ""Id"" FROM PANEWPAGE WHERE ""Name"" = 'External Links')");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 1 WHERE ""Name"" = 'Home'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 2 WHERE ""Name"" = 'Appointments'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 3 WHERE ""Name"" = 'Forms'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 4 WHERE ""Name"" = 'Patient Profile'");
                    // These four pages are the children moved under 'Patient Profile' earlier in
                    // the run, so their numbers follow on from its 4.
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 5 WHERE ""Name"" = 'Personal Information'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 6 WHERE ""Name"" = 'Insurance Policy Information'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 7 WHERE ""Name"" = 'Medical Information'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 8 WHERE ""Name"" = 'Change Username and Password'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 9 WHERE ""Name"" = 'Messages'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 10 WHERE ""Name"" = 'Documents'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 11 WHERE ""Name"" = 'FAQs'");
                    DbManager.ExecuteUpdate(@"UPDATE PANEWPAGE SET ""Order"" = 12 WHERE ""Name"" = 'Contact Us'");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// Runs the MENU5_OVERNIGHT script on every upgrade; any exception type is logged and
        /// rewrapped as a warning.
        /// </summary>
        [Order(1530)]
        private void UpdateMenu5_OvernightScript()
        {
            try
            {
                Log("Execute script:MENU5_OVERNIGHT.SQL");
                DbManager.ExecuteScript(GetScriptPath("MENU5_OVERNIGHT.SQL"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
    }
}
