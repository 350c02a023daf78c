/*
 * Upgrades the database to version 71200, mostly to add online request support. It seeds status
 * codes, creates or rebuilds the ONLINE_* tables, runs SQL scripts for triggers, packages and
 * functions, inserts email templates and a status-to-template mapping, and adjusts signature pad
 * settings. Each step is a private parameterless method tagged with VersionUpgrade.Order, and the
 * Order values rise from 61 to 1026 in file order. Several steps depend on data or tables set up
 * by earlier ones, such as the SYSOPTS mapping that names templates inserted just before it. All
 * work goes through inherited helpers (DbManager, Log, TableExists, ConstraintExists and the
 * run-once markers). Failures are rewrapped per step as error, warning or log-and-continue
 * exceptions, and some steps catch only a narrower exception type.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
 
namespace GalmeLix.Products.AxiumSql
{
	/// <summary>
	/// Declares no fields, so every step reads and writes state only through the database and the
	/// members inherited from AxiumVersionUpgrade.
	/// </summary>
	public class Version71200Upgrade : AxiumVersionUpgrade
	{
		#region Version Info
		
		/// <summary>
		/// Reports the version these steps upgrade to, taken from the shared
		/// AxiumVersionNumber.version71200 constant rather than a literal.
		/// </summary>
		public override DbUpgradeUtils.Version VersionNumber { get { return AxiumVersionNumber.version71200; } }
		#endregion

		#region Version Upgrade Methods
		/// <summary>
		/// Seeds status type 5 only when none exist and otherwise marks SCHED and REJECT inactive,
		/// so a second run takes the update branch instead of inserting the four rows again.
		/// </summary>
		[VersionUpgrade.Order(61)]
		void AddDefaultStatusCodesForOnlineRequest()
		{
            try
            {
                // COUNT(1) without GROUP BY returns one row, so strResult is the count as text. A
                // null or empty result skips the inserts and falls to the update branch. Example:
                // "0" inserts NEW, INPROG, SCHED and REJECT, while "4" only runs the update.
                string strResult = DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM STATUS WHERE \"Type\" = 5");
                if (!String.IsNullOrEmpty(strResult) && Convert.ToInt32(strResult) == 0)
                {
                    Log("Adding sample default online request status codes");
                    // Each VALUES list is positional with fifteen values, so it depends on the
                    // current column order of STATUS at the time this step runs.
                    DbManager.ExecuteInsert(@"INSERT INTO STATUS VALUES(5,'NEW','New Online Request',1,0,0,255,0,0,0,0, ' ', ' ', ' ', 0)");
                    DbManager.ExecuteInsert(@"INSERT INTO STATUS VALUES(5,'INPROG','In Progress',0,0,0,32768,0,0,0,0, ' ', ' ', ' ', 0)");
                    DbManager.ExecuteInsert(@"INSERT INTO STATUS VALUES(5,'SCHED','Appointment Scheduled',0,0,0,65793,1,0,0,0, ' ', ' ', ' ', 0)");
                    DbManager.ExecuteInsert(@"INSERT INTO STATUS VALUES(5,'REJECT','Online Request Rejected',0,0,0,12632256,1,0,0,0, ' ', ' ', ' ', 0)");
                }
                else
                {
                    Log("Updating sample default online request status codes");
                    // Only SCHED and REJECT are touched here; NEW and INPROG keep whatever
                    // MakeInactive value they already hold.
                    DbManager.ExecuteUpdate(@"UPDATE STATUS SET ""MakeInactive"" = 1 WHERE ""Type"" = 5 AND ""Status"" IN ('SCHED', 'REJECT')");
                }
            }
            catch (Exception e)
            {
                // Any failure, including a FormatException from a non-numeric count, is rethrown
                // as an error exception, with no Log call in this method.
                throw new AxiumDBUpgradeErrorException(e);
            }
		}
		
		/// <summary>
		/// Adds INIDEF row 1057 with no existence check, unlike the status seeding above, so a
		/// rerun attempts the same insert; any exception is logged and rethrown as an error.
		/// </summary>
		[VersionUpgrade.Order(93)]
		void AddINIDEFToHoldSrchFilterOverrides()
        {
            try
            {
                Log("Add new INIDEF for Station Overrides for Online Request filtering");

                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES(1057, 'Personal Planner','Online Request','StatusCodeFilterOverrides',1,'List of override statuses used to filter for online request tab','','','Personal Planner','Save As Station Defaults','','')");
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Creates ONLINE_REQAPPTJT, which pairs an ONLINE_REQUEST id with an APPOINT appointment;
        /// both columns are added through AddPKColumn with the same "Primary" argument.
        /// </summary>
        [VersionUpgrade.Order(110)]
        void CreateOnlineReqJointTable()
        {
            try
            {
                TableHelper onlineReqApptJt = new TableHelper(DbManager, "ONLINE_REQAPPTJT", TableSpace.High);
                onlineReqApptJt.AddPKColumn("RequestId", "NUMBER(10)", "Primary key, pointer to ONLINE_REQUEST.Id", "Primary");
                onlineReqApptJt.AddPKColumn("Appointment", "NUMBER(10)", "Primary key, pointer to APPOINT.Appointment", "Primary");

                // The log line is written only when ExecuteCreateOrAlterTable returns true. A
                // false return is not treated as a failure, and the step still completes.
                if (onlineReqApptJt.ExecuteCreateOrAlterTable("Joint table that links an appointment and the request"))
                {
                    Log("Create ONLINE_REQAPPTJT table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                // Only AxiumDBUpgradeErrorException is caught, so other exception types from
                // TableHelper leave the method unwrapped and are not logged here; the same catch
                // shape recurs in the other table steps.
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Builds ONLINE_COMMENT, keyed by a sequence-backed Id, with each row pointing to a
        /// request through RequestId. Its column set is repeated in ONLINE_COMMENTHIS at Order 163.
        /// </summary>
        [VersionUpgrade.Order(133)]
		void CreateOnlineCommentTable()
		{
			try
			{
                TableHelper onlinePatientTable = new TableHelper(DbManager, "ONLINE_COMMENT", TableSpace.High);
                onlinePatientTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlinePatientTable.AddColumn("RequestId", "NUMBER(10)", "Pointer to ONLINE_REQUEST.Id", true, "");
                onlinePatientTable.AddColumn("Date", "DATE", "Date of the comment", true, "");
                onlinePatientTable.AddColumn("Comment", "VARCHAR2(4000 CHAR)", "Comment", true, "");
                onlinePatientTable.AddColumn("Deleted", "NUMBER(5)", "Deleted: 0 - no, 1 - yes", true, "");
                onlinePatientTable.AddColumn("Audit", "NUMBER(10)", "Pointer to AUDITHIS.Audit; track who/when/where the record is touched", true, "");
                onlinePatientTable.AddColumn("IsContactNote", "NUMBER(5)", "Yes/No flag to indicate if it is a contact note or not", true, "");
                onlinePatientTable.AddColumn("Time", "NUMBER(10)", "Time the comment was entered", true, "");
                onlinePatientTable.AddColumn("EntryUser", "NUMBER(10)", "User that entered the comment", true, "");

                if (onlinePatientTable.ExecuteCreateOrAlterTable("Comment table for the Online Request"))
                {
                    Log("Create ONLINE_COMMENT table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Copies every ONLINE_COMMENT column and adds CommentId pointing back to the source row.
        /// The table has its own sequence Id, and CommentId is not a key, so several history rows
        /// can refer to one comment.
        /// </summary>
        [VersionUpgrade.Order(163)]
        void CreateOnlineCommentHisTable()
        {
            try
            {
                TableHelper onlineCommentHisTable = new TableHelper(DbManager, "ONLINE_COMMENTHIS", TableSpace.High);
                onlineCommentHisTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineCommentHisTable.AddColumn("CommentId", "NUMBER(10)", "Pointer to ONLINE_COMMENT.Id", true, "");
                onlineCommentHisTable.AddColumn("RequestId", "NUMBER(10)", "Pointer to ONLINE_REQUEST.Id", true, "");
                onlineCommentHisTable.AddColumn("Date", "DATE", "Date of the comment", true, "");
                onlineCommentHisTable.AddColumn("Comment", "VARCHAR2(4000 CHAR)", "Comment", true, "");
                onlineCommentHisTable.AddColumn("Deleted", "NUMBER(5)", "Deleted: 0 - no, 1 - yes", true, "");
                onlineCommentHisTable.AddColumn("Audit", "NUMBER(10)", "Pointer to AUDITHIS.Audit; track who/when/where the record is touched", true, "");
                onlineCommentHisTable.AddColumn("IsContactNote", "NUMBER(5)", "Yes/No flag to indicate if it is a contact note or not", true, "");
                onlineCommentHisTable.AddColumn("Time", "NUMBER(10)", "Time the comment was entered", true, "");
                onlineCommentHisTable.AddColumn("EntryUser", "NUMBER(10)", "User that entered the comment", true, "");

                if (onlineCommentHisTable.ExecuteCreateOrAlterTable("History table on Comment for the Online Request"))
                {
                    Log("Create ONLINE_COMMENTHIS table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Runs createonline_commenthis.sql at Order 194, after both ONLINE_COMMENT (133) and
        /// ONLINE_COMMENTHIS (163) exist. An exception of any type becomes a warning exception
        /// rather than an error.
        /// </summary>
        [VersionUpgrade.Order(194)]
        void CreateOnlineCommentTrigger()
        {
            try
            {
                Log("Execute script: createonline_commenthis.sql");
                DbManager.ExecuteScript(GetScriptPath("createonline_commenthis.sql"));
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Creates ONLINE_REQEVENT with one row per event on a request. Event is a numeric code
        /// from 0 to 7 as listed in its column description, and Details holds up to 255 characters
        /// of text about that event.
        /// </summary>
        [VersionUpgrade.Order(210)]
        void CreateOnlineReqEventTable()
        {
            try
            {
                TableHelper onlineReqEventTable = new TableHelper(DbManager, "ONLINE_REQEVENT", TableSpace.High);
                onlineReqEventTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineReqEventTable.AddColumn("RequestId", "NUMBER(10)", "Pointer to ONLINE_REQUEST.Id", true, "");
                onlineReqEventTable.AddColumn("Event", "NUMBER(10)", "Event Type: 0 - N/A, 1 - add, 2 - status updated, 3 - assignment updated, 4 - added as new patient, 5 - linked to existing patient, 6 - add appointment, 7 - send email acknowledgement", true, "");
                onlineReqEventTable.AddColumn("Details", "VARCHAR2(255 CHAR)", "Event Info captured pertaining to the event type", true, "");
                onlineReqEventTable.AddColumn("Audit", "NUMBER(10)", "Pointer to AUDITHIS.Audit; track who/when/where the record is created", true, "");

                if (onlineReqEventTable.ExecuteCreateOrAlterTable("Event table for the Online Request"))
                {
                    Log("Create ONLINE_REQEVENT table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Rebuilds ONLINE_REQUEST once per database, guarded by the UPDATE_ONLINE_REQUESTTABLE
        /// marker. Once the marker is set, later runs return at once and never drop the table
        /// again.
        /// </summary>
        [VersionUpgrade.Order(236)]
		void UpdateOnlineRequestTable()
		{
			if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_ONLINE_REQUESTTABLE))
				return;

			try
			{
				// Dropping first discards every existing row, so the table is created fresh from
				// the column list below instead of being altered in place.
				if (TableExists("ONLINE_REQUEST"))
				{
                    DbManager.ExecuteNonQuery("DROP TABLE ONLINE_REQUEST");
                    Log("Dropped table ONLINE_REQUEST");
                }

                // ONLINE_REQUEST goes in the High tablespace with a sequence-backed Id, which the
                // comment, event, joint and question tables point to through their RequestId
                // columns.
                TableHelper onlineReqTable = new TableHelper(DbManager, "ONLINE_REQUEST", TableSpace.High);
                onlineReqTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineReqTable.AddColumn("CreateDateTime", "DATE", "date and time the request was received and created", true, "");
                onlineReqTable.AddColumn("Type", "NUMBER(5)", "The type of the request (0 - appt request)", true, "");
                onlineReqTable.AddColumn("Status", "CHAR(6 CHAR)", "The Status of the Online Request; map to STATUS table", true, "");
                onlineReqTable.AddColumn("PatientReqId", "NUMBER(10)", "Id of the ONLINE_PATIENT record associated with this online request", true, "");
                onlineReqTable.AddColumn("RequestDateTime", "DATE", "Date and time the request was made from external source ", true, "");
                onlineReqTable.AddColumn("Reason", "VARCHAR2(255 CHAR)", "Short reason for the request (e.g. checkup, cleaning, toothache, etc.)", true, "");
                onlineReqTable.AddColumn("Note", "VARCHAR2(4000 CHAR)", "Additional notes about the request", true, "");
                onlineReqTable.AddColumn("PreferMonday", "NUMBER(5)", "Preferred monday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferTuesday", "NUMBER(5)", "Preferred tuesday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferWednesday", "NUMBER(5)", "Preferred wednesday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferThursday", "NUMBER(5)", "Preferred thursday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferFriday", "NUMBER(5)", "Preferred friday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferSaturday", "NUMBER(5)", "Preferred saturday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("PreferSunday", "NUMBER(5)", "Preferred sunday: 0 - no, 1 - morning only, 2 - afternoon only, 3 - all day", true, "");
                onlineReqTable.AddColumn("AssignedUser", "NUMBER(10)", "If assigned to a user, points to a USER record", true, "");
                onlineReqTable.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "If assigned to a user group, points to a UGROUP record", true, "");
 
                if (onlineReqTable.ExecuteCreateOrAlterTable("Details of the online request"))
                {
                    Log("Create ONLINE_REQUEST table");
                }
				// The marker is recorded only after the create call returns. If anything above
				// throws, the marker stays unset, and the next run drops and rebuilds the table
				// again.
				ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_ONLINE_REQUESTTABLE);
			}
			catch (Exception e)
			{
				Log(e);
				// Every exception type, not only upgrade errors, is logged and turned into a
				// warning exception.
				throw new AxiumDBUpgradeWarningException(e);
			}
		}

        /// <summary>
        /// Follows the same run-once drop-and-rebuild pattern as UpdateOnlineRequestTable, applied
        /// to ONLINE_PATIENT under its own marker, so existing online patient rows are lost on the
        /// first run.
        /// </summary>
        [VersionUpgrade.Order(284)]
		void UpdateOnlinePatientTable()
		{
			if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_ONLINE_PATIENTTABLE))
				return;

			try
			{
				if (TableExists("ONLINE_PATIENT"))
				{
                    DbManager.ExecuteNonQuery("DROP TABLE ONLINE_PATIENT");
                    Log("Dropped table ONLINE_PATIENT");
                }

                TableHelper onlinePatientTable = new TableHelper(DbManager, "ONLINE_PATIENT", TableSpace.High);
                onlinePatientTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlinePatientTable.AddColumn("LastName", "VARCHAR2(25 CHAR)", "Last name", true, "");
                onlinePatientTable.AddColumn("FirstName", "VARCHAR2(30 CHAR)", "First name", true, "");
                onlinePatientTable.AddColumn("Birth", "DATE", "Date of birth", true, "");
                onlinePatientTable.AddColumn("Sex", "NUMBER(5)", "Gender: 0 - Unknown, 1 - Male, 2 - Female, 3 - Transgender, 4 - Gender X, 5 - Other", true, "");
                onlinePatientTable.AddColumn("ContactPhone", "VARCHAR2(20 CHAR)", "Contact phone number; Format: (xxx)xxx-xxxx", true, "");
                onlinePatientTable.AddColumn("ContactType", "NUMBER(5)", "Phone number type: 0 - Mobile, 1 - Home, 2 - Office, 3 - Other", true, "");
                onlinePatientTable.AddColumn("Email", "VARCHAR2(100 CHAR)", "Email address", true, "");
                onlinePatientTable.AddColumn("InsPlanType", "VARCHAR2(100 CHAR)", "Insurance plan type", true, "");
                onlinePatientTable.AddColumn("InsCompany", "VARCHAR2(100 CHAR)", "Insurance company", true, "");
                onlinePatientTable.AddColumn("InsGroupNo", "VARCHAR2(100 CHAR)", "Insurance plan group#", true, "");
                onlinePatientTable.AddColumn("InsSubscriberNo", "VARCHAR2(100 CHAR)", "Insurance plan subscriber#", true, "");
                onlinePatientTable.AddColumn("Patient", "NUMBER(10)", "pointer to the corresponding PATIENT record created or referenced", true, "");

                if (onlinePatientTable.ExecuteCreateOrAlterTable("Details of the online patient tied to a request"))
                {
                    Log("Create ONLINE_PATIENT table");
                }
                ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_ONLINE_PATIENTTABLE);
            }
			catch (Exception e)
			{
				Log(e);
				throw new AxiumDBUpgradeWarningException(e);
			}
		}

        /// <summary>
        /// Runs createonline_reqeventonadd.sql after ONLINE_REQEVENT (210) and the rebuilt
        /// ONLINE_REQUEST (236) exist. An exception of any type becomes a warning exception.
        /// </summary>
        [VersionUpgrade.Order(329)]
        void CreateOnlineReqEventTrigger()
        {
            try
            {
                Log("Execute script: createonline_reqeventonadd.sql");
                DbManager.ExecuteScript(GetScriptPath("createonline_reqeventonadd.sql"));
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Compiles PPORTAL_PKG.sql. Only GalmeLixException is caught and turned into a warning;
        /// other exception types propagate unchanged.
        /// </summary>
        [VersionUpgrade.Order(346)]
        void UpdatePPORTAL_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Runs at Order 362, after the PPORTAL_PKG script at 346, so the package specification is
        /// compiled before its body.
        /// </summary>
        [VersionUpgrade.Order(362)]
        void UpdatePPORTALBODY_PKG()
        {
            try
            {
                Log("Compile script: PPORTAL_PKG_BODY.sql");
                DbManager.ExecuteScript(GetScriptPath("PPORTAL_PKG_BODY.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Creates ONLINE_REQREASON in the Static tablespace, unlike the High tablespace used by
        /// the per-request tables. Like ONLINE_REQUEST, it carries AssignedUser and AssignedUGroup
        /// columns.
        /// </summary>
        [VersionUpgrade.Order(378)]
        void CreateOnlineRequestReasonTable()
        {
            try
            {
                TableHelper onlineReqtReasonTable = new TableHelper(DbManager, "ONLINE_REQREASON", TableSpace.Static);
                onlineReqtReasonTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineReqtReasonTable.AddColumn("Reason", "VARCHAR2(255 CHAR)", "Reason for treatment", true, "");
                onlineReqtReasonTable.AddColumn("AssignedUser", "NUMBER(10)", "If assigned to a user, points to a USER record", true, "");
                onlineReqtReasonTable.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "If assigned to a user group, points to a UGROUP record", true, "");

                if (onlineReqtReasonTable.ExecuteCreateOrAlterTable("Reason table for the Online Request"))
                {
                    Log("Create ONLINE_REQREASON table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Drops the older ONLINE_CUSTOMIZEDQUESTIONS table once, then creates or alters
        /// ONLINE_CUSTOMIZEDQUESTION and its answer table on every run.
        /// </summary>
        [VersionUpgrade.Order(444)]
        void ModifyOnlineRequestCustomizedQuestionTable()
        {
            try
            {
                // The run-once guard covers only the drop of the plural-named table. The marker is
                // set right after the drop and before the new tables are built, so a later table
                // failure does not repeat the drop.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_ONLINE_CUSTOMIZEDQUESTIONSTABLE))
                {
                    if (TableExists("ONLINE_CUSTOMIZEDQUESTIONS"))
                    {
                        DbManager.ExecuteNonQuery("DROP TABLE ONLINE_CUSTOMIZEDQUESTIONS");
                        Log("Dropped table ONLINE_CUSTOMIZEDQUESTIONS.");
                    }
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_ONLINE_CUSTOMIZEDQUESTIONSTABLE);
                }

                // Every column of both tables built here passes false as the fourth argument,
                // where the other online tables pass true.
                TableHelper onlineRequestCustomizedQuestionTable = new TableHelper(DbManager, "ONLINE_CUSTOMIZEDQUESTION", TableSpace.Static);
                onlineRequestCustomizedQuestionTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineRequestCustomizedQuestionTable.AddColumn("Question", "VARCHAR2(255 CHAR)", "Customized question", false, "");
                onlineRequestCustomizedQuestionTable.AddColumn("Type", "NUMBER(5)", "0-multi select, 1-single select, 2-text", false, "");
                onlineRequestCustomizedQuestionTable.AddColumn("Required", "NUMBER(5)", "0-not required, 1-required", false, "");
                onlineRequestCustomizedQuestionTable.AddColumn("Section", "NUMBER(5)", "0-patient, 1-request (For future use.)", false, "");
                onlineRequestCustomizedQuestionTable.AddColumn("Order", "NUMBER(5)", "Order of question", false, "");
                if (onlineRequestCustomizedQuestionTable.ExecuteCreateOrAlterTable("Online request customized question."))
                {
                    Log("Create ONLINE_CUSTOMIZEDQUESTION table");
                }

                // The answer table is built after the question table, so the table named in
                // AddFKColumn, ONLINE_CUSTOMIZEDQUESTION with its Id column, already exists when
                // the reference is created.
                TableHelper onlineRequestCustomizedAnswerTable = new TableHelper(DbManager, "ONLINE_CUSTOMIZEDQUESTION_ANSWER", TableSpace.Static);
                onlineRequestCustomizedAnswerTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                onlineRequestCustomizedAnswerTable.AddFKColumn("OnlineCustomizedQuestionId", "NUMBER(10)", "Primary key component, id from ONLINE_CUSTOMIZEDQUESTION.", "ONLINE_CUSTOMIZEDQUESTION", "QUESTIONID", "Id", false, "");
                onlineRequestCustomizedAnswerTable.AddColumn("Answer", "VARCHAR2(255 CHAR)", "Description of answer.", false, "");
                onlineRequestCustomizedAnswerTable.AddColumn("Order", "NUMBER(5)", "Order of answer in answer list", false, "");
                if (onlineRequestCustomizedAnswerTable.ExecuteCreateOrAlterTable("Online request customized question answer."))
                {
                    Log("Create ONLINE_CUSTOMIZEDQUESTION_ANSWER table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Runs PATIENT_PKG.sql. GalmeLixException becomes a warning, and other exception types
        /// propagate unchanged.
        /// </summary>
        [VersionUpgrade.Order(492)]
        void UpdatePATIENT_PKG()
        {
            try
            {
                Log("Execute script: PATIENT_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Adds the TemplateType column to the existing EMAILCD table through create-or-alter. This
        /// must run before the type updates at Order 530 and the template inserts at 727 to 819,
        /// which write that column.
        /// </summary>
        [VersionUpgrade.Order(509)]
        void UpdateEMailCDTable()
        {
            try
            {
                TableHelper testTable = new TableHelper(DbManager, "EMAILCD", TableSpace.Medium);
                testTable.AddColumn("TemplateType", "NUMBER(5)", "Type of Template: 0 - patient general email, 1 - user general email, 2 - PA invitation email, 3 - online request email");

                if (testTable.ExecuteCreateOrAlterTable("Email Template"))
                {
                    Log("Update EMAILCD table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Assigns types 0, 1 and 2 to six fixed template codes. Rows with any other EMailCd are
        /// left as they are, and type 3 is set only by the online request templates inserted later.
        /// </summary>
        [VersionUpgrade.Order(530)]
        void UpdateEMailCDTemplateType()
        {
            try
            {
                Log("Updating template type for miscellaneous hardcoded email templates");
                // Matches EMailCd exactly, with no TRIM, unlike the existence checks for OLRINP,
                // OLRSCH and OLRREJ further down.
                DbManager.ExecuteUpdate(@"UPDATE EMAILCD SET ""TemplateType"" = 0 WHERE ""EMailCd"" IN ('PATMSG', 'PATFUL')");
                DbManager.ExecuteUpdate(@"UPDATE EMAILCD SET ""TemplateType"" = 1 WHERE ""EMailCd"" IN ('USRMSG', 'USRFUL')");
                DbManager.ExecuteUpdate(@"UPDATE EMAILCD SET ""TemplateType"" = 2 WHERE ""EMailCd"" IN ('PATINV', 'REPINV')");
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Creates ONLINE_REQUEST_QUESTION and ONLINE_REQUEST_ANSWER, each linked upward through an
        /// indexed id column. A question row points to a request, and an answer row points to a
        /// question.
        /// </summary>
        [VersionUpgrade.Order(550)]
        void AddOnlineRequestAnswersTable()
        {
            try
            {
                TableHelper testTable = new TableHelper(DbManager, "ONLINE_REQUEST_QUESTION", TableSpace.High);
                testTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                testTable.AddIndexColumn("RequestId", "NUMBER(10)", "Pointer to ONLINE_REQUEST.Id", "ONLINE_REQUEST_QUESTION_REQUESTIDKEY", false, "");
                testTable.AddColumn("Question", "VARCHAR2(255 CHAR)", "Question");
                testTable.AddColumn("Order", "NUMBER(5)", "Order of question", false, "");
                if (testTable.ExecuteCreateOrAlterTable("Online Request Question"))
                {
                    Log("Create ONLINE_REQUEST_QUESTION table");
                }
                TableHelper questionTable = new TableHelper(DbManager, "ONLINE_REQUEST_ANSWER", TableSpace.High);
                questionTable.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
                questionTable.AddIndexColumn("OnlineRequestQuestionId", "NUMBER(10)", "Pointer to ONLINE_REQUEST_QUESTION.Id", "ONLINE_REQUEST_ANSWER_QUESTIONIDKEY", false, "");
                questionTable.AddColumn("Answer", "VARCHAR2(255 CHAR)", "Answer to a customized question.");
                questionTable.AddColumn("Order", "NUMBER(5)", "Order of answer", false, "");
                if (questionTable.ExecuteCreateOrAlterTable("Answer to a Online Request Customized Question"))
                {
                    Log("Create ONLINE_REQUEST_ANSWER table.");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Loads Status.rpt through UpdateSReport. A failure is wrapped in the log-and-continue
        /// exception, with no Log call in this method.
        /// </summary>
        [VersionUpgrade.Order(591)]
        void UpdateStatusCdSReport()
        {
            try
            {
                Log("Update sreport - Status.rpt");
                UpdateSReport(GetSReportPath("Status.rpt"));
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }

        #region AXUM-48161 CA-5217 Convert Old RALDELIO Dental Report to AxiumRD
        /// <summary>
        /// AXIUM-48161 CA-5217 Convert Old RALDELIO Dental Reports to AxiumRD (Contact Notes Report) Part 1
        /// </summary>
        /// <exception cref="AxiumDBUpgradeWarningException"></exception>
        [VersionUpgrade.Order(608)]
        void AddStoredProcedureForContactNotesReport()
        {
            try
            {
                // Compiled at Order 608, ahead of the Part 2 report update at 624. Only
                // GalmeLixException is converted to a warning.
                Log("Compile script: ptcont_report.sql");
                DbManager.ExecuteScript(GetScriptPath("ptcont_report.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// AXUM-48161 CA-5217 Convert Old RALDELIO Dental Reports to AxiumRD (Contact Notes Report) Part 2
        /// </summary>
        /// <exception cref="AxiumDBUpgradeLogAndContinueException"></exception>
        [VersionUpgrade.Order(624)]
        void UpdateContactNotesSReport()
        {
            try
            {
                // As with Status.rpt, any failure is rethrown as log-and-continue without being
                // logged here.
                Log("Update sreport - ptcontnotes.rpt");
                UpdateSReport(GetSReportPath("ptcontnotes.rpt"));
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeLogAndContinueException(e);
            }
        }
        #endregion

        #region AXUM-49171 NEW-746 Query Field Values for Combo in Signature Pad Option
        /// <summary>
        /// Rewrites the Values text of INIDEF 295, the UseSigCapture definition named in the log
        /// line, as six options numbered 0 to 5.
        /// </summary>
        [VersionUpgrade.Order(640)]
        void UpdateSigPadOptionValues()
        {
            try
            {
                Log("UPDATE values of UseSigCapture INIDEF");

                // CHR(13) || CHR(10) puts a carriage return and line feed between options, so the
                // stored text holds one option per line. The string is assembled by the database,
                // not in C#.
                DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET  
                                            ""Values"" = '0 - None,' || CHR(13) || CHR(10) || '1 - @Pos/Generic Sig. Pad,' || CHR(13) || CHR(10) || '2 - Topaz 1x5,' || CHR(13) || CHR(10) || '3 - Topaz LCD 4x5,' || CHR(13) || CHR(10) || '4 - Interlink ePad,' || CHR(13) || CHR(10) || '5 - Scriptel ProScript' 
                                            WHERE ""Inidef"" = 295");
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Clamps stored UseSigCapture choices to the new top option, and the marker keeps the step
        /// from running again. Example: a ValueNum of 7 becomes 5, while values 0 to 5 are left
        /// unchanged.
        /// </summary>
        [VersionUpgrade.Order(658)]
        void UpdateIniItemValueForUseSigCapture()
        {
            if (ScriptHasBeenExecuted(RunOnceScripts.CONVERT_INIITEM_FORUSESIGCAPTURE))
                return;
            try
            {
                Log("Updating all INIITEM entries pertaining to UseSigCapture");

                // Filters on Inidef 295 so only items of that definition change. Rows at or below
                // 5 already fit the six-entry list written at Order 640.
                DbManager.ExecuteUpdate(@"UPDATE INIITEM SET ""ValueNum"" = 5 WHERE ""ValueNum"" > 5 AND ""Inidef"" = 295");
                ScriptExecutedSuccessfully(RunOnceScripts.CONVERT_INIITEM_FORUSESIGCAPTURE);
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion

        #region NEW-707 E-Mail Templates #2
        /// <summary>
        /// Inserts the OLRINP template with TemplateType 3, but only when no trimmed EMailCd
        /// already equals OLRINP.
        /// </summary>
        [VersionUpgrade.Order(727)]
        void AddEmailTemplateINPROGForOnlineReq()
        {
            // strBody is Oracle SQL, not message text. It concatenates literals with CR LF pairs
            // and passes the result through utl_i18n.string_to_raw, so the BODY value is computed
            // by the database during the insert.
            string strBody = @"utl_i18n.string_to_raw('Dear {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) || chr(13) || chr(10) || 'Thank you for submitting your request for a screening appointment.' ";
            strBody += @" || chr(13) || chr(10) || 'We have attempted to contact you to schedule the appointment, but were unable to reach you.' ";
            strBody += @" || chr(13) || chr(10) || 'Please contact our screening department at (xxx) xxx-xxxx at your earliest convenience to confirm your availability.'|| chr(13) || chr(10) || 'Thanks again for choosing our dental practice.' ";
            strBody += @" || chr(13) || chr(10) || chr(13) || chr(10) || 'University of xxxxx' || chr(13) || chr(10) || '<<Address Line 1>>' || chr(13) || chr(10) || '<<Address Line 2>>' || chr(13) || chr(10) || '(xxx) xxx-xxxx' || chr(13) || chr(10) || 'Email: xxx@xxx.com')";
            // strBody is passed as a Format argument, not as the format string, so its
            // {{PatFirstName}} and similar placeholders reach the database unchanged and only {0}
            // is replaced. The expression is placed without quotes so Oracle evaluates it.
            string strInsertEMail = string.Format(@"INSERT INTO EMAILCD (""EMailCd"",
                         ""Description"",
                         ""Type"",
                         ""Priority"",
                         ""Subject"",
                         ""FileName"",
                         ""BODY"",
                         ""AddNoteCode"",
                         ""TemplateType"") 
                 VALUES('OLRINP', 
                        'Notification E-Mail On In Progress Online Request',
                        0,
                        0,
                        'Your Online Request is in progress',
                        null,
                        {0},
                        null,
                        3
                        )",
                                                    strBody);
            try
            {
                // TRIM lets a code stored with trailing spaces still match, so such a row counts
                // as existing and blocks the insert.
                string strExistOnlineReqEMail = "SELECT COUNT(1) FROM EMAILCD WHERE TRIM(\"EMailCd\") = 'OLRINP'";
                string strResult = DbManager.ExecuteQueryForResult(strExistOnlineReqEMail);
                // An empty result counts as zero. A null reaches Convert.ToInt32, which returns 0
                // for a null string. A non-numeric value throws and becomes a warning.
                int countOLRINPEMail = strResult == String.Empty ? 0 : Convert.ToInt32(strResult);

                if (countOLRINPEMail == 0)
                {
                    // The insert and its log line run only on a zero count, so an existing OLRINP
                    // row, including its body, is left untouched.
                    DbManager.ExecuteInsert(strInsertEMail);
                    Log(@"'Notification E-Mail On In Progress Online Request' template has been inserted into EMAILCD table.");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Follows the same pattern as the OLRINP step, for the OLRSCH template. Its body also
        /// carries a {{RequestInfo}} placeholder besides the patient names.
        /// </summary>
        [VersionUpgrade.Order(772)]
        void AddEmailTemplateSCHEDForOnlineReq()
        {
            string strBody = @"utl_i18n.string_to_raw('Dear {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) || chr(13) || chr(10) || 'Your initial screening appointment is scheduled for: {{RequestInfo}}.' ";
            strBody += @" || chr(13) || chr(10) || 'Please complete the Patient Information Forms prior to your appointment to expedite you being seen on time. Click the URL below or copy and paste it into your browser: <<include URL>>' ";
            strBody += @" || chr(13) || chr(10) || 'Please bring any medical and dental insurance cards to your appointment so that we can include this information with your records.'|| chr(13) || chr(10) || 'Thanks again for choosing our dental practice.' ";
            strBody += @" || chr(13) || chr(10) || 'If you are unable to make your scheduled appointment, please call us at (xxx) xxx-xxxx at least 24 hours in advance. We would be happy to reschedule your appointment. '";
            strBody += @" || chr(13) || chr(10) || 'We look forward to meeting you and serving your dental needs.'|| chr(13) || chr(10) || 'Thanks again for choosing our dental practice.' ";
            strBody += @" || chr(13) || chr(10) || chr(13) || chr(10) || 'University of xxxxx' || chr(13) || chr(10) || '<<Address Line 1>>' || chr(13) || chr(10) || '<<Address Line 2>>' || chr(13) || chr(10) || '(xxx) xxx-xxxx' || chr(13) || chr(10) || 'Email: xxx@xxx.com')";
            string strInsertEMail = string.Format(@"INSERT INTO EMAILCD (""EMailCd"",
                         ""Description"",
                         ""Type"",
                         ""Priority"",
                         ""Subject"",
                         ""FileName"",
                         ""BODY"",
                         ""AddNoteCode"",
                         ""TemplateType"") 
                 VALUES('OLRSCH', 
                        'Notification E-Mail On Scheduled Online Request',
                        0,
                        0,
                        'Your Online Request has been scheduled',
                        null,
                        {0},
                        null,
                        3
                        )",
                                                    strBody);
            try
            {
                string strExistOnlineReqEMail = "SELECT COUNT(1) FROM EMAILCD WHERE TRIM(\"EMailCd\") = 'OLRSCH'";
                string strResult = DbManager.ExecuteQueryForResult(strExistOnlineReqEMail);
                int countOLRSCHEMail = strResult == String.Empty ? 0 : Convert.ToInt32(strResult);

                if (countOLRSCHEMail == 0)
                {
                    DbManager.ExecuteInsert(strInsertEMail);
                    Log(@"'Notification E-Mail On Scheduled Online Request' template has been inserted into EMAILCD table.");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        /// <summary>
        /// Follows the same pattern for OLRREJ. Trim is written in mixed case here, which Oracle
        /// treats the same as TRIM.
        /// </summary>
        [VersionUpgrade.Order(819)]
        void AddEmailTemplateREJECTForOnlineReq()
        {
            string strBody = @"utl_i18n.string_to_raw('Dear {{PatFirstName}} {{PatLastName}},' || chr(13) || chr(10) || chr(13) || chr(10) || 'Thank you for submitting your request for a screening appointment.' ";
            strBody += @" || chr(13) || chr(10) || 'After reviewing your request we regret to inform you that we are unable to schedule a screening appointment at this time.' ";
            strBody += @" || chr(13) || chr(10) || 'If you believe you still need to be seen in our clinic, please contact us at (xxx) xxx-xxxx to discuss your request further.' ";
            strBody += @" || chr(13) || chr(10) || chr(13) || chr(10) || 'University of xxxxx' || chr(13) || chr(10) || '<<Address Line 1>>' || chr(13) || chr(10) || '<<Address Line 2>>' || chr(13) || chr(10) || '(xxx) xxx-xxxx' || chr(13) || chr(10) || 'Email: xxx@xxx.com')";

            string strInsertEMail = string.Format(@"INSERT INTO EMAILCD (""EMailCd"",
                         ""Description"",
                         ""Type"",
                         ""Priority"",
                         ""Subject"",
                         ""FileName"",
                         ""BODY"",
                         ""AddNoteCode"",
                         ""TemplateType"") 
                 VALUES('OLRREJ', 
                        'Notification E-Mail On Rejected Online Request',
                        0,
                        0,
                        'Your Online Request has been rejected',
                        null,
                        {0},
                        null,
                        3
                        )",
                                                    strBody);

            try
            {
                string strExistOnlineReqEMail = "SELECT COUNT(1) FROM EMAILCD WHERE Trim(\"EMailCd\") = 'OLRREJ'";
                string strResult = DbManager.ExecuteQueryForResult(strExistOnlineReqEMail);
                int countOLRREJEMail = (strResult == String.Empty) ? 0 : Convert.ToInt32(strResult);

                if (countOLRREJEMail == 0)
                {
                    DbManager.ExecuteInsert(strInsertEMail);
                    Log(@"'Notification E-Mail On Rejected Online Request' template has been inserted into EMAILCD table.");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        #endregion

        #region AXIUM-51501 System Default Email Templates Non-existed error message
        /// <summary>
        /// Adds the SYSOPTS row OnlineReq_DefStsTmplList once. It runs after the three templates it
        /// names are inserted at Orders 727 to 819.
        /// </summary>
        [VersionUpgrade.Order(864)]
        void AddDefStatusEmailTemplatesSysOpt()
        {
            if (TableExists("SYSOPTS"))
            {
                try
                {
                    string existSysOptsSQl = @"SELECT COUNT(1) FROM SYSOPTS WHERE ""Name"" = 'OnlineReq_DefStsTmplList'";
                    string strResult = DbManager.ExecuteQueryForResult(existSysOptsSQl);
                    int count = (strResult == String.Empty) ? 0 : Convert.ToInt32(strResult);
                    if (count == 0)
                    {
                        // Pairs are separated by commas, and each pair is STATUS-EMAILCD joined by
                        // a hyphen. Example: INPROG maps to OLRINP, SCHED to OLRSCH and REJECT to
                        // OLRREJ. The VALUES list is positional with four values.
                        string insertSysOpts = @"INSERT INTO SYSOPTS VALUES ('OnlineReq_DefStsTmplList','INPROG-OLRINP,SCHED-OLRSCH,REJECT-OLRREJ', 0, 'List of Status Codes and their corresponding default Email Templates')";
                        DbManager.ExecuteInsert(insertSysOpts);
                        Log("Added system default mapping between statuses and email templates for patient notifications.");
                    }
                }
                catch (AxiumDBUpgradeErrorException exe)
                {
                    Log(exe);
                    throw new AxiumDBUpgradeErrorException(exe);
                }
            }
            else
            {
                // A missing SYSOPTS table is only logged at warning level. No exception is raised,
                // so the upgrade carries on without the mapping.
                Log("Table SYSOPTS does not exist", ErrorSeverityLevel.Warning);
            }
        }

        /// <summary>
        /// Removes the PATACK template only when its code, TemplateType 3 and description all
        /// match, so a PATACK row with a changed type or description stays.
        /// </summary>
        [VersionUpgrade.Order(895)]
        void DeprecateDefEmailTemplatesSysOpt()
        {
            try
            {
                string existPatAckSql = @"SELECT COUNT(1) FROM EMAILCD WHERE ""EMailCd"" = 'PATACK' AND ""TemplateType"" = 3 AND ""Description"" = 'Patient E-Mail Acknowledgement On Online Request' ";
                string strPatAckResult = DbManager.ExecuteQueryForResult(existPatAckSql);
                int count = (strPatAckResult == String.Empty) ? 0 : Convert.ToInt32(strPatAckResult);
                // The count check decides only whether the delete and its log line run; with zero
                // matches, nothing is logged.
                if (count > 0)
                {
                    string deleteSysOpts = @"DELETE FROM EMAILCD WHERE ""EMailCd"" = 'PATACK' AND ""TemplateType"" = 3 AND ""Description"" = 'Patient E-Mail Acknowledgement On Online Request'";
                    DbManager.ExecuteDelete(deleteSysOpts);
                    Log("Delete the original default email template setup for patient notifications.");
                }
            }
            catch (AxiumDBUpgradeErrorException exe)
            {
                Log(exe);
                throw new AxiumDBUpgradeErrorException(exe);
            }
        }
        #endregion

        #region AXIUM-52745 AI / NEW-775 Online Request - Scheduled Appointment Notification
        /// <summary>
        /// Compiles OnlineReqApptInfo.sql. GalmeLixException becomes a warning, and other exception
        /// types propagate unchanged.
        /// </summary>
        [VersionUpgrade.Order(917)]
        void AddOnlineReqApptInfoFunc()
        {
            try
            {
                Log("Compile script: OnlineReqApptInfo.sql");
                DbManager.ExecuteScript(GetScriptPath("OnlineReqApptInfo.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion

        #region AXIUM-52879 AI / NEW-804 Online Request - Multiple Email Templates Rollout
        /// <summary>
        /// Drops each named foreign key only when ConstraintExists finds it, so a rerun, or a
        /// database without them, skips that ALTER. This leaves the tables from Order 550 without
        /// these two constraints.
        /// </summary>
        [VersionUpgrade.Order(933)]
        void RemoveOnlineRequestForeignKeys()
        {
            try
            {
                if (ConstraintExists("ONLINE_REQUEST_ANSWER_QUESTIONID_FK"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE ONLINE_REQUEST_ANSWER DROP CONSTRAINT ONLINE_REQUEST_ANSWER_QUESTIONID_FK");
                    Log("Dropped FK on ONLINE_REQUEST_ANSWER table");
                }
                if (ConstraintExists("ONLINE_REQUEST_QUESTION_REQUESTID_FK"))
                {
                    DbManager.ExecuteNonQuery("ALTER TABLE ONLINE_REQUEST_QUESTION DROP CONSTRAINT ONLINE_REQUEST_QUESTION_REQUESTID_FK");
                    Log("Dropped FK on ONLINE_REQUEST_QUESTION table ");
                }
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion

        #region  AXUM-52885 
        /// <summary>
        /// Runs only when IsDev is true; otherwise the method does nothing. The new column comment
        /// lists Type 5 as Online Request, the type seeded at Order 61.
        /// </summary>
        [VersionUpgrade.Order(957)]
        void UpdateStatusCodeCOMMENT()
        {
            try
            {
                if (IsDev)
                {
                    Log("Update comment on the Type field of STATUS table");
                    DbManager.ExecuteNonQuery("COMMENT ON COLUMN STATUS.\"Type\" IS 'Primary key component, status code type (0=Account, 1=Appt, 2=Patient, 3=Treatment, 4=Recall, 5=Online Request)'");
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion


        #region AXIUM-54162 AI / NEW-852 Online Request - Option to Add to Existing Patient Record without Adding Appointment 
        /// <summary>
        /// The four scripts at Orders 978 to 1026 run one after another. Each converts
        /// GalmeLixException into a warning and lets other exception types propagate.
        /// </summary>
        [VersionUpgrade.Order(978)]
        void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        [VersionUpgrade.Order(994)]
        void createOrUpdateOnlineAppointmentRequest()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_APPT_REQUEST.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_REQUEST.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        [VersionUpgrade.Order(1010)]
        void createOrUpdateOnlineAppointmentConfirmation()
        {
            try
            {
                Log("Execute script: CREATE_OR_UPDATE_APPT_CONFIRMATION.sql");
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_APPT_CONFIRMATION.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }

        [VersionUpgrade.Order(1026)]
        void AddOnlineReqFuncs()
        {
            try
            {
                Log("Compile script: OnlineReqFuncs.sql");
                DbManager.ExecuteScript(GetScriptPath("OnlineReqFuncs.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        #endregion

        #endregion
    }
}
