/*
 * Performs a set of ordered database upgrade steps, each tagged with an Order number and working
 * through the shared DbManager. A step does one of three things: it runs a SQL script file,
 * creates or alters a table through TableHelper, or issues direct SQL. Some steps run once,
 * guarded by ScriptHasBeenExecuted and marked with ScriptExecutedSuccessfully. Others check
 * whether an object exists before creating or dropping it. In ascending Order, the EHRisOS column
 * (9997) and the EHRACC inserts (10195) come before the step that reads and updates them (10221),
 * and the PTCASE tables are dropped (10300) before they are created (10350, 10397).
 */
using System;
using System.Data;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;
using static DbUpgradeController.VersionUpgrade;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version70000Upgrade : AxiumVersionUpgrade
	{
		#region methods

		#region Execute TxPlanFuncs

		[Order(9981)]
		void ExecuteTxPlanFuncs()
		{
			// Any failure while running the script is logged, then rethrown wrapped in
			// AxiumDBUpgradeErrorException.
			try
			{
				Log("Execute script: txplanfuncs.sql");
				DbManager.ExecuteScript(GetScriptPath("txplanfuncs.sql"));
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		#endregion

		#region Alter EHROPTS table

		[Order(9997)]
		void AlterEHROPTS()
		{
			try
			{
				// The helper collects column definitions first and only issues the DDL when
				// ExecuteAlterTable runs.
				TableHelper table = new TableHelper(DbManager, "EHROPTS", TableSpace.Grow);
				table.AddColumn("EHRisOS", "NUMBER(5)", "EHR is in Surgery mode? (0=No, 1=Yes)", true);

				// The log line is written only when ExecuteAlterTable returns true.
				if (table.ExecuteAlterTable())
				{
					Log("Alter EHROPTS table: add EHRisOS column");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Update EHR INIDEF Hide List Columns

		[Order(10018)]
		void UpdateEHRHideListColumns()
		{
			// Both updates share one try block, so if the first statement throws, the second is
			// never run.
			try
			{
				// ExecuteNonQuery returns a bool, and each log line is written only when its call
				// returns true.
				if (DbManager.ExecuteNonQuery("update inidef set \"Description\" = 'Hide the Appr.User column in the Tx History.' where \"Inidef\" = 688"))
				{ Log("Updated the \"Description\" field of EHR Hide Column 12."); }

				if (DbManager.ExecuteNonQuery("update inidef set \"Description\" = 'Hide the Diagnosis column in the Tx History.' where \"Inidef\" = 48"))
				{ Log("Updated the \"Description\" field of EHR Hide Column 11."); }
			}
			catch (Exception ex)
			{
				Log(ex);
				// Unlike most steps here, a failure is wrapped in
				// AxiumDBUpgradeLogAndContinueException rather than the error type.
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}
		#endregion

		#region Execute Create Allocath Sequence

		[Order(10040)]
		void ExecuteCreateAllocath()
		{
			try
			{
				Log("Execute script: createallocath.sql");
				DbManager.ExecuteScript(GetScriptPath("createallocath.sql"));
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		#endregion

		#region Update EF Patient keys

		[Order(10059)]
		void UpdateEfPatientKeys()
		{
			try
			{
				// One TableHelper is reused across four tables by reassigning TableName between
				// calls, and each RemoveFK acts on the table named at that moment.
				TableHelper table = new TableHelper(DbManager, "EF_PATIENTPAGE", TableSpace.Grow);
				table.RemoveFK("PTID");

				table.TableName = "EF_PATIENTPAGEHIS";
				table.RemoveFK("PID");

				table.TableName = "EF_PATIENTSECTION";
				table.RemoveFK("PID");

				table.TableName = "EF_PATIENTSECTIONHIS";
				table.RemoveFK("PID");
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeWarningException(ex);
			}
		}
		#endregion

		#region Add/Update INIDEFs

		[Order(10086)]
		void AddUpdateINIDEFs()
		{
			try
			{
				// Only one statement goes into the list, and it is handed to
				// ExecuteNonQueryCommands as a batch.
				List<String> statements = new List<string>();

				// The option list is joined on the SQL side with CHR(13)||CHR(10), so the stored
				// text has a carriage return and line feed between the options. The C# \r\n
				// sequences only fall between SQL values. The value given after the option list is
				// '9'.
				statements.Add("INSERT INTO INIDEF VALUES (985, 'EDI Claims','EDI Claims','EDIDefaultClaimFormat',0,'Option to determine the default claim format upon opening EDI Claims (US only)',\r\n" +
					"\t                    '1 - NEIC 2.1,'||CHR(13)||CHR(10)||'2 - NSF 2.0'||CHR(13)||CHR(10)||'3 - X12N4010 Dental'||CHR(13)||CHR(10)||'4 - X12N4010 NYMed 1.0'||CHR(13)||CHR(10)||'5 - DCDS 3.00'||CHR(13)||CHR(10)||'6 - NSF 2.01'||CHR(13)||CHR(10)||'7 - X12N4010 NYMed 2.1'||CHR(13)||CHR(10)||'8 - X12N4010 Medical'||CHR(13)||CHR(10)||'9 - X12N5010 Dental'||CHR(13)||CHR(10)||'10 - X12N5010 Medical'||CHR(13)||CHR(10)||'11 - X12N5010 NYMed 2.1'||CHR(13)||CHR(10)||'12 - X12N4010 NYMED(D)'||CHR(13)||CHR(10)||'13 - X12N5010 NYMED(D)',\r\n" +
					"\t                    '9','Set manually.','','','')");

				Log("Adding new INIDEF for EDI Claims");
				DbManager.ExecuteNonQueryCommands(statements);
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Update Inventory INIDEFs

		[Order(10116)]
		void UpdateInventoryInidefs()
		{
			// Placeholders {0} to {3} take Description, SetBy, FieldName and the numeric Inidef
			// key; the key is inserted unquoted. For example, the first call yields ...
			// "FieldName" = 'Default Location' WHERE "Inidef" = 518.
			string updQuery = "UPDATE INIDEF SET \"Description\" = '{0}', \"SetBy\" = '{1}', \"FieldName\" = '{2}'  WHERE \"Inidef\" = {3} ";

			// Each update has its own try block, but every catch rethrows. The first failing
			// update therefore ends the method and skips the updates after it. These catches do
			// not call Log before rethrowing.
			try
			{
				// ExecuteUpdate returns the affected row count, so the message is logged only when
				// at least one row matched.
				if (DbManager.ExecuteUpdate(String.Format(updQuery, "Default Inventory Location Code", "Inventory Setup", "Default Location", "518")) > 0)
				{
					Log("INIDEF entry '518' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
			try
			{
				if (DbManager.ExecuteUpdate(String.Format(updQuery, "Default Order Type", "Inventory Setup", "Order Type", "968")) > 0)
				{
					Log("INIDEF entry '968' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
			try
			{
				if (DbManager.ExecuteUpdate(String.Format(updQuery, "Default Order From Location", "Inventory Setup", "Order From", "969")) > 0)
				{
					Log("INIDEF entry 969' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
			try
			{
				if (DbManager.ExecuteUpdate(String.Format(updQuery, "Default Transfer From Location", "Inventory Setup", "Transfer From", "970")) > 0)
				{
					Log("INIDEF entry '970' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
			try
			{
				if (DbManager.ExecuteUpdate(String.Format(updQuery, "Default Transfer To Location", "Inventory Setup", "Transfer To", "971")) > 0)
				{
					Log("INIDEF entry '971' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}
		#endregion

		#region Update Inidef 799

		[Order(10177)]
		void UpdateInterfaced2Inidef()
		{
			try
			{
				// Rows are matched by their Section value, not by Inidef number, so every row
				// whose Section is 'InterfaceApp3' is renamed.
				if (DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Section\" = 'InterfacedApp3' WHERE \"Section\" = 'InterfaceApp3' ") > 0)
				{
					Log("INIDEF entry '799' has been updated!");
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}
		#endregion

		#region Insert Ehraccess Modules

		[Order(10195)]
		void InsertEhraccModules()
		{
			// The run-once marker is recorded only after the query and every insert have gone
			// through. Any exception leaves the marker unset.
			if (!ScriptHasBeenExecuted(RunOnceScripts.INSERT_EHRACC_MODULES))
			{
				try
				{
					Log("Adding EHR access level for Chart and Surgery modules");
					// Security levels are read from SLEVEL; an empty result inserts nothing but
					// still records the marker.
					DataSet ds = DbManager.ExecuteQuery("SELECT \"SLevel\" FROM SLEVEL");
					if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow row in ds.Tables[0].Rows)
						{
							// One EHRACC row is written per level with first value 11 and last
							// value 0. For example, levels 1 and 2 yield (11, 1, 0) and (11, 2,
							// 0). FixedBadEHRACCRecords later sets Access to 1 for tab 11 on some
							// of these rows.
							DbManager.ExecuteInsert(String.Format("INSERT INTO EHRACC VALUES (11, {0}, 0)", row["SLevel"]));
						}
					}
					ScriptExecutedSuccessfully(RunOnceScripts.INSERT_EHRACC_MODULES);
				}
				catch (Exception ex)
				{
					throw new AxiumDBUpgradeErrorException(ex);
				}
			}
		}
		#endregion

		#region Patch Bad Ehraccess Data

		[Order(10221)]
		void FixedBadEHRACCRecords()
		{
			// Returns at once when the marker is already recorded.
			if (ScriptHasBeenExecuted(RunOnceScripts.FIX_EHRACC_RECORDS)) { return; }

			try
			{
				Log("Fixing EHR access records");

				// When the column is absent, the method returns without recording the marker, so
				// this step is tried again on a later run.
				if (!TableHasColumn("EHROPTS", "EHRisOS"))
				{
					Log("EHRisOS field is not present, skipping this process.");
					return;
				}

				// Only rows with SLevel above 0 are read.
				DataSet ds = DbManager.ExecuteQuery("SELECT \"SLevel\", \"EHRisOS\" FROM EHROPTS WHERE \"SLevel\" > 0");
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						// A null EHRisOS is treated as 0, so that level keeps its existing access.
						if (row["EHRisOS"] != DBNull.Value && Convert.ToInt16(row["EHRisOS"]) == 1)
						{
							// For example, an EHROPTS row with SLevel 3 and EHRisOS 1 sets Access
							// to 1 on the EHRACC row for level 3 and tab 11. Rows with EHRisOS 0
							// are left unchanged.
							DbManager.ExecuteUpdate(String.Format("UPDATE EHRACC SET \"Access\" = 1 WHERE \"SLevel\" = {0} AND \"EHRTab\" = 11", row["SLevel"]));
						}
					}
				}

				ScriptExecutedSuccessfully(RunOnceScripts.FIX_EHRACC_RECORDS);
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Execute SLevel Pkg

		[Order(10261)]
		void ExecuteSLevelPkg()
		{
			try
			{
				Log("Execute script: SLEVEL_pkg.sql");
				DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"));
			}
			catch (Exception ex)
			{
				// The script failure is wrapped as log-and-continue, with no Log call first.
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}
		#endregion

		#region Create CASETYPE Table

		[Order(10276)]
		void CreateCASETYPE()
		{
			try
			{
				// Uses TableSpace.Static, unlike the Grow tables in this file.
				TableHelper table = new TableHelper(DbManager, "CASETYPE", TableSpace.Static);

				table.AddPKColumn("CaseType", "CHAR(6 CHAR)", "Primary key, unique code to identify the Case Type.", "Primary");

				table.AddColumn("Description", "VARCHAR2(30 CHAR)", "Description of the Case Type.", true);
				table.AddColumn("Inactive", "NUMBER(5)", "Case Type is inactive? (0 = No, 1 = Yes)", true);

				// ExecuteCreateOrAlterTable receives the table description, and the log line is
				// written only when it returns true.
				if (table.ExecuteCreateOrAlterTable("Case types for Surgery module."))
				{
					Log("Alter CASETYPE table");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Remove PTCASE 

		[Order(10300)]
		void RemovePTCASE()
		{
			try
			{
				// The whole drop sequence runs once; an exception anywhere skips the marker, so a
				// later run starts the sequence again.
				if (!ScriptHasBeenExecuted(RunOnceScripts.REMOVE_PTCASETABLES))
				{
					// Triggers are checked and dropped whether or not the PTCASE table still
					// exists.
					if (TriggerExists("CREATEPTCASEHIS"))
					{
						DbManager.ExecuteNonQuery("DROP TRIGGER CREATEPTCASEHIS");
					}
					if (TriggerExists("AUDITLOG_PTCASE"))
					{
						DbManager.ExecuteNonQuery("DROP TRIGGER AUDITLOG_PTCASE");
					}

					// The sequence and index are dropped before the table itself, each only if
					// present.
					if (TableExists("PTCASE"))
					{
						if (SequenceExists("PTCASE_PTCASE_SEQ"))
						{
							DbManager.ExecuteNonQuery("DROP SEQUENCE PTCASE_PTCASE_SEQ");
						}
						if (IndexExists("PTCASE_PATIENTKEY"))
						{
							DbManager.ExecuteNonQuery("DROP INDEX PTCASE_PATIENTKEY");
						}

						DbManager.ExecuteNonQuery("DROP TABLE PTCASE");
					}

					if (TableExists("PTCASEH"))
					{
						if (SequenceExists("PTCASEH_PTCASEH_SEQ"))
						{
							DbManager.ExecuteNonQuery("DROP SEQUENCE PTCASEH_PTCASEH_SEQ");
						}
						if (IndexExists("PTCASEH_PTCASEKEY"))
						{
							DbManager.ExecuteNonQuery("DROP INDEX PTCASEH_PTCASEKEY");
						}
						// This index name is checked inside the PTCASEH branch, so it is dropped
						// only when PTCASEH exists.
						if (IndexExists("PTCASE_PTCASEKEY"))
						{
							DbManager.ExecuteNonQuery("DROP INDEX PTCASE_PTCASEKEY");
						}

						DbManager.ExecuteNonQuery("DROP TABLE PTCASEH");
					}

					ScriptExecutedSuccessfully(RunOnceScripts.REMOVE_PTCASETABLES);
				}
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Create PTCASE

		[Order(10350)]
		void CreatePTCASE()
		{
			try
			{
				// The table name matches the one dropped by RemovePTCASE at a lower Order, so on a
				// first run this builds it afresh.
				TableHelper table = new TableHelper(DbManager, "PTCASE", TableSpace.Grow);

				table.AddPKColumn("PtCase", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");

				table.AddColumn("Patient", "NUMBER(10)", "ID code of the patient, ptr to PATIENT.Patient.", true);
				table.AddColumn("CaseType", "CHAR(6 CHAR)", "ID code of the case type, ptr to CASETYPE.CaseType.", true);
				table.AddColumn("CreationDate", "DATE", "Date that the case was created.", true);
				table.AddColumn("SiteName", "VARCHAR2(30 CHAR)", "Site name for this case.", true);
				table.AddColumn("ProdType", "CHAR(1 CHAR)", "Provider type for this case.", true);
				table.AddColumn("ExamDate", "DATE", "Date of the exam for this case.", true);
				table.AddColumn("StartDate", "DATE", "Date that this case was started.", true);
				table.AddColumn("CompleteDate", "DATE", "Date that this case was completed.", true);
				table.AddColumn("Deleted", "NUMBER(5)", "Is this case deleted? (0 = No, 1 = Yes)", true);
				table.AddColumn("Audit", "NUMBER(10)", "Audit record for this case, ptr to AUDITHIS.Audit.", true);

				if (table.ExecuteCreateOrAlterTable("Patient cases for Surgery module."))
				{
					Log("Alter PTCASE table");
				}


				// The sequence starts at 1 and is created only when absent, so reruns leave an
				// existing sequence and its current value untouched.
				string createPTCASESeqCommand = "CREATE SEQUENCE PTCASE_PTCASE_SEQ START WITH 1";
				if (!SequenceExists("PTCASE_PTCASE_SEQ"))
				{
					DbManager.ExecuteNonQuery(createPTCASESeqCommand);
					Log("Creating PTCASE_PTCASE_SEQ sequence for PTCASE");
				}

				// The {0} slot receives the tablespace that DbManager.TablespaceMap maps to
				// "TBLSPC_IGROW", and extents are fixed at 32K with no growth percentage.
				string createPTCASEIdxCommand = "CREATE INDEX PTCASE_PATIENTKEY ON PTCASE(\"Patient\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
				if (!IndexExists("PTCASE_PATIENTKEY"))
				{
					DbManager.ExecuteNonQuery(String.Format(createPTCASEIdxCommand, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
					Log("Creating PTCASE_PATIENTKEY index for PTCASE");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Create PTCASEH

		[Order(10397)]
		void CreatePTCASEH()
		{
			try
			{
				TableHelper table = new TableHelper(DbManager, "PTCASEH", TableSpace.Grow);

				table.AddPKColumn("PtCaseH", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");

				// This table repeats every PTCASE column, plus its own key and a PtCase column.
				table.AddColumn("PtCase", "NUMBER(10)", "Case that this history record is for, ptr to PTCASE.PtCase.", true);
				table.AddColumn("Patient", "NUMBER(10)", "ID code of the patient, ptr to PATIENT.Patient.", true);
				table.AddColumn("CaseType", "CHAR(6 CHAR)", "ID code of the case type, ptr to CASETYPE.CaseType.", true);
				table.AddColumn("CreationDate", "DATE", "Date that the case was created.", true);
				table.AddColumn("SiteName", "VARCHAR2(30 CHAR)", "Site name for this case.", true);
				table.AddColumn("ProdType", "CHAR(1 CHAR)", "Provider type for this case.", true);
				table.AddColumn("ExamDate", "DATE", "Date of the exam for this case.", true);
				table.AddColumn("StartDate", "DATE", "Date that this case was started.", true);
				table.AddColumn("CompleteDate", "DATE", "Date that this case was completed.", true);
				table.AddColumn("Deleted", "NUMBER(5)", "Is this case deleted? (0 = No, 1 = Yes)", true);
				table.AddColumn("Audit", "NUMBER(10)", "Audit record for this case, ptr to AUDITHIS.Audit.", true);

				if (table.ExecuteCreateOrAlterTable("History of patient cases."))
				{
					Log("Alter PTCASEH table");
				}


				string createPTCASEHSeqCommand = "CREATE SEQUENCE PTCASEH_PTCASEH_SEQ START WITH 1";
				if (!SequenceExists("PTCASEH_PTCASEH_SEQ"))
				{
					DbManager.ExecuteNonQuery(createPTCASEHSeqCommand);
					Log("Creating PTCASEH_PTCASEH_SEQ sequence for PTCASEH");
				}

				// The index is on PTCASEH's "PtCase" column and is built in the same mapped
				// tablespace as the PTCASE index.
				string createPTCASEIdxCommand = "CREATE INDEX PTCASEH_PTCASEKEY ON PTCASEH(\"PtCase\") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";
				if (!IndexExists("PTCASEH_PTCASEKEY"))
				{
					DbManager.ExecuteNonQuery(String.Format(createPTCASEIdxCommand, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
					Log("Creating PTCASEH_PTCASEKEY index for PTCASEH");
				}

				// After its own index is in place, this step also drops PTCASE_PTCASEKEY if it
				// still exists, mirroring the check in RemovePTCASE.
				if (IndexExists("PTCASE_PTCASEKEY"))
				{
					DbManager.ExecuteNonQuery("DROP INDEX PTCASE_PTCASEKEY");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#region Create EF_NODE Table

		[Order(10449)]
		void CreateEF_NODE()
		{
			try
			{
				// Uses TableSpace.Static, as CASETYPE does.
				TableHelper table = new TableHelper(DbManager, "EF_NODE", TableSpace.Static);

				// The key is a fixed 32-character text column rather than a sequence-fed number.
				table.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

				table.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the node configuration.", true);
				table.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the node configuration.", true);
				table.AddColumn("Repeated", "NUMBER(5)", "Is this node configuration repeating? (0 = No, 1 = Yes)", true);
				table.AddColumn("Inactive", "NUMBER(5)", "Is this node configuration inactive? (0 = No, 1 = Yes)", true);

				// Unlike the other tables in this file, Audit is added as a foreign key, pointing
				// at EF_AUDIT.Id.
				table.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

				if (table.ExecuteCreateOrAlterTable("Defines junctions between various question types."))
				{
					Log("Alter EF_NODE table");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
		#endregion

		#endregion
	}
}
