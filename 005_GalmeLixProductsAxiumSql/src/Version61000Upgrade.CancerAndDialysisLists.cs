/*
 * Adds six lists when IsCEDatabase reports true. Each list is one FORMLIST header row plus its
 * LISTITEM rows. Every method follows the same path: it counts FORMLIST rows for its list code
 * with Type 99, and only when that count is zero does it run a fixed set of INSERT statements
 * through DbManager, one at a time, header first. The first statement that fails is logged with
 * its SQL text and the exception, then rethrown as AxiumDBUpgradeWarningException, which stops the
 * rest of that list. The methods share no state beyond DbManager and the logger, and each carries
 * its own Order number, rising from 10947 to 11228 in file order.
 */
using System;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using System.Collections.Generic;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region [Cervical Cancer Exclusions]
        /// <summary>
        /// Seeds the CEREXC list with one FORMLIST header and 38 LISTITEM rows at positions 1 to
        /// 38.
        /// </summary>
        [Order(10947)]
        private void InsertCEREXCList()
        {
            // When IsCEDatabase returns false, the method returns without querying, inserting or
            // logging.
            if (IsCEDatabase())
            {
                // The existence check looks only at the FORMLIST header row. Once that row is
                // present, none of the LISTITEM statements below run again, whatever LISTITEM
                // already holds. The double quotes make ListCode and Type quoted identifiers, so
                // they are matched as written.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'CEREXC' AND \"Type\" = 99";
                // The row count comes back as a string and is converted on the next line.
                string result = DbManager.ExecuteQueryForResult(sql);
                // An empty string counts as zero rows. Any other text goes through
                // Convert.ToInt32, so "1" gives 1, while text that is not an integer throws
                // FormatException before any insert runs.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // Only a count of exactly zero leads to the inserts. A count of 1 or more, for
                // example on a second run, skips the whole block without writing a log entry.
                if (count == 0)
                {
                    // The INSERTs name no columns, so each value list must follow the table's
                    // column order: four values for FORMLIST and six for LISTITEM. The header is
                    // first so it is written before its items, and its 99 equals the Type the
                    // check above filters on. Item positions run 1 to 38 in the order shown, and
                    // every item ends with an empty string.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('CEREXC', 'Cervical Cancer Exclusions', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '59135 - Treat ectopic pregnancy', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58956 - Bso omentectomy w/tah', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58954 - Tah rad debulk/lymph remove', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58953 - Tah rad dissect for debulk', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58951 - Resect ovarian malignancy', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58573 - Tlh w/t/o uterus over 250 g', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58572 - Tlh uterus over 250 g', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58571 - Tlh w/t/o 250 g or less', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58570 - Tlh uterus 250 g or less', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58554 - Laparo-vag hyst w/t/o compl', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58553 - Laparo-vag hyst complex', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58552 - Laparo-vag hyst incl t/o', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58550 - Laparo-asst vag hysterectomy', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58548 - Lap radical hyst', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58294 - Vag hyst w/enterocele compl', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58293 - Vag hyst w/uro repair compl', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58292 - Vag hyst t/o repair compl', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58291 - Vag hyst incl t/o complex', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58290 - Vag hyst complex', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58285 - Extensive hysterectomy', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58280 - Hysterectomy/revise vagina', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58275 - Hysterectomy/revise vagina', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58270 - Vag hyst w/enterocele repair', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58267 - Vag hyst w/urinary repair', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58263 - Vag hyst w/t/o vag repair', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58262 - Vag hyst including t/o', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58260 - Vaginal hysterectomy', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58240 - Removal of pelvis contents', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58210 - Extensive hysterectomy', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58200 - Extensive hysterectomy', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58152 - Total hysterectomy', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58150 - Total hysterectomy', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57556 - Remove cervix repair bowel', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57555 - Remove cervix/repair vagina', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57550 - Removal of residual cervix', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57545 - Remove cervix/repair pelvis', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57540 - Removal of residual cervix', 37, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '51925 - Hysterectomy/bladder repair', 38, 99, 0, '')",
                    };

                    // Statements run in list order. A failure ends the loop at that statement, and
                    // this method does not remove rows that earlier iterations already inserted.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            // Each call sends one complete statement, so a failure can be traced
                            // to a single row.
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // The failure is logged in three entries: which list failed, the exact
                            // SQL that failed, and then the exception itself.
                            Log("Could not insert CEREXC list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // Rethrowing passes the original exception into
                            // AxiumDBUpgradeWarningException and leaves the method, so the rest of
                            // the list and the success message are skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Reached only after every statement in the list has succeeded.
                    Log("Inserted CEREXC form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
        #region [Colon Cancer Exclusions]
        /// <summary>
        /// Seeds the COLEXC list with one header and 9 items at positions 1 to 9, using the same
        /// check-then-insert steps as InsertCEREXCList.
        /// </summary>
        [Order(11023)]
        private void InsertCOLEXCList()
        {
            // On a database where IsCEDatabase is false, nothing below runs and nothing is logged.
            if (IsCEDatabase())
            {
                // A COLEXC row stored with a Type other than 99 is not counted, so the inserts
                // would still run next to it.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'COLEXC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sql);
                // An empty result is read as zero; a non-numeric result throws here, before any
                // insert.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // A header already in place makes the whole method a no-op, including its log
                // line.
                if (count == 0)
                {
                    // The header row must stay first so it exists before the nine items that
                    // reference the same code. Positions 1 to 9 follow the listed order, and every
                    // last value is an empty string.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('COLEXC', 'Colon Cancer Exclusions', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44212 - Laparo total proctocolectomy', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44211 - Lap colectomy w/proctectomy', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44210 - Laparo total proctocolectomy', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44158 - Colectomy w/neo-rectum pouch', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44157 - Colectomy w/ileoanal anast', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44156 - Removal of colon/ileostomy', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44155 - Removal of colon/ileostomy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44151 - Removal of colon/ileostomy', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44150 - Removal of colon', 9, 99, 0, '')",
                    };

                    // Runs each statement in order and stops at the first one that throws.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // Logs the list code first so this failure can be told apart from the
                            // other lists' failures.
                            Log("Could not insert COLEXC list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // Statements already inserted stay as they are. Because the header is
                            // first, its row may already exist when a later item fails.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Written only when all ten statements have run without an exception.
                    Log("Inserted COLEXC form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
        #region [Colonoscopy Procedures]
        /// <summary>
        /// Seeds the COLPRC list with one header and 34 items at positions 1 to 34.
        /// </summary>
        [Order(11070)]
        private void InsertCOLPRCList()
        {
            // This guard, like the others in the file, limits every insert to databases where
            // IsCEDatabase is true.
            if (IsCEDatabase())
            {
                // Only the FORMLIST header is counted. If that header exists, this list's items
                // are never inserted by this method, even if fewer than 34 are present.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'COLPRC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sql);
                // Converting the empty string to zero lets an empty result take the insert path
                // instead of throwing.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // A header from an earlier run makes the count 1, so the block is skipped.
                if (count == 0)
                {
                    // Items 1 to 21 end with an empty string. Items 22 to 34 carry SIGMO1 through
                    // SIGMO13 in their last value, numbered as position minus 21; for example,
                    // position 25 carries SIGMO4.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('COLPRC', 'Colonoscopy Procedures', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45392 - Colonoscopy w/endoscopic fnb', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45391 - Colonoscopy w/endoscope us', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45387 - Colonoscopy w/stent', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45386 - Colonoscopy dilate stricture', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45385 - Lesion removal colonoscopy', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45384 - Lesion remove colonoscopy', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45383 - Lesion removal colonoscopy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45382 - Colonoscopy/control bleeding', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45381 - Colonoscopy submucous inj', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45380 - Colonoscopy and biopsy', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45379 - Colonoscopy w/fb removal', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45378 - Diagnostic colonoscopy', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45355 - Surgical colonoscopy', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44397 - Colonoscopy w/stent', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44394 - Colonoscopy w/snare', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44393 - Colonoscopy lesion removal', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44392 - Colonoscopy w/ polypectomy', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44391 - Colonoscopy for bleeding', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44390 - Colonoscopy for foreign body', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44389 - Colonoscopy with biopsy', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44388 - Colonoscopy', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45345 - Sigmoidoscopy w/stent', 22, 99, 0, 'SIGMO1')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45342 - Sigmoidoscopy w/us guide bx', 23, 99, 0, 'SIGMO2')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45341 - Sigmoidoscopy w/ultrasound', 24, 99, 0, 'SIGMO3')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45340 - Sig w/balloon dilation', 25, 99, 0, 'SIGMO4')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45339 - Sigmoidoscopy w/ablate tumr', 26, 99, 0, 'SIGMO5')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45338 - Sigmoidoscopy w/tumr remove', 27, 99, 0, 'SIGMO6')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45337 - Sigmoidoscopy w/ decompress', 28, 99, 0, 'SIGMO7')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45335 - Sigmoidoscopy w/submuc inj', 29, 99, 0, 'SIGMO8')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45334 - Sigmoidoscopy for bleeding', 30, 99, 0, 'SIGMO9')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45333 - Sigmoidoscopy w/ polypectomy', 31, 99, 0, 'SIGMO10')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45332 - Sigmoidoscopy w/fb removal', 32, 99, 0, 'SIGMO11')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45331 - Sigmoidoscopy and biopsy', 33, 99, 0, 'SIGMO12')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45330 - Diagnostic sigmoidoscopy', 34, 99, 0, 'SIGMO13')",
                    };

                    // One statement per call, in list order, so the header is written before the
                    // first item.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            // Any exception here, including a duplicate or a mismatch with the
                            // table's columns, goes to the catch below.
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // The list code in this message identifies which of the six methods
                            // failed.
                            Log("Could not insert COLPRC list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // Ends this method at the first failure; later items in the list are
                            // not attempted.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged once, after all 35 statements succeed.
                    Log("Inserted COLPRC form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
        #region [Dialysis Education]
        /// <summary>
        /// Seeds the DIALED list with one header and three items at positions 1 to 3.
        /// </summary>
        [Order(11142)]
        private void InsertDIALEDList()
        {
            // No database work happens when IsCEDatabase is false.
            if (IsCEDatabase())
            {
                // The check is keyed on list code DIALED and Type 99, the same pair the header
                // insert below writes.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'DIALED' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sql);
                // Returns 0 for an empty result; otherwise the text must parse as an integer.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // An existing DIALED header skips everything below.
                if (count == 0)
                {
                    // Each item text is a number, a space-dash-space, and a description, stored
                    // together as one string value. The header comes first, the positions are 1 to
                    // 3, and the last values are empty.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('DIALED', 'Dialysis Education', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('DIALED', '66402002 - Peritoneal dialysis education', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('DIALED', '59596005 - Hemodialysis education at home', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('DIALED', '385972005 - Dialysis care education', 3, 99, 0, '')",
                    };

                    // Same pattern as the other lists: execute each statement, or log and rethrow
                    // on the first failure.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            // Executed in list order, so a failure on an item means the header and
                            // any earlier items were already sent.
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // The log records the list code, then the failing statement, then the
                            // exception.
                            Log("Could not insert DIALED list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // The wrapped exception ends the method before the success message.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Written only when the header and all three items were inserted.
                    Log("Inserted DIALED form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
        #region [Other Services to Dialysis]
        /// <summary>
        /// Seeds the OTHDL list with one header and seven items.
        /// </summary>
        [Order(11183)]
        private void InsertOTHDLList()
        {
            // Like the other methods, this one is gated on IsCEDatabase.
            if (IsCEDatabase())
            {
                // Only the header is checked; existing LISTITEM rows for OTHDL are not looked at.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'OTHDL' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sql);
                // An empty result counts as zero; a non-integer result throws.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // Continues only when no OTHDL header with Type 99 exists.
                if (count == 0)
                {
                    // The first item is given position -1 and the rest 1 to 6, so positions here
                    // do not form a plain run from 1. Every item ends with an empty string.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('OTHDL', 'Other Services to Dialysis', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '73257006 -Peritoneal dialysis catheter maintenance', -1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '406168002 - Dialysis access maintenance', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '385973000 - Dialysis care management', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '385971003 - Dialysis care (regime/therapy)', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '385970002 - Dialysis care assessment', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '3257008 - Empty and measure peritoneal fluid', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('OTHDL', '233591003 - Hemoperfusion', 6, 99, 0, '')",
                    };

                    // Runs the eight statements in order and stops at the first exception.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            // Each statement is sent alone; there is no batching.
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // The message names OTHDL so the log shows which list was in progress.
                            Log("Could not insert OTHDL list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // Passes the caught exception into AxiumDBUpgradeWarningException and
                            // leaves the method.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Reached only after all eight statements have run.
                    Log("Inserted OTHDL form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
        #region [Renal Procedures]
        /// <summary>
        /// Seeds the RENPRC list with one header and 38 items at positions 1 to 38.
        /// </summary>
        [Order(11228)]
        private void InsertRENPRCList()
        {
            // Returns at once, with no log entry, when IsCEDatabase is false.
            if (IsCEDatabase())
            {
                // Uses the same header-only existence test as the other lists, keyed on RENPRC.
                string sql = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'RENPRC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sql);
                // Treats an empty result as zero rows.
                int count = (result == string.Empty ? 0 : Convert.ToInt32(result));

                // Any existing RENPRC header with Type 99 skips all 39 statements.
                if (count == 0)
                {
                    // The header is listed first, followed by the 38 items in position order 1 to
                    // 38, each with an empty last value. Each value list must match the table's
                    // column order because no columns are named.
                    List<string> insertStatements = new List<string>
                    {
                        //Form
                        "INSERT INTO FORMLIST VALUES ('RENPRC', 'Renal Procedures', 99, 0)",
                        //List
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '99512 - Home visit for hemodialysis', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90999 - Dialysis procedure', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90997 - Hemoperfusion', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90993 - Dialysis training incompl', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90989 - Dialysis training complete', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90970 - Esrd home pt serv p day 20+', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90969 - Esrd home pt srv p day 12-19', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90966 - Esrd home pt serv p mo 20+', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90965 - Esrd home pt serv p mo 12-19', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90962 - Esrd serv 1 visit p mo 20+', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90961 - Esrd srv 2-3 vsts p mo 20+', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90960 - Esrd srv 4 visits p mo 20+', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90959 - Esrd serv 1 vst p mo 12-19', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90947 - Dialysis repeated eval', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90945 - Dialysis one evaluation', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90940 - Hemodialysis access study', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90937 - Hemodialysis repeated eval', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90935 - Hemodialysis one evaluation', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '90920 - End-stage renal disease', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50380 - Reimplantation of kidney', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50370 - Remove transplanted kidney', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50365 - Transplantation of kidney', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50360 - Transplantation of kidney', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50340 - Removal of kidney', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50320 - Remove kidney living donor', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '50300 - Remove cadaver donor kidney', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36833 - Av fistula revision', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36832 - Av fistula revision open', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36831 - Open thrombect av fistula', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36821 - Av fusion direct any site', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36820 - Av fusion/forearm vein', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36819 - Av fuse uppr arm basilic', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36818 - Av fuse uppr arm cephalic', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36815 - Insertion of cannula', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36810 - Insertion of cannula', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36800 - Insertion of cannula', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36148 - Access av dial grft for proc', 37, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36147 - Access av dial grft for eval', 38, 99, 0, '')",
                    };

                    // Runs the statements one by one; an exception stops the loop at the failing
                    // statement.
                    foreach (var insertStatement in insertStatements)
                    {
                        try
                        {
                            // Rows written by earlier iterations are not rolled back in this
                            // method.
                            DbManager.ExecuteInsert(insertStatement);
                        }
                        catch (Exception e)
                        {
                            // Logs the list code, then the failing SQL text, then the exception.
                            Log("Could not insert RENPRC list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(insertStatement, DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                            Log(e);
                            // Rethrows as AxiumDBUpgradeWarningException, so the success message
                            // below is skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Written only after every RENPRC statement has succeeded.
                    Log("Inserted RENPRC form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Standard);
                }
            }
        }
        #endregion
    }
}
