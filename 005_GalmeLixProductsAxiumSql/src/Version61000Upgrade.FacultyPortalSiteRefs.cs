/*
 * Seeds the FSITEREF table with a fixed set of reference rows during the Version61000 database
 * upgrade, but only when the table exists and holds no rows. The single method belongs to the
 * partial Version61000Upgrade class and carries an OrderAttribute value of 7360. It first calls
 * TableExists, then counts rows through DbManager.ExecuteQueryForResult. Only on a count of zero
 * does it run 244 literal INSERT statements through DbManager.ExecuteInsert, one at a time. The
 * rows form two blocks of Ids 1 to 122, one with Country 'USA' and one with Country 'Canada'. A
 * failing insert is logged and rethrown as AxiumDBUpgradeWarningException, while full success ends
 * with a single log entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Insert default FSITEREF records when the table is empty
        /// </summary>
        [DbUpgradeController.VersionUpgrade.OrderAttribute(7360)]
        private void InsertStandardFSITEREFs()
        {
            // Guards the whole step: when TableExists reports no FSITEREF table, the method
            // returns without querying, inserting or logging anything, so a database lacking the
            // table passes this step silently rather than raising an error. The table is not
            // created here, so FSITEREF must already exist when this method runs for any seed rows
            // to be written at all.
            if (TableExists("FSITEREF"))
            {
                // COUNT(1) yields a single scalar row count, which is all the emptiness test below
                // needs. It counts rows for every country together, so a table holding even one
                // row of any Country makes the count non-zero and blocks the whole seed, not just
                // the block for a country that is missing.
                var query = "SELECT COUNT(1) FROM FSITEREF";
                // ExecuteQueryForResult hands the scalar back as a string rather than a number,
                // which is why the next line converts it. The query text is a constant, so nothing
                // from outside this method reaches the SQL here.
                var results = DbManager.ExecuteQueryForResult(query);
                // Turns the string into an integer count. An empty string is mapped to 0
                // explicitly, since Convert.ToInt32 would throw FormatException on it; a null
                // string would also give 0, because Convert.ToInt32(string) returns 0 for null.
                // For example, a result of "0" gives 0 and the seed proceeds, while "244" gives
                // 244 and the seed is skipped. Any other non-numeric text throws FormatException
                // here, outside the try block below, so it leaves the method without the warning
                // wrapper or the log lines.
                var count = results == string.Empty ? 0 : Convert.ToInt32(results);
                // Only an empty table is seeded, which keeps the step from adding a second copy of
                // the rows when the upgrade runs again against a database that already has them.
                // Trace: on the first run against an empty table the count is 0 and all 244
                // inserts run; on a second run the count is 244, the block is skipped and no log
                // line is written. The same skip happens for a partly filled table, so rows
                // missing from it are never topped up by this method.
                if (count == 0)
                {
                    // The list is built inline and walked in order, so rows go in as USA Ids 1 to
                    // 122 first and then Canada Ids 1 to 122, 244 statements in all. Each Id is
                    // used once per Country, so rows differ only by the pair of Id and Country; a
                    // unique key on Id alone would make the first Canada insert fail. Column names
                    // are written as double-quoted SQL identifiers and must match the stored
                    // column names. Adding a row means adding another literal string here with an
                    // Id not yet used for that Country.
                    foreach (var statement in new List<string>
                    {
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (1, '1', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (2, '2', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (3, '3', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (4, '4', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (5, '5', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (6, '6', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (7, '7', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (8, '8', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (9, '9', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (10, '10', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (11, '11', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (12, '12', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (13, '13', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (14, '14', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (15, '15', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (16, '16', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (17, '17', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (18, '18', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (19, '19', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (20, '20', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (21, '21', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (22, '22', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (23, '23', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (24, '24', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (25, '25', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (26, '26', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (27, '27', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (28, '28', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (29, '29', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (30, '30', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (31, '31', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (32, '32', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (33, 'UA', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (34, 'LA', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (35, 'UR', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (36, 'UL', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (37, 'LR', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (38, 'LL', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (39, 'URS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (40, 'UCS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (41, 'ULS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (42, 'LRS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (43, 'LCS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (44, 'LLS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (45, 'A', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (46, 'B', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (47, 'C', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (48, 'D', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (49, 'E', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (50, 'F', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (51, 'G', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (52, 'H', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (53, 'I', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (54, 'J', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (55, 'K', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (56, 'L', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (57, 'M', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (58, 'N', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (59, 'O', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (60, 'P', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (61, 'Q', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (62, 'R', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (63, 'S', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (64, 'T', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (65, 'FM', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (66, 'Supernumerary', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (67, ' ', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (68, 'Hard Tissue', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (69, 'Soft Tissue', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (70, '51', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (71, '52', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (72, '53', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (73, '54', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (74, '55', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (75, '56', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (76, '57', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (77, '58', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (78, '59', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (79, '60', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (80, '61', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (81, '62', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (82, '63', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (83, '64', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (84, '65', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (85, '66', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (86, '67', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (87, '68', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (88, '69', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (89, '70', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (90, '71', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (91, '72', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (92, '73', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (93, '74', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (94, '75', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (95, '76', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (96, '77', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (97, '78', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (98, '79', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (99, '80', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (100, '81', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (101, '82', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (102, 'AS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (103, 'BS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (104, 'CS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (105, 'DS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (106, 'ES', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (107, 'FS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (108, 'GS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (109, 'HS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (110, 'IS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (111, 'JS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (112, 'KS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (113, 'LS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (114, 'MS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (115, 'NS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (116, 'OS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (117, 'PS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (118, 'QS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (119, 'RS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (120, 'SS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (121, 'TS', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (122, '', 'USA')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (1, '18', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (2, '17', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (3, '16', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (4, '15', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (5, '14', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (6, '13', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (7, '12', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (8, '11', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (9, '21', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (10, '22', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (11, '23', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (12, '24', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (13, '25', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (14, '26', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (15, '27', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (16, '28', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (17, '38', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (18, '37', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (19, '36', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (20, '35', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (21, '34', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (22, '33', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (23, '32', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (24, '31', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (25, '41', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (26, '42', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (27, '43', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (28, '44', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (29, '45', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (30, '46', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (31, '47', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (32, '48', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (33, '01', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (34, '02', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (35, '10', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (36, '20', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (37, '40', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (38, '30', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (39, '03', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (40, '04', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (41, '05', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (42, '08', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (43, '07', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (44, '06', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (45, '55', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (46, '54', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (47, '53', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (48, '52', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (49, '51', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (50, '61', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (51, '62', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (52, '63', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (53, '64', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (54, '65', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (55, '75', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (56, '74', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (57, '73', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (58, '72', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (59, '71', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (60, '81', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (61, '82', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (62, '83', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (63, '84', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (64, '85', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (65, '00', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (66, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (67, ' ', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (68, 'Hard Tissue', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (69, 'Soft TIssue', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (70, '', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (71, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (72, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (73, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (74, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (75, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (76, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (77, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (78, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (79, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (80, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (81, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (82, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (83, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (84, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (85, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (86, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (87, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (88, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (89, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (90, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (91, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (92, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (93, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (94, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (95, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (96, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (97, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (98, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (99, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (100, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (101, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (102, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (103, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (104, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (105, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (106, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (107, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (108, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (109, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (110, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (111, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (112, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (113, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (114, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (115, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (116, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (117, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (118, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (119, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (120, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (121, '99', 'Canada')",
                        "INSERT INTO FSITEREF (\"Id\", \"Value\", \"Country\") VALUES (122, '', 'Canada')"
                    })
                    {
                        // Each statement is sent on its own through ExecuteInsert rather than as
                        // one batch, so a failure can be tied to the exact statement that caused
                        // it, which the catch block then logs. This method opens no transaction of
                        // its own and does nothing to undo inserts that already succeeded before a
                        // failing one.
                        try { DbManager.ExecuteInsert(statement); }
                        catch (Exception ex)
                        {
                            // The catch takes any exception type, so a duplicate key, an unknown
                            // column or a lost connection all follow the same path. For one
                            // failure the log receives three entries in a fixed order: this
                            // warning naming the table, then the failing SQL text, then the
                            // exception itself.
                            Log("Could not insert FSITEREF :", ErrorSeverityLevel.Warning);
                            // Logging the full statement records the Id, Value and Country of the
                            // row that failed, for example the USA row with Id 45, so the matching
                            // literal in the list above can be found without counting through it.
                            Log(statement, ErrorSeverityLevel.Warning);
                            // The exception is logged through the overload that takes an
                            // Exception, separately from the two warning lines, so its own details
                            // stay in the log even though the method then throws a new wrapper
                            // exception in its place.
                            Log(ex);
                            // Wrapping in AxiumDBUpgradeWarningException passes the original
                            // exception along and leaves the foreach, so the statements after the
                            // failing one are never attempted. Trace: if the Canada insert with Id
                            // 10 fails, the 122 USA rows and Canada Ids 1 to 9, 131 rows in all,
                            // may already be in the table; a rerun then sees a count of 131 at the
                            // check above and skips the seed, leaving the table partly filled.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Reached only when every statement in the list ran without an exception,
                    // since any failure throws out of the loop above. It uses the Log overload
                    // without a severity, unlike the warnings in the catch, and is not written
                    // when the table is missing or already holds rows.
                    Log("Inserted default FSITEREF records");
                }
            }
        }
    }
}
