/*
 * Creates or alters the e-form tables for smart sub-questions, smart calculations,
 * language-specific strings, page sections and patient page/section instances, and rebuilds the
 * primary keys of several language tables. Seven of the methods share one pattern: they declare
 * the full column list on a TableHelper, then call ExecuteCreateOrAlterTable, which either creates
 * the table or brings an existing one in line. AlterEF_T_PKs instead sends raw DDL through
 * DbManager and records its work under two run-once keys. Every method catches
 * AxiumDBUpgradeErrorException, logs it under its own name and rethrows it wrapped; no other
 * exception type is caught at method level.
 */
using System;

using static DbUpgradeController.VersionUpgrade;

using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version61000Upgrade : AxiumVersionUpgrade
	{
		/// <summary>
		/// The Order values rise through this file: 1228, 1260, 1288, 1315, 1520, 1546, 1578, 1616.
		/// </summary>
		[Order(1228)]
		private void CreateEF_SMARTSUBQUESTION()
		{
			try
			{
				// The same helper is used both to create the table and to alter it, so this list
				// must describe the whole target table, not just the new columns.
				TableHelper table = new TableHelper(this.DbManager, "EF_SMARTSUBQUESTION", TableSpace.Grow, false);
				table.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
				table.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FP", "Id", true);
				table.AddFKColumn("ConditionId", "CHAR(32 CHAR)", "Foreign key to EF_CONDITION.Id, the condition that will be checked to see if the subquestion will be asked.", "EF_CONDITION", "C", "Id", true);
				table.AddFKColumn("SectionQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_SECTIONQUESTION.Id, the question within the section where the conditions question appears.", "EF_SECTIONQUESTION", "SCQID", "Id", false);
				// Two foreign keys here point at EF_QUESTION.Id, one for the parent and one for
				// the sub-question. Each passes its own tag (QTN and SUBQTN) so the two
				// constraints stay distinct.
				table.AddFKColumn("ParentQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question that is the parent of the sub-question.", "EF_QUESTION", "QTN", "Id", true);
				table.AddFKColumn("SubQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the subquestion.", "EF_QUESTION", "SUBQTN", "Id", true);
				table.AddColumn("Index", "NUMBER(5)", "Index for sorting sub-questions defined for the same list answer.", true);
				table.AddColumn("Preview", "NUMBER(5)", "Display the sub-question as read-only before the parent question is answered? (0 = No, 1 = Yes).", true);
				table.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);
				table.AddFKColumn("ListItemId", "CHAR(32 CHAR)", "Foreign key to EF_LISTITEM.Id. If the parent question is a list, the list item that caused the sub-question to be asked.", "EF_LISTITEM", "LI", "Id", true);
				// This foreign key points back at EF_SMARTSUBQUESTION itself, so a row can chain
				// to a parent row of the same table.
				table.AddFKColumn("ParentSmartSubQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_SMARTSUBQUESTION.Id, the smart sub-question record that leads to this one in the hierarchy.", "EF_SMARTSUBQUESTION", "PSMQID", "Id", false);

				// The log entry is written only when ExecuteCreateOrAlterTable returns true; a
				// false result is passed over silently.
				if (table.ExecuteCreateOrAlterTable("Defines conditions for including a form item as a sub-question based on the answer to a specific question."))
				{
					Log("Alter EF_SMARTSUBQUESTION table", ErrorSeverityLevel.Info, "CreateEF_SMARTSUBQUESTION");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				// The failure is logged under this method's name before it is wrapped, so the log
				// names the step that failed even after the exception is passed up.
				Log(ex, "CreateEF_SMARTSUBQUESTION");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(1260)]
		private void CreateEF_SMARTCALC()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_SMARTCALC", TableSpace.Grow, false);
				table.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
				table.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FP", "Id", true);
				table.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the smart calculation configuration.", true);
				table.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the smart calculation configuration.", true);
				// The link here goes to a condition group, not to a single condition as in
				// EF_SMARTSUBQUESTION.
				table.AddFKColumn("ConditionGroupId", "CHAR(32 CHAR)", "Foreign key to EF_CONDITIONGROUP.Id, the condition group to use in the comparison.", "EF_CONDITIONGROUP", "CG", "Id", true);
				table.AddFKColumn("SectionQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_SECTIONQUESTION.Id, the instance of a page, section, or sub-section on which the conditions question appears.", "EF_SECTIONQUESTION", "SCQID", "Id", false);
				table.AddFKColumn("FunctionId", "CHAR(32 CHAR)", "Foreign key to EF_FUNCTION.Id, the function that will be executed when the condition is met.", "EF_FUNCTION", "FUNC", "Id", true);
				table.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);
				

				// This is the same create-or-alter call as above: the Info entry is logged only on
				// a true result.
				if (table.ExecuteCreateOrAlterTable("Defines conditions for automatically calculating a function based question with no additional user input."))
				{
					Log("Alter EF_SMARTCALC table", ErrorSeverityLevel.Info, "CreateEF_SMARTCALC");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "CreateEF_SMARTCALC");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		[Order(1288)]
		private void CreateEF_STRING_T()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_STRING_T", TableSpace.Grow, false);
				// Key and LanguageCode form a composite primary key, so one key can hold one text
				// row per language. AlterEF_T_PKs rebuilds this same pair on existing databases.
				table.AddPKColumn("Key", "CHAR(255 CHAR)", "Primary key component, unique identifier for the string.", "PK");
				table.AddPKColumn("LanguageCode", "VARCHAR2(255 CHAR)", "Primary key component, three-character ISO-639 language code.", "PK");
				table.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the purpose / origin of the string (error, warning, prompt, etc.).", true);
				table.AddColumn("Text", "VARCHAR2(1000 CHAR)", "Language-specific text to display.", true);
				// Deleted is a 0/1 flag, so a string row can be marked deleted without being
				// removed.
				table.AddColumn("Deleted", "NUMBER(5)", "Is this language-specific string deleted? (0 = No, 1 = Yes).", true);
				table.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

				if (table.ExecuteCreateOrAlterTable("Language-dependent strings overrides for program strings."))
				{
					Log("Alter EF_STRING_T table", ErrorSeverityLevel.Info, "CreateEF_STRING_T");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "CreateEF_STRING_T");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Drops and re-adds the primary keys of the language tables as composite keys. The tables
		/// are handled in two groups, and each group has its own run-once key. The second group is
		/// checked even when the first group has already run.
		/// </summary>
		[Order(1315)]
		private void AlterEF_T_PKs()
		{
			try
			{
				// The whole first group is skipped once FIX_EFORM_T_PRIMARY_KEYS has been
				// recorded. A table that does not exist is simply skipped inside the group.
				if (!this.ScriptHasBeenExecuted(RunOnceScripts.FIX_EFORM_T_PRIMARY_KEYS))
				{
					#region EF_FORM_T
					if (TableExists("EF_FORM_T"))
					{
						Log("Change EF_FORM_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						// The current constraint name is looked up, trimmed and upper-cased before
						// it goes into the DROP CONSTRAINT statement, so the DDL does not depend
						// on a fixed constraint name.
						string constraint = string.Format("alter table EF_FORM_T drop constraint {0}", GetPKConstraintName("EF_FORM_T").Trim().ToUpper());
						string index = "DROP INDEX EF_FORM_T_PK";
						// A verbatim string, so the doubled quotes produce the quoted identifiers
						// "Id" and "LanguageCode", matching the mixed-case column names. The {0}
						// placeholder is filled with a mapped tablespace. The storage clause gives
						// 32K initial and next extents with no growth between them.
						string pkIndex = @"ALTER TABLE EF_FORM_T ADD CONSTRAINT EF_FORM_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						// Error handling for one table: first try to drop the constraint. If that
						// throws, drop the index EF_FORM_T_PK instead. The finally block then adds
						// the new key whichever path was taken.
						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							// This runs only when the constraint drop throws. If this drop also
							// throws, finally still runs, and the exception then leaves this
							// block.
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							// The first group maps its keys to TBLSPC_ISTATIC; the second group
							// uses TBLSPC_IGROW.
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
						}
					}
					#endregion EF_FORM_T

					#region EF_LISTITEM_T
					if (TableExists("EF_LISTITEM_T"))
					{
						Log("Change EF_LISTITEM_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_LISTITEM_T drop constraint {0}", GetPKConstraintName("EF_LISTITEM_T").Trim().ToUpper());
						string index = "DROP INDEX EF_LISTITEM_T_PK";
						string pkIndex = @"ALTER TABLE EF_LISTITEM_T ADD CONSTRAINT EF_LISTITEM_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
						}
					}
					#endregion EF_LISTITEM_T

					// The run-once key is recorded only when no exception has left either table's
					// block, so a failed group is not marked as done.
					this.ScriptExecutedSuccessfully(RunOnceScripts.FIX_EFORM_T_PRIMARY_KEYS);
				}

				// This is a separate run-once key covering five more tables. The drop and re-add
				// steps are the same as in the first group.
				if (!this.ScriptHasBeenExecuted(RunOnceScripts.FIX_EFORM_T_PRIMARY_KEYS2))
				{
					#region EF_PAGE_T
					if (TableExists("EF_PAGE_T"))
					{
						Log("Change EF_PAGE_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_PAGE_T drop constraint {0}", GetPKConstraintName("EF_PAGE_T").Trim().ToUpper());
						string index = "DROP INDEX EF_PAGE_T_PK";
						string pkIndex = @"ALTER TABLE EF_PAGE_T ADD CONSTRAINT EF_PAGE_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							// The TBLSPC_IGROW mapping is used for each table in this group,
							// unlike the first group.
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
						}
					}
					#endregion EF_PAGE_T

					#region EF_QUESTION_T
					if (TableExists("EF_QUESTION_T"))
					{
						Log("Change EF_QUESTION_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_QUESTION_T drop constraint {0}", GetPKConstraintName("EF_QUESTION_T").Trim().ToUpper());
						string index = "DROP INDEX EF_QUESTION_T_PK";
						string pkIndex = @"ALTER TABLE EF_QUESTION_T ADD CONSTRAINT EF_QUESTION_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
						}
					}
					#endregion EF_QUESTION_T

					#region EF_SECTION_T
					if (TableExists("EF_SECTION_T"))
					{
						Log("Change EF_SECTION_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_SECTION_T drop constraint {0}", GetPKConstraintName("EF_SECTION_T").Trim().ToUpper());
						string index = "DROP INDEX EF_SECTION_T_PK";
						string pkIndex = @"ALTER TABLE EF_SECTION_T ADD CONSTRAINT EF_SECTION_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
						}
					}
					#endregion EF_SECTION_T

					#region EF_SIGNEE_T
					if (TableExists("EF_SIGNEE_T"))
					{
						Log("Change EF_SIGNEE_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_SIGNEE_T drop constraint {0}", GetPKConstraintName("EF_SIGNEE_T").Trim().ToUpper());
						string index = "DROP INDEX EF_SIGNEE_T_PK";
						string pkIndex = @"ALTER TABLE EF_SIGNEE_T ADD CONSTRAINT EF_SIGNEE_T_PK PRIMARY KEY (""Id"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
						}
					}
					#endregion EF_SIGNEE_T

					#region EF_STRING_T
					if (TableExists("EF_STRING_T"))
					{
						Log("Change EF_STRING_T Primary Key", ErrorSeverityLevel.Info, "AlterEF_T_PKs");
						string constraint = string.Format("alter table EF_STRING_T drop constraint {0}", GetPKConstraintName("EF_STRING_T").Trim().ToUpper());
						string index = "DROP INDEX EF_STRING_T_PK";
						// The only table here whose key starts with "Key" instead of "Id",
						// matching the columns that CreateEF_STRING_T declares.
						string pkIndex = @"ALTER TABLE EF_STRING_T ADD CONSTRAINT EF_STRING_T_PK PRIMARY KEY (""Key"", ""LanguageCode"")
                                USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

						try
						{
							this.DbManager.ExecuteNonQuery(constraint);
						}
						catch (Exception)
						{
							this.DbManager.ExecuteNonQuery(index);
						}
						finally
						{
							this.DbManager.ExecuteNonQuery(String.Format(pkIndex, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
						}
					}
					#endregion EF_STRING_T

					// Only the second key is recorded here. The first key was recorded at the end
					// of its own block, so each group can finish on its own.
					this.ScriptExecutedSuccessfully(RunOnceScripts.FIX_EFORM_T_PRIMARY_KEYS2);
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "AlterEF_T_PKs");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// This table links each page to the sections it contains, and Index sets their order.
		/// </summary>
		[Order(1520)]
		private void CreateEF_PAGESECTION()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_PAGESECTION", TableSpace.Grow, false);
				table.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
				// Here the FormPublishId foreign key is added with false as its last argument,
				// where the smart tables pass true for the same column.
				table.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FPID", "Id", false);
				table.AddFKColumn("PageId", "CHAR(32 CHAR)", "Foreign key to EF_PAGE.Id, the page that contains the section.", "EF_PAGE", "PGID", "Id", false);
				table.AddFKColumn("SectionId", "CHAR(32 CHAR)", "Foreign key to EF_SECTION.Id, the section which the page contains.", "EF_SECTION", "SECID", "Id", false);
				table.AddColumn("Index", "NUMBER(5)", "Order of the section within the page.", true);
				table.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AID", "Id", false);

				if (table.ExecuteCreateOrAlterTable("Defines which sections are part of each page."))
				{
					Log("Alter EF_PAGESECTION table", ErrorSeverityLevel.Info, "CreateEF_PAGESECTION");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "CreateEF_PAGESECTION");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// This table holds the patient-level instance of a page. It joins a patient form to a page
		/// definition and a form-page instance.
		/// </summary>
		[Order(1546)]
		private void CreateEF_PATIENTPAGE()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_PATIENTPAGE", TableSpace.Grow, false);
				// GENERATED BY DEFAULT AS IDENTITY lets Oracle supply Id when an insert leaves it
				// out, while still accepting a value that is given explicitly.
				table.AddPKColumn("Id", "NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", "Primary key, system generated.", "PK");
				table.AddFKColumn("PatientFormId", "NUMBER(10)", "Foreign key to EF_PATIENTFORM.Id, the instance of the patient form that the page exists on.", "EF_PATIENTFORM", "PFID", "Id", false);
				table.AddFKColumn("PageId", "CHAR(32 CHAR)", "Foreign key to EF_PAGE.Id, the definition of the page on the form.", "EF_PAGE", "PID", "Id", false);
				table.AddFKColumn("FormPageId", "CHAR(32 CHAR)", "Foreign key to EF_FORMPAGE.Id, the instance of the page within the form.", "EF_FORMPAGE", "FPID", "Id", false);
				// This foreign key targets PATIENT.Patient, not an Id column, because the last
				// string argument names the referenced column.
				table.AddFKColumn("PatientId", "NUMBER(10)", "Foreign key to PATIENT.Patient, the patient that the page is for.", "PATIENT", "PTID", "Patient", false);
				table.AddColumn("MissingRequired", "NUMBER(5)", "Does the page currently have missing requirements? (0 = No, 1 = Yes).", true);
				table.AddColumn("Deleted", "NUMBER(5)", "Is this patient page deleted? (0 = No, 1 = Yes).", true);
				table.AddFKColumn("CreateAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that created this record.", "EF_AUDIT", "CAID", "Id", false);
				table.AddFKColumn("ModifyAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "MAID", "Id", false);
				table.AddFKColumn("DeleteAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that deleted this record.", "EF_AUDIT", "DAID", "Id", false);

				// The drop of ApprovalNeeded is requested on the helper before the create-or-alter
				// call runs.
				table.DropColumn("ApprovalNeeded");

				// Only a true result is logged here; the column list and the drop above are
				// already set up on the helper by this point.
				if (table.ExecuteCreateOrAlterTable("Instance of a page in a form on a patient chart."))
				{
					Log("Alter EF_PATIENTPAGE table", ErrorSeverityLevel.Info, "CreateEF_PATIENTPAGE");
				}

			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "CreateEF_PATIENTPAGE");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// This builds the history table for patient pages. After the table step it always runs
		/// CREATEEF_PATIENTPAGEHIS.sql, whatever ExecuteCreateOrAlterTable returned.
		/// </summary>
		[Order(1578)]
		private void CreateEF_PATIENTPAGEHIS()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_PATIENTPAGEHIS", TableSpace.Grow, false);
				table.AddPKColumn("Id", "NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", "Primary key, system generated.", "PK");
				// TIMESTAMP(2) WITH LOCAL TIME ZONE keeps two fractional-second digits. Oracle
				// stores the value in the database time zone and shows it in the session's zone.
				table.AddColumn("HistoryTimestamp", "TIMESTAMP(2) WITH LOCAL TIME ZONE", "The timestamp of when this history record was created.", true);
				// This is the main difference from EF_PATIENTPAGE: each history row points back to
				// its live page row. The other columns mirror EF_PATIENTPAGE's.
				table.AddFKColumn("PatientPageId", "NUMBER(10)", "Foreign key to EF_PATIENTPAGE.Id, the patient page record that this history is for.", "EF_PATIENTPAGE", "PGID", "Id", false);
				table.AddFKColumn("PatientFormId", "NUMBER(10)", "Foreign key to EF_PATIENTFORM.Id, the instance of the patient form that the page exists on.", "EF_PATIENTFORM", "PFID", "Id", false);
				table.AddFKColumn("PageId", "CHAR(32 CHAR)", "Foreign key to EF_PAGE.Id, the definition of the page on the form.", "EF_PAGE", "PPID", "Id", false);
				table.AddFKColumn("FormPageId", "CHAR(32 CHAR)", "Foreign key to EF_FORMPAGE.Id, the instance of the page within the form.", "EF_FORMPAGE", "FPID", "Id", false);
				table.AddFKColumn("PatientId", "NUMBER(10)", "Foreign key to PATIENT.Patient, the patient that the page is for.", "PATIENT", "PID", "Patient", false);
				table.AddColumn("MissingRequired", "NUMBER(5)", "Does the page currently have missing requirements? (0 = No, 1 = Yes).", true);
				table.AddColumn("Deleted", "NUMBER(5)", "Is this patient page deleted? (0 = No, 1 = Yes).", true);
				table.AddFKColumn("CreateAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that created this record.", "EF_AUDIT", "CAID", "Id", false);
				table.AddFKColumn("ModifyAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "MAID", "Id", false);
				table.AddFKColumn("DeleteAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that deleted this record.", "EF_AUDIT", "DAID", "Id", false);

				// ApprovalNeeded is dropped here as well as on EF_PATIENTPAGE, so the history
				// table keeps the same column set as the live table.
				table.DropColumn("ApprovalNeeded");

				if (table.ExecuteCreateOrAlterTable("History for patient form page instances."))
				{
					Log("Alter EF_PATIENTPAGEHIS table", ErrorSeverityLevel.Info, "CreateEF_PATIENTPAGEHIS");
				}

				// The script runs after the table step on every call, with false as the second
				// argument. A failure here is handled by the same catch as the table step.
				Log("Execute script: CREATEEF_PATIENTPAGEHIS.sql", ErrorSeverityLevel.Info, "CreateEF_PATIENTPAGEHIS");
				this.DbManager.ExecuteScript(GetScriptPath("CREATEEF_PATIENTPAGEHIS.sql"), false);

			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex, "CreateEF_PATIENTPAGEHIS");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// This table holds the patient-level instance of a section. It hangs off both the patient
		/// form and the patient page, and points to its definition and its page-section row.
		/// </summary>
		[Order(1616)]
		private void CreateEF_PATIENTSECTION()
		{
			try
			{
				TableHelper table = new TableHelper(this.DbManager, "EF_PATIENTSECTION", TableSpace.Grow, false);
				table.AddPKColumn("Id", "NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", "Primary key, system-generated.", "PK");
				table.AddFKColumn("PatientFormId", "NUMBER(10)", "Foreign key to EF_PATIENTFORM.Id, the patient form that the section is part of.", "EF_PATIENTFORM", "PFID", "Id", false);
				// This foreign key references EF_PATIENTPAGE.Id, a NUMBER(10) identity column, so
				// the column type here must stay NUMBER(10) to match.
				table.AddFKColumn("PatientPageId", "NUMBER(10)", "Foreign key to EF_PATIENTPAGE.Id, the patient page that the section is part of.", "EF_PATIENTPAGE", "PGID", "Id", false);
				table.AddFKColumn("SectionId", "CHAR(32 CHAR)", "Foreign key to EF_SECTION.Id, the definition of the section.", "EF_SECTION", "SCID", "Id", false);
				// PageSectionId carries the EF_PAGESECTION row that placed this section on the
				// page, while SectionId names the section definition itself.
				table.AddFKColumn("PageSectionId", "CHAR(32 CHAR)", "Foreign key to EF_PAGESECTION.Id, the instance of the section within the page.", "EF_PAGESECTION", "PSCID", "Id", false);
				table.AddFKColumn("PatientId", "NUMBER(10)", "Foreign key to PATIENT.Patient, the patient that the section is for.", "PATIENT", "PID", "Patient", false);
				table.AddColumn("Index", "NUMBER(5)", "Index of the section", true);
				table.AddColumn("Deleted", "NUMBER(5)", "Is this patient section deleted? (0 = No, 1 = Yes).", true);
				table.AddFKColumn("CreateAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that created this record.", "EF_AUDIT", "CAID", "Id", false);
				table.AddFKColumn("ModifyAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "MAID", "Id", false);
				table.AddFKColumn("DeleteAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that deleted this record.", "EF_AUDIT", "DAID", "Id", false);


				if (table.ExecuteCreateOrAlterTable("Instance of a section in a page in a form on a patient chart."))
				{
					Log("Alter EF_PATIENTSECTION table", ErrorSeverityLevel.Info, "CreateEF_PATIENTSECTION");
				}

			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				// This catch follows the same log-and-wrap pattern as the other methods, so the
				// failing step is named by its method.
				Log(ex, "CreateEF_PATIENTSECTION");
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}
	}
}
