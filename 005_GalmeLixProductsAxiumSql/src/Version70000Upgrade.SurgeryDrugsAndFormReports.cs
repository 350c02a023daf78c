/*
 * Builds or extends the surgery drug and dose tables, the form report, form category and document
 * template tables, and the user approval columns during the version upgrade, and runs the SQL
 * scripts that go with them. Each private method is one step tagged with a VersionUpgrade.Order
 * value, and the values rise through the file so that a table is set up before a later step
 * references it, such as EF_FORMCATEGORY (13170) before EF_FORM gains its Category key (13224).
 * Table steps share one pattern: a TableHelper is given column definitions, drops or renames, then
 * one Execute call follows, with a log line only when that call returns true. Script steps resolve
 * a file name through GetScriptPath and pass the path to DbManager.ExecuteScript. Most steps log a
 * caught failure and rethrow it wrapped in a new AxiumDBUpgradeErrorException.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using System.Windows.Forms;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version70000Upgrade : AxiumVersionUpgrade
	{
		// -----------------------------------------------------------------------------------------------
		// PTSDrug
		// --------------
		[VersionUpgrade.Order(12845)]
		private void CreatePTSDRUG()
		{
			try
			{
				// Triggers are disabled before the table change and restored in the inner finally;
				// if DisableTriggers itself throws, the inner try is never entered and
				// EnableTriggers is not called.
				List<string> triggers = DisableTriggers("PTSDRUG");
				try
				{
					// TableSpace.Grow is used for the patient and history tables here, while
					// OSTEMPL and ANESDRUG use Static and USERS uses Medium.
					TableHelper t = new TableHelper(DbManager, "PTSDRUG", TableSpace.Grow);
					t.AddSeqPKColumn("PtSDrug", "NUMBER(10)", "Primary key, unique code to identify the surgery drug", "Primary");
					t.AddIndexColumn("Appointment", "NUMBER(10)", "Pointer to APPOINT.Appointment.", "PTSDRUG_ApptKey", true);
					t.AddColumn("Drug", "CHAR(10 CHAR)", "Pointer to DRUG.Drug", true);
					t.AddColumn("AnesUnit", "NUMBER(10)", "Pointer to ANESUNIT.AnesUnit", true);
					t.AddColumn("AnesDelv", "NUMBER(10)", "Pointer to ANESDELV.AnesDelv", true);
					t.AddColumn("AnesGaug", "NUMBER(10)", "Pointer to ANESGAUG.AnesGaug", true);
					t.AddColumn("Deleted", "NUMBER(5)", "Is this drug deleted? (0 = No, 1 = Yes)", true);
					t.AddColumn("Audit", "NUMBER(10)", "Audit record for this Surgery Drug, ptr to AUDITHIS.Audit.", true);
					t.AddColumn("Order", "NUMBER(5)", "Order of the Surgery Drug to appear on O/S Anesthetics Display", true);
					// OtherDrug gets a fifth argument, "0", which the other PTSDRUG columns leave
					// out; per its description it holds a PtSDrug key of this same table.
					t.AddColumn("OtherDrug", "NUMBER(10)", "Other drug points to main drug. Pointer to PTSDRUG.PtSDrug", true, "0");
					t.AddColumn("Waste", "NUMBER(5)", "Is entry allowed and approval required for this Drug (0=No, 1=Yes, 2=Yes with approval)", true);
					t.AddColumn("WasteAmount", "NUMBER(10)", "Amount of waste for this Drug", true);
					t.AddColumn("WasteDeleted", "NUMBER(5)", "Is this waste amount deleted? (0 = No, 1 = Yes)", true);
					t.AddColumn("WasteAudit", "NUMBER(10)", "Audit record for waste, ptr to AUDITHIS.Audit.", true);
					t.AddColumn("SDrugHType", "NUMBER(5)", "For an audit, the type of change (0 = Drug change, 1 = Waste change)", true);
					t.AddColumn("IsContinued", "NUMBER(5)", "0/1 - Is a continued flow (graphed as a line)", true);

					if (t.ExecuteCreateOrAlterTable("Patient Surgery drugs."))
						Log("Alter PTSDRUG table");

					Log("Execute script: auditlog_PTSDRUG.sql");
					// The audit script runs while PTSDRUG's triggers are still disabled, after the
					// table call, whether that call returned true or false.
					DbManager.ExecuteScript(GetScriptPath("auditlog_PTSDRUG.sql"));
				}
				finally
				{
					// Runs also when the table change or the audit script throws, so the triggers
					// returned by DisableTriggers are always re-enabled.
					EnableTriggers(triggers);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				// Only AxiumDBUpgradeErrorException is caught here, so any other exception type
				// leaves the method without logging or wrapping; the caught one is logged, then
				// wrapped in a new instance of the same type.
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// PTSDrugH
		// ---------------
		[VersionUpgrade.Order(12889)]
		private void CreatePTSDRUGH()
		{
			try
			{
				List<string> triggers = DisableTriggers("PTSDRUG");
				try
				{
					TableHelper t = new TableHelper(DbManager, "PTSDRUGH", TableSpace.Grow);
					t.AddSeqPKColumn("PtSDrugH", "NUMBER(10)", "Primary key, unique code to identify history of surgery drug.", "Primary");
					// Unlike PTSDRUG, the history table also indexes PtSDrug, so history rows can
					// be looked up by the drug entry they record.
					t.AddIndexColumn("PtSDrug", "NUMBER(10)", "History record for specific drug, ptr to PTSDRUG.PtSDrug", "PTSDRUGH_PtSDrugKey", true);
					t.AddIndexColumn("Appointment", "NUMBER(10)", "Pointer to APPOINT.Appointment.", "PTSDRUGH_ApptKey", true);
					t.AddColumn("Drug", "CHAR(10 CHAR)", "Pointer to DRUG.Drug", true);
					t.AddColumn("AnesUnit", "NUMBER(10)", "Pointer to ANESUNIT.AnesUnit", true);
					t.AddColumn("AnesDelv", "NUMBER(10)", "Pointer to ANESDELV.AnesDelv", true);
					t.AddColumn("AnesGaug", "NUMBER(10)", "Pointer to ANESGAUG.AnesGaug", true);
					t.AddColumn("Deleted", "NUMBER(5)", "Is this drug deleted? (0 = No, 1 = Yes)", true);
					t.AddColumn("Audit", "NUMBER(10)", "Audit record for this Surgery Drug, ptr to AUDITHIS.Audit.", true);
					t.AddColumn("Order", "NUMBER(5)", "Order of the Surgery Drug to appear on O/S Anesthetics Display", true);
					t.AddColumn("OtherDrug", "NUMBER(10)", "Main drug in a mixture has this pointer to other drug PTSDRUGH.PtSDrug", true, "0");
					t.AddColumn("Waste", "NUMBER(5)", "Is entry allowed and approval required for this Drug (0=No, 1=Yes, 2=Yes with approval)", true);
					t.AddColumn("WasteAmount", "NUMBER(10)", "Amount of waste for this Drug", true);
					t.AddColumn("WasteDeleted", "NUMBER(5)", "Is this waste amount deleted? (0 = No, 1 = Yes)", true);
					t.AddColumn("WasteAudit", "NUMBER(10)", "Audit record for waste, ptr to AUDITHIS.Audit.", true);
					t.AddColumn("SDrugHType", "NUMBER(5)", "For an audit, the type of change (0 = Drug change, 1 = Waste change)", true);
					t.AddColumn("IsContinued", "NUMBER(5)", "0/1 - Is a continued flow (graphed as a line)", true);

					// No audit script follows here, unlike CreatePTSDRUG, so only the table change
					// runs while the triggers are off.
					if (t.ExecuteCreateOrAlterTable("History of Patient Surgery drugs."))
						Log("Alter PTSDRUGH table");
				}
				finally
				{
					EnableTriggers(triggers);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// PTVitals Stage Caclulation
		// ---------------------------------

		[VersionUpgrade.Order(12931)]
		private void AddUpdatePtVitalsStagesView()
		{
			// Execute script
			string qSql;
			try
			{
				// Execute create or replace ptvitals_stages_view.sql script
				Log("Execute script: ptvitals_stages_view.sql");
				// qSql only holds the resolved path; any exception type is caught and wrapped
				// without a Log call, unlike the table steps.
				qSql = GetScriptPath("ptvitals_stages_view.sql");
				DbManager.ExecuteScript(qSql);
			}
			catch (Exception e)
			{
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

    // -----------------------------------------------------------------------------------------------
		// PTSDose
		// --------------
		[VersionUpgrade.Order(12948)]
		private void CreatePTSDOSE()
		{
			try
			{
				// No triggers are disabled around this change, unlike the two PTSDRUG steps, and
				// PtSDrug is added as a plain column rather than an indexed or foreign key column.
				TableHelper t = new TableHelper(DbManager, "PTSDOSE", TableSpace.Grow);
				t.AddSeqPKColumn("PtSDose", "NUMBER(10)", "Primary key, unique code to identify the drug amounts dispensed during surgery", "Primary");
				t.AddColumn("PtSDrug", "NUMBER(10)", "Ptr to PTSDRUG table to identify the appointment, drug, unit, delivery, etc for this dispensed amount", true);
				t.AddColumn("EntryTime", "DATE", "The date and time that the drug was administered (accurate to the nearest minute)", true);
				t.AddColumn("Amount", "NUMBER(5)", "The amount of anesthetics dispensed (in the unit identified in PtSDrug)", true);
				t.AddColumn("Deleted", "NUMBER(5)", "Is this record deleted? (0 = No, 1 = Yes)", true);
				t.AddColumn("Audit", "NUMBER(10)", "Audit record for this dose, ptr to AUDITHIS.Audit", true);

				if (t.ExecuteCreateOrAlterTable("Patient drug amounts dispensed during surgery."))
					Log("Alter PTSDOSE table");

				Log("Execute script: auditlog_PTSDOSE.sql");
				// Runs after ExecuteCreateOrAlterTable whatever that call returned, so the script
				// is executed on every run of this step.
				DbManager.ExecuteScript(GetScriptPath("auditlog_PTSDOSE.sql"));
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// PTSDoseH
		// ---------------
		[VersionUpgrade.Order(12978)]
		private void CreatePTSDOSEH()
		{
			try
			{
				// Repeats the PTSDOSE columns and adds PtSDose so each history row points back to
				// its dose.
				TableHelper t = new TableHelper(DbManager, "PTSDOSEH", TableSpace.Grow);
				t.AddSeqPKColumn("PtSDoseH", "NUMBER(10)", "Primary key, unique code to identify history of surgery doses.", "Primary");
				t.AddColumn("PtSDose", "NUMBER(10)", "Ptr to PTSDOSE to identify the drug amounts dispensed during surgery", true);
				t.AddColumn("PtSDrug", "NUMBER(10)", "Ptr to PTSDRUG table to identify the appointment, drug, unit, delivery, etc for this dispensed amount", true);
				t.AddColumn("EntryTime", "DATE", "The date and time that the drug was administered (accurate to the nearest minute)", true);
				t.AddColumn("Amount", "NUMBER(5)", "The amount of anesthetics dispensed (in the unit identified in PtSDrug)", true);
				t.AddColumn("Deleted", "NUMBER(5)", "Is this record deleted? (0 = No, 1 = Yes)", true);
				t.AddColumn("Audit", "NUMBER(10)", "Audit record for this dose, ptr to AUDITHIS.Audit", true);

				if (t.ExecuteCreateOrAlterTable("History of Patient Surgery doses."))
					Log("Alter PTSDOSEH table");

				Log("Execute script: CREATEPTSDOSEHIS.sql");
				// CREATEPTSDOSEHIS.sql is run only after the PTSDOSEH table call; if that call
				// throws, the script is skipped.
				DbManager.ExecuteScript(GetScriptPath("CREATEPTSDOSEHIS.sql"));
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// PL/SQL pkg for Qualificaiton
		// -----------------------------------
		[VersionUpgrade.Order(13011)]
		private void ExecuteAuditLogPkg()
		{
			string qSql;

			// Execute script
			try
			{
				Log("Execute script: AUDITLOG_pkg.sql");
				qSql = GetScriptPath("AUDITLOG_pkg.sql");
				DbManager.ExecuteScript(qSql);
			}
			catch (Exception e)
			{
				// The only step here that wraps in AxiumDBUpgradeLogAndContinueException instead
				// of AxiumDBUpgradeErrorException; it catches any exception type and does not call
				// Log before throwing.
				throw new AxiumDBUpgradeLogAndContinueException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// Surgery Document 
		// -----------------------
		[VersionUpgrade.Order(13026)]
		private void CreateEF_FORMREPORT()
		{
			try
			{
				TableHelper t = new TableHelper(DbManager, "EF_FORMREPORT", TableSpace.Grow);
				// Id is set with AddPKColumn rather than AddSeqPKColumn, unlike the PTS tables,
				// and is 32 characters wide.
				t.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
				t.AddColumn("ReportName", "VARCHAR2(1000 CHAR)", "Name of the report.", true);
				t.AddColumn("FilePath", "VARCHAR2(1000 CHAR)", "Path that the report was originally added from.", true);
				t.AddColumn("CONTENT", "BLOB", "Binary data. Copy of the report file.", true);
				t.AddColumn("BeforeProcedure", "VARCHAR2(1000 CHAR)", "Name of Oracle stored procedure to run before the report.", true);
				t.AddColumn("AfterProcedure", "VARCHAR2(1000 CHAR)", "Name of Oracle stored procedure to run after the report.", true);

				if (t.ExecuteCreateOrAlterTable("Form report."))
					Log("Create EF_FORMREPORT table");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Uses TableSpace.Static, unlike the Grow tables before it; TEMPLATE keeps the document
		/// content as a BLOB beside its original FilePath.
		/// </summary>
		[VersionUpgrade.Order(13057)]
		private void CreateOSTEMPL()
		{
			try
			{
				TableHelper t = new TableHelper(DbManager, "OSTEMPL", TableSpace.Static);
				t.AddSeqPKColumn("OSTempl", "NUMBER(10)", "Primary key, unique code to identify Surgery Doc Templates.", "Primary");
				t.AddColumn("Description", "VARCHAR2(60 CHAR)", "Description of the template.", true);
				t.AddColumn("FilePath", "VARCHAR2(255 CHAR)", "Original path of the template file (including name and extension).", true);
				t.AddColumn("IsHeading", "NUMBER(5)", "Is a heading line? (0 = No, 1 = Yes).", true);
				t.AddColumn("Inactive", "NUMBER(5)", "Doc Template is inactive? (0 = No, 1 = Yes)", true);
				t.AddColumn("Order", "NUMBER(5)", "Display Order in the dialog", true);
				t.AddColumn("TEMPLATE", "BLOB", "Word Document content", true);
			
				if (t.ExecuteCreateOrAlterTable("Surgery Document Templates"))
					Log("Create OSTEMPL table");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}


		[VersionUpgrade.Order(13086)]
		private void AlterEF_FORMREPORT()
		{
			try
			{
				TableHelper t = new TableHelper(DbManager, "EF_FORMREPORT", TableSpace.Grow);
				// Runs after CreateEF_FORMREPORT (13026 before 13086), so the table already
				// exists; PageId is dropped and FormId, keyed to EF_FORM.Id, is added on the same
				// helper before one Execute call.
				t.DropColumn("PageId");
				t.AddFKColumn("FormId", "CHAR(32 CHAR)", 
					"Foreign key to EF_FORM.Id, points to the form that the report is for.",
					"EF_FORM", "F", "Id");

				if (t.ExecuteCreateOrAlterTable("Form report."))
					Log("Alter EF_FORMREPORT table");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// Users Table for OS
		// -------------------------
		[VersionUpgrade.Order(13115)]
		private void AddOSRelatedUserFields()
		{
			try
			{
				TableHelper t1 = new TableHelper(DbManager, "USERS", TableSpace.Medium);
				// Each flag is passed "0" as its fifth argument, matching the 0=No value in its
				// description.
				t1.AddColumn("SurgeryNeedsApp", "NUMBER(5)", "Require approval for Surgery? (0=No, 1=Yes).", true, "0");
				t1.AddColumn("ApproveSurgery", "NUMBER(5)", "Can approve Surgery? (0=No, 1=Yes).", true, "0");
				t1.AddColumn("ApproveDrugWaste", "NUMBER(5)", "Can approve drug waste recorded during surgery? (0=No, 1=Yes).", true, "0");
				// ExecuteAlterTable is used here instead of ExecuteCreateOrAlterTable, and it
				// takes no table description.
				if (t1.ExecuteAlterTable()) Log("Altered table USERS, added columns 'SurgeryNeedsApp', 'ApproveSurgery' and 'ApproveDrugWaste'.");
			}
			catch (Exception e1)
			{
				Log(e1);
				throw new AxiumDBUpgradeErrorException(e1);
			}

			// USERSHIS gets the same three columns in a separate try; if the USERS change throws,
			// the method leaves before reaching this block.
			try
			{
				TableHelper t2 = new TableHelper(DbManager, "USERSHIS", TableSpace.Grow);
				t2.AddColumn("SurgeryNeedsApp", "NUMBER(5)", "Require approval for Surgery? (0=No, 1=Yes).", true, "0");
				t2.AddColumn("ApproveSurgery", "NUMBER(5)", "Can approve Surgery? (0=No, 1=Yes).", true, "0");
				t2.AddColumn("ApproveDrugWaste", "NUMBER(5)", "Can approve drug waste recorded during surgery? (0=No, 1=Yes).", true, "0");
				if (t2.ExecuteAlterTable()) Log("Altered table USERSHIS, added columns 'SurgeryNeedsApp', 'ApproveSurgery' and 'ApproveDrugWaste'.");
			}
			catch (Exception e2)
			{
				Log(e2);
				throw new AxiumDBUpgradeErrorException(e2);
			}
		}

		/// <summary>
		/// Ordered after AddOSRelatedUserFields (13115 before 13151), so both scripts run once the
		/// USERS and USERSHIS steps have finished.
		/// </summary>
		[VersionUpgrade.Order(13151)]
		private void UpdateOSRelatedUserTriggers()
		{
			try
			{
				Log("Execute script: createusershis.sql");
				DbManager.ExecuteScript(GetScriptPath("createusershis.sql"));

				Log("Execute script: CREATEPRODHIS.sql");
				// If createusershis.sql throws, CREATEPRODHIS.sql is not run; the catch takes any
				// exception type, logs it and wraps it.
				DbManager.ExecuteScript(GetScriptPath("CREATEPRODHIS.sql"));
			}
			catch (Exception e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		[VersionUpgrade.Order(13170)]
		private void CreateEF_CATEGORY()
		{
			try
			{
				TableHelper t1 = new TableHelper(DbManager, "EF_FORMCATEGORY", TableSpace.Grow);
				t1.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
				// Type is the only column in this file passed false as its fourth argument,
				// together with "0", which its description lists as Shared.
				t1.AddColumn("Type", "NUMBER(5)", "Form Type (0=Shared, 1=Dental, 2=Ortho, 3=Perio)", false, "0");
				t1.AddColumn("Index", "NUMBER(5)", "Indicates the order to be displayed.", true);

				if (t1.ExecuteCreateOrAlterTable("Form category."))
					Log("Create EF_FORMCATEGORY table");

				TableHelper t = new TableHelper(DbManager, "EF_FORMCATEGORY_T", TableSpace.Grow);
				// Two paths: a database that already has EF_FORMCATEGORY_T with a QuestionId
				// column only gets that column renamed to Id, and no other column is declared;
				// otherwise Id, LanguageCode and Text are defined. A fresh database fails
				// TableExists and takes the else path.
				if (TableExists("EF_FORMCATEGORY_T") && TableHasColumn("EF_FORMCATEGORY_T", "QuestionId"))
				{
					// user table exists, and has the old column name
					t.RenameColumn("QuestionId", "Id");
				}
				else
				{
					// Id and LanguageCode are both primary key columns, so the key is one category
					// and language pair, each with its own Text.
					t.AddPKColumnIsFK("Id", "CHAR(32 CHAR)",
						"Foreign key to EF_FORMCATEGORY.Id, points to the category that this text is for.",
						"EF_FORMCATEGORY", "C", "Id");
					t.AddPKColumn("LanguageCode", "VARCHAR2(32 CHAR)", "Primary key component, three-character ISO-639 language code. If blank, indicates the default text to use if the specific language version cannot be found.", "PK");
					t.AddColumn("Text", "VARCHAR2(1000 CHAR)", "Text to show for the category name.", true);
				}

				if (t.ExecuteCreateOrAlterTable("Form category T."))
					Log("Create EF_FORMCATEGORY_T table");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		[VersionUpgrade.Order(13224)]
		private void AlterEF_FORM()
		{
			try
			{
				// Points at EF_FORMCATEGORY, which CreateEF_CATEGORY (13170) sets up before this
				// step (13224); the last argument, true, is not passed to the FormId foreign key
				// in AlterEF_FORMREPORT.
				TableHelper t = new TableHelper(DbManager, "EF_FORM", TableSpace.Grow);
				t.AddFKColumn("Category", "CHAR(32 CHAR)",
					"Foreign key to EF_FORMCATEGORY.Id, points to the category that the form belongs to.", "EF_FORMCATEGORY", "FC", "Id", true);

				if (t.ExecuteCreateOrAlterTable("Form."))
					Log("Alter EF_FORM table");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		[VersionUpgrade.Order(13250)]
		private void UpdateEF_FORM()
		{
			try
			{
				Log("Execute script: EF_FORM_V.sql");
				// Runs after AlterEF_FORM (13224 before 13250), once EF_FORM has its Category
				// column; only AxiumDBUpgradeErrorException is caught.
				DbManager.ExecuteScript(GetScriptPath("EF_FORM_V.sql"));
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// Uppdate Oral Surgery tables
		// ----------------------------------
		[VersionUpgrade.Order(13267)]
		private void UpdateANESDRUG()
		{
			try
			{
				// The drop, the three new columns and the new comment on AnesUnit are all set on
				// this one helper before the single ExecuteAlterTable call.
				TableHelper t = new TableHelper(DbManager, "ANESDRUG", TableSpace.Static);

				// DELETE
				t.DropColumn("IsContinued");

				// ADD
				t.AddColumn("IsPercentage", "NUMBER(5)", "Is a percentage mixture of another drug? (0=No, 1=Yes).", true, "0");
				// Waste uses the same 0/1/2 scale described for PTSDRUG.Waste, here with "0"
				// passed as the fifth argument.
				t.AddColumn("Waste", "NUMBER(5)", "Is entry allowed and approval required for this Drug (0=No, 1=Yes, 2=Yes with approval)", true, "0");
				t.AddColumn("ShortName", "VARCHAR2(15 CHAR)", "Short name of the drug", true);

				// UPDATE
				t.AddColumnComment("AnesUnit", "Default Unit used, Pointer to ANESUNIT.AnesUnit.");

				if (t.ExecuteAlterTable())
					Log("Altered table ANESDRUG: added, updated, and deleted some columns.");
			}
			catch (Exception e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		// -----------------------------------------------------------------------------------------------
		// Create Unapproved Item View
		// ----------------------------------
		[VersionUpgrade.Order(13295)]
		private void UpdateUnapprovedView()
		{
			try
			{
				Log("Execute script: unapproved_items.sql");
				// Ordered last in this file (13295); the catch takes any exception type, logs it
				// and wraps it.
				DbManager.ExecuteScript(GetScriptPath("unapproved_items.sql"));
			}
			catch (Exception e)
			{
				Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}
	}
}
