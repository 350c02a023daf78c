/*
 * Seeds a table of keyed message strings with English text, adding only keys that have no row yet.
 * The method first confirms the table exists, then writes one EF_AUDIT row stamped with the
 * overnight user read from AXIUMOPT. The value that audit insert returns becomes the Audit column
 * of every string row added. It then runs one COUNT query per key and queues an INSERT for each
 * key that is missing, so every lookup finishes before any string row is written. The queued
 * statements then run one by one; the first failure is logged and rethrown, and success ends with
 * a single log line.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;
using static DbUpgradeController.VersionUpgrade;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version70000Upgrade : AxiumVersionUpgrade
	{
		/// <summary>
		/// Works in two phases: a read phase that builds the list of missing inserts, and a write
		/// phase that executes it. A failure in the audit insert or in any string insert stops the
		/// method by throwing a wrapped exception. A missing table only logs and returns normally.
		/// Running it again re-checks every key, so only keys still absent are inserted. A fresh
		/// EF_AUDIT row is still written on every run in which the table exists, even when no
		/// string row ends up inserted.
		/// </summary>
		[Order(10694)]
		private void InsertStandardEF_STRING_Ts()
		{
			// Everything depends on this check. When it fails, nothing is queried or written, not
			// even the audit row, and control goes straight to the Fatal log at the end without
			// raising an exception to the caller.
			if (TableExists("EF_STRING_T"))
			{					
				// Declared outside the try so the string inserts below can use it. The compiler
				// accepts its use after the try only because the catch block ends in a throw, so
				// no path reaches the inserts with it unassigned. If the catch stopped throwing,
				// this variable would need an initial value.
				int auditId;
				
				// Starts empty so the catch can log it even when the failure comes from the
				// AXIUMOPT query, before the statement is built. In that case the logged statement
				// line is blank.
				string insertString = string.Empty;
				try
				{
					// Needs no initial value because int.TryParse assigns its out argument in
					// every case, setting it to 0 when the text cannot be parsed.
					int userId;
					// The boolean that TryParse returns is discarded. A null, empty or non-numeric
					// OvernightUser therefore gives userId 0 with nothing logged, the same as a
					// stored value of 0.
					int.TryParse(DbManager.ExecuteQueryForResult("select \"OvernightUser\" from AXIUMOPT"), out userId);	
					// Built by concatenation. With userId 17 the values read (SYSDATE, 0,17, 0,
					// 'EF_STRING_T'). The timestamp comes from the database's own SYSDATE, the
					// calling application and station are fixed at 0, and the table name goes into
					// the HashValue column.
					insertString = "INSERT INTO EF_AUDIT (\"AuditTimeStamp\", \"CallingApplication\", \"UserId\", \"StationId\", \"HashValue\") VALUES (SYSDATE, 0," + userId + ", 0, 'EF_STRING_T')" ;
					// The value this call returns when given "Id" becomes auditId, which is
					// concatenated into every EF_STRING_T insert below. All rows added in one run
					// therefore point at the same audit entry.
					auditId = DbManager.ExecuteNonQuery(insertString, "Id");
				}
				catch(Exception ex)
				{
					// The failure is logged as three entries (a heading, the statement text and
					// the exception) before the rethrow, so the log shows which SQL was attempted.
					Log("Could not insert into EF_AUDIT :", ErrorSeverityLevel.Severe);
					Log(insertString, ErrorSeverityLevel.Severe);
					Log(ex);
					// Rethrowing here stops the method before any EF_STRING_T lookup runs. The
					// caught exception is passed to the AxiumDBUpgradeWarningException
					// constructor.
					throw new AxiumDBUpgradeWarningException(ex);
				}

				// Holds the complete INSERT statements for keys found missing. They are kept in
				// the order the checks below appear, which is also the order they are executed in.
				// Nothing is written to EF_STRING_T while this list is being filled.
				List<string> insertsToShow = new List<string>();						
				
				// Every block follows the same rule: COUNT(1) for the key, and only a result of
				// exactly 0 queues the insert. The match is on Key alone. An existing row for that
				// key in any LanguageCode, or one with Deleted set, is enough to skip the English
				// row.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'USER_NOT_FOUND'") == 0)
				{						
					// Columns are Key, LanguageCode, Description, Text, Deleted, Audit. Every
					// queued row uses 'ENG', Deleted 0 and the shared auditId, so with auditId 42
					// this statement ends in 'Invalid User ID', 0, 42).
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('USER_NOT_FOUND', 'ENG', 'ERR_NOT_AUTHORIZED', 'Invalid User ID', 0, "+ auditId + ")");					
				}
				
				// Description here, as in the block above and the one after, is
				// 'ERR_NOT_AUTHORIZED'. From the start-date block onward every row uses
				// 'APPLICATION_EXCEPTION', so Description acts as a category shared by many keys.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'USER_NOT_AUTHORIZED'") == 0)
				{						
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('USER_NOT_AUTHORIZED', 'ENG', 'ERR_NOT_AUTHORIZED', 'This user does not have rights to approve any of the Unapproved items', 0, "+ auditId + ")");					
				}
				
				// Only the existence of the key is checked. If a row already holds different Text,
				// this block leaves it unchanged, so editing a message here does not update
				// databases that already contain the key.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'NOTHING_TO_APPROVE_FOR_USER'") == 0)
				{		
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('NOTHING_TO_APPROVE_FOR_USER', 'ENG', 'ERR_NOT_AUTHORIZED', 'There are no Unapproved items on this page', 0, "+ auditId + ")");					
				}
				
				// The key text here contains a space after STARTDATE, and the lookup and the
				// insert below use the identical string. Editing one without the other would make
				// the check miss the inserted row, and a new copy would be queued on every run.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'STARTDATE _CANNOTBELATERTHAN_ENDDATE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('STARTDATE _CANNOTBELATERTHAN_ENDDATE', 'ENG', 'APPLICATION_EXCEPTION', 'Start Date cannot be later than End Date', 0, "+ auditId + ")");					
				}
				
				// Each Text value is a plain single-quoted SQL literal. Any apostrophe added to a
				// message must be doubled, as in the multiple-forms message further down, or the
				// statement breaks.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'ERROR_DATA'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('ERROR_DATA', 'ENG', 'APPLICATION_EXCEPTION', 'Data error. Please contact support', 0, "+ auditId + ")");					
				}
				
				// The lookup compares the whole key with =, so only an exactly matching key
				// suppresses this insert. A key spelled differently in the check would be treated
				// as missing on every run.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This form already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}
				
				
				
				// From here the blocks cover forms, pages, sections, questions, lists, list items,
				// image codes and related objects. No block reads anything an earlier block
				// queued, so the order of blocks affects only the order of execution.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty form.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty form.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'DATAINVALID_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('DATAINVALID_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Data is invalid for modification.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_EMPTY_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_EMPTY_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Cannot delete empty form.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'DATAINVALID_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('DATAINVALID_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Data is invalid for deletion.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_ISPUBLISHED_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_ISPUBLISHED_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Cannot delete a published form.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_HASPAGES_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_HASPAGES_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Pages must be deleted first before the form can be deleted.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PAGE_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PAGE_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty page.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PAGE_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PAGE_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This page already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PAGE_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PAGE_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty page.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PAGE_HASSECTIONS_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PAGE_HASSECTIONS_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Sections must be deleted first before the page can be deleted.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SECTION_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SECTION_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty section.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SECTION_EXISTS_CANNOTADD'") == 0)
				{					
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SECTION_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This section already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SECTION_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SECTION_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty section.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SECTION_HASQUESTIONS_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SECTION_HASQUESTIONS_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Questions must be deleted first before the section can be deleted.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This question already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_HASSUBQUESTION_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_HASSUBQUESTION_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'This questions has sub questions it cannot be modified.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LIST_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LIST_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty list.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LIST_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LIST_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This list already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LIST_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LIST_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify list.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LISTITEM_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LISTITEM_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty list item.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LISTITEM_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LISTITEM_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This list item already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LISTITEM_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LISTITEM_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify list item.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LISTITEM_EXISTS_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LISTITEM_EXISTS_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty list item.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'IMAGECODE_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('IMAGECODE_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty image code.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'IMAGECODE_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('IMAGECODE_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This image code already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'IMAGECODE_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('IMAGECODE_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty image code.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'IMAGECODE_EXISTS_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('IMAGECODE_EXISTS_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'This image code already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}
				
				// This key and the next two store the same Text. Each still gets its own row,
				// because the check and the insert are per Key and the Text column plays no part
				// in the decision.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'NUMBERSCHEMETIEDTOQUESTION_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('NUMBERSCHEMETIEDTOQUESTION_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Record in use. Cannot delete it!', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'IMAGECODETIEDTOQUESTION_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('IMAGECODETIEDTOQUESTION_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Record in use. Cannot delete it!', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'LISTTIEDTOQUESTION_CANNOTDELETE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('LISTTIEDTOQUESTION_CANNOTDELETE','ENG', 'APPLICATION_EXCEPTION', 'Record in use. Cannot delete it!', 0, "+ auditId + ")");					
				}
				
				// Blocks for one object are not always adjacent: the other sub-question checks
				// come later. A block's position matters only for where its statement falls in the
				// list.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SUBQUESTION_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SUBQUESTION_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty sub-question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDQUESTION_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDQUESTION_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty grid question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDQUESTION_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDQUESTION_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This grid question already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDQUESTION_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDQUESTION_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty grid question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDCOLUMN_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDCOLUMN_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty grid column.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDCOLUMN_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDCOLUMN_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This grid column already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDCOLUMN_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDCOLUMN_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty grid column.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SUBQUESTION_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SUBQUESTION_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This sub-question already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SUBQUESTION_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SUBQUESTION_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty sub-question.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_CANNOTDELETEIFSUBQUESTION'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_CANNOTDELETEIFSUBQUESTION','ENG', 'APPLICATION_EXCEPTION', 'This questions has sub questions it cannot be deleted.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'NUMBERSCHEME_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('NUMBERSCHEME_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty answer scheme.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'NUMBERSCHEME_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('NUMBERSCHEME_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty number scheme.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'NUMBERSCHEME_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('NUMBERSCHEME_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This answer scheme already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTIONNUMBERSCHEME_INVALID'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTIONNUMBERSCHEME_INVALID','ENG', 'APPLICATION_EXCEPTION', 'Please enter a valid number scheme.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'OWNERTYPE_CANNOTCHANGE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('OWNERTYPE_CANNOTCHANGE','ENG', 'APPLICATION_EXCEPTION', 'Cannot change owner type since this form is already in use.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'MULTIPLEFORM_CANNOTCHANGE'") == 0)
				{
					// Inside the SQL literal each doubled single quote stands for one quote. The
					// stored text therefore reads Cannot uncheck 'multiple forms per patient'
					// option since this form is already in use. A lone quote there would end the
					// literal early and make the insert fail in the loop below.
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('MULTIPLEFORM_CANNOTCHANGE','ENG', 'APPLICATION_EXCEPTION', 'Cannot uncheck ''multiple forms per patient'' option since this form is already in use.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Grids cannot be added.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'GRIDS_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('GRIDS_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Grids cannot be modified.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SIGNATURE_EMPTY_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SIGNATURE_EMPTY_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'Cannot add empty signature.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SIGNATURE_EXISTS_CANNOTADD'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SIGNATURE_EXISTS_CANNOTADD','ENG', 'APPLICATION_EXCEPTION', 'This signature already exists, and cannot be added again.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SIGNATURE_EMPTY_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SIGNATURE_EMPTY_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'Cannot modify empty signature.', 0, "+ auditId + ")");					
				}
				
				// This block and the next three store the longest texts in the method. If the Text
				// column is narrower than one of them, the database rejects that insert, and the
				// write loop logs and rethrows it.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'FORM_AVAIL_IFORM_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('FORM_AVAIL_IFORM_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'There are existing Page(s) that are marked as available for iForms. Cannot uncheck Available in iForms.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'PAGE_AVAIL_IFORM_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('PAGE_AVAIL_IFORM_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'There are existing Section(s) that are marked as available for iForms. Cannot uncheck Available in iForms.', 0, "+ auditId + ")");					
				}

				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'SECTION_AVAIL_IFORM_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('SECTION_AVAIL_IFORM_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'There are headings/questions currently available for iForms. Cannot uncheck Available in iForms.', 0, "+ auditId + ")");					
				}
				
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'QUESTION_AVAIL_IFORM_CANNOTMODIFY'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('QUESTION_AVAIL_IFORM_CANNOTMODIFY','ENG', 'APPLICATION_EXCEPTION', 'There are subquestions currently available for iForms. Cannot uncheck Available in iForms.', 0, "+ auditId + ")");					
				}
				
				// This is the last key checked, so when it is missing its insert is the last
				// statement run. A new key needs its own block of this shape, with matching key
				// strings in the check and the insert, placed before the loop.
				if (GetRowCount("SELECT COUNT(1) FROM EF_STRING_T WHERE \"Key\" = 'RECORD_IN_USE'") == 0)
				{
					insertsToShow.Add("INSERT INTO EF_STRING_T (\"Key\", \"LanguageCode\", \"Description\", \"Text\", \"Deleted\", \"Audit\") VALUES ('RECORD_IN_USE','ENG', 'APPLICATION_EXCEPTION', 'Record is in use. Cannot perform this action.', 0, "+ auditId + ")");					
				}
				
				// Runs only after every lookup has finished. An empty list skips the loop entirely
				// and still reaches the success log, which then reports insertion although no
				// string row was written.
				foreach (string insert in insertsToShow)
				{
					try
					{
						// Statements run one at a time in list order. A failure part way leaves
						// the earlier statements already sent and the later ones not attempted.
						DbManager.ExecuteInsert(insert);
					}
					catch (Exception ex)
					{
						Log("Could not insert EF_STRING_T :", ErrorSeverityLevel.Severe);
						Log(insert, ErrorSeverityLevel.Severe);
						Log(ex);
						// Rethrowing ends the loop and the method at the first failing statement.
						// The success log below is reached only when every queued insert ran
						// without an exception.
						throw new AxiumDBUpgradeWarningException(ex);
					}
				}
				
				// Reached only when the table exists and all queued inserts succeeded, including
				// the case where none were queued.
				Log("Inserted default EF_STRING_T records");
			}
			else
			{
				// A missing table is logged with Fatal severity but not thrown, so the caller sees
				// this method return normally, with no EF_AUDIT row written.
				Log("Table EF_STRING_T does not exist", ErrorSeverityLevel.Fatal);
			}				
		}
	}
}
