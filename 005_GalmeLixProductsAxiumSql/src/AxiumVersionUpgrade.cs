/*
 * Drives the product-specific tail of a database version upgrade by overriding the shared
 * `VersionUpgrade` base. `PostConditions` is the main entry point. On the last version step it
 * runs four per-version groups of script folders. It then writes the new version into every
 * settings table found and into `PRACTICE`/`PRAC_UPG`, and can export an XML data dictionary built
 * from the Oracle catalog views. Reading the current version works the other way, pulling
 * `Version` and `BuildNumber` back from `PRACTICE` or `PRAC_UPG`. A separate routine converts
 * byte-semantic character columns to CHAR semantics and recompiles the affected views.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;

using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using GalmeLix.Properties;
using System.IO;
using System.Data;
using Version = DbUpgradeUtils.Version;
#endregion


namespace GalmeLix.Products.AxiumSql
{
	public abstract partial class AxiumVersionUpgrade : VersionUpgrade
	{
		/// <summary>
		/// Reloads the properties on every call, so an edited properties source is seen on the next
		/// script lookup instead of a value cached earlier in the run.
		/// </summary>
		protected override string GetScriptsLocation()
		{
			// Forcing the refresh of the Properties before 
			// processing new fileName
			PropertiesWrapper.Reload();

			return PropertiesWrapper.SQLScriptsLocation;
		}

		/// <summary>
		/// Same reload-then-read pattern as `GetScriptsLocation`, but returns the separate location
		/// used for connect scripts.
		/// </summary>
		protected override string GetConnectScriptsLocation()
		{
			// Forcing the refresh of the Properties before 
			// processing new fileName
			PropertiesWrapper.Reload();

			return PropertiesWrapper.DASQLScriptsLocation;
		}

		/// <summary>
		/// Cache for `IsCountry`; -1 means not loaded yet, and it stays -1 if neither table
		/// returned a row, so the lookup is retried on the next call.
		/// </summary>
		private int _country = -1; // None

		/// <summary>
		/// Loads the country code from the first row of `PRACTICE`, falling back to `PRAC_UPG` when
		/// `PRACTICE` has no row, and caches it in `_country` for later calls.
		/// </summary>
		public bool IsCountry(Country country)
		{
			if (_country == -1)
			{
				// ROWNUM = 1 limits the read to a single row, so only the first row's `Country`
				// value is used.
				DataSet ds = DbManager.ExecuteQuery("SELECT \"Country\" FROM PRACTICE WHERE ROWNUM = 1");

				// An empty `PRACTICE` result is what sends the lookup to `PRAC_UPG`; the fallback
				// is tried only if that table exists, so a missing table is not queried.
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					_country = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
				}
				else if ( new TableHelper(base.DbManager, "PRAC_UPG", TableSpace.Static, false).DoesTableExist())
				{
					// If we fail to find the table in the main database, also check the Account Upgraded data.
					DataSet ds2 = DbManager.ExecuteQuery("SELECT \"Country\" FROM PRAC_UPG WHERE ROWNUM = 1");
				
					// On success the second source fills the same cache, so later calls skip both
					// queries.
					if (ds2.Tables.Count > 0)
					{
						_country = Convert.ToInt32(ds2.Tables[0].Rows[0][0]);
					}
				}
			}
			// Compares the enum's underlying integer with the cached code; while the cache is
			// still -1 this is false for any country whose value is not -1.
			return (int)country == _country;
		}

		#region Version and Descriptive Functions
		/// <summary>
		/// Fixed string that identifies the product to the upgrade framework.
		/// </summary>
		public override string ProductName
		{
			get { return "Axium"; }
		}

		/// <summary>
		/// Every read goes to the database through `GetProductDatabaseVersion`, which may also
		/// resync the base class's version as a side effect.
		/// </summary>
		public override Version ProductDatabaseVersion 
		{
			get {return GetProductDatabaseVersion();}
			// Assignments are ignored; the stored version is only changed through
			// `SetProductDatabaseVersion`.
			set{} // There is an actual interface to set the databases value. Just get the version.
		}

		/// <summary>
		/// Runs after each version step. Only when `bIsLast` is true does it run the custom, AXSO,
		/// support-count and support-advanced script groups, in that order. A `GalmeLixException`
		/// from any group is logged and turned into a prompt, and a "no" answer returns false at
		/// once, so later groups and the version write are skipped. The version write, data
		/// dictionary and base call run for every step, last or not.
		/// </summary>
		public override bool PostConditions(bool bIsLast)
		{
			// ALWAYS have this section in our postconditions, so we can try to run custom SQL scripts for each version.
			if (bIsLast)
			{
				try
				{
					Log("About to run custom SQL scripts!");
					
					// `VersionNumber` picks which version's script folders are matched, so only
					// scripts for the version being finished run here.
					RunCustomScripts(VersionNumber);
				}
				catch (GalmeLixException)
				{
					Log("Error executing custom SQL scripts!");

					//If there is an error, prompt the user to determine if they want to continue.
					if (!OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					{ 
						Message = "Error executing custom SQL scripts! Are you sure you want to continue?",
						Title = "Error!",
						MessageType = UpgradeMessageType.Error
					} ))
					{
						return false;
					}
				}
			}

			// ALWAYS have this section in our postconditions, so we can try to run AXSO SQL scripts for each version.
			if (bIsLast)
			{
				try
				{
					Log("About to run AXSO SQL scripts!");

					RunAXSOScripts(VersionNumber);
				}
				catch (GalmeLixException)
				{
					Log("Error executing AXSO SQL scripts!");

					//If there is an error, prompt the user to determine if they want to continue.
					if (!OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					{
						Message = "Error executing AXSO SQL scripts! Are you sure you want to continue?",
						Title = "Error!",
						MessageType = UpgradeMessageType.Error
					}))
					{
						return false;
					}
				}
			}

			// ALWAYS have this section in our postconditions, so we can try to run Support Count scripts for each version.
			if (bIsLast)
			{
				try
				{
					Log("About to run Support Count SQL scripts!");

					RunSupportCountScripts(VersionNumber);
				}
				catch (GalmeLixException)
				{
					Log("Error executing Support Count SQL scripts!");

					//If there is an error, prompt the user to determine if they want to continue.
					if (!OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					{
						Message = "Error executing Support Count SQL scripts! Are you sure you want to continue?",
						Title = "Error!",
						MessageType = UpgradeMessageType.Error
					}))
					{
						return false;
					}
				}
			}


			// ALWAYS have this section in our postconditions, so we can try to run Support Advanced scripts for each version.
			if (bIsLast)
			{
				try
				{
					Log("About to run Support Advanced SQL scripts!");

					// `RunSupportAdvancedScripts` rethrows only when `IsInteractive` is true, so
					// in a non-interactive run this catch and its prompt are not reached and
					// script errors are only logged.
					RunSupportAdvancedScripts(VersionNumber);
				}
				catch (GalmeLixException)
				{
					Log("Error executing Support Advanced SQL scripts!");

					//If there is an error, prompt the user to determine if they want to continue.
					if(OnUpgradeMessage(this, new UpgradeMessageEventArgs()
					{
						Message = "Error executing Support Advanced SQL scripts! Continue anyway?",
						Title = "Error!",
						MessageType = UpgradeMessageType.Error
					}))
					{
						// Writes to the console only; the method then carries on with the version
						// write below.
						System.Console.WriteLine("Continuing anyway...");
					}
					else
					{
						return false;
					}
				}
			}
			
			// Unlike the script groups this is not gated on `bIsLast`, so every version step
			// records its own version in the database.
			try
			{
				this.SetProductDatabaseVersion( VersionNumber, this.VersionSrc );
			}
			catch( GalmeLixException )
			{
				Log("Error setting product versions!", ErrorSeverityLevel.SEV_FATAL);

				//If there is an error, prompt the user to determine if they want to continue.
				if (!OnUpgradeMessage(this, new UpgradeMessageEventArgs()
				{
					Message = "Error setting product versions! Are you sure you want to continue?",
					Title = "Error!",
					MessageType = UpgradeMessageType.Error
				} ))
				{
					return false;
				}
			}

			// Runs on every step; it returns without doing anything unless `GenerateDataDict` is
			// set and the dictionary table exists.
			GenerateDataDictionary();

			// The base post-conditions are reached only if no prompt above returned false.
			return base.PostConditions (bIsLast);
		}

		/// <summary>
		/// Collects the script paths under the version's CUSTOM folder, sorts them by name, and
		/// executes them one by one. The first failing script is logged and rethrown, so the
		/// remaining scripts in the list do not run.
		/// </summary>
		private void RunCustomScripts(Version version)
		{
			List<string> longFile = new List<string>(); 
			
			// Major is printed with at least one digit and Minor padded to two, so version 9.5
			// yields "\9.05\CUSTOM\"; paths must use backslash separators for the match to
			// succeed.
			string customCode = "\\" + string.Format("{0}.{1}", version.Major.ToString("D1"), (version.Minor.ToString("D2") + "\\CUSTOM\\"));

			// Only the path is upper-cased, which works because every letter in the search text is
			// already upper case.
			foreach (string file in ScriptFilesList)
			{
				if (file.ToUpper().Contains(customCode))
				{
					longFile.Add(file);
				}
			}

            //Sort the files in alphabetical order. (sqls start with YYYYMMDD_ so they should run by date)
            longFile.Sort();

			// Runs in sorted order, so scripts named with a sortable prefix run in that prefix
			// order.
			foreach ( string sqlPath in longFile)
			{
				try
				{
					Log("Execute custom script: " + sqlPath);

					DbManager.ExecuteScript(sqlPath);
				}
				catch (GalmeLixException e)
				{
					Log(e);

					throw;
				}
			}
		}

		/// <summary>
		/// Same folder match as the custom scripts, but with the AXSO folder and no sort; the first
		/// failure is logged and rethrown.
		/// </summary>
		private void RunAXSOScripts(Version version)
		{
			List<string> longFile = new List<string>();

			string axsoCode = "\\" + string.Format("{0}.{1}", version.Major.ToString("D1"), (version.Minor.ToString("D2") + "\\AXSO\\"));

			foreach (string file in ScriptFilesList)
			{
				if (file.ToUpper().Contains(axsoCode))
				{
					longFile.Add(file);
				}
			}

			// Execution order is the reverse of the order in which matching paths appear in
			// `ScriptFilesList`.
			longFile.Reverse();

			foreach (string sqlPath in longFile)
			{
				try
				{
					Log("Execute AXSO script: " + sqlPath);

					DbManager.ExecuteScript(sqlPath);
				}
				catch (GalmeLixException e)
				{
					Log(e);

					throw;
				}
			}
		}

		/// <summary>
		/// Runs read-only check scripts and reports how many rows each statement found. Each file
		/// is split into statements by the SQL parser, and each statement's scalar result is read
		/// as a count. Positive counts are logged as warnings and summed, and a per-file summary is
		/// logged. A `GalmeLixException` is logged and rethrown, ending the loop.
		/// </summary>
		private void RunSupportCountScripts(Version version)
		{
			List<string> longFile = new List<string>();

			// There is no trailing backslash after COUNTSCRIPTS, so any path segment that starts
			// with that text under "\9.05\SUPPORT\" (for version 9.5) matches.
			string supportCode = "\\" + string.Format("{0}.{1}", version.Major.ToString("D1"), (version.Minor.ToString("D2") + "\\SUPPORT\\" + "COUNTSCRIPTS"));

			foreach (string file in ScriptFilesList)
			{
				if (file.ToUpper().Contains(supportCode))
				{
					longFile.Add(file);
				}
			}

			longFile.Reverse();

			foreach (string sqlPath in longFile)
			{
				try
				{
					List<string> sqlList = new List<string>();

					// The parser is disposed right after parsing, before any statement runs;
					// `KeepSqlComments` from the properties decides whether comments stay in the
					// statements.
					using (ISqlParser parser = new SqlParser() { KeepComments = PropertiesWrapper.KeepSqlComments })
					{
						parser.LoadSql(sqlPath);
						sqlList = parser.Parse();
					}

					Log("Execute Support script: " + sqlPath);

					int totalMatches = 0;
					foreach (string sqlq in sqlList)
					{
						int resultsMatching = 0;

						// Each statement is expected to return a single numeric value, such as a
						// count.
						resultsMatching = Convert.ToInt32(DbManager.ExecuteQueryForResult(sqlq));

						if (resultsMatching > 0)
						{
							totalMatches += resultsMatching;
							string report = string.Format("\nReturned {0} records.\n", resultsMatching);
							Log(report, ErrorSeverityLevel.SEV_WARNING);
						}
					}

					string results;
					// For example, three statements returning 0, 2 and 5 log two warnings
					// ("Returned 2 records.", "Returned 5 records.") and then "found 7 issues"; if
					// every statement returns 0, only the "returned 0 results" line is logged.
					if (totalMatches > 0)
					{

						results = string.Format("{0} found {1} issues. Results in the logs.", sqlPath, totalMatches);
						Log(results, ErrorSeverityLevel.SEV_INFORMATIONAL);
					}
					else
					{

						results = string.Format("{0} returned 0 results.", sqlPath);
						Log(results);
					}
				}
				catch (GalmeLixException e)
				{
					Log(e);

					throw;
				}
			}
		}

		/// <summary>
		/// Runs the SUPPORT\ADVANCEDSCRIPTS files for the version, in reverse list order. Each
		/// statement is routed by its leading keyword: queries have their scalar result logged, and
		/// anything else is executed as a non-query. Errors abort the run only when interactive.
		/// </summary>
		private void RunSupportAdvancedScripts(Version version)
		{
			List<string> longFile = new List<string>();

			string supportCode = "\\" + string.Format("{0}.{1}", version.Major.ToString("D1"), (version.Minor.ToString("D2") + "\\SUPPORT\\" + "ADVANCEDSCRIPTS"));

			foreach (string file in ScriptFilesList)
			{
				if (file.ToUpper().Contains(supportCode))
				{
					longFile.Add(file);
				}
			}

			longFile.Reverse();

			foreach (string sqlPath in longFile)
			{
				try
				{
					List<string> sqlList = new List<string>();

					// Comments are always stripped here so each statement starts with its SQL
					// keyword, which the "SEL" test below relies on.
					using (ISqlParser parser = new SqlParser() { KeepComments = false})
					{
						parser.LoadSql(sqlPath);
						sqlList = parser.Parse();
					}

					Log("Execute Support script: " + sqlPath);

					foreach (string sqlq in sqlList)
					{
						// Leading whitespace is trimmed first, so "  select ..." and "SELECT ..."
						// both count as queries; an empty result from a query is not logged.
						if(sqlq.Trim().Substring(0, 3).ToUpper() == "SEL")
						{
							var results = DbManager.ExecuteQueryForResult(sqlq);
							if (!string.IsNullOrEmpty(results))
							{
								Log(results, ErrorSeverityLevel.SEV_INFORMATIONAL);

							}
						}
						else
						{
							DbManager.ExecuteNonQuery(sqlq);
						}
					}
				}
				catch (GalmeLixException e)
				{
					// The exception is always logged, but it is rethrown only when `IsInteractive`
					// is true; otherwise the loop moves on to the next file.
					Log(e);
					
					if(IsInteractive)
						throw;
				}
			}
		}

		/// <summary>
		/// Sets various Database Versions
		/// </summary>
		private void SetProductDatabaseVersion( Version value, string versionSrc )
		{
			// Each settings table below is handled only if it exists, using delete-then-insert so
			// exactly one version row per key remains. Every block logs and rethrows, so a failure
			// in one table stops all the later writes, including the `PRACTICE` update.
			try
			{
				if( TableExists( "DSETTING" ) )
				{
					Log(string.Format("Update DoctorAccess version to {0}.", value.ToDecimal()));

					// Only the user-0 row for this key is removed, then re-added with the decimal
					// form of the version.
					string strQueryDA = "DELETE FROM DSETTING WHERE \"User\"=0 AND \"Key\"='DA.General.Version'";
					DbManager.ExecuteNonQuery( strQueryDA );

					strQueryDA = string.Format("INSERT INTO DSETTING VALUES (0, 'DA.General.Version', '{0}')", value.ToDecimal());
					DbManager.ExecuteNonQuery( strQueryDA );
				}
			}
			catch( GalmeLixException e )
			{
				Log(e);

				throw;
			}

			try
			{
				if( TableExists( "FTKSETTING" ) )
				{
					Log(string.Format("Update FirstAccess version to {0}.", value.ToDecimal()));

					string strQryFA = "DELETE FROM FTKSETTING WHERE \"Profile\"=0 AND \"Key\"='FTK.General.Version'";
					DbManager.ExecuteNonQuery( strQryFA );

					strQryFA = string.Format("INSERT INTO FTKSETTING (\"Profile\",\"Key\",\"Value\") VALUES (0, 'FTK.General.Version', '{0}')", value.ToDecimal());
					DbManager.ExecuteNonQuery( strQryFA );
				}
			}
			catch( GalmeLixException e )
			{
				Log(e);

				throw;
			}

			try
			{
				if( TableExists( "ISETTING" ) )
				{
					Log(string.Format("Update PatientAccess version to {0}.", value.ToDecimal()));

					string strQueryPA = "DELETE FROM ISETTING WHERE \"Key\"='Gen.VersionPatientAccess'";
					DbManager.ExecuteNonQuery( strQueryPA );

					// This table stores the trimmed string form of the version, while `DSETTING`
					// and `FSETTING`-style audit rows use the decimal form.
					strQueryPA = string.Format("INSERT INTO ISETTING (\"Key\", \"SettingType\", \"iSettingGrp\", \"Priority\", \"Value\", \"Description\") VALUES ('Gen.VersionPatientAccess', 2, -1, 0, '{0}', 'PatientAccess Version')", value.ToTrimmedString() );
					DbManager.ExecuteNonQuery( strQueryPA );

					//DE 12839 need to update the filelevelversion
					string strQueryPA2 = string.Format("INSERT INTO AUDITHIS VALUES (\r\n" +
						"\t                              AUDITHIS_AUDIT_SEQ.nextval, \r\n" +
						"\t                              trunc(sysdate), \r\n" +
						"\t                              TO_NUMBER(TO_CHAR(SysDate, 'HH24'))*60+TO_NUMBER(TO_CHAR(SysDate, 'MI')),\r\n" +
						"\t                              {0},\r\n" +
						"\t                              0,\r\n" +
						"\t                              'PVERSION',\r\n" +
						"\t                              2\r\n                              )",
						value.ToDecimal()
						);

					// The audit row stores the time of day as minutes since midnight, so 14:35 is
					// written as 14*60+35 = 875, and it records the decimal version under the
					// `PVERSION` tag.
					DbManager.ExecuteUpdate( strQueryPA2 );
				}
			}
			catch( GalmeLixException e )
			{
				Log(e);

				throw;
			}

			// Same delete, insert and audit pattern as the block above, but for `FSETTING` with
			// the `FVERSION` audit tag.
			try
			{
				if( TableExists( "FSETTING" ) )
				{
					Log(string.Format("Update FacultyAccess version to {0}.", value.ToDecimal()));

					string strQueryFP = "DELETE FROM FSETTING WHERE \"Key\"='FP.General.Version'";
					DbManager.ExecuteNonQuery( strQueryFP );

					strQueryFP = string.Format("INSERT INTO FSETTING (\"User\", \"Key\", \"SettingType\", \"Value\", \"Scope\") VALUES (0, 'FP.General.Version', 0, '{0}', 0)", value.ToTrimmedString());
					DbManager.ExecuteNonQuery( strQueryFP );

					//update the filelevel version
					string strQueryFP2 = string.Format("INSERT INTO AUDITHIS VALUES (\r\n" +
						"\t                              AUDITHIS_AUDIT_SEQ.nextval, \r\n" +
						"\t                              trunc(sysdate), \r\n" +
						"\t                              TO_NUMBER(TO_CHAR(SysDate, 'HH24'))*60+TO_NUMBER(TO_CHAR(SysDate, 'MI')),\r\n" +
						"\t                              {0},\r\n" +
						"\t                              0,\r\n" +
						"\t                              'FVERSION',\r\n" +
						"\t                              2\r\n                              )",
						value.ToDecimal()
						);

					DbManager.ExecuteUpdate( strQueryFP2 );
				}
			}
			catch( GalmeLixException e )
			{
				Log( e );

				throw;
			}

			// This will only ever run on the CE Database (since MSETTING only exists inside the CE database)
			if (this.IsCEDatabase())
			{
				// Guarded twice: the database must pass `IsCEDatabase` and `MSETTING` must exist
				// before the delete, insert and `MVERSION` audit row are written.
				try
				{
					if( TableExists( "MSETTING" ) )
					{
						Log(string.Format("Update Meaningful Use Dashboard version to {0}.", value.ToDecimal()));

						string strQueryMU = "DELETE FROM MSETTING WHERE \"Key\"='MU.General.Version'";
						DbManager.ExecuteNonQuery( strQueryMU );

						strQueryMU = string.Format("INSERT INTO MSETTING (\"User\", \"Key\", \"SettingType\", \"Value\") VALUES (0, 'MU.General.Version', 0, '{0}')", value.ToTrimmedString());
						DbManager.ExecuteNonQuery( strQueryMU );

						strQueryMU = string.Format("INSERT INTO AUDITHIS VALUES (\r\n" +
							"\t                              AUDITHIS_AUDIT_SEQ.nextval, \r\n" +
							"\t                              trunc(sysdate), \r\n" +
							"\t                              TO_NUMBER(TO_CHAR(SysDate, 'HH24'))*60+TO_NUMBER(TO_CHAR(SysDate, 'MI')),\r\n" +
							"\t                              {0},\r\n" +
							"\t                              0,\r\n" +
							"\t                              'MVERSION',\r\n" +
							"\t                              2\r\n                              )",
							value.ToDecimal()
							);

						DbManager.ExecuteUpdate( strQueryMU );
					}
				}
				catch( GalmeLixException e )
				{
					Log(e);

					throw;
				}
			}

			//Set the global versions stored in the Practice and PRAC_UPG tables.
			//(This version system is designed such that the PostConditions for ALL versions call this function. This allows this function to
			//execute prior to starting the version 10.0 that a console update will jump to. Pulling the version from the database for every version that isn't
			//going to set itself back in the database is a redundancy that prevents these versions from failing if they query the database.)
			try
			{
				// An empty or null `versionSrc` leaves this blank, which makes the updates below
				// reset `BuildNumber` to 0 and leave `VersionSrc` as it is.
				string buildversion = "";
				if (!string.IsNullOrEmpty(versionSrc))
				{
					// Single quotes are doubled so the text can sit inside a SQL string literal,
					// for example abc's becomes 'abc''s'.
					buildversion = string.Format(", \"BuildNumber\" = {0}, \"VersionSrc\" = '{1}'", value.Build, versionSrc.Replace("'", "''"));
				}
				// The UPDATE has no WHERE clause, so it writes to every row in `PRACTICE`.
				string strQueryPractice = string.Format("UPDATE PRACTICE SET \"Version\" = {0}{1}", value.ToDecimal(), string.IsNullOrEmpty(buildversion) ? ", \"BuildNumber\" = 0" : buildversion);

				string strQueryAuditHis = string.Format("INSERT INTO AUDITHIS VALUES (\r\n" +
					"\t                              AUDITHIS_AUDIT_SEQ.nextval, \r\n" +
					"\t                              trunc(sysdate), \r\n" +
					"\t                              TO_NUMBER(TO_CHAR(SysDate, 'HH24'))*60+TO_NUMBER(TO_CHAR(SysDate, 'MI')),\r\n" +
					"\t                              {0},\r\n" +
					"\t                              0,\r\n" +
					"\t                              'VERSION',\r\n" +
					"\t                              2\r\n                              )",
					value.ToDecimal()
					);

				Log(string.Format("Update Practice table to version {0}.", value.ToDecimal()));
				DbManager.ExecuteUpdate(strQueryPractice);

				// `PRAC_UPG` is the fallback source that `IsCountry` and
				// `GetProductDatabaseVersion` read, so it receives the same values whenever it
				// exists.
				if (TableExists("PRAC_UPG"))
				{
					strQueryPractice = string.Format("UPDATE PRAC_UPG SET \"Version\" = {0}{1}", value.ToDecimal(), string.IsNullOrEmpty(buildversion) ? ", \"BuildNumber\" = 0" : buildversion);
					DbManager.ExecuteUpdate(strQueryPractice);
				}

				Log("Update AUDITHIS table.");
				// This `VERSION` audit row is written after the `PRACTICE` and `PRAC_UPG` updates,
				// and only if both succeed.
				DbManager.ExecuteUpdate( strQueryAuditHis );

				// Update the PatchVersion to this one if it is greater than the dispay version - this will trigger the sso for easier note updates later
				string Patch = DbManager.ExecuteQueryForResult( @"SELECT ""Value"" from SYSOPTS where ""Name""='PatchVersion'" );
				// The decimal version is formatted to text so it can be compared with, and written
				// over, the stored option value.
				string PatchVersionAsString = string.Format( "{0}", value.ToDecimal() );

				// Both sides are parsed with `Convert.ToInt32`, so the comparison is numeric; a
				// missing or empty option also triggers the write.
				if ( string.IsNullOrEmpty( Patch ) || System.Convert.ToInt32( PatchVersionAsString ) > System.Convert.ToInt32( Patch ))
				{
					// This is an UPDATE, so it changes only an existing `PatchVersion` row; if
					// none exists, nothing is inserted.
					DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Value\" = " + PatchVersionAsString + " where \"Name\"='PatchVersion'");
				}
			}
			catch( GalmeLixException e )
			{
				Log(e);

				throw;
			}
		}

		/// <summary>
		/// Queries for the database version, if not set it sets it.
		/// </summary>
		private Version GetProductDatabaseVersion ( )
		{
			// Reads `Version` and `BuildNumber` separately, each from `PRACTICE` first and then
			// from `PRAC_UPG` if that table exists. A value not found in either stays 0. If the
			// combined `Version` differs from the base class's value, the base is updated, so
			// later callers see the stored version.
			decimal patientPracticeDatabaseVersion = new decimal();
			int patientPracticeBuildNumber = 0;
			
			// Captured before the queries so it can be compared with what the database holds.
			Version prodDatabaseVersion = base.ProductDatabaseVersion;
			//We still need to query the product database version because the console arg jump can start us BEYOND version 8.1, so we can't just start as Product = Database

			string strPracQuery = "SELECT \"Version\" from PRACTICE";
			string strRes = string.Empty;
			
			// Try to get the value from Prod Database
			strRes = DbManager.ExecuteQueryForResult(strPracQuery);
			// An empty result from `PRACTICE` is what triggers the `PRAC_UPG` fallback; a
			// non-empty value is parsed with `Convert.ToDecimal`.
			if (!string.IsNullOrEmpty(strRes))
			{
				patientPracticeDatabaseVersion = Convert.ToDecimal(strRes);
			}
			else if(new TableHelper(base.DbManager, "PRAC_UPG", TableSpace.Static, false).DoesTableExist())
			{
				//otherwise, try to get the value from the Acct Upgraded Database
				strRes = DbManager.ExecuteQueryForResult("SELECT \"Version\" from PRAC_UPG");
				if (!string.IsNullOrEmpty(strRes))
				{
					patientPracticeDatabaseVersion = Convert.ToDecimal(strRes);
				}
			}

			//Now Check the BuildNumber for this FileLevelVersion
			strPracQuery = "SELECT \"BuildNumber\" from PRACTICE";
			strRes = string.Empty;

			// Try to get the value from Prod Database
			strRes = DbManager.ExecuteQueryForResult(strPracQuery);
			// Handled the same way as the version: `PRACTICE` first, then `PRAC_UPG`, with 0 if
			// neither gives a value.
			if (!string.IsNullOrEmpty(strRes))
			{
				patientPracticeBuildNumber = Convert.ToInt32(strRes);
			}
			else if(new TableHelper(base.DbManager, "PRAC_UPG", TableSpace.Static, false).DoesTableExist())
			{
				//otherwise, try to get the value from the Acct Upgraded Database
				strRes = DbManager.ExecuteQueryForResult("SELECT \"BuildNumber\" from PRAC_UPG");
				if (!string.IsNullOrEmpty(strRes))
				{
					patientPracticeBuildNumber = Convert.ToInt32(strRes);
				}
			}
			
			// For example, a stored version of 0 and build 0 (nothing found) still produces a
			// `Version` and is compared below.
			Version version = new Version(patientPracticeDatabaseVersion, patientPracticeBuildNumber);
			// `base.UpdateVersion` runs only on a mismatch, so repeated reads with an unchanged
			// database do not update it again.
			if( prodDatabaseVersion != version )
			{
				// Ensure the system is up to date
				base.UpdateVersion(version);
			}

			return version;
		}

		#endregion
			
		#region DataDict

		//Data structures to make it easier to generate the XML data dictionary
		private class DataDictionary
		{
			/// <summary>
			/// Used only during construction to run the catalog queries.
			/// </summary>
			private readonly IDbManager dbManager;

			public string schemaName {get; set;}
			public string serverName {get; set;}
			public string versionNumber {get; set;}
			public string generationTimestamp {get; set;}
			public List<DataDictionaryTable> tables {get; set;}

			/// <summary>
			/// Fills the header values from the connection's user and data source names, then loads
			/// the whole schema at once through `FetchData`, so a constructed instance is ready for
			/// `GenerateXml`.
			/// </summary>
			public DataDictionary( IDbManager dbm, Version ver )
			{
				dbManager = dbm;
				this.tables = new List<DataDictionaryTable>();

				schemaName = dbManager.UserName;
				serverName = dbManager.DataSourceName;
				versionNumber = ver.ToTrimmedString();
				// "F" is the full date and time pattern of the current culture, so the text
				// depends on the machine's culture settings.
				generationTimestamp = DateTime.Now.ToString("F");

				FetchData();
			}

			/// <summary>
			/// Runs four catalog queries (tables, columns, constraints, indexes), all excluding the
			/// same fixed list of table names and temporary tables. It then builds one
			/// `DataDictionaryTable` per table row, attaching matching rows from the other three
			/// result sets by table name. Tables come out in name order because of the first
			/// query's ORDER BY.
			/// </summary>
			private void FetchData()
			{
				//Query the tables table to get the list of all tables, and the comment as seen in the DB
				string SQL_GET_USERTABLE_DATA = @"SELECT UT.TABLE_NAME, UT.TABLESPACE_NAME, UTC.COMMENTS
                                    FROM USER_TABLES UT, USER_TAB_COMMENTS UTC
                                    WHERE 1=1
                                    AND UT.TABLE_NAME NOT IN ('AXIUMDATADICTIONARY', 'MLOG$_PTLETTER', 'RUPD$_PTLETTER', 'V_PTLETTER_MU' )
                                    AND UT.TEMPORARY = 'N'
                                    AND UT.TABLE_NAME = UTC.TABLE_NAME
                                    ORDER BY UT.TABLE_NAME";

				// Inner join with the comments view, so only tables that have a row in
				// `USER_TAB_COMMENTS` are listed.
				DataSet tableTable = dbManager.ExecuteQuery(SQL_GET_USERTABLE_DATA);

				//Query the table / column lists table to get the explicit column definitions for each table, and the comment as seen in the DB
                string SQL_GET_COLUMN_DATA = @"SELECT
                                       UTC.TABLE_NAME,
                                       UTC.COLUMN_NAME,
                                       CASE 
                                          WHEN UTC.DATA_TYPE = 'NUMBER' AND UTC.DATA_PRECISION IS NULL AND UTC.DATA_SCALE IS NULL THEN UTC.DATA_TYPE
                                          WHEN UTC.DATA_TYPE = 'NUMBER' AND UTC.DATA_PRECISION IS NOT NULL AND UTC.DATA_SCALE = 0 THEN (UTC.DATA_TYPE || '(' || UTC.DATA_PRECISION || ')')
                                          WHEN UTC.DATA_TYPE = 'NUMBER' AND UTC.DATA_PRECISION IS NOT NULL AND UTC.DATA_SCALE > 0 THEN (UTC.DATA_TYPE || '(' || UTC.DATA_PRECISION || ',' || UTC.DATA_SCALE || ')')
                                          WHEN UTC.DATA_TYPE IN ('CHAR', 'VARCHAR', 'VARCHAR2', 'NCHAR', 'NVARCHAR') THEN (UTC.DATA_TYPE || '(' || UTC.CHAR_LENGTH || ')')
                                          ELSE UTC.DATA_TYPE
                                       END AS DATATYPE,
                                       UTC.NULLABLE,
                                       UTC.COLUMN_ID,
                                       UCC.COMMENTS
                                    FROM USER_TAB_COLUMNS UTC, USER_COL_COMMENTS UCC
                                    WHERE 1=1
                                       AND UTC.TABLE_NAME = UCC.TABLE_NAME
                                       AND UTC.TABLE_NAME IN 
                                          (SELECT 
                                             UT.TABLE_NAME
                                          FROM USER_TABLES UT
                                          WHERE 1=1
                                             AND UT.TABLE_NAME NOT IN ('AXIUMDATADICTIONARY', 'MLOG$_PTLETTER', 'RUPD$_PTLETTER', 'V_PTLETTER_MU' )
                                             AND UT.TEMPORARY = 'N')
                                       AND UTC.COLUMN_NAME = UCC.COLUMN_NAME
                                    ORDER BY UTC.TABLE_NAME, UTC.COLUMN_ID";

				// The DATATYPE column formats types for display; for example, NUMBER with
				// precision 10 and scale 2 becomes "NUMBER(10,2)", precision 5 with scale 0
				// becomes "NUMBER(5)", and VARCHAR2 with char length 50 becomes "VARCHAR2(50)".
				DataSet columnTable = dbManager.ExecuteQuery(SQL_GET_COLUMN_DATA);

				//Query the table / constraint table to get the explicit constraint listings for each table
                string SQL_GET_CONSTRAINT_DATA = @"SELECT 
                                         UCC.TABLE_NAME,
                                         UCC.CONSTRAINT_NAME,
                                         CASE UC.CONSTRAINT_TYPE 
                                           WHEN 'P' THEN 'Primary Key' 
                                           WHEN 'R' THEN 'Foreign Key'
                                           WHEN 'U' THEN 'Unique Key'
                                           WHEN 'C' THEN 'Check Constraint'
                                         END AS CONSTRAINT_TYPE,
                                         LISTAGG(UCC.COLUMN_NAME, ', ') WITHIN GROUP (ORDER BY UCC.POSITION) COLUMNS
                                       FROM USER_CONS_COLUMNS UCC, USER_CONSTRAINTS UC
                                       WHERE 1=1
                                         AND UCC.TABLE_NAME IN 
                                             (SELECT 
                                                UT.TABLE_NAME
                                             FROM USER_TABLES UT
                                             WHERE 1=1
                                                AND UT.TABLE_NAME NOT IN ('AXIUMDATADICTIONARY', 'MLOG$_PTLETTER', 'RUPD$_PTLETTER', 'V_PTLETTER_MU' )
                                                AND UT.TEMPORARY = 'N')
                                         AND UCC.CONSTRAINT_NAME = UC.CONSTRAINT_NAME
                                         AND UCC.CONSTRAINT_NAME NOT LIKE 'SYS_%'
                                       GROUP BY UCC.TABLE_NAME, UCC.CONSTRAINT_NAME, UC.CONSTRAINT_TYPE
                                       ORDER BY 1,3,2";

				// Columns of multi-column constraints are joined into one comma-separated string
				// in key position order; names matching LIKE 'SYS_%' are left out.
				DataSet constraintTable = dbManager.ExecuteQuery(SQL_GET_CONSTRAINT_DATA);

				//Query the table / index table to get the explicit index listings for each table
                string SQL_GET_INDEX_DATA = @"SELECT 
                                   UI.TABLE_NAME,
                                   UI.INDEX_NAME,
                                   LISTAGG(
                                     CASE WHEN UTC.VIRTUAL_COLUMN = 'NO' THEN UTC.COLUMN_NAME
                                       ELSE UTC.DATA_DEFAULT 
                                       END, ', ')
                                     WITHIN GROUP (ORDER BY UIC.COLUMN_POSITION) COLUMNS
                                 FROM 
                                   USER_INDEXES UI, 
                                   USER_IND_COLUMNS UIC, 
                                   (SELECT * FROM XMLTABLE ( '/ROWSET/ROW'
                                     PASSING DBMS_XMLGEN.GetXMLType('
                                       SELECT
                                         TABLE_NAME,
                                         COLUMN_NAME,
                                         VIRTUAL_COLUMN,
                                         DATA_DEFAULT
                                         FROM USER_TAB_COLS
                                       ')
                                     COLUMNS 
                                       TABLE_NAME VARCHAR2(128),
                                       COLUMN_NAME VARCHAR2(128),
                                       VIRTUAL_COLUMN VARCHAR2(3),
                                       DATA_DEFAULT VARCHAR2(4000)
                                   )) UTC
                                 WHERE 1=1
                                 AND UI.TABLE_NAME IN 
                                   (SELECT 
                                      UT.TABLE_NAME
                                   FROM USER_TABLES UT
                                   WHERE 1=1
                                      AND UT.TABLE_NAME NOT IN ('AXIUMDATADICTIONARY', 'MLOG$_PTLETTER', 'RUPD$_PTLETTER', 'V_PTLETTER_MU' )
                                      AND UT.TEMPORARY = 'N')
                                 AND UI.TABLE_NAME = UIC.TABLE_NAME
                                 AND UI.INDEX_NAME = UIC.INDEX_NAME
                                 AND UIC.TABLE_NAME = UTC.TABLE_NAME
                                 AND UIC.COLUMN_NAME = UTC.COLUMN_NAME
                                 GROUP BY UI.TABLE_NAME,UI.INDEX_NAME
                                 ORDER BY 1,2";

				// `USER_TAB_COLS` is read through `DBMS_XMLGEN`/`XMLTABLE` so that `DATA_DEFAULT`,
				// a LONG column, arrives as VARCHAR2 and can go into `LISTAGG`. For a virtual
				// column this lists its expression instead of its name.
				DataSet indexTable = dbManager.ExecuteQuery(SQL_GET_INDEX_DATA);

				// Each of the four result sets lives in its first `DataTable`, which is read here
				// without checking that the table exists.
				foreach (DataRow dr in tableTable.Tables[0].Rows)
				{
					//Create an object to store the data for each table
					string tableName = dr["TABLE_NAME"].ToString();
					DataDictionaryTable table = new DataDictionaryTable(tableName, dr["TABLESPACE_NAME"].ToString(), dr["COMMENTS"].ToString());


					// `DataTable.Select` filters the already-fetched rows in memory, so there is
					// no extra query per table; a table with no matching rows gets an empty list.
					foreach (DataRow drCol in columnTable.Tables[0].Select(string.Format("TABLE_NAME = '{0}'", tableName)))
					{
						//Create an object to store the data for each column
						DataDictionaryColumn col = new DataDictionaryColumn(drCol["COLUMN_NAME"].ToString(), drCol["DATATYPE"].ToString(), drCol["COMMENTS"].ToString(), drCol["COLUMN_ID"].ToString(), drCol["NULLABLE"].ToString());
						table.AddColumn(col);
					}

					foreach (DataRow drCons in constraintTable.Tables[0].Select(string.Format("TABLE_NAME = '{0}'", tableName)))
					{
						//Create an object to store the data for each constraint
						DataDictionaryConstraint cons = new DataDictionaryConstraint(drCons["CONSTRAINT_NAME"].ToString(), drCons["CONSTRAINT_TYPE"].ToString(), drCons["COLUMNS"].ToString());
						table.AddConstraint(cons);
					}

					foreach (DataRow drIdx in indexTable.Tables[0].Select(string.Format("TABLE_NAME = '{0}'", tableName)))
					{
						//Create an object to store the data for each index
						DataDictionaryIndex idx = new DataDictionaryIndex(drIdx["INDEX_NAME"].ToString(), drIdx["COLUMNS"].ToString());
						table.AddIndex(idx);
					}
					// Added only after its columns, constraints and indexes are attached.
					tables.Add(table);
				}
			}

			/// <summary>
			/// Concatenates each table's XML fragment and wraps the result in the document header.
			/// The header carries a stylesheet reference to datadict.xsl and the four header
			/// values. Values are inserted as they are, with no escaping.
			/// </summary>
			public string GenerateXml()
			{
				//For each table we made an object for, iterate through and generate the XML
				string tableData = "";
				foreach (DataDictionaryTable table in tables)
				{
					tableData += table.GenerateXml();
				}
				// The tab and newline literals give the fixed indentation that the nested
				// `GenerateXml` methods continue.
				return string.Format("<?xml version=\"1.0\" encoding=\"UTF-8\"?><?xml-stylesheet type=\"text/xsl\" href=\"datadict.xsl\"?><DataDictionary>\n" +
					"\t<SchemaName>{0}</SchemaName>\n" +
					"\t<ServerName>{1}</ServerName>\n" +
					"\t<VersionNumber>{2}</VersionNumber>\n" +
					"\t<GenerationTimestamp>{3}</GenerationTimestamp>\n" +
					"\t<Tables>\n" +
					"{4}\t</Tables>\n" +
					"</DataDictionary>\n", schemaName, serverName, versionNumber, generationTimestamp, tableData);
			}

		}

		//Describes a table for XML generation
		private class DataDictionaryTable
		{
			/// <summary>
			/// Populated once by the constructor and the Add methods; read only by `GenerateXml`.
			/// </summary>
			private string tableName {get;set;}
			private string tableComment {get;set;}
			private string tableSpaceName {get;set;}
			private List<DataDictionaryColumn> columns {get;set;}
			private List<DataDictionaryConstraint> constraints {get;set;}
			private List<DataDictionaryIndex> indexes {get;set;}

			public DataDictionaryTable(string tablename, string tablespaceename, string tablecomment)
			{
				tableName = tablename;
				tableComment = tablecomment;
				tableSpaceName = tablespaceename;
				columns = new List<DataDictionaryColumn>();
				constraints = new List<DataDictionaryConstraint>();
				indexes = new List<DataDictionaryIndex>();
			}

			public void AddColumn(DataDictionaryColumn col)
			{
				columns.Add(col);
			}
			public void AddConstraint(DataDictionaryConstraint cons)
			{
				constraints.Add(cons);
			}
			public void AddIndex(DataDictionaryIndex idx)
			{
				indexes.Add(idx);
			}

			/// <summary>
			/// Builds the three child sections in the order items were added, which follows the
			/// ORDER BY of the source queries. An empty list yields empty wrapper elements.
			/// </summary>
			public string GenerateXml()
			{
				string colXML = "";
				foreach (DataDictionaryColumn col in this.columns)
				{
					colXML += col.GenerateXml();
				}

				string consXML = "";
				foreach (DataDictionaryConstraint cons in this.constraints)
				{
					consXML += cons.GenerateXml();
				}

				string idxXML = "";
				foreach (DataDictionaryIndex idx in this.indexes)
				{
					idxXML += idx.GenerateXml();
				}
				// The table comment and tablespace name come straight from the query, so a null
				// comment becomes an empty string after `ToString` on `DBNull`.
				return string.Format("\t\t<Table>\n" +
					"\t\t\t<TableName>{0}</TableName>\n" +
					"\t\t\t<TableComment>{1}</TableComment>\n" +
					"\t\t\t<TablespaceName>{2}</TablespaceName>\n" +
					"\t\t\t<Columns>\n" +
					"{3}\t\t\t</Columns>\n" +
					"\t\t\t<Constraints>\n" +
					"{4}\t\t\t</Constraints>\n" +
					"\t\t\t<Indexes>\n" +
					"{5}\t\t\t</Indexes>\n" +
					"\t\t</Table>\n", tableName, tableComment, tableSpaceName, colXML, consXML, idxXML);
			}
		}

		//Describes a Column for XML generation
		private class DataDictionaryColumn
		{
			/// <summary>
			/// All values are kept as strings exactly as read from the column query; position and
			/// nullability are not parsed.
			/// </summary>
			private string columnName {get;set;}
			private string columnDatatype {get;set;}
			private string columnComment {get;set;}
			private string columnPosition {get;set;}
			private string columnIsNullable {get;set;}

			public DataDictionaryColumn(string colname, string coldatatype, string colcomment, string colposition, string isnullable)
			{
				columnName = colname;
				columnDatatype = coldatatype;
				columnComment = colcomment;
				columnPosition = colposition;
				columnIsNullable = isnullable;
			}

			/// <summary>
			/// One `Column` element at four-tab indentation, nested inside the table's Columns
			/// wrapper.
			/// </summary>
			public string GenerateXml()
			{
				return string.Format("\t\t\t\t<Column>\n" +
					"\t\t\t\t\t<ColumnPosition>{0}</ColumnPosition>\n" +
					"\t\t\t\t\t<ColumnName>{1}</ColumnName>\n" +
					"\t\t\t\t\t<ColumnDatatype>{2}</ColumnDatatype>\n" +
					"\t\t\t\t\t<ColumnComment>{3}</ColumnComment>\n" +
					"\t\t\t\t\t<ColumnIsNullable>{4}</ColumnIsNullable>\n" +
					"\t\t\t\t</Column>\n", columnPosition, columnName, columnDatatype, columnComment, columnIsNullable);
			}
		}

		//Describes a Constraint for XML generation
		private class DataDictionaryConstraint
		{
			/// <summary>
			/// The type holds the readable label from the constraint query's CASE, and the columns
			/// hold its comma-joined list.
			/// </summary>
			private string constraintName {get;set;}
			private string constraintType {get;set;}
			private string constraintColumns {get;set;}

			public DataDictionaryConstraint(string name, string type, string cols)
			{
				constraintName = name;
				constraintType = type;
				constraintColumns = cols;
			}

			/// <summary>
			/// One `Constraint` element at the same indentation level as the column elements.
			/// </summary>
			public string GenerateXml()
			{
				return string.Format("\t\t\t\t<Constraint>\n" +
					"\t\t\t\t\t<ConstraintName>{0}</ConstraintName>\n" +
					"\t\t\t\t\t<ConstraintType>{1}</ConstraintType>\n" +
					"\t\t\t\t\t<ConstraintColumns>{2}</ConstraintColumns>\n" +
					"\t\t\t\t</Constraint>\n", constraintName, constraintType, constraintColumns);
			}
		}

		//Describes an Index for XML generation
		private class DataDictionaryIndex
		{
			/// <summary>
			/// The columns hold the comma-joined index column names or expressions.
			/// </summary>
			private string indexName {get;set;}
			private string indexColumns {get;set;}

			public DataDictionaryIndex(string idxname, string idxcols)
			{
				indexName = idxname;
				indexColumns = idxcols;
			}

			/// <summary>
			/// One `Index` element, matching the nesting used by the other child elements.
			/// </summary>
			public string GenerateXml()
			{
				return string.Format("\t\t\t\t<Index>\n" +
					"\t\t\t\t\t<IndexName>{0}</IndexName>\n" +
					"\t\t\t\t\t<IndexColumns>{1}</IndexColumns>\n" +
					"\t\t\t\t</Index>\n", indexName, indexColumns);
			}
		}

		/// <summary>
		/// Builds the data dictionary for `VersionNumber` and stores it in two places: as a blob in
		/// `AXIUMDATADICTIONARY` and as datadict.xml in the current working directory.
		/// </summary>
		private void GenerateDataDictionary()
		{
			// The flag is checked first, so no catalog queries run unless dictionary generation is
			// turned on.
			if (GenerateDataDict)
			{
				/* First check if the table we are going to use to store the dictionary actually exists in the 
				database. If it does not, this is the occasion that the datadictionary will not be generated,
				as it will fail to store to disk.
				*/
				if (TableExists("AXIUMDATADICTIONARY"))
				{
					Log("Generating data dictionary - fetching database schema information..");
					// Construction runs all four catalog queries, which happen before anything is
					// written.
					DataDictionary dataDict = new DataDictionary(this.DbManager, VersionNumber);

					Log("Generating data dictionary - writing XML..");

					string datadict = dataDict.GenerateXml();

					// The text is encoded as ASCII, so any non-ASCII character in names or
					// comments is stored as '?'. The blob is bound as the :datadict parameter
					// rather than placed in the SQL text.
					try
					{
						//Save the DataDictionary into the database
						DbManager.AddParamBlob("datadict", Encoding.ASCII.GetBytes(datadict.ToCharArray()));
						// The UPDATE has no WHERE clause, so every existing row is overwritten; if
						// the table is empty, nothing is stored.
						string strQuery = string.Format("UPDATE AXIUMDATADICTIONARY SET \"Version\" = '{0}', \"DateGenerated\" = SYSDATE, DATADICTIONARY = :datadict", VersionNumber.ToTrimmedString());
						DbManager.ExecuteNonQuery(strQuery);
					}
					catch (AxiumDBUpgradeErrorException adbee)
					{
						// Only `AxiumDBUpgradeErrorException` is caught here; after logging,
						// execution continues to the file write.
						Log(adbee);
					}
					
					//Also write the datadict as a file in whatever the current working directory is.
					FileInfo ddFile = new FileInfo("datadict.xml");
					// `CreateText` overwrites any existing datadict.xml in the working directory.
					var DataDictStream = ddFile.CreateText();
					DataDictStream.WriteLine(datadict);
					DataDictStream.Close();
				}

			}
		}

		#endregion

		#region Char Bytes fixup

		/// <summary>
		/// Overrides function to add Axium custom char semantic scripts
		/// </summary>
		public override void CheckToEnsureCharSemantic()
		{
			// Tables are converted before views are recompiled, so the views pick up the altered
			// column definitions.
			ConvertTableCharSemantics();
			CompileViewCharSemantics();
		}

		/// <summary>
		/// Finds CHAR and VARCHAR2 columns that use byte semantics (`char_used` = 'B') on non-view
		/// tables, ordered by table name. The rows are grouped into one anonymous PL/SQL block per
		/// table, which alters each column to the same length in CHAR semantics. Only tables in the
		/// `DbCheck` table list are altered.
		/// </summary>
		private void ConvertTableCharSemantics()
		{
			//we need to avoid trying to update the tables in plsql lists
			DbCheck dbCheck = new DbCheck(base.DbManager, base.Logger);
			// The table names are compared upper-cased against this list, so only tables it
			// contains are altered.
			var tablesList = dbCheck.GetDatabaseTablesList();

			string sql = @"SELECT table_name, column_name, data_length, data_type FROM user_tab_columns
                        WHERE data_type IN ('CHAR','VARCHAR2') AND char_used = 'B' AND table_name NOT IN (SELECT view_name FROM user_views ) ORDER BY table_name";

			// Rows arrive sorted by table name, and grouping below relies on that ordering.
			DataTable tableData = base.DbManager.ExecuteQuery(sql).Tables[0];

			string tableName = string.Empty;
			StringBuilder createQuery = null;

			foreach (DataRow row in tableData.Rows)
			{
				string newTableName = (string)row["table_name"];
				object colName = row["column_name"];
				object dataType = row["data_type"];
				object dataLength = row["data_length"];

				// A change of table name flushes the previous table's block before starting the
				// next one, so each block contains only one table's columns.
				if (tableName != newTableName)
				{
					// The block is finished with END; and run as a single statement, so all of
					// that table's columns are altered in one call.
					if (createQuery != null)
					{
						Log($"Updating table {tableName} to CHAR semantics");
						createQuery.AppendLine().Append("END;");

						base.DbManager.ExecuteNonQuery(createQuery.ToString());
					}

					// A table missing from the list gets no block. Because `tableName` is reset to
					// empty, each of its later rows re-enters this branch and is skipped the same
					// way.
					if (tablesList.Contains(newTableName.ToUpper()))
					{
						tableName = newTableName;
						createQuery = new StringBuilder();

						createQuery.AppendLine("DECLARE").AppendLine("BEGIN").AppendLine();
					}
					else
					{
						tableName = string.Empty;
						createQuery = null;
						continue;
					}
				}

				// For example, column NAME VARCHAR2 with `data_length` 20 on table T gives ALTER
				// TABLE T MODIFY "NAME" VARCHAR2(20 CHAR); the byte length is reused as the
				// character length.
				createQuery.AppendLine("EXECUTE IMMEDIATE 'ALTER TABLE " + tableName + " MODIFY \"" + colName + "\" " + dataType + "(" + dataLength + " CHAR)';");
			}

			// Flushes the last table's block, which the loop itself never reaches because there is
			// no following table name.
			if (createQuery != null)
			{
				Log($"Updating table {tableName} to CHAR semantics");
				createQuery.AppendLine().Append("END;");

				base.DbManager.ExecuteNonQuery(createQuery.ToString());
			}
		}

		/// <summary>
		/// Recompiles each view that still has byte-semantic columns so that its definition is
		/// refreshed. A failure on one view is logged and the loop continues with the next.
		/// </summary>
		private void CompileViewCharSemantics()
		{
			string sql = @"SELECT DISTINCT table_name FROM user_tab_columns
                        WHERE char_used = 'B' AND table_name IN (SELECT view_name FROM user_views ) ORDER BY table_name";

			DataTable viewData = base.DbManager.ExecuteQuery(sql).Tables[0];
			foreach (DataRow row in viewData.Rows)
			{
				string viewName = (string)row["table_name"];
				Log($"Running view {viewName} to resolve BYTE semantics");

				try
				{
					// The view name is double-quoted, so it is used exactly as stored, without
					// case folding.
					string createQuery = $"ALTER VIEW \"{viewName}\" COMPILE";

					base.DbManager.ExecuteNonQuery(createQuery);
				}
				catch (GalmeLixException e)
				{
					// Only `GalmeLixException` is caught here, so a failed compile does not stop
					// the remaining views.
					Log($"Error while converting view {viewName} to char semantics (continue anyway):");
					Log(e);
				}
			}
		}
		#endregion
	}
}
