/*
 * Applies a series of database upgrade steps, each a parameterless method tagged with an Order
 * number from 2308 to 2948. The steps follow a few patterns: running a named SQL script file found
 * through GetScriptPath, describing a table column by column through TableHelper and letting it
 * create or alter that table, and deleting then reinserting INIDEF rows. Several steps check
 * current state first (a run-once mark, IndexExists, TableHasColumn, or a SELECT on INIDEF), so
 * running them again does not repeat the work. Most failures are logged and rethrown wrapped in
 * AxiumDBUpgradeWarningException or AxiumDBUpgradeErrorException, depending on the step and the
 * operation.
 */
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using static DbUpgradeController.VersionUpgrade;
using System;
using System.Data.Common;
using System.Collections.Generic;
using GalmeLix;
using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version61000Upgrade : AxiumVersionUpgrade
	{
		/// <summary>
		/// Run-once step: the delete is guarded by a stored mark for REMOVE_ADMINGUIDE_INIDEF, not
		/// by checking whether the row exists.
		/// </summary>
		[Order(2308)]
		void RemoveAdminGuideIniDef()
		{
			// Logged on every call, including calls where the mark shows the delete already ran
			// and nothing else happens.
			Log("Remove Admin Guide", ErrorSeverityLevel.Warning);

			if (!ScriptHasBeenExecuted(RunOnceScripts.REMOVE_ADMINGUIDE_INIDEF))
			{
				try
				{
					DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=972 AND \"Key\" = 'HelpAdminGuide'");

					// The mark is recorded only after ExecuteDelete returns, so a delete that
					// throws leaves it unrecorded and the failure surfaces as a warning exception.
					ScriptExecutedSuccessfully(RunOnceScripts.REMOVE_ADMINGUIDE_INIDEF);
				}
				catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeWarningException(ex); }
			}
		}
        /// <summary>
        /// There is no guard, so attach_view.sql is executed each time this step is reached; any
        /// failure is wrapped as an error.
        /// </summary>
        [Order(2335)]
        void UpdateAttachView()
        {
            try
            {
                Log("Execute script: attach_view.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("attach_view.sql"));
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        /// <summary>
        /// Same unguarded script pattern as UpdateAttachView, applied to sched_pkg.sql.
        /// </summary>
        [Order(2354)]
        void ExecuteSchedPkg()
        {
            try
            {
                Log("Execute script: sched_pkg.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("sched_pkg.sql"));
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        /// <summary>
        /// Describes SYSOPTS column by column, then ExecuteCreateOrAlterTable applies the whole
        /// description in one call, passing the table comment.
        /// </summary>
        [Order(2373)]
		void CreateSysOptsTable()
		{
			try
			{
				var helper = new TableHelper(DbManager, "SYSOPTS", TableSpace.Medium);
				helper.AddPKColumn("Name", "VARCHAR2(255 CHAR)", "Name of the system option.","Primary");
				helper.AddColumn("Value", "VARCHAR2(1000 CHAR)", "Value of the system option.", true);
				helper.AddColumn("Type", "NUMBER(5)", "Type of the system option (0 = String, 1 = Int, 2 = Double, 3 = Date, 4 = Long).", true);
				helper.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the system option.", true);


				// The log line is written only when the helper returns true; a false result is
				// silent and is not treated as a failure.
				if (helper.ExecuteCreateOrAlterTable("Global system options."))
				{
					Log("Create or Alter SYSOPTS table", ErrorSeverityLevel.Warning);
				}
			}
			catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
		}

        /// <summary>
        /// Same unguarded script pattern, applied to patient_pkg.sql.
        /// </summary>
        [Order(2406)]
        void ExecutePatientPkg()
        {
            try
            {
                Log("Execute script: patient_pkg.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("patient_pkg.sql"));
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        /// <summary>
        /// TrtId, TrtTreatment and AdjId are all added as key columns, so together they form the
        /// key of PINVIADJ, pairing a treatment line with the adjustment applied to it.
        /// </summary>
        [Order(2425)]
        void CreatePinviAdjTable()
		{
			try
			{
				var helper = new TableHelper(DbManager, "PINVIADJ", TableSpace.High);
				helper.AddPKColumn("TrtId", "NUMBER(10)", "Primary key, ID of the treatment being applied to, ptr to TRX.Id", "PRIMARY");
				helper.AddPKColumn("TrtTreatment", "NUMBER(5)", "\tPrimary key, line number of the treatment being applied to, ptr to TRX.Treatment", "PRIMARY");
				helper.AddPKColumn("AdjId", "NUMBER(10)", "Primary key, ID of the adjustment being applied from, ptr to TRX.Id", "PRIMARY");
				helper.AddColumn("AdjTreatment", "\tNUMBER(5)", "Line number of the adjustment being applied from, ptr to TRX.Treatment", true);
				helper.AddColumn("Amount", "NUMBER", "Refunded amount from this Payment", true);
				helper.AddColumn("IsInvoiced", "NUMBER(5)", "Is invoiced printed? (0=No, 1= Yes)", true);

				if (helper.ExecuteCreateOrAlterTable("Information about auto-refunded payments after deleting treatment."))
				{
					Log("Create PINVIADJ table", ErrorSeverityLevel.Warning);
				}
			}
			catch (AxiumDBUpgradeErrorException ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
		}

		/// <summary>
		/// Adds the same Refund column to PINVOICE and PINVOICH, then runs two scripts.
		/// </summary>
		[Order(2455)]
		void AlterPinvoiceTable()
		{
            try
            {
                var pinvoiceHelper = new TableHelper(DbManager, "PINVOICE", TableSpace.High);
                pinvoiceHelper.AddColumn("Refund", "NUMBER", "Refund amount.", false, "0");
                // ExecuteAlterTable, unlike ExecuteCreateOrAlterTable in the steps above, takes no
                // table comment.
                if (pinvoiceHelper.ExecuteAlterTable())
                {
                    Log("Alter PINVOICE table: add Refund column", ErrorSeverityLevel.Warning);
                }

                // A second helper is needed for PINVOICH because each helper is bound to one table
                // by its constructor.
                var pinvoichHelper = new TableHelper(DbManager, "PINVOICH", TableSpace.High);
                pinvoichHelper.AddColumn("Refund", "NUMBER", "Refund amount.", false, "0");
                if (pinvoichHelper.ExecuteAlterTable())
                {
                    Log("Alter PINVOICH table: add Refund column", ErrorSeverityLevel.Warning);
                }

                // The scripts run only after both alter calls have returned, whatever those calls
                // returned.
                Log("Execute script: createpinvoich.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("createpinvoich.sql"));

                Log("Execute script: auditlog_PINVOICE.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("auditlog_PINVOICE.sql"));
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        /// <summary>
        /// Two separate try blocks, deletes first and inserts second. A failed delete throws a
        /// warning exception out of the method, so the inserts are then not attempted.
        /// </summary>
        [Order(2493)]
		private void AddUpdateINIDEFs()
		{
			try
			{
				var deleteCommands = new List<String>();
				// Each id group is removed from both INIDEF and INIITEM; 980 is removed from
				// INIDEF only and is inserted again below with new text.
				deleteCommands.Add("DELETE FROM INIDEF WHERE \"Inidef\" IN (775, 776, 777, 778, 785, 786, 787)");
				deleteCommands.Add("DELETE FROM INIITEM WHERE \"Inidef\" IN (775, 776, 777, 778, 785, 786, 787)");
				deleteCommands.Add("DELETE FROM INIDEF WHERE \"Inidef\" = 973");
				deleteCommands.Add("DELETE FROM INIITEM WHERE \"Inidef\" = 973");
				deleteCommands.Add("DELETE FROM INIDEF WHERE \"Inidef\" = 980");

				Log("Deleting obsolete INIDEFs", ErrorSeverityLevel.Warning);
				DbManager.ExecuteNonQueryCommands(deleteCommands);
			}
			catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeWarningException(ex); }

			try
			{
				// Insert failures are wrapped as errors, not as warnings like the delete block
				// above.
				var insertCommands = new List<String>();

				// The VALUES lists are positional, twelve values each, with no column names, so
				// they must follow INIDEF's column order.
				insertCommands.Add("INSERT INTO INIDEF VALUES (978,'General','Services','ReconnectTime',0, 'Time (in minutes) between attempts to reconnect to the application server once it has been marked as unavailable after an error.  If this option is set to zero, reconnect attempts will not be made.','','2','Set Manually', '','','')");
                // '||CHR(13)||CHR(10)||' concatenates a carriage return and line feed into the SQL
                // string, putting '0 - by Claim Date' and '1 - by Name' on separate lines.
                insertCommands.Add("INSERT INTO INIDEF VALUES (980,'Transactions','Payment','ApplyingInsPaymentSort', 0, 'Sort order in Applying Ins. Payment dialog', '0 - by Claim Date'||CHR(13)||CHR(10)||'1 - by Name','0','Transactions Options','Applying Ins. Payment sorted by','','')");

				// The \r\n and tabs in the C# string sit between SQL tokens, outside any quoted
				// literal, so the database reads them as whitespace.
				insertCommands.Add("INSERT INTO INIDEF VALUES\t\t\t(981,'General','Interventions','PIDIncludeDetected',0,\r\n" +
					"\t\t\t\t\t\t\t\t\t\t\t'Include Detected Interventions in the lists.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0',\r\n" +
					"\t\t\t\t\t\t\t\t\t\t\t'Provider Interventions Display','Include Detected','','')");

				insertCommands.Add("INSERT INTO INIDEF VALUES\t\t\t(982,'General','Interventions','PIDSortBy',0,\r\n" +
					"\t\t\t\t\t\t\t\t\t\t\t'Enable text file logging when running axiUm.','0 - Severity / Time,'||CHR(13)||CHR(10)||'1 - Time'||CHR(13)||CHR(10)||'2 - Patient / Time','0',\r\n" +
					"\t\t\t\t\t\t\t\t\t\t\t'Provider Interventions Display','Sort by','','')");

                // Removes the row stored under the key 'OnlySpecialistSearch' before id 983 is
                // inserted under 'OnlySearchSpecialist'. It sits in the insert list, so it runs
                // with the inserts and its failure is wrapped as an error.
                insertCommands.Add("DELETE FROM INIDEF WHERE \"Inidef\" = 983 AND \"Key\" = 'OnlySpecialistSearch'");
                // Backticks are used where apostrophes would otherwise end the SQL string literal
                // early.
                insertCommands.Add("INSERT INTO INIDEF VALUES (983,'Scheduler','ApptExpert','OnlySearchSpecialist',0,\r\n" +
			    "\t\t\t    'When `Search for Specialist`, only Provider`s Specialty (Discipline) will be used; any session layout setup or provider ideal day preferences will be ignored.',\r\n" +
			    "\t\t\t    '0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Appointment Expert Options','`Search for Specialist` based on Provider`s Specialty (Discipline) only.','','')");

                insertCommands.Add(@"INSERT INTO INIDEF VALUES (984,'Scheduler','Schedule','ShowLastElig',0,'Controls whether to show the last EDI eligibility check done for the patient in the Appointment Lists.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Scheduler Options .','Show Last Eligibility Check','','')");

                Log("Adding new INIDEFs", ErrorSeverityLevel.Warning);
				DbManager.ExecuteNonQueryCommands(insertCommands);
			}
			catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
		}

        /// <summary>
        /// Guarded by IndexExists, so once PTLETTER_OWNER exists the whole step, including the
        /// column definitions, is skipped.
        /// </summary>
        [Order(2749)]
        private void CreateOwnerIndexInPTLETTER()
        {
            if (!IndexExists("PTLETTER_OWNER"))
            {
                try
                {
                    var ptletterHelper = new TableHelper(DbManager, "PTLETTER", TableSpace.Medium);
                    // Both columns give the same index name, PTLETTER_OWNER, so the helper groups
                    // them under that one index.
                    ptletterHelper.AddIndexColumn("OwnerId", "NUMBER(10)", "Points to PINVOICE.Pinvoice when OwnerType = 1", "PTLETTER_OWNER", true);
                    ptletterHelper.AddIndexColumn("OwnerType", "NUMBER(5)", "Flag to indicate if record is tied to an invoice (0=Stand alone, 1=Invoice)", "PTLETTER_OWNER", true);

                    if (ptletterHelper.ExecuteAlterTable())
                    {
                        Log("Creating PTLETTER_OWNER index", ErrorSeverityLevel.Warning);
                    }
                }
                catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
            }
        }

        #region

        /// <summary>
        /// Deletes every INIDEF row with id 974, checks whether one is still there, and inserts it
        /// only if the check finds none.
        /// </summary>
        [Order(2777)]
        private void AddNewPatLookupINIDEF()
        {
            Log("Updating INIDEF 974", ErrorSeverityLevel.Warning);

            String iniSql =
                @"delete from INIDEF where ""Inidef"" = 974";

            try
            {
                DbManager.ExecuteDelete(iniSql);
            }
            catch (Exception)
            {
                Log("Could not delete INIDEF :", ErrorSeverityLevel.Warning);
                Log(iniSql, ErrorSeverityLevel.Warning);
            }
            // Dutch installations get "1" as the value substituted into the insert; every other
            // country gets "0".
            var val = (IsCountry(Properties.Country.Dutch)) ? "1" : "0";

            String selectSql =
                @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 974 AND ""Key"" = 'UseNewPersonLookup'";

            // Despite its name, this holds the Inidef value returned by the SELECT, not a count.
            // If the query returns nothing parseable, TryParse leaves it at 0.
            int rowsAffected;
            int.TryParse(DbManager.ExecuteQueryForResult(selectSql), out rowsAffected);

            // string.Format fills {0} with val; the SQL text contains no other braces, so Format
            // has nothing else to interpret.
            var iniSQL2 = string.Format("INSERT INTO INIDEF VALUES\r\n" +
                                "                                (974,'Patient / Rolodex','Card','UseNewPersonLookup',0,\r\n" +
                                "                                'Display New Person Lookup by default when New Patient dialog is launched.(Dutch Only)',\r\n" +
                                "                                '0 - No,'||CHR(13)||CHR(10)||'1 - Yes','{0}','Patient Options','Use `New Person Lookup` when adding patients','','')", val);

            // Worked case: after a successful delete the SELECT finds no row, the value stays 0, 0
            // != 974 and the insert runs. If the delete failed and the row survived, the SELECT
            // yields "974" and the insert is skipped, avoiding a second 974 row.
            if (rowsAffected != 974)
            {
                try
                {
                    DbManager.ExecuteInsert(iniSQL2);
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :", ErrorSeverityLevel.Warning);
                    Log(iniSQL2, ErrorSeverityLevel.Warning);
                    Log(ex);
                    // An insert failure is rethrown as a warning, whereas a delete failure above
                    // is not rethrown at all.
                    throw new AxiumDBUpgradeWarningException(ex);
                }

            }
        }

        /// <summary>
        /// Unguarded script pattern again, for createallocath.sql, with failures wrapped as errors.
        /// </summary>
        [Order(2820)]
        private void UpdateAllocathTrigger()
        {
            try
            {
                Log("Execute script: createallocath.sql", ErrorSeverityLevel.Warning);
                DbManager.ExecuteScript(GetScriptPath("createallocath.sql"));
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        /// <summary>
        /// Each column is dropped only if TableHasColumn reports it, so once both are gone the step
        /// does nothing; failures become warnings.
        /// </summary>
        [Order(2840)]
        private void RemoveTempColumns()
        {
            try
            {
                if (TableHasColumn("PTLETTER", "TestCol1"))
                {
                    DbManager.ExecuteNonQuery(@"alter table PTLETTER drop column ""TestCol1""");
                }
                if (TableHasColumn("PTLETTER", "TestCol2"))
                {
                    DbManager.ExecuteNonQuery(@"alter table PTLETTER drop column ""TestCol2""");
                }
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeWarningException(ex); }
        }

        /// <summary>
        /// Same delete, check and insert sequence as AddNewPatLookupINIDEF, for id 975, except that
        /// the delete is also keyed on 'NewPersonLookupSearchPath' and the inserted value is '0'
        /// for every country.
        /// </summary>
        [Order(2862)]
        private void AddNewPatLookupSearchPathINIDEF()
        {
            Log("Updating INIDEF 975", ErrorSeverityLevel.Warning);

            String iniSql = @"delete from INIDEF where ""Inidef"" = 975 AND ""Key"" = 'NewPersonLookupSearchPath'";

            try
            {
                DbManager.ExecuteDelete(iniSql);
            }
            catch (Exception)
            {
                Log("Could not delete INIDEF :", ErrorSeverityLevel.Warning);
                Log(iniSql, ErrorSeverityLevel.Warning);
            }

            String selectSql = @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 975 AND ""Key"" = 'NewPersonLookupSearchPath'";

            int rowsAffected;
            int.TryParse(DbManager.ExecuteQueryForResult(selectSql), out rowsAffected);

            var insertSql = "INSERT INTO INIDEF VALUES\r\n" +
                                "                                (975,'Patient / Rolodex','Card','NewPersonLookupSearchPath',0,\r\n" +
                                "                                'Set the preferred search path on New Person Lookup dialog, `No BSN` tab. (Dutch Only)',\r\n" +
                                "                                '0 - Address based,'||CHR(13)||CHR(10)||'1 - Name based','0','Patient Options','Use `Address based` or `Name based` search path options when looking up person information','','')";

            // The value read back equals 975 only when the keyed row survived the delete; an empty
            // result parses to 0 and the insert runs.
            if (rowsAffected != 975)
            {
                try
                {
                    DbManager.ExecuteInsert(insertSql);
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :", ErrorSeverityLevel.Warning);
                    Log(insertSql, ErrorSeverityLevel.Warning);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }

            }
        }

        /// <summary>
        /// Same pattern for id 976: the delete removes every 976 row, while the check looks only at
        /// the key 'ExistingPersDataUpdateConfirm'.
        /// </summary>
        [Order(2905)]
        private void AddExistingPersonDataUpdateConfirmINIDEF()
        {
            Log("Updating INIDEF 976", ErrorSeverityLevel.Warning);

            String iniSql =
                @"delete from INIDEF where ""Inidef"" = 976";

            try
            {
                DbManager.ExecuteDelete(iniSql);
            }
            catch (Exception)
            {
                Log("Could not delete INIDEF :", ErrorSeverityLevel.Warning);
                Log(iniSql, ErrorSeverityLevel.Warning);
            }

            String selectSql =
                @"SELECT ""Inidef"" from INIDEF where ""Inidef"" = 976 AND ""Key"" = 'ExistingPersDataUpdateConfirm'";

            int rowsAffected;
            int.TryParse(DbManager.ExecuteQueryForResult(selectSql), out rowsAffected);

            // Despite its name, backupSql is the insert that recreates row 976 with the value '0'.
            var backupSql = "INSERT INTO INIDEF VALUES\r\n" +
                                "                                (976,'Patient / Rolodex','Card','ExistingPersDataUpdateConfirm',0,\r\n" +
                                "                                'Updates Person Info if different data is found, `Existing Person Lookup` Dialog .(Dutch Only)',\r\n" +
                                "                                '0 - Does not update Person Info,'||CHR(13)||CHR(10)||'1 - Updates Person Info','0','Existing Person Lookup','Update Patient Info with the above values found?','','')";

            if (rowsAffected != 976)
            {
                try
                {
                    DbManager.ExecuteInsert(backupSql);
                }
                catch (Exception ex)
                {
                    Log("Could not insert INIDEF :", ErrorSeverityLevel.Warning);
                    Log(backupSql, ErrorSeverityLevel.Warning);
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        /// <summary>
        /// Drops IsIDTrusted from PATIENT, PATHIS and RESPHIS, each only where the column is
        /// present, so repeating the step skips tables already done.
        /// </summary>
        [Order(2948)]
        private void DropPatColumns()
        {
            try
            {
                if (TableHasColumn("PATIENT", "IsIDTrusted"))
                {
                    // Triggers on the table are disabled before the drop and re-enabled afterwards
                    // with the list this call returns. They are re-enabled even if the ALTER
                    // throws, before the catch below rethrows.
                    var disableTriggersList = DisableTriggers("PATIENT");

                    try
                    {
                        // Logging depends on ExecuteNonQuery's boolean result; a false result is
                        // neither logged nor raised.
                        if (DbManager.ExecuteNonQuery(@"ALTER TABLE PATIENT DROP Column ""IsIDTrusted"""))
                        {
                            Log("Drop column PATIENT.IsIDTrusted", ErrorSeverityLevel.Warning);
                        }
                    }
                    finally
                    {
                        EnableTriggers(disableTriggersList);
                    }
                }


                // Each table gets its own disable and enable pair, so triggers on one table are
                // back on before the next table is touched.
                if (TableHasColumn("PATHIS", "IsIDTrusted"))
                {
                    var disableTriggersList = DisableTriggers("PATHIS");

                    try
                    {
                        if (DbManager.ExecuteNonQuery(@"ALTER TABLE PATHIS DROP Column ""IsIDTrusted"""))
                        {
                            Log("Drop column PATHIS.IsIDTrusted", ErrorSeverityLevel.Warning);
                        }
                    }
                    finally
                    {
                        EnableTriggers(disableTriggersList);
                    }
                }


                // Last of the three identical blocks; an exception from any of them skips the
                // remaining tables and reaches the outer catch, which wraps it as an error.
                if (TableHasColumn("RESPHIS", "IsIDTrusted"))
                {
                    var disableTriggersList = DisableTriggers("RESPHIS");

                    try
                    {
                        if (DbManager.ExecuteNonQuery(@"ALTER TABLE RESPHIS DROP Column ""IsIDTrusted"""))
                        {
                            Log("Drop column RESPHIS.IsIDTrusted", ErrorSeverityLevel.Warning);
                        }
                    }
                    finally
                    {
                        EnableTriggers(disableTriggersList);
                    }
                }
            }
            catch (Exception ex) { Log(ex); throw new AxiumDBUpgradeErrorException(ex); }
        }

        #endregion
    }
}
