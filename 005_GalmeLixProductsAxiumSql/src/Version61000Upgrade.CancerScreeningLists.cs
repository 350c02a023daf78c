/*
 * Adds three fixed lookup lists to the database during a version upgrade: breast-imaging
 * procedures (BRSCAN), breast-cancer exclusions (BRSEXC) and cervical-cytology procedures
 * (CERCAN). Each method runs only when IsCEDatabase returns true. Each then counts FORMLIST rows
 * with that list code and Type 99, and if there are none, it runs one header INSERT into FORMLIST
 * followed by one LISTITEM INSERT per entry. The three methods share no state apart from DbManager
 * and Log. Their OrderAttribute values, 10699, 10821 and 10899, ascend in the same order as the
 * methods appear.
 */
#region Namespaces

using System;
using System.Collections.Generic;

using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;

#endregion

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version61000Upgrade : AxiumVersionUpgrade
	{
        #region Upgrade Methods
        /// <summary>
        /// Tags this step with order value 10699 through the attribute imported from
        /// DbUpgradeController.VersionUpgrade.
        /// </summary>
        [OrderAttribute(10699)]
        private void InsertBRSCANList()
        {
            // Every statement below sits inside this check, so when IsCEDatabase returns false the
            // method does nothing and logs nothing.
            if (IsCEDatabase())
            {
                // Only the FORMLIST header row is counted, never the LISTITEM rows. If a BRSCAN
                // header with Type 99 already exists, the whole list is skipped, whatever items
                // are present. ListCode and Type are double-quoted identifiers, so their case must
                // match the column names as stored.
                string q = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'BRSCAN' AND \"Type\" = 99";

                // The count comes back as a string, not a number, so the next line has to convert
                // it.
                string countResult = DbManager.ExecuteQueryForResult(q);

                // An empty result is treated as zero. Otherwise the text is parsed, so "0" gives 0
                // and "1" gives 1. A non-numeric string would make Convert.ToInt32 throw
                // FormatException here, before any insert runs.
                int count = countResult == string.Empty ? 0 : Convert.ToInt32(countResult);

                // This guard makes the step safe to run more than once: for a count of 1 or more,
                // nothing is inserted and no success message is logged.
                if (count == 0)
                {
                    // The header insert comes first, then 84 LISTITEM rows numbered 1 to 84,
                    // giving 85 statements in all. The inserts name no columns, so each VALUES
                    // list must match the table's column order. By position, each item holds the
                    // list code, a display text of the form "code - description", its sequence
                    // number, the Type 99 that matches the header, a 0, and an empty last value.
                    var statements = new List<string>
                    {
                        "INSERT INTO FORMLIST VALUES ('BRSCAN', 'Breast Cancer LOINC Procs.', 99, 0)",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '69259-0 - Brst implant-R Mam Dx', 1, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '69251-7 - Brst Mam p wire plac', 2, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '69150-1 - Brst implant-L Mam Dx', 3, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '48492-3 - Brst implant-Bl Mam Screening', 4, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '48475-8 - Brst implant-Bl Mam Dx', 5, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46380-2 - Brst implant-Ul Mam', 6, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46356-2 - Brst-UL Mam Screening', 7, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46355-4 - Brst-L FFDM Screening', 8, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46354-7 - Brst-R FFDM Screening', 9, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46351-3 - Brst implant-Bl Mam Displacement', 10, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46350-5 - Brst-UL Mam Dx', 11, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46342-2 - Brst FFDM', 12, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46339-8 - Brst-UL Mam', 13, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46338-0 - Brst-UL Mam 1V', 14, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46337-2 - Brst-R Mam 1V', 15, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46336-4 - Brst-L Mam 1V', 16, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '46335-6 - Brst-Bl Mam 1V', 17, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '42416-8 - Brst-L Mam p wire plac', 18, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '42415-0 - Brst-Bl Mam p wire plac', 19, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '42174-3 - Brst-Bl FFDM Screening', 20, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '42169-3 - Brst-L FFDM Dx', 21, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '42168-5 - Brst-R FFDM Dx', 22, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '39154-0 - Brst-Bl FFDM Dx', 23, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '39153-2 - Brst FFDM Screening', 24, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '39152-4 - Brst FFDM Dx', 25, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '39150-8 - Brst FFDM p local', 26, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38855-3 - Brst-L Mam True Lat', 27, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38854-6 - Brst-L Mam Mag+Spot', 28, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38820-7 - Brst implant-R Mam', 29, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38807-4 - Brst-R Mam Spot', 30, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38091-5 - Brst-L Mam W Air', 31, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38090-7 - Brst-Bl Mam W Air', 32, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38072-5 - Brst implant-L Mam', 33, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38071-7 - Brst implant-Bl Mam', 34, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38070-9 - Brst implant Mam', 35, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '38067-5 - Brst-Bl Mam Nipple Profile', 36, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37775-4 - Brst-R Mam Roll', 37, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37774-7 - Brst-R Mam', 38, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37773-9 - Brst-R Mam Mag', 39, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37772-1 - Brst-R Mam XCCL', 40, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37771-3 - Brst-R Mam True Lat', 41, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37770-5 - Brst-R Mam Tangential', 42, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37769-7 - Brst-R Mam Mag+Spot', 43, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37768-9 - Brst-R Mam 2V', 44, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37554-3 - Brst-Bl Mam Mag+Spot', 45, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37553-5 - Brst-L Mam Spot Compression', 46, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37552-7 - Brst-Bl Mam Spot', 47, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37551-9 - Brst Mam Spot', 48, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37543-6 - Brst-Bl Mam Mag', 49, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37542-8 - Brst Mam Mag', 50, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37539-4 - Brst Mam Grid', 51, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37053-6 - Brst-L Mam XCCL', 52, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37052-8 - Brst-Bl Mam XCCL', 53, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37038-7 - Brst-Bl Mam True Lat', 54, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37037-9 - Brst Mam True Lat', 55, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37030-4 - Brst-L Mam Tangential', 56, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37029-6 - Brst-Bl Mam Tangential', 57, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37028-8 - Brst Mam Tangential', 58, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37017-1 - Brst-L Mam Roll', 59, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37016-3 - Brst-Bl Mam Roll', 60, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37006-4 - Brst-Bl Mam MLO', 61, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '37005-6 - Brst-L Mam Mag', 62, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36962-9 - Brst Mam Ax', 63, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36642-7 - Brst-L Mam 2V', 64, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36627-8 - Brst-L Mam', 65, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36626-0 - Brst-Bl Mam', 66, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36625-2 - Brst Mam', 67, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '36319-2 - Brst Mam 4V', 68, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26351-7 - Brst-R Mam Dx Ltd', 69, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26350-9 - Brst-L Mam Dx Ltd', 70, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26349-1 - Brst-Bl Mam Dx Ltd', 71, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26348-3 - Brst-R Mam Dx', 72, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26347-5 - Brst-L Mam Dx', 73, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26346-7 - Brst-Bl Mam Dx', 74, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26291-5 - Brst-R Mam Ltd', 75, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26289-9 - Brst-L Mam Ltd', 76, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26287-3 - Brst-Bl Mam Ltd', 77, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26177-6 - Brst-R Mam Screening', 78, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26176-8 - Brst-L Mam Screening', 79, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '26175-0 - Brst-Bl Mam Screening', 80, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '24610-8 - Brst Mam Ltd', 81, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '24606-6 - Brst Mam Screening', 82, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '24605-8 - Brst Mam Dx', 83, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('BRSCAN', '24604-1 - Brst Mam Dx Ltd', 84, 99, 0, '')"
                        };

                    // Statements run one at a time in list order, so the FORMLIST header is
                    // inserted before any of its items.
                    foreach (string s in statements)
                    {
                        // The try wraps a single statement, so the catch can log exactly which
                        // INSERT failed.
                        try
                        {
                            // Each call is separate. Nothing in this method groups the statements
                            // into a transaction or rolls earlier rows back.
                            DbManager.ExecuteInsert(s);
                        }
                        catch (Exception e)
                        {
                            // The failure is logged in three entries: this message, the SQL text
                            // of the statement that failed, and the exception itself.
                            Log("Could not insert BRSCAN list: ");
                            Log(s);
                            Log(e);
                            // Throwing here stops the loop, so later statements are never
                            // attempted. If the header insert had already taken effect, a later
                            // run finds a count of 1 and skips the whole list, leaving only the
                            // items inserted before the failure. The original exception is passed
                            // to the constructor.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // This is reached only after every statement in the list has returned without
                    // throwing.
                    Log("Inserted BRSCAN form list values");
                }
            }
        }

        /// <summary>
        /// Tags this step with order value 10821, which falls between the BRSCAN (10699) and CERCAN
        /// (10899) steps.
        /// </summary>
        [OrderAttribute(10821)]
        private void InsertBRSEXCList()
        {
            // When IsCEDatabase returns false, the method does nothing, just like the BRSCAN step.
            if (IsCEDatabase())
            {
                // As in the other steps, only the FORMLIST header is counted, here for list code
                // BRSEXC with Type 99. Existing LISTITEM rows have no effect on the decision.
                string q = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'BRSEXC' AND \"Type\" = 99";

                string countResult = DbManager.ExecuteQueryForResult(q);

                // An empty string becomes 0. Any other value must parse as an integer, or
                // Convert.ToInt32 throws before anything is inserted.
                int count = countResult == string.Empty ? 0 : Convert.ToInt32(countResult);

                // The list is inserted only when no matching header exists, so running this step
                // again adds no duplicate rows.
                if (count == 0)
                {
                    // The header insert is followed by 39 items numbered 1 to 39. Unlike the other
                    // two lists, each item here fills the last column with a key: BRSEXC_A01 to
                    // BRSEXC_A08 for entries 1 to 8, then BRSEXC_B01 to BRSEXC_B31 for entries 9
                    // to 39. The sequence number and the key suffix rise together, so adding an
                    // entry means extending both.
                    var statements = new List<string>
                    {
                        "INSERT INTO FORMLIST VALUES ('BRSEXC', 'Breast Cancer Exclusions', 99, 0)",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '17086001 - Modified radical mastectomy, bilateral', 1, 99, 0, 'BRSEXC_A01')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '76468001 - Bilateral radical mastectomy', 2, 99, 0, 'BRSEXC_A02')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '60633004 - Bilateral subcutaneous mammect sync imp', 3, 99, 0, 'BRSEXC_A03')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '52314009 - Bilateral mastectomy extended simple', 4, 99, 0, 'BRSEXC_A04')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '27865001 - Bilateral mastectomy', 5, 99, 0, 'BRSEXC_A05')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '22418005 - Bilateral simple mastectomy', 6, 99, 0, 'BRSEXC_A06')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '14714006 - Bilateral mastectomy excision lym nodes', 7, 99, 0, 'BRSEXC_A07')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '14693006 - Bilateral subcutaneous mammectomy', 8, 99, 0, 'BRSEXC_A08')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '8115005 - Unilateral radical mastectomy', 9, 99, 0, 'BRSEXC_B01')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '88764002 - Unilateral extended simple mastectomy', 10, 99, 0, 'BRSEXC_B02')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '22964006 - Unilateral simple mastectomy', 11, 99, 0, 'BRSEXC_B03')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '73359007 - Unilateral mastectomy', 12, 99, 0, 'BRSEXC_B04')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '72269009 - Unilateral modified radical mastectomy', 13, 99, 0, 'BRSEXC_B05')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '70183006 - Subcutaneous mastectomy', 14, 99, 0, 'BRSEXC_B06')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '66398006 - Mastectomy with excision lymph nodes', 15, 99, 0, 'BRSEXC_B07')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '59620004 - Mastectomy for gynecomastia', 16, 99, 0, 'BRSEXC_B08')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '447421006 - Prophylactic mastectomy', 17, 99, 0, 'BRSEXC_B09')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '447135002 - Simple mastect axil lymph node samp', 18, 99, 0, 'BRSEXC_B10')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '446420001 - Simple mastect comp axil lymphadenect', 19, 99, 0, 'BRSEXC_B11')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '446109005 - Simple mastect excis axil lymph nodes', 20, 99, 0, 'BRSEXC_B12')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '429400009 - Mastectomy of right breast', 21, 99, 0, 'BRSEXC_B13')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '428571003 - Mastectomy of left breast', 22, 99, 0, 'BRSEXC_B14')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '428564008 - Skin sparing mastectomy', 23, 99, 0, 'BRSEXC_B15')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '406505007 - Modified radical mastectomy', 24, 99, 0, 'BRSEXC_B16')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '395702000 - Patey total mastectomy', 25, 99, 0, 'BRSEXC_B17')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '384723003 - Radical mastectomy', 26, 99, 0, 'BRSEXC_B18')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '359740003 - Extended radical mastectomy', 27, 99, 0, 'BRSEXC_B19')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '359734005 - Halsted mastectomy', 28, 99, 0, 'BRSEXC_B20')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '359731002 - Urban oper extend radical mastect', 29, 99, 0, 'BRSEXC_B21')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '359728003 - Radical mastect inc pec musc axil node', 30, 99, 0, 'BRSEXC_B22')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '318190001 - Mastectomy preserv skin nip sync imp', 31, 99, 0, 'BRSEXC_B23')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '317230007 - Unilateral subcutan mastect sync imp', 32, 99, 0, 'BRSEXC_B24')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '287654001 - Extended simple mastectomy', 33, 99, 0, 'BRSEXC_B25')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '287653007 - Subcutaneous mastectomy and prosth imp', 34, 99, 0, 'BRSEXC_B26')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '274957008 - Radical mastectomy inc axil lymph node', 35, 99, 0, 'BRSEXC_B27')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '237368004 - Total mastect excision pect musc chest', 36, 99, 0, 'BRSEXC_B28')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '237367009 - Total mastect division pectoralis musc', 37, 99, 0, 'BRSEXC_B29')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '172044000 - Subcutaneous mastect for gynecomastia', 38, 99, 0, 'BRSEXC_B30')",
                            "INSERT INTO LISTITEM VALUES ('BRSEXC', '172043006 - Simple mastectomy', 39, 99, 0, 'BRSEXC_B31')"
                    };

                    // Statements run in list order, which puts the header row ahead of its items.
                    foreach (string s in statements)
                    {
                        try
                        {
                            // Each statement is sent on its own. Rows inserted before a failure
                            // are not undone here.
                            DbManager.ExecuteInsert(s);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert BRSEXC list: ");
                            Log(s);
                            Log(e);
                            // This rethrow ends the step at the first failed statement, after the
                            // list code, the SQL text and the exception have been logged. Because
                            // the guard checks only the header, a header that was already inserted
                            // makes later runs skip the list entirely.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // This is logged only when all 40 statements ran without an exception.
                    Log("Inserted BRSEXC form list values");
                }
            }
        }

        /// <summary>
        /// Tags this step with order value 10899, the highest of the three in this file.
        /// </summary>
        [OrderAttribute(10899)]
        private void InsertCERCANList()
        {
            // When IsCEDatabase returns false, no query or insert runs.
            if (IsCEDatabase())
            {
                // The existence test counts FORMLIST rows for CERCAN with Type 99. LISTITEM rows
                // are not checked.
                string q = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'CERCAN' AND \"Type\" = 99";

                string countResult = DbManager.ExecuteQueryForResult(q);

                // An empty string counts as 0, and any other value is parsed as an integer. For
                // example, "0" lets the inserts run, while "2" skips them.
                int count = countResult == string.Empty ? 0 : Convert.ToInt32(countResult);

                if (count == 0)
                {
                    // The header insert is followed by 10 items numbered 1 to 10, each with an
                    // empty last value. Entries 5 and 6 share the description "Cyto Cvx/Vag" but
                    // have different codes, so their display texts still differ.
                    var statements = new List<string>
                    {
                        "INSERT INTO FORMLIST VALUES ('CERCAN', 'Cervical Cancer LOINC Procs.', 99, 0)",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '47528-5 - Cytology Cvx/Vag Doc Cyto', 1, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '47527-7 - Cytology Cvx/Vag Doc Thin Prep', 2, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '33717-0 - Cyto Cvx/Vag Smear or Scraping Study', 3, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '19774-9 - Cytology Cmnt Cvx/Vag Cyto-Imp', 4, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '19766-5 - Cyto Cvx/Vag', 5, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '19765-7 - Cyto Cvx/Vag', 6, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '19764-0 - Stat of Adq Cvx/Vag Cyto-Imp', 7, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '19762-4 - Gen Categ Cvx/Vag Cyto-Imp', 8, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '18500-9 - Thin Prep Cervix', 9, 99, 0, '')",
                            "INSERT INTO LISTITEM VALUES ('CERCAN', '10524-7 - Cyto Cervix', 10, 99, 0, '')"
                    };

                    // Statements run in order, header first, and each one must succeed before the
                    // next is tried.
                    foreach (string s in statements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(s);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert CERCAN list: ");
                            Log(s);
                            Log(e);
                            // The exception is wrapped and rethrown, which skips the remaining
                            // CERCAN inserts and the success message that follows the loop.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // This is reached only after all 11 statements have run without throwing.
                    Log("Inserted CERCAN form list values");
                }
            }
        }
        #endregion
    }
}
