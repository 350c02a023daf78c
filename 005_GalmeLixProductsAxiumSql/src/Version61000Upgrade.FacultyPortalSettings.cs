/*
 * Seeds a fixed set of FacultyAccess configuration rows into FSETTING, and creates or alters an
 * FSITEREF table that maps site IDs to country-specific values. Both steps are private methods of
 * a partial upgrade class, and each carries an Order attribute value; nothing in this file calls
 * either of them directly. The seeding step writes nothing unless FSETTING exists and has no rows
 * at all. It runs its INSERT statements one at a time and stops at the first failure, rethrowing
 * it as a warning exception. The table step wraps any failure in an error exception instead. The
 * two methods share no state beyond the inherited DbManager, Log and TableExists members.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
        /// <summary>
        /// Holds all the scripts required to upgrade Axium to 6.1.000.
        /// </summary>
        public partial class Version61000Upgrade : AxiumVersionUpgrade
        {
            /// <summary>
            /// The Order value 7172 is lower than the 7336 on CreateFSITEREFTable below. Seeding is
            /// guarded by an emptiness check rather than done per key, so it is all or nothing per
            /// table state. Suppose an earlier attempt inserted the first three rows and then
            /// failed. A later run sees a count of 3 and inserts none of the remaining rows, and
            /// nothing in this method removes the rows that were already written.
            /// </summary>
            [Order(7172)]
            private void InsertStandardFSETTINGs()
            {
                // If FSETTING is missing, the method returns without inserting or logging
                // anything. No exception is raised either, so a missing table is not reported by
                // this step.
                if (TableExists("FSETTING"))
                {
                    // COUNT(1) counts every row, whatever its User, Scope or Key. A table that
                    // holds a single unrelated row, such as only FP.General.Version, is therefore
                    // treated as already seeded, and all inserts are skipped.
                    string queryCheck = "SELECT COUNT(1) FROM FSETTING";
                    // The count comes back as text, not as a number, so it has to be converted
                    // before it can be compared.
                    string countString = DbManager.ExecuteQueryForResult(queryCheck);
                    int count;

                    // An empty result is taken as a count of 0, which means the table is empty and
                    // seeding goes ahead. Otherwise the text is parsed: for example, "0" gives 0
                    // and seeding runs, while "26" gives 26 and seeding is skipped. A null string
                    // also converts to 0. Text that is not numeric makes Convert.ToInt32 throw,
                    // and that exception is not caught in this method.
                    count = countString == string.Empty ? 0 : Convert.ToInt32(countString);

                    // Only insert if the table is still empty
                    if (count == 0)
                    {
                        // There are 26 complete INSERT statements, executed in list order. Column
                        // names are wrapped in doubled quotes, which the verbatim string turns
                        // into SQL quoted identifiers such as "User" and "Key". Apostrophes inside
                        // the text are doubled, as in Today''s, so they stay inside the SQL string
                        // literal. Every row uses User 0 and Scope 0, and every key begins with
                        // FP.General. Every row except the last sets SettingType 1 and fills all
                        // nine columns. The final FP.General.Version row sets SettingType 0 and
                        // supplies only five columns, with a single-space Value, so its other
                        // columns receive whatever defaults the table defines. The Rules text only
                        // describes the allowed values, and nothing here checks Value against it.
                        List<string> queryFsettingInserts = new List<string>
                {
                        // General Settings
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.AuditStation', 0, 1, -1, 'Station ID to use for auditing operations done from FacultyAccess',
                                  'The specified station ID shall be used to stamp audit/history records for operations done in FacultyAccess, such as start checks, approvals, and managing chair notification states. <br/>Valid station IDs can be seen in axiUm in Maintenance -> System -> Stations.', 
                                  '-1', 'A valid station ID value')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.AllowClearNotification', 0, 1, 0, 'Allow instructors to clear chair notifications?',
                                  'When set to Yes, this setting allows instructors to clear chair notification states by following these steps:<br/>1. Navigate to the Appointments tab<br/>2. Open My Appts, Watched or Today''s Appts<br/>3. Open the Appointment Details page for an appointment with a notification state (colored box on the right)<br/>4. Click the notification State (colored box on the right)<br/>5. Click Clear<br/><br/>When set to No, instructors can only view notification states.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.AdministratorLevel', 0, 1, 0, 'Security level for Pelnomex FacultyAccess administrators', 
                                   'This setting controls which axiUm security level is permitted to log in to Pelnomex FacultyAccess Admin. The value of this field must be set to the SLEVEL.SLevel value of the security level in the axiUm database. Note that it is not required that this security level be given any access to axiUm via PowerAdmin.', 
				                   '0', '0 if not authenticating by security level, otherwise the SLEVEL.SLevel value of the security level')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.AdministratorType', 0, 1, 2, 'Security type for Pelnomex FacultyAccess administrators', 
                                   'Th?is setting controls who is able to log in to Pelnomex FacultyAccess Admin. When set to Level, axiUm users of the security level specified in the ''Security level for Pelnomex FacultyAccess Administrators'' setting are able to log in. When set to Role, axiUm users who have a security level containing the role specified in the ''Security role for Pelnomex FacultyAccess Administrators'' setting are able to log in. When set to Either, users meeting either of these criteria are able to log in.', 
				                   '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.AdministratorRole', 0, 1, 0, 'Security role for Pelnomex FacultyAccess Administrators', 
                                   'This setting controls which axiUm security role is permitted to log in to Pelnomex FacultyAccess Admin. The value of this field must be set to the SROLE.SRole value of the security role in the axiUm database. Note that it is not required that this security role be given any access to axiUm via PowerAdmin.', 
				                   '0', '0 if not authenticating by security role, otherwise the SROLE.SRole value of the security role')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.ShowProviderCode', 0, 1, 1, 'Show provider codes next to provider names?', 
                                  'When set to Yes, Pelnomex FacultyAccess will display provider codes next to the names of providers in the following tabs:<br/><b>Appointments</b><br/><b>Providers</b><br/><br/>When set to No, only the names of providers will be displayed. You can still see the provider code by opening the sliding panel on the left when viewing an appointment or provider''s details.', 
				                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.LoginMode', 0, 1, '0', 'Login authentication method',
                                  'This setting controls how log in to Pelnomex FacultyAccess and Pelnomex FacultyAccess Admin correspondingly.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their axiUm username and password to log in.<br/><b>PIN</b> - users must enter their axiUm username and PIN code to log in.<br/><b>Active Directory</b> - users must enter their active directory username, password and domain to log in.', 
                                  '0', '2 = Active Directory, 1 = PIN, 0 = Password')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.InstructorOnly', 0, 1, '0', 'Restrict access to Instructors only?',
                                  'This setting controls whether or not users must have the Instructor flag checked in axiUm to log in to FacultyAccess. When set to No, any user that can approve at least one type of item may log in.', 
                                  '0', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.LogoutTime', 0, 1, '15', 'Minutes of inactivity before auto-logout begins',
                                  'Pelnomex FacultyAccess will automatically logout inactive sessions to prevent unauthorized users from gaining access to the system on unattended devices. This setting controls the number of minutes that the system will wait for activity before an automatic logout is initiated. If an automatic logout occurs while a device is in sleep mode, the user will be immediately logged out when the device is turned back on. ', 
                                  '15 ', '5 - 120')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.LogoutCount', 0, 1, '20', 'Seconds to count down from during auto-logout',
                                  'When an automatic logout is initiated, the system will prompt the user and begin a countdown. If no action is taken, the user will be logged out when the countdown reaches zero. This setting controls the number of seconds that the countdown starts at.', 
                                  '20', '1 - 60')",
                        // Evaluation Settings
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.EvalEdit', 0, 1, '0', 'Allow instructors to edit existing evaluations?',
                                  'When set to Yes, instructors can edit existing (completed) evaluations by following these steps:<br/>1. Navigate to the Evaluations tab<br/>2. Highlight the evaluation to be edited in Evaluations list<br/>3. Click Edit<br/><br/>When set to No, instructors can only view existing evaluations. The Edit button is replaced with a View button which opens evaluations in read-only mode.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.EvalPatientCheck', 0, 1, '1', 'Allow instructors to check/uncheck patients for evaluation?',
                                  'In the Evaluation page, there is a Required Patient (""Req"") checkbox to the left of each patient''s name. Pelnomex FacultyAccess uses these checkboxes to assist instructors when evaluating multiple patients at once, automatically moving the selection to the next required patient in the list as evaluations are entered. This setting controls whether or not instructors can check or uncheck these checkboxes.<br/><br/>Note that the Required Patient checkboxes only affect how Pelnomex FacultyAccess automatically chooses the next patient - the instructor can still manually choose a patient for evaluation by highlighting them, and may cancel out of the evaluation session at any time.',
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.EvalTreatmentCheck', 0, 1, '1', 'Allow instructors to check/uncheck treatments for evaluation?',
                                  'In the Evaluation page, all treatments brought in for evaluation are selected by default. This setting controls whether or not instructors can check or uncheck treatments in the Evaluations page, thereby controlling which treatments are evaluated on a given form.<br/><br/>Note that only those treatments with tx-specific questions (marked with a green background) will appear in a grading form.',
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.GradingType', 0, 1, '0', 'Permitted grading type(s)',
                                  'This setting controls which providers can be evaluated in Pelnomex FacultyAccess, based on their grading method.<br/><br/>The following values are supported:<br/><b>All</b> - Allow all providers to be graded, including those that do not require grading.<br/><b>Sessional</b> - Allow grading only for providers that require Sessional grading.<br/><b>Periodic</b> - Allow grading only for providers that require Periodic grading.<br/><b>Sessional or Periodic</b> - Allow grading only for providers that require either Sessional or Periodic grading.',
                                  '0', '0 - All, 1 - Sessional, 2 - Periodic, 3 - Sessional and Periodic')",
                        // Unevaluated Tx Settings
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.ShowUnEvalTxsPage', 0, 1, '1', 'Show the Unevaluated Treatments tab?',
                                  'The Evaluations tab contains a subtab called Uneval Txs that provides a list of unevaluated treatments. On large databases, this page may be very slow to work with and therefore of limited utility. This setting allows you to control whether the Uneval Txs tab is shown or hidden from instructors in the system.<br/><br/>The following values are supported:<br/><b>Yes</b> - Show Uneval Txs tab.<br/><b>No</b> - Hide Uneval  Txs tab.',
                                  '1', '0 - No, 1 - Yes')",
                        // Custom Field Settings
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayTxCustom1', 0, 1, 1, 'Display the Treatment/Note1 custom field inline?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note1'' custom field name and value for treatments on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayTxCustom2', 0, 1, 1, 'Display the Treatment/Note2 custom field inline?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note2'' custom field name and value for treatments on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayTxCustom3', 0, 1, 1, 'Display the Treatment (Clinical1) custom field inline?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment (Clinical1)'' custom field name and value for treatments on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.',
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayTxCustom4', 0, 1, 1, 'Display the Treatment (Clinical2) custom field inline?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment (Clinical2)'' custom field name and value for treatments on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayNoteCustom1', 0, 1, 1, 'Display the Treatment/Note1 custom field inline for General notes?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note1'' custom field name and value for general notes on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplayNoteCustom2', 0, 1, 1, 'Display the Treatment/Note2 custom field inline for General notes?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note2'' custom field name and value for general notes on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplaySoapCustom1', 0, 1, 1, 'Display the Treatment/Note1 custom field inline for SOAP notes?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note1'' custom field name and value for SOAP notes on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.DisplaySoapCustom2', 0, 1, 1, 'Display the Treatment/Note2 custom field inline for SOAP notes?',
                                  'When set to Yes, Pelnomex FacultyAccess will display the ''Treatment/Note2'' custom field name and value for SOAP notes on headings in the following areas:<br/><b>When viewing the details of an appointment</b><br/><b>When viewing the details of a provider</b><br/><br/>When set to No, this information will be shown in the collapsable section below the heading instead.', 
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.EditNotes', 0, 1, 1, 'Allow instructors to edit notes on approval?',
                                  'When set to Yes, instructors can choose to edit the text of notes during approvals by following these steps:<br/>1. Select the note to be approved and click the Approve button.<br/>2. In the Approvals - Validate page, check the ''Edit on approval'' checkbox beneath the note.<br/>3. Click Approve.<br/>4. Click the notepad icon in the message body to edit the text.<br/><br/>When set to No, instructors can only view notes during approvals.',
                                  '1', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
                           VALUES( 0, 'FP.General.ShowOrthoVisitInAppointment', 0, 1, 0, 'Show Ortho Visits for today in appointments?',
                                  'When set to Yes, today''s ortho visit(s) for the patient shall be displayed in the Appointment Details page if they are under the appointment primary or secondary provider.<br/>When set to No, ortho visits can only be accessed through the Providers tab.',
                                  '0', '0 = No, 1 = Yes')",
                        @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"") VALUES (0, 'FP.General.Version', 0, 0, ' ')"
                                    };

                        // Each statement goes to the database on its own call. An exception ends
                        // the loop, so every statement after the failing one is never attempted.
                        foreach (string queryFsettingInsert in queryFsettingInserts)
                        {
                            // The try sits inside the loop rather than around it, so the handler
                            // still has the exact statement that failed and can write it to the
                            // log.
                            try
                            {
                                DbManager.ExecuteInsert(queryFsettingInsert);
                            }
                            catch (Exception ex)
                            {
                                // This entry is a header line. The two entries after it carry the
                                // details of the failure.
                                Log("Could not insert FSETTING :", ErrorSeverityLevel.Warning);
                                // The full INSERT text is logged so the maintainer can see which
                                // setting key failed, for example FP.General.LogoutTime, without
                                // having to count loop iterations.
                                Log(queryFsettingInsert, ErrorSeverityLevel.Warning);
                                // The exception itself is logged separately from the wrapped
                                // exception thrown next, so its details appear in the log even if
                                // a caller handles the wrapper.
                                Log(ex);
                                // The failure is rethrown as the warning-class exception, with the
                                // original exception passed in. CreateFSITEREFTable uses the
                                // error-class exception instead. Because of the throw, a partly
                                // seeded table keeps its earlier rows, and the completion message
                                // below is never logged.
                                throw new AxiumDBUpgradeWarningException(ex);
                            }
                        }

                        // This is reached only when all 26 inserts completed without an exception.
                        // No message is logged when the table is missing or already holds rows.
                        Log("Inserted default FSETTING records"); 
                    }                   
                }
            }

            /// <summary>
            /// The Order value 7336 is higher than the 7172 on the seeding step. The table gets a
            /// composite key of Id plus Country, so one Id can hold a different Value for each
            /// country.
            /// </summary>
            [Order(7336)]
            private void CreateFSITEREFTable()
            {
                // A single try covers building the column list and running the create-or-alter
                // call. A failure at any of those steps is logged and then surfaced as the same
                // error-class exception.
                try
                {
                    // The helper collects the column definitions for FSITEREF. Nothing reaches the
                    // database until ExecuteCreateOrAlterTable is called below.
                    TableHelper FSITEREFHelper = new TableHelper(DbManager, "FSITEREF", TableSpace.Static, false);

                    // Id is NUMBER(10), so it holds integers of up to ten digits. It is the first
                    // of the two primary key columns.
                    FSITEREFHelper.AddPKColumn("Id", "NUMBER(10)", "Primary key component, internal ID of the site, ptr to NOTES2.Site", "PK");
                    // VARCHAR2(30 CHAR) limits Value by characters rather than bytes, so 30
                    // multi-byte characters still fit. Value is not part of the key, so editing it
                    // does not change which row it belongs to.
                    FSITEREFHelper.AddColumn("Value", "VARCHAR2(30 CHAR)", "Country-specific value assocated with the ID.", true, "");
                    // Country is the second primary key column. Together with Id it makes each
                    // pair unique: Id 5 with USA and Id 5 with Canada are two valid rows, but a
                    // second Id 5 with USA would violate the key. The column description names two
                    // countries, but nothing here restricts the values that can be stored.
                    FSITEREFHelper.AddPKColumn("Country", "VARCHAR2(30 CHAR)", "Country (either USA or Canada).", "PK");

                    // The string passed in is the table description. The success message is logged
                    // only when the call returns true. A false result passes silently, with no log
                    // entry and no exception.
                    if (FSITEREFHelper.ExecuteCreateOrAlterTable("Mappings of tooth sites based on country, used for displaying notes in FacultyAccess."))
                    {
                        // This message is the only record that the create-or-alter call reported
                        // success.
                        Log("Create or update FSITEREF table");
                    }
                }
                catch (Exception ex)
                {
                    // The original exception is logged before it is wrapped, so its details remain
                    // available even if a caller handles only the wrapper.
                    Log(ex);
                    // Unlike the seeding step, a failure here is rethrown as the error-class
                    // exception. The original exception is passed in as the inner argument.
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
    }
}
