/*
 * Seeds six coded pick lists into the database, each as one FORMLIST header row followed by its
 * LISTITEM rows, all written with Type 99. Every method takes the same path: it acts only when
 * IsCountry(Properties.Country.US) is true, asks DbManager how many FORMLIST rows already carry
 * its list code with Type 99, and on a count of zero runs its INSERT statements one at a time in
 * list order. A failing statement is logged with its SQL text and rethrown wrapped in
 * AxiumDBUpgradeWarningException, which ends that method. The methods share no state beyond the
 * database and the inherited DbManager and Log members, and each carries its own OrderAttribute
 * value.
 */
using static DbUpgradeController.VersionUpgrade;
using System;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Interfaces;
using DbUpgradeUtils.Exceptions;
using System.Collections.Generic;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        #region Version70400Upgrade.regionProcRes

        /// <summary>
        /// Creates the MEDREV header and four items. It is the only list here whose LISTITEM rows
        /// fill the sixth column with a non-empty key (MEDREV_DOC, MEDREV_R1 to MEDREV_R3) instead
        /// of ''.
        /// </summary>
        [OrderAttribute(3724)]
        void InsertMEDREVList()
        {
            // When IsCountry returns false the method ends at once, with no query, no insert and
            // no log line.
            if (IsCountry(Properties.Country.US))
            {
                // The existence test looks only at the FORMLIST header row, matching both the list
                // code and the Type 99 that the header INSERT below writes. LISTITEM rows are not
                // counted, so once a header exists its items are not inserted again either.
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'MEDREV' AND ""Type"" = 99";

                // The count comes back as text, so it has to be parsed before it can be compared.
                String countStr = DbManager.ExecuteQueryForResult(sql);
                // An empty result is read as zero; any other text is parsed, so "0" gives 0 and
                // "1" gives 1. Convert.ToInt32 also maps a null string to 0, while non-numeric
                // text throws FormatException here, outside the try block, so that exception
                // leaves the method unwrapped and unlogged.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                // Only a count of exactly zero leads to the inserts. After a first successful run
                // the count is 1, and running the upgrade again passes straight by without logging
                // anything.
                if (count == 0)
                {
                    // The statements are collected first and run afterwards, so each one goes
                    // through the same try/catch and logging.
                    List<String> sqlList = new List<String>();
                    // The header is added first and therefore runs first. Its VALUES are
                    // positional, four of them (list code, display name, Type 99 and 0), and they
                    // map onto the table's columns by order because no column list is given.
                    sqlList.Add(@"INSERT INTO FORMLIST VALUES ('MEDREV', 'Medication Review Status', 99, 0)");
                    // Each LISTITEM row carries six positional values: list code, a label holding
                    // code and text, a sequence number counting 1 to 4 down this list, Type 99, 0,
                    // and here a per-item key.
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('MEDREV', '428191000124101 - Current medications documented', 1, 99, 0, 'MEDREV_DOC')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('MEDREV', '407563006 - Treatment not tolerated', 2, 99, 0, 'MEDREV_R1')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('MEDREV', '397745006 - Medical contraindication', 3, 99, 0, 'MEDREV_R2')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('MEDREV', '183932001 - Procedure contraindicated', 4, 99, 0, 'MEDREV_R3')");

                    // Statements run in the order they were added, each as its own ExecuteInsert
                    // call.
                    foreach (String sqlString in sqlList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            // The three Log calls record, in this order, a fixed message naming
                            // the list, the exact SQL text that failed, and the exception itself,
                            // all before anything is rethrown.
                            Log("Could not insert MEDREV list: ");

                            Log(sqlString);

                            Log(exception);
                            // The caught exception is passed into AxiumDBUpgradeWarningException
                            // instead of being dropped, so the caller receives it as the inner
                            // cause. Throwing ends the loop, so statements after the failing one
                            // are not attempted and the success message below is not logged.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // Reached only after every statement in the list has run without throwing.
                    Log("Inserted MEDREV form list values");
                }
            }
        }

        /// <summary>
        /// Creates the PNEUM header and four items numbered 1 to 4, each with an empty string as
        /// its sixth value.
        /// </summary>
        [OrderAttribute(3766)]
        void InsertPNEUMList()
        {
            if (IsCountry(Properties.Country.US))
            {
                // The list code in this query has to match the one in the header INSERT below; if
                // they differed, the guard would never find the row and every run would try the
                // inserts again.
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'PNEUM' AND ""Type"" = 99";

                String countStr = DbManager.ExecuteQueryForResult(sql);
                // With one PNEUM header already present the query yields "1", which parses to 1,
                // so the block below is skipped.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                if (count == 0)
                {
                    List<String> sqlList = new List<String>();
                    sqlList.Add(@"INSERT INTO FORMLIST VALUES ('PNEUM', 'Pneumococcal Vac', 99, 0)");
                    // The label packs a code and a description into one string joined by " - ";
                    // nothing in this method splits them apart.
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('PNEUM', '33 - pneumococcal polysaccharide vaccine,23 valent', 1, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('PNEUM', '310578008 - Pneumococcal vaccination given', 2, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('PNEUM', '394678003 - Booster pneumococcal vaccination', 3, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('PNEUM', '12866006 - Pneumococcal vaccination', 4, 99, 0, '')");

                    // Trace of a failure on the third statement (item 2): the header and item 1
                    // have already been written, the error is logged and rethrown, and items 3 and
                    // 4 are not attempted.
                    foreach (String sqlString in sqlList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            Log("Could not insert PNEUM list: ");

                            Log(sqlString);

                            Log(exception);
                            // Wrapped the same way as in the other methods, so a caller sees the
                            // same exception type whichever list failed.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // Logged once per successful insert run, not once per row.
                    Log("Inserted PNEUM form list values");
                }
            }
        }

        /// <summary>
        /// Creates the TOBPRC header and eleven items numbered 1 to 11.
        /// </summary>
        [OrderAttribute(3808)]
        void InsertTOBPRCList()
        {
            // Like the other methods, a database for any other country gets no TOBPRC rows at all.
            if (IsCountry(Properties.Country.US))
            {
                // The query filters on the TOBPRC code with Type 99, the same pair that the first
                // statement in the collection below writes.
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'TOBPRC' AND ""Type"" = 99";

                String countStr = DbManager.ExecuteQueryForResult(sql);
                // Text from the count query becomes a number here; an empty result is treated as
                // no header yet.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                // Any existing TOBPRC header, even one written by an earlier run, means none of
                // the twelve statements are executed.
                if (count == 0)
                {
                    // The statements are written inline as a collection initializer and iterated
                    // directly. This behaves the same as building the list first, and the header
                    // still comes first so it is written before its items.
                    foreach (String sqlString in  new List<String>()
                    {
                        @"INSERT INTO FORMLIST VALUES ('TOBPRC', 'Tobacco Cessation Procedures', 99, 0)",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '171055003 - Pregnancy smoking education', 1, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '185792005 - Stop smoking monitoring first letter', 2, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '185793000 - Stop smoking monitoring second letter', 3, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '185794006 - Stop smoking monitoring third letter', 4, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '185795007 - Stop smoking monitoring verbal invite', 5, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '185796008 - Stop smoking monitoring phone invite', 6, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '225323000 - Smoking cessation education', 7, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '225324006 - Smoking effects education', 8, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '310429001 - Smoking monitoring invitation', 9, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '315232003 - Referral to stop-smoking clinic', 10, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBPRC', '384742004 - Smoking cessation assistance', 11, 99, 0, '')"
                    })
                    {
                        try
                        {
                            // A single call per statement; the third VALUES entry gives each item
                            // its place, from 1 up to 11.
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            Log("Could not insert TOBPRC list: ");

                            Log(sqlString);

                            Log(exception);
                            // Ends the method on the first failing statement, carrying the
                            // original exception as the cause.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // Only reached when all twelve statements have succeeded.
                    Log("Inserted TOBPRC form list values");
                }
            }
        }

        /// <summary>
        /// Creates the TOBREV header and three items numbered 1 to 3, each with an empty sixth
        /// value.
        /// </summary>
        [OrderAttribute(3857)]
        void InsertTOBREVList()
        {
            if (IsCountry(Properties.Country.US))
            {
                // Counts existing TOBREV headers of Type 99; a result of 0 is the only one that
                // leads to the inserts.
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'TOBREV' AND ""Type"" = 99";

                String countStr = DbManager.ExecuteQueryForResult(sql);
                // As in the other methods, an empty string becomes 0 before the comparison instead
                // of being passed to Convert.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                if (count == 0)
                {
                    // Built with Add calls, four statements in all: one header and three items.
                    List<String> sqlList = new List<String>();
                    sqlList.Add(@"INSERT INTO FORMLIST VALUES ('TOBREV', 'Tobacco Review Status', 99, 0)");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('TOBREV', '68536-2 - Used smokeless tobacco in last 30 days', 1, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('TOBREV', '68535-4 - Used tobacco in the last 30 days', 2, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('TOBREV', '11366-2 - History of tobacco use Narrative', 3, 99, 0, '')");

                    // Order matters only because the header is added before its items; the items
                    // themselves are numbered explicitly rather than by position in the list.
                    foreach (String sqlString in sqlList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            Log("Could not insert TOBREV list: ");

                            Log(sqlString);

                            Log(exception);
                            // The SQL text of the failing statement has already been logged above,
                            // so the log shows which of the four statements caused this exception.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    Log("Inserted TOBREV form list values");
                }
            }
        }

        /// <summary>
        /// Creates the TOBRSR header and twenty-two items numbered 1 to 22. Items 10, 11 and 21
        /// reuse the label text of MEDREV items 2, 3 and 4; they are kept apart only by their
        /// different list codes.
        /// </summary>
        [OrderAttribute(3898)]
        void InsertTOBRSRList()
        {
            if (IsCountry(Properties.Country.US))
            {
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'TOBRSR' AND ""Type"" = 99";

                String countStr = DbManager.ExecuteQueryForResult(sql);
                // The parsed count decides whether this list is written at all; a header already
                // present means a count of 1 or more.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                if (count == 0)
                {
                    // String values are stored exactly as written, so the labels of items 1 and 11
                    // keep the space before their closing quote, and any later lookup by exact
                    // label text has to include it.
                    foreach (String sqlString in new List<String>()
                    {
                        @"INSERT INTO FORMLIST VALUES ('TOBRSR', 'Tobacco Review Status Reason', 99, 0)",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '79899007 - Drug interaction ', 1, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '62014003 - Adverse reaction to drug', 2, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '59037007 - Drug intolerance', 3, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '445528004 - Treatment changed', 4, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '428119001 - Procedure not indicated', 5, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '416406003 - Procedure discontinued', 6, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '416098002 - Drug allergy', 7, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '410536001 - Contraindicated', 8, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '410534003 - Not indicated', 9, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '407563006 - Treatment not tolerated', 10, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '397745006 - Medical contraindication ', 11, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '371133007 - Treatment modification', 12, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '35688006 - Complication of medical care', 13, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '31438003 - Drug resistance', 14, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '274512008 - Drug therapy discontinued', 15, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '269191009 - Late effect med/surg care complication', 16, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '266721009 - Absent response to treatment', 17, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '216952002 - Failure in dosage', 18, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '183966005 - Drug treatment not indicated', 19, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '183964008 - Treatment not indicated', 20, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '183932001 - Procedure contraindicated', 21, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('TOBRSR', '161590003 - History of - drug allergy', 22, 99, 0, '')"
                    })
                    {
                        try
                        {
                            // Each of the twenty-three statements is sent on its own, header
                            // first.
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            Log("Could not insert TOBRSR list: ");

                            Log(sqlString);

                            Log(exception);
                            // Stops the remaining TOBRSR statements and hands the original error
                            // up, wrapped.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // Written only when the header and all twenty-two items have gone in.
                    Log("Inserted TOBRSR form list values");
                }
            }
        }

        /// <summary>
        /// Creates the BRSCAN header and eighty-four items numbered 1 to 84, the largest list here,
        /// all with an empty sixth value.
        /// </summary>
        [OrderAttribute(3958)]
        void InsertBRSCANList()
        {
            if (IsCountry(Properties.Country.US))
            {
                // The same guard pattern with the BRSCAN code: it checks only whether the header
                // row exists.
                String sql = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'BRSCAN' AND ""Type"" = 99";

                String countStr = DbManager.ExecuteQueryForResult(sql);
                // Only the text "0" or an empty result lets the eighty-five statements below run.
                Int32 count = countStr == String.Empty ? 0 : Convert.ToInt32(countStr);

                if (count == 0)
                {
                    // The inline collection holds eighty-five strings: the header and then items
                    // in the order of their sequence numbers, so the first statement run is always
                    // the header.
                    foreach (String sqlString in new List<String>()
                    {
                        @"INSERT INTO FORMLIST VALUES ('BRSCAN', 'Breast Cancer LOINC Procs.', 99, 0)",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '69259-0 - Brst implant-R Mam Dx', 1, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '69251-7 - Brst Mam p wire plac', 2, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '69150-1 - Brst implant-L Mam Dx', 3, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '48492-3 - Brst implant-Bl Mam Screening', 4, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '48475-8 - Brst implant-Bl Mam Dx', 5, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46380-2 - Brst implant-Ul Mam', 6, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46356-2 - Brst-UL Mam Screening', 7, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46355-4 - Brst-L FFDM Screening', 8, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46354-7 - Brst-R FFDM Screening', 9, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46351-3 - Brst implant-Bl Mam Displacement', 10, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46350-5 - Brst-UL Mam Dx', 11, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46342-2 - Brst FFDM', 12, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46339-8 - Brst-UL Mam', 13, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46338-0 - Brst-UL Mam 1V', 14, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46337-2 - Brst-R Mam 1V', 15, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46336-4 - Brst-L Mam 1V', 16, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '46335-6 - Brst-Bl Mam 1V', 17, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '42416-8 - Brst-L Mam p wire plac', 18, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '42415-0 - Brst-Bl Mam p wire plac', 19, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '42174-3 - Brst-Bl FFDM Screening', 20, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '42169-3 - Brst-L FFDM Dx', 21, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '42168-5 - Brst-R FFDM Dx', 22, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '39154-0 - Brst-Bl FFDM Dx', 23, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '39153-2 - Brst FFDM Screening', 24, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '39152-4 - Brst FFDM Dx', 25, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '39150-8 - Brst FFDM p local', 26, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38855-3 - Brst-L Mam True Lat', 27, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38854-6 - Brst-L Mam Mag+Spot', 28, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38820-7 - Brst implant-R Mam', 29, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38807-4 - Brst-R Mam Spot', 30, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38091-5 - Brst-L Mam W Air', 31, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38090-7 - Brst-Bl Mam W Air', 32, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38072-5 - Brst implant-L Mam', 33, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38071-7 - Brst implant-Bl Mam', 34, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38070-9 - Brst implant Mam', 35, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '38067-5 - Brst-Bl Mam Nipple Profile', 36, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37775-4 - Brst-R Mam Roll', 37, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37774-7 - Brst-R Mam', 38, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37773-9 - Brst-R Mam Mag', 39, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37772-1 - Brst-R Mam XCCL', 40, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37771-3 - Brst-R Mam True Lat', 41, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37770-5 - Brst-R Mam Tangential', 42, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37769-7 - Brst-R Mam Mag+Spot', 43, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37768-9 - Brst-R Mam 2V', 44, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37554-3 - Brst-Bl Mam Mag+Spot', 45, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37553-5 - Brst-L Mam Spot Compression', 46, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37552-7 - Brst-Bl Mam Spot', 47, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37551-9 - Brst Mam Spot', 48, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37543-6 - Brst-Bl Mam Mag', 49, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37542-8 - Brst Mam Mag', 50, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37539-4 - Brst Mam Grid', 51, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37053-6 - Brst-L Mam XCCL', 52, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37052-8 - Brst-Bl Mam XCCL', 53, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37038-7 - Brst-Bl Mam True Lat', 54, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37037-9 - Brst Mam True Lat', 55, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37030-4 - Brst-L Mam Tangential', 56, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37029-6 - Brst-Bl Mam Tangential', 57, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37028-8 - Brst Mam Tangential', 58, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37017-1 - Brst-L Mam Roll', 59, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37016-3 - Brst-Bl Mam Roll', 60, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37006-4 - Brst-Bl Mam MLO', 61, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '37005-6 - Brst-L Mam Mag', 62, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36962-9 - Brst Mam Ax', 63, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36642-7 - Brst-L Mam 2V', 64, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36627-8 - Brst-L Mam', 65, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36626-0 - Brst-Bl Mam', 66, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36625-2 - Brst Mam', 67, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '36319-2 - Brst Mam 4V', 68, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26351-7 - Brst-R Mam Dx Ltd', 69, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26350-9 - Brst-L Mam Dx Ltd', 70, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26349-1 - Brst-Bl Mam Dx Ltd', 71, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26348-3 - Brst-R Mam Dx', 72, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26347-5 - Brst-L Mam Dx', 73, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26346-7 - Brst-Bl Mam Dx', 74, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26291-5 - Brst-R Mam Ltd', 75, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26289-9 - Brst-L Mam Ltd', 76, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26287-3 - Brst-Bl Mam Ltd', 77, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26177-6 - Brst-R Mam Screening', 78, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26176-8 - Brst-L Mam Screening', 79, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '26175-0 - Brst-Bl Mam Screening', 80, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '24610-8 - Brst Mam Ltd', 81, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '24606-6 - Brst Mam Screening', 82, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '24605-8 - Brst Mam Dx', 83, 99, 0, '')",
                        @"INSERT INTO LISTITEM VALUES ('BRSCAN', '24604-1 - Brst Mam Dx Ltd', 84, 99, 0, '')"
                    })
                    {
                        try
                        {
                            // Eighty-five separate ExecuteInsert calls are made on a full run, one
                            // per string.
                            DbManager.ExecuteInsert(sqlString);
                        }
                        catch (Exception exception)
                        {
                            // The list code is written into the message so that failures from the
                            // different list methods can be told apart in the log.
                            Log("Could not insert BRSCAN list: ");

                            Log(sqlString);

                            Log(exception);
                            // The first failing BRSCAN statement ends the method; the statements
                            // after it in the collection are not attempted.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // Marks the end of a full BRSCAN run; a skipped or failed run never reaches
                    // this line.
                    Log("Inserted BRSCAN form list values");
                }
            }
        }
        #endregion

    }
}
