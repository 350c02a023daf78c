/*
 * Adds a run of schema and data changes to the partial Version61000Upgrade class, each a private
 * method tagged with an Order number. The changes cover indexes, new or rebuilt tables, settings
 * rows, a sequence reset, and SQL scripts run from files. Each step works through the inherited
 * DbManager and guards such as IndexExists, TableExists, TableHasColumn and SequenceExists, which
 * let many steps skip work that is already done. Most steps log a failure and rewrap it as
 * AxiumDBUpgradeErrorException, but one script step raises a warning exception instead. Two steps
 * share the CUSTMSG table: one rebuilds it, and a later one creates its sequence and fills it.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;


namespace GalmeLix.Products.AxiumSql
{
	public partial class Version61000Upgrade : AxiumVersionUpgrade
	{
		/// <summary>
		/// Each index is created only when IndexExists reports it missing, so the step can run
		/// again without a duplicate-name error. The {0} slot in each statement takes the physical
		/// tablespace mapped from the logical name TBLSPC_IMEDIUM.
		/// </summary>
		[Order(13496)]
		private void CreateIndicesForInterventionHistory()
		{
			try
			{
				//Add INDLOG_AUDIT Index for INDLOG
				string createIndexSql = @"CREATE INDEX INDLOG_AUDIT ON INDLOG(""Audit"") TABLESPACE {0} STORAGE( INITIAL 32K  NEXT 32K  PCTINCREASE 0 )";
				if (!IndexExists("INDLOG_AUDIT"))
				{
					Log("Creating index for INDLOG", ErrorSeverityLevel.DEBUG);
					DbManager.ExecuteNonQuery(string.Format(createIndexSql, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
				}
				else
				{
					Log("INDLOG_AUDIT index for INDLOG already exists!", ErrorSeverityLevel.DEBUG);
				}

				//Add AUDITHIS_DATE Index for AUDITHIS
				createIndexSql = @"CREATE INDEX AUDITHIS_DATE ON AUDITHIS (""User"", ""Date"") TABLESPACE {0} STORAGE( INITIAL 32K  NEXT 32K  PCTINCREASE 0 )";
				if (!IndexExists("AUDITHIS_DATE"))
				{
					Log("Creating index for AUDITHIS", ErrorSeverityLevel.DEBUG);
					DbManager.ExecuteNonQuery(string.Format(createIndexSql, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
				}
				else
				{
					Log("AUDITHIS_DATE index for AUDITHIS already exists!", ErrorSeverityLevel.DEBUG);
				}
			}
			catch (Exception ex)
			{
				Log(ex);
				// Any exception, including one from the tablespace lookup, is logged and then
				// wrapped, so the caller sees a single upgrade error type.
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs the view script through the path that GetScriptPath resolves. Only
		/// GalmeLixException is caught and wrapped, so exceptions of other types leave the method
		/// without being logged here.
		/// </summary>
		[Order(13536)]
		private void LastEdiEligView()
		{
			try
			{
				Log("Execute script: lastedielig_view.sql", ErrorSeverityLevel.DEBUG);
				DbManager.ExecuteScript(GetScriptPath("lastedielig_view.sql"), false);
			}
			catch (GalmeLixException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13552)]
		private void CreateINSADJOP()
		{
			try
			{
				// The helper collects column definitions first, and nothing reaches the database
				// until ExecuteCreateOrAlterTable runs. Company and PayeeIdCode together form the
				// primary key.
				TableHelper th = new TableHelper(DbManager, "INSADJOP", TableSpace.Medium, false);

				th.AddPKColumn("Company", "CHAR(6 CHAR)", "Primary key, insurance company this applies to. Ptr to INSURANC.Company.", "PK");
				th.AddPKColumn("PayeeIdCode", "CHAR(15 CHAR)", "Primary key component, payee code.", "PK");
				th.AddColumn("PmtAutoProcess", "NUMBER(5)", "Automatic payment processing? (0 = No, 1 = Auto transfer, 2 = Auto write-off)", true, "");
				th.AddColumn("PmtAutoAdjust", "CHAR(6 CHAR)", "If PmtAutoProcess > 0, the adjustment code to use for auto-processing.", true, "");
				th.AddColumn("MinAutoTransferAmt", "NUMBER", "If PmtAutoProcess  = 1, Mimimum amount.", true, "");
				th.AddColumn("WOffAutoAdjust", "CHAR(6 CHAR)", "If PmtAutoProcess  = 1, Adjustment code to for writeoffs. Ptr to ADJUST.Adjust.", true, "");
				th.AddColumn("OverpayAutoProcess", "NUMBER(5)", "Method of automatically handling overpayments (0= Leave credit, 1 = Transfer to patient, 2 = Write-up credit).", true, "");
				th.AddColumn("OverpayAutoAdjust", "CHAR(6 CHAR)", "If OverPayAutoProcess = 1 or 2, Adjustment code to use for overpayments.", true, "");

				// The boolean result only decides whether the log line is written.
				if (th.ExecuteCreateOrAlterTable("Insurance adjustment options."))
				{
					Log("Alter INSADJOP table");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13582)]
		private void AddFaEmailSetting()
		{
			try
			{
				// Only the presence of FSETTING is checked before the insert. The global row (User
				// 0) for the email-notification key starts with Value 0 and default '0'.
				if (TableExists("FSETTING"))
				{
					string cmd = @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
		                VALUES( 0, 'FP.General.SendEmailNotification', 0, 1, 0, 'Send Email Notification?',
		                'Users will be able to send email notifications when they send message from FacultyAccess.',
		                '0', '0 = No, 1 = Yes')";

					DbManager.ExecuteNonQuery(cmd);
					Log("Added FSETTING FP.General.SendEmailNotification");
				}
			}
			catch (GalmeLixException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13608)]
		private void UpdatePerioFuncs()
		{
			try
			{
				Log("Execute script: periofuncs.sql", ErrorSeverityLevel.DEBUG);
				DbManager.ExecuteScript(GetScriptPath("periofuncs.sql"), false);
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13625)]
		private void AddDaEmailSetting()
		{
			try
			{
				// DSETTING takes only User, Key and Value, so this row is much shorter than the
				// FSETTING rows. It stores Value 0 for User 0.
				if (TableExists("DSETTING"))
				{
					string cmd = @"INSERT INTO DSETTING (""User"",""Key"",""Value"") VALUES (0, 'DA.General.EmailNotification', 0)";

					DbManager.ExecuteNonQuery(cmd);
					Log("Added DSETTING DA.General.EmailNotification");
				}
			}
			catch (GalmeLixException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// HD22115: Pelnomex FacultyAccess - login prompts for domain after password is accepted
		/// </summary>
		[Order(13646)]
		private void AddFaLoginDomainSetting()
		{
			try
			{
				if (TableExists("FSETTING"))
				{
					// Value and DefaultValue hold a single space, because Oracle would store an
					// empty literal '' as NULL.
					string cmd = @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
   VALUES( 0, 'FP.General.LoginDomain', 0, 0, ' ', 'Default domain for active directory',
          'This setting controls the default active directory domain to log in to Pelnomex FacultyAccess and Pelnomex FacultyAccess Admin.', 
          ' ', 'A valid active directory domain.')";

					DbManager.ExecuteNonQuery(cmd);
					Log("Added FSETTING FP.General.LoginDomain");
				}
			}
			catch (GalmeLixException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13675)]
		private void UpdateOvernightPackages()
		{
			try
			{
				Log("Execute script: OverNight_STD_pkg.sql", ErrorSeverityLevel.DEBUG);
				DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"), false);
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13696)]
		private void UpdateApptInd()
		{
			try
			{
				Log("Execute script: ApptIndicatorsFuncs.sql", ErrorSeverityLevel.DEBUG);
				DbManager.ExecuteScript(GetScriptPath("ApptIndicatorsFuncs.sql"), false);
			}
			catch (Exception ex)
			{
				Log(ex);
				// Unlike the other script steps, this one rethrows a failure as
				// AxiumDBUpgradeWarningException rather than an error exception.
				throw new AxiumDBUpgradeWarningException(ex);
			}
		}

		/// <summary>
		/// AXIUM - Step 1: Add INIDEF - MS6761 option to hide the appointment details while the appointment popup dialog is moved
		/// </summary>
		[Order(13714)]
		private void AddInidef()
		{
			try
			{
				string sql = "SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 986 ";
				string result = DbManager.ExecuteQueryForResult(sql);
				// The delete and insert run only when the count query returns text that parses to
				// 0. A null or empty result skips the step, and non-numeric text makes
				// Convert.ToInt32 throw, which the catch wraps.
				if (!string.IsNullOrEmpty(result) && Convert.ToInt32(result) == 0)
				{
					// remove existing
					sql = "DELETE FROM INIDEF WHERE \"Inidef\" = 986 ";
					DbManager.ExecuteDelete(sql);
					Log("Add INIDEF Option to hide the appointment details while the appointment popup dialog is moved", ErrorSeverityLevel.DEBUG);

					// The values are given by position, so they must follow INIDEF's column order.
					// CHR(13)||CHR(10) puts a CRLF line break between the two choices in the help
					// text.
					sql = @"INSERT INTO INIDEF VALUES (986, 'Scheduler','Schedule','HideApptDetailsWhileDragging',0,'Option to hide the appointment details while the appointment popup dialog is moved',
	'0 - Show;'||CHR(13)||CHR(10)||'1 - Hide',
	'0','Set manually.','','','')";
					DbManager.ExecuteInsert(sql);
				}
			}
			catch (Exception ex)
			{
				// The error is wrapped without being logged first.
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13736)]
		private void AdjustPINVOICESequence()
		{
			try
			{
				// The sequence is rebuilt to start 100 above the highest existing invoice number,
				// so numbers drawn from it stay above every stored PInvoice. For example, a
				// maximum of 250 gives a start of 350, and an empty table makes NVL return 0,
				// giving 100. The initial value 1 in the declaration is always replaced by the
				// SELECT INTO.
				string sql = @"DECLARE
                     max_value NUMBER := 1;
                     BEGIN
                     SELECT NVL(MAX(""PInvoice""), 0) INTO max_value FROM PINVOICE;
                     max_value := max_value + 100;
                     EXECUTE immediate 'drop sequence PINVOICE_PINVOICE_SEQ';
                     EXECUTE immediate 'create sequence PINVOICE_PINVOICE_SEQ start with ' || max_value || ' increment by 1 nocache';
                     END;";

				// ExecuteNonQuery's boolean result only gates the log message.
				if (DbManager.ExecuteNonQuery(sql))
				{
					Log("Adjust PINVOICE_PINVOICE_SEQ Start With");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13761)]
		private void RecreateCustMsg()
		{
			// The rebuild happens only when CUSTMSG has a MESSAGEID column. That check sits
			// outside the try, so a failure in it is not wrapped. Dropping the table discards
			// every row it held before the new definition is created.
			if (TableHasColumn("CUSTMSG", "MESSAGEID"))
			{
				try
				{
					DbManager.ExecuteNonQuery("DROP TABLE CUSTMSG");
					Log("Drop CUSTMSG table at RecreateCustMsg()");

					TableHelper th = new TableHelper(DbManager, "CUSTMSG", TableSpace.Grow, false);

					// Rows migrated later by AlterCustMsg take MessageId from CUSTMSG_MSGID_SEQ,
					// which this step does not create.
					th.AddPKColumn("MessageId", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");
					th.AddColumn("ProfileId", "NUMBER(10)", "ID of the FirstAccess profile that this custom message is for.", true, "");
					th.AddColumn("Message", "VARCHAR2(4000 CHAR)", "Custom message to display.", true, "");
					th.AddColumn("LANGCD", "CHAR(6 CHAR)", "Language code that this custom message is for. Ptr to LANGCD.LangCd.", true, "");

					if (th.ExecuteCreateOrAlterTable("Custom Message table for FirstAccess"))
					{
						Log("Create CUSTMSG table");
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
		/// Modify CUSTMSG table structure and migrate data from FTKSETTING table
		/// 1. Create Msgid sequence
		/// 2. Drop Column MessageType
		/// 3. Migrate data from fftksetting
		/// 4. Remove FTKSETTING - CustomMessage
		/// </summary>
		[Order(13793)]
		private void AlterCustMsg()
		{
			try
			{
				// Create Sequence
				if (!SequenceExists("CUSTMSG_MSGID_SEQ"))
				{
					// The sequence starts one past the largest MessageId, so later NEXTVAL calls
					// do not repeat stored IDs. For a maximum of 41, it starts at 42.
					string maxMsgId = DbManager.ExecuteQueryForResult("SELECT MAX(\"MessageId\")+1 FROM CUSTMSG");
					// A null or empty result falls back to 1 as the start value.
					if (string.IsNullOrEmpty(maxMsgId))
					{
						maxMsgId = "1";
					}
					DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE {0} START WITH {1}", "CUSTMSG_MSGID_SEQ", maxMsgId));
					Log("Creating CUSTMSG_MSGID_SEQ Sequence");
				}

				// Dropping MessageType is guarded by TableHasColumn, so a rerun skips it.
				if (TableHasColumn("CUSTMSG", "MessageType"))
				{
					DbManager.ExecuteNonQuery("alter table CUSTMSG drop column \"MessageType\"");
				}

				// The sequence created above must exist before this insert calls NEXTVAL. Each
				// FTKSETTING custom message becomes an English ('ENG') row for its profile. The
				// NOT EXISTS test skips profiles that already have an English message, so a rerun
				// adds no duplicates.
				string sql = @"insert into custmsg (select CUSTMSG_MSGID_SEQ.NEXTVAL, ftk.""Profile"", ftk.""Value"", 'ENG'
                    from ftksetting ftk
                    where ftk.""Key"" = 'FTK.Profile.CustomMessage' 
                    and not exists (select 1 from custmsg c2 where c2.""ProfileId"" = ftk.""Profile"" and c2.""LANGCD"" = 'ENG'))";
				DbManager.ExecuteNonQuery(sql);

				// The source rows are deleted only after the insert has copied them; doing these
				// two steps in the other order would lose the messages.
				sql = "delete from ftksetting where \"Key\" = 'FTK.Profile.CustomMessage'";
				DbManager.ExecuteNonQuery(sql);
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13833)]
		private void AlterAXIUMOPT()
		{
			try
			{
				// Unlike the create-or-alter steps, this one calls ExecuteAlterTable, which takes
				// no table comment.
				TableHelper th = new TableHelper(DbManager, "AXIUMOPT", TableSpace.Static, false);

				th.AddColumn("MaskCharacter", "CHAR(1 CHAR)", "Mask character. Must be in the range of ASCII values 33 thru 126 inclusive.", true, "");
				th.AddColumn("MaskClearTextLast", "NUMBER(5)", "When displaying a masked field, display this many characters at the end in cleartext. For example, ****123.", true, "");

				if (th.ExecuteAlterTable())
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

		[Order(13855)]
		private void UpdatePatHisView()
		{
			try
			{
				Log("Execute script: PATHIS_VIEWS.sql", ErrorSeverityLevel.DEBUG);
				DbManager.ExecuteScript(GetScriptPath("PATHIS_VIEWS.sql"), false);
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		// 	AXIUM - MS11919: INIDEF options for Appt Expert to consider 2nd provider work schedule when searching for reserved chairs
		[Order(13870)]
		private void AddUpdateExpertINIDEFs()
		{
			try
			{
				// The single insert is passed as a list to ExecuteNonQueryCommands. Unlike in
				// AddInidef, no count check comes before it.
				List<string> cmds = new List<string>();

				cmds.Add(@"INSERT INTO INIDEF VALUES (1000,'Scheduler','ApptExpert','UseWorkSchFor2ndProv',0,'Indicate if expert should take work schedule for 2nd provider into consideration when searching for reserved chairs','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");

				Log("Adding new INIDEF for Appt Expert Option");
				DbManager.ExecuteNonQueryCommands(cmds);
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(13897)]
		private void Create_INSPROCMAP()
		{
			try
			{
				// The type strings carry NOT NULL themselves, and Company plus ProcMapFrom form
				// the key.
				TableHelper th = new TableHelper(DbManager, "IPROCMAP", TableSpace.Medium, false);

				th.AddPKColumn("Company", "CHAR(6 CHAR) NOT NULL", "Primary key component, insurance company code.", "PK");
				th.AddPKColumn("ProcMapFrom", "CHAR(7 CHAR) NOT NULL", "Primary key component, procedure code to map from.", "PK");
				th.AddColumn("ProcMapTo", "CHAR(7 CHAR) NOT NULL", "procedure code to map to", true, "");

				if (th.ExecuteCreateOrAlterTable("Insurance Procedure Mapping Table."))
				{
					Log("Create IPROCMAP table");
				}

				// The index on Company and ProcMapTo is built after the table step it depends on.
				// It covers lookups by the target code, which the key on ProcMapFrom does not
				// serve.
				string createIndex = @"CREATE INDEX IPROCMAP_MAPTOKEY ON IPROCMAP(""Company"", ""ProcMapTo"") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
				if (!IndexExists("IPROCMAP_MAPTOKEY"))
				{
					DbManager.ExecuteNonQuery(string.Format(createIndex, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
					Log("Creating IPROCMAP_MAPTOKEY index for IPROCMAP");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
	}
}
