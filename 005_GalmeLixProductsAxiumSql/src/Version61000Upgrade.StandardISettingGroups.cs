/*
 * Seeds the ISETTINGGRP table with a fixed set of 84 setting-group rows as one step of the version
 * upgrade. The step runs only when the table exists and holds no rows, so a database that already
 * has any groups is left untouched. The rows form a two-level tree: 21 top-level groups with
 * ParentId 0, and under each of them three children named Parameters, Navigation Controls and
 * Labels/Messages with priorities 0, 1 and 2. Statements are sent one at a time in list order, and
 * the first one that fails is logged and ends the step with an exception.
 */
namespace GalmeLix.Products.AxiumSql
{
	using System;
	using System.Collections.Generic;
	using static DbUpgradeController.VersionUpgrade;
	using DbUpgradeUtils.Collections;
	using DbUpgradeUtils.Exceptions;

	/// <summary>
	/// Any changes specific to this version
	/// should go in this class as a method
	/// </summary>
	public partial class Version61000Upgrade : AxiumVersionUpgrade
	{
		/// <summary>
		/// Order tags this step with 5643. The method takes no input and returns nothing, so its
		/// only effects are the rows it writes to ISETTINGGRP and the log entries it makes when an
		/// insert fails.
		/// </summary>
		[Order(5643)]
		private void InsertStandardISETTINGGRPs()
		{
			// If the table is absent the method returns without doing anything and does not create
			// the table, so the table has to exist already for the seed rows to be written here.
			if (TableExists("ISETTINGGRP"))
			{
				// COUNT(1) counts every row regardless of its column values, so a single existing
				// row, seeded or not, is enough to skip the whole seed.
				string selectCount = "SELECT COUNT(1) FROM ISETTINGGRP";
				// The count comes back as text rather than as a number and is converted on the
				// next line.
				var responseResult = DbManager.ExecuteQueryForResult(selectCount);
				// A null or empty reply is read as 0 and so leads to seeding, while a reply of
				// "84" becomes 84 and skips it. Text that is not a whole number makes
				// Convert.ToInt32 throw a FormatException, which this method does not catch.
				int result = string.IsNullOrEmpty(responseResult) ? 0 : Convert.ToInt32(responseResult);
				// Seeding is all-or-nothing at this check, so a partly filled table is not topped
				// up with the rows it lacks.
				if (result == 0)
				{
					// Each row sets its id explicitly, and the ids 1 to 84 are each used once, so
					// children can name their parent by a known value. All parent rows come before
					// all child rows, so each child's ParentId already exists in the table when
					// the child is inserted. The double quotes around column names keep their
					// mixed case exact under standard SQL. Priority orders siblings, and some
					// top-level rows share a value: 49 and 5 both use 4, and 53, 8, 81 and 69 all
					// use 7.
					List<string> strInserts = new List<string>() {
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (77, 0,  0,  'Ambulatory Summary')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (61, 0,  0,  'Appointment Details')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (1,  0,  0,  'Appointment List')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (2,  0,  1,  'Change Security Questions')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (3,  0,  2,  'Change Username and Password')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (4,  0,  3,  'Forms')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (49, 0,  4,  'Insurance Policy')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (5,  0,  4,  'Login')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (6,  0,  5,  'Medical Information')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (73, 0,  5,  'Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (7,  0,  6,  'Misc')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (53, 0,  7,  'Password Reset')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (8,  0,  7,  'Patient Profile')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (81, 0,  7,  'Recent Activity')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (69, 0,  7,  'Self Registration')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (9,  0,  8,  'Terms of Use Agreement')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (10, 0,  9,  'Upcoming Appointment')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (11, 0,  10,  'Update Credentials')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (12, 0,  11,  'CMS')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (57, 0,  12,  'SMTP Server')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (65, 0,  13,  'Custom Errors')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (62, 61,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (63, 61,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (64, 61,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (13,  1,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (14,  1,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (15,  1,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (16,  2,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (17,  2,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (18,  2,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (19,  3,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (20,  3,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (21,  3,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (58, 57,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (59, 57,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (60, 57,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (22,  4,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (23,  4,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (24,  4,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (50,  49,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (51,  49,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (52,  49,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (25,  5,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (26,  5,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (27,  5,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (28,  6,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (29,  6,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (30,  6,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (74, 73,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (75, 73,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (76, 73,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (31,  7,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (32,  7,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (33,  7,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (54, 53,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (55, 53,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (56, 53,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (34,  8,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (35,  8,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (36,  8,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (70, 69,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (71, 69,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (72, 69,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (37,  9,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (38,  9,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (39,  9,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (40,  10,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (41,  10,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (42,  10,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (43,  11,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (44,  11,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (45,  11,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (46,  12,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (47,  12,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (48,  12,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (66, 65,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (67, 65,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (68, 65,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (78, 77,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (79, 77,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (80, 77,  2,  'Labels/Messages')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (82, 81,  0,  'Parameters')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (83, 81,  1,  'Navigation Controls')",
	"INSERT INTO ISETTINGGRP (\"iSettingGrp\", \"ParentId\", \"Priority\", \"Name\") VALUES (84, 81,  2,  'Labels/Messages')"
					};
					// The try block is the whole loop body, so each statement is run and checked
					// on its own, in the order of the list above.
					foreach (var insertStatement in strInserts)
						try
						{
							// Each call sends one statement. If a later statement fails, this
							// method does not remove the rows that earlier iterations already
							// inserted. Because the table is then no longer empty, a rerun of this
							// step would skip the remaining rows.
							DbManager.ExecuteInsert(insertStatement);
						}
						catch (Exception ex)
						{
							// The first entry marks the failure and the second records the exact
							// statement, so the log shows which row, by its id, could not be
							// written.
							Log("Could not insert ISETTINGGRP :", ErrorSeverityLevel.Error, "InsertStandardISETTINGGRPs");
							Log(insertStatement, ErrorSeverityLevel.Error, "InsertStandardISETTINGGRPs");
							// Wrapping the caught exception in AxiumDBUpgradeWarningException ends
							// the loop at the first failure, so no later statement in the list is
							// attempted. The caller of this step is left to handle that exception.
							throw new AxiumDBUpgradeWarningException(ex);
						}
				}
			}
		}
	}
}
