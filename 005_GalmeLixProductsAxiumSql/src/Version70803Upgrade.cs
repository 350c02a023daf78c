/*
 * Adds two stored reports, seeds the multi-factor authentication settings for patient access login
 * into ISETTING, drops one trigger when present and runs a template script. The ISETTING steps run
 * once: each checks a RunOnceScripts marker first, returns early if it is set, and records the
 * marker only after every insert in it succeeds, so a failed or skipped run is tried again next
 * time. Report failures go to the log-and-continue exception and ISETTING failures to the error
 * exception, while the trigger and script steps turn only the one exception type they catch into a
 * warning.
 */
using System;
using DbUpgradeUtils;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace GalmeLix.Products.AxiumSql
{
    public class Version70803Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70803; }
        }

        [Order(38)]
        void AddARRecDeptReport()
        {
            try
            {
                Log("Update sreport - ar_recdept.rpt");
                // GetSReportPath turns the report file name into the argument that UpdateSReport
                // loads; a failure in either call is wrapped in the log-and-continue type.
                UpdateSReport(GetSReportPath("ar_recdept.rpt"));
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeLogAndContinueException(exc);
            }
        }

        [Order(53)]
        void AddARRecDeptProReport()
        {
            try
            {
                Log("Update sreport - ar_recdeptpro.rpt");
                UpdateSReport(GetSReportPath("ar_recdeptpro.rpt"));
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeLogAndContinueException(exc);
            }
        }

        [Order(68)]
        void InsertPAAdminMFASettingsISETTING()
        {
            // Returning early when the marker is set keeps the seven inserts from running twice
            // across upgrade runs.
            if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_MFASETTINGS))  
            {
                return;
            }

            // If ISETTING is absent, nothing is inserted and no marker is recorded, so the step is
            // checked again on a later run.
            if (TableExists("ISETTING"))
            {
                // Reassigned before each insert, so the catch block logs the statement that was
                // running when the failure happened.
                string sql = "";

                try 
                {
                    //Add new Security.MFAPasscodeEmailSubject seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailSubject', 3, 27, 2" +
                          ", " +
                          "'One-time passcode', " +
                          "'MFA Passcode Email subject text. Default value: One-time passcode " +
                          "Type: Message (HTML allowed)')";

                    // Within group 27 the Priority values order the passcode texts as instruction
                    // text 1, subject 2, body 3, from email 4, from name 5, and the invalid-email
                    // message added later 6.
                    Log("Insert new Security.MFAPasscodeEmailSubject setting in ISETTING");
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MFAPasscodeEmailBody seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailBody', 3, 27, 3" +
                          ", " + 
                          "'<table style=\"border: 1px solid #F3F3F3; width: 680px; font-family: arial;\"><tr><td><table style=\"border: 1px solid #999; background-color: #F3F3F3; width: 100%; font-weight: bold;\" cellpadding=\"0\" cellspacing=\"0\"><tr><td style=\"font-size: 1.2em; padding: 7px 15px; color: #666;\" width=\"60%\" valign=\"bottom\">One-time Passcode</td><td style=\"font-size: 1.8em; padding: 10px 15px; line-height: 1.1em;\" width=\"40%\">Pelnomex<br />Dental School</td></tr></table></td></tr><tr><td style=\"font-size: 0.9em; padding: 30px 150px 30px 17px;\"><p>Dear <i>{0} {1}</i>,</p><p>An attempt to log into your Pelnomex PatientAccess account has been made.</p><p>To log in, please use one-time the passcode below.</p><table cellpadding=\"0\" cellspacing=\"0\"><tr><td style=\"padding: 10px 10px 10px 0px;\" width=\"45%\">{2}</td><td style=\"font-size: 0.9em; padding: 10px 0px 10px 10px;\" width=\"55%\" valign=\"bottom\">This code will expire on:<br />{3}</td></tr></table><p style=\"font-size: 0.8em; color: #666;\">If you did not attempt to log into your account, please <a href=\"#\" style=\"color: #66C;\">contact us</a> immediately.</p></td></tr><tr><td><table style=\"border: 1px solid #999; background-color: #F3F3F3; width: 100%;\"><tr><td style=\"font-size: 0.8em; padding: 10px 15px 5px 15px;\"><a href=\"#\" style=\"color: #666;\">Home</a> | <a href=\"#\" style=\"color: #666;\">FAQ</a> | <a href=\"#\" style=\"color: #666;\">Contact Us</a></td></tr></table></td></tr></table>', " +
                          "'MFA Passcode Email subject body. Parameters {0} - Patient First Name. {1} - Patient Last Name. {2} - One-time Passcode. {3} - Expire Date/Time.')";

                    // The {0} to {3} placeholders in the body are stored literally because sql is
                    // built by plain concatenation, not string.Format; the description value says
                    // what each one stands for.
                    Log("Insert new Security.MFAPasscodeEmailBody setting in ISETTING");
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MFAPasscodeEmailFromEmail seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailFromEmail', 3, 27, 4" +
                          ", " +
                          "'YourFromEmailAddress', " +
                          "'From Email Address. Must be a valid email address. Otherwise, emails will not be sent out. Default Value: YourFromEmailAddress')";

                    Log("Insert new Security.MFAPasscodeEmailFromEmail setting in ISETTING");
                    // YourFromEmailAddress is stored as the Value; by its description text, emails
                    // are not sent until it is replaced with a valid address.
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MFAPasscodeEmailFromName seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeEmailFromName', 3, 27, 5" +
                          ", " +
                          "'YourFromEmailName', " +
                          "'From Email Name. Default Value: YourFromEmailName')";

                    Log("Insert new Security.MFAPasscodeEmailFromName setting in ISETTING");
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MultiFactorAuthentication seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MultiFactorAuthentication', 1, 25, 2" +
                          ", " +
                          "'0', " +
                          "'Patient''s login: enable multi-factor authentication that will send one-time passcode for login. Supported values: 0 - MFA is disabled, 1 - MFA is enabled. Default value: 0.')";

                    Log("Insert new Security.MultiFactorAuthentication setting in ISETTING");
                    // This and the expiry setting go to group 25 with SettingType 1 and priorities
                    // 2 and 3, unlike the type 3 message texts in group 27; the value '0' leaves
                    // MFA disabled, and Patient''s doubles the quote to escape it inside the SQL
                    // literal.
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MFAPasscodeInstructionText seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeInstructionText', 3, 27, 1" +
                          ", " +
                          "'One-time passcode was sent to {0}. Please enter that passcode to log in to your PatientAccess account.', " +
                          "'Instruction on MFA passcode page. Default value: One-time passcode was sent to {0}. Please enter that passcode to log in to your PatientAccess account. Parameters {0} - Patient Email. Type: Message (HTML allowed)')";

                    Log("Insert new Security.MFAPasscodeInstructionText setting in ISETTING");
                    DbManager.ExecuteInsert(sql);

                    //Add new Security.MFAPasscodeExpireTime seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAPasscodeExpireTime', 1, 25, 3" +
                          ", " +
                          "'1', " +
                          "'Expiry time for the one-time passcode in hours. Zero indicates never expire. Should not be larger than 486. Default value: 1.')";

                    Log("Insert new Security.MFAPasscodeExpireTime setting in ISETTING");
                    // Stores '1', which the description gives as one hour; zero means the passcode
                    // never expires.
                    DbManager.ExecuteInsert(sql);

                    // Reached only when all seven inserts succeed; a failure partway leaves the
                    // marker unset, so the next run starts again from the first insert.
                    ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_MFASETTINGS);
                }
				catch (Exception lastExc) 
				{
                    // Logs the failed statement and the exception before wrapping it, so the SQL
                    // text reaches the log even though the rethrow carries only the exception.
                    Log("Could not add setting in ISETTING :");
                    Log(sql);
                    Log(lastExc);
					throw new AxiumDBUpgradeErrorException(lastExc);
				}
            }
        }

        [Order(142)]
        void InsertInvalidEmailForMFAISETTING()
        {
            // Uses a separate marker from the first settings step, so this single message is added
            // once even on databases where that earlier step already ran.
            if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_INVALIDMFAEMAILSETTING))  
            {
                return;
            }

            if (TableExists("ISETTING"))
            {
                string sql = "";

                try 
                {
                    //Add new Security.MFAInvalidEmailMessage seting
                    sql = "insert into ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") values ('Security.MFAInvalidEmailMessage', 3, 27, 6" +
                          ", " +
                          "'You cannot log in to your PatientAccess account because you don’t have a valid email in our system and a one-time passcode could not be sent. Please contact us.', " +
                          "'MFA Invalid User Email message text. Default value: You cannot log in to your PatientAccess account because you don’t have a valid email in our system and a one-time passcode could not be sent. Please contact us. Type: Message (HTML allowed)')";

                    // Priority 6 places this message after the five group-27 texts; the ’ in don’t
                    // is a typographic apostrophe, so it needs no SQL escaping, unlike the doubled
                    // quote in Patient''s.
                    Log("Insert new Security.MFAInvalidEmailMessage setting in ISETTING");
                    DbManager.ExecuteInsert(sql);

                    ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_INVALIDMFAEMAILSETTING);
                }
				catch (Exception lastExc) 
				{
                    Log("Could not add setting in ISETTING :");
                    Log(sql);
                    Log(lastExc);
					throw new AxiumDBUpgradeErrorException(lastExc);
				}

            }
        }

        /// <summary>
        /// Only an GalmeLixException is turned into a warning. Any other exception type
        /// passes through unchanged.
        /// </summary>
        [Order(173)]
        void DropMUTrigger()
        {
            try
            {
                // The existence check makes the drop a no-op on reruns or on databases without the
                // trigger.
                if (TriggerExists("MU_CQMS_D_TRG"))
                {
                    Log("Drop trigger: MU_CQMS_D_TRG");
                    DbManager.ExecuteNonQuery("DROP TRIGGER MU_CQMS_D_TRG");
                }
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        [Order(192)]
        void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                // GetScriptPath turns the script file name into the argument that ExecuteScript
                // runs; the same warning wrapping as in DropMUTrigger applies here.
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
    }
}
