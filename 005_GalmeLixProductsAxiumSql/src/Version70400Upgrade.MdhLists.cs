using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using GalmeLix.Properties;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Runs as upgrade step 3318 for this version. The Order values across this file go up by
        /// list (3318, 3359, 3448, 3500, 3545, 3593, 3637, 3680), so any new list step needs its
        /// own unused number placed where it should run.
        /// </summary>
        [Order(3318)]
        private void InsertMDHBMPList()
        {
            // Only US installations get these lists. On any other country the method does nothing
            // and logs nothing.
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBMP' AND \"Type\" = 99";

                // The count is read back as text. An empty result is treated as zero rows, so the
                // list is inserted as if it were missing.
                var result = DbManager.ExecuteQueryForResult(queryValue);
                // Convert.ToInt32 throws on any non-numeric text. This sits outside the try below,
                // so such a failure is not turned into a warning.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The check looks only at the FORMLIST header row for this code and type 99. A
                // header left without its items by an earlier partial run still counts as present,
                // and the items are never added.
                if (noRecords == 0)
                {
                    // The header row goes first and the items after it, each tagged with the same
                    // list code and type 99. The third value of each item is its position in the
                    // list, running 1, 2, 3. The VALUES lists have no column names, so they rely
                    // on the column order of FORMLIST and LISTITEM.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHBMP', 'BMI percentile', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBMP', '59574-4 - (BMI) [Percentile]', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMP', '59575-1 - (BMI) [Percentile] Per age', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMP', '59576-9 - (BMI) [Percentile] Per age/gender', 3, 99, 0, '')"
                    };

                    // Inserts run one at a time with no transaction around them. If one fails, the
                    // rows already written stay and the rest are skipped.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            // Each command is a fixed literal, so running this step again can only
                            // add the same rows. The count check above is what stops them from
                            // being duplicated.
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            // The failing statement and the exception are logged apart from the
                            // warning, so the exact row that failed can be found in the upgrade
                            // log.
                            Log("Could not insert MDHBMP list: ");
                            Log(insertCommand);
                            Log(e);
                            // The first failure ends the step by rethrowing it as a warning
                            // instead of a hard error. The success line below is then never
                            // logged.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // This is reached only when every insert succeeded.
                    Log("Inserted MDHBMP form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3359. It follows the same check-then-insert pattern as the BMI percentile
        /// list.
        /// </summary>
        [Order(3359)]
        private void InsertMDHBPCList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPC' AND \"Type\" = 99";

                // An empty result counts as zero rows, which means the list is treated as missing.
                var result = DbManager.ExecuteQueryForResult(queryValue);
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // Only the header row is checked. Items missing under an existing header are not
                // repaired.
                if (noRecords == 0)
                {
                    // This list has 51 items with positions 1 to 51 in sequence. Each text starts
                    // with its code and a " - " before the label.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHBPC', 'MUMDH BP Recommendation', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '443402002 - Lifestyle educat. regard. hypertension', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '39155009 - Hypertension education', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '313204009 - Lifestyle education', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410200000 - Weight control education', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '408289007 - Refer to weight management program', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '268523001 - Target weight discussed', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '266724001 - Weight-reducing diet education', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '170795002 - Follow-up obesity assessment', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '61310001 - Nutrition education', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '443288003 - Lifestyle education regarding diet', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '424753004 - Dietary mangmnt. educate/guide/counsel', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '418995006 - Feeding regime', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '413315001 - Nutrition / feeding management', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410270001 - Nutritionist educate/guide/counsel', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410177006 - Special diet education', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410171007 - Nutrition care education', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410114009 - Dietary compliance education', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '386464006 - Prescribed diet education', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '370847001 - Dietary needs education', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '361231003 - Prescribed dietary intake', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '306163007 - Referral to dietetics service', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '304491008 - Dietary education for disorder', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '284352003 - Obesity diet education', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '284071006 - Dietary treatment for disorder', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '281085002 - Sugar-free diet education', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '183071001 - Vegan diet education', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '183070000 - Vegetarian diet education', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '183065007 - Low carbohydrate diet education', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '183061003 - Low fat diet education', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '182960008 - Unsaturated fat diet - prophylaxis', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '182956005 - Low calorie diet - prophylaxis', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '182955009 - Low carbohydrate diet - prophylaxis', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '182954008 - Dietary prophylaxis', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '182922004 - Dietary regime', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '11816003 - Diet education', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '103699006 - Patient referral to dietitian', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '410289001 - Exercises educate/guide/counsel', 37, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '386463000 - Prescribed activity/exercise education', 38, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '386373004 - Nutrition therapy', 39, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '386292004 - Exercise promotion: stretching', 40, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '386291006 - Exercise promotion: strength training', 41, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '304549008 - Giving encouragement to exercise', 42, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '304507003 - Exercise education', 43, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '281090004 - Recommendation to exercise', 44, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '431260004 - Referral to special alcohol service', 45, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '417096006 - Referral to comm. drug/alcohol team', 46, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '413473000 - Counseling about alcohol consumption', 47, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '408947007 - Alcohol abuse prevention education', 48, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '390857005 - Referral to community alcohol team', 49, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '38670004 - Patient referral for alcoholism rehab', 50, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '24165007 - Alcoholism counseling', 51, 99, 0, '')"
                    };

                    // There is no transaction, so a failure part way leaves the header and the
                    // earlier items in place. Since the header now exists, a later run will skip
                    // this list.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHBPC list: ");
                            Log(insertCommand);
                            Log(e);
                            // The failure is reported as a warning, and the items after the
                            // failing one are not attempted.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHBPC form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3448 for the follow-up list.
        /// </summary>
        [Order(3448)]
        private void InsertMDHBPFList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPF' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result is read as zero rows, so the list is treated as missing.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The list is skipped if the header with type 99 already exists, whatever items it
                // holds.
                if (noRecords == 0)
                {
                    // There are 14 items with positions 1 to 14. The position sets the list order,
                    // not the follow-up interval in the text.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHBPF', 'MUMDH BP Follow-Up', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '61342007 - Patient follow-up planned and scheduled', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '300042001 - Follow-up 6 months', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183628009 - Follow-up 6 weeks', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183627004 - Follow-up 1 year', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183626008 - Follow-up 7-11 months', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183625007 - Follow-up 4-6 months', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183624006 - Follow-up 2-3 months', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183623000 - Follow-up 1 month', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183622005 - Follow-up 3 weeks', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183621003 - Follow-up 2 weeks', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183620002 - Follow-up 1 week', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183619008 - Follow-up 4-6 days', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183618000 - Follow-up 2-3 days', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183617005 - Follow-up 1 day', 14, 99, 0, '')"
                    };

                    // Each row is inserted on its own. Any rows inserted before a failure remain.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHBPF list: ");
                            Log(insertCommand);
                            Log(e);
                            // The first failed insert ends this step as a warning.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHBPF form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3500 for the referral list.
        /// </summary>
        [Order(3500)]
        private void InsertMDHBPRList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPR' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result counts as zero rows.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The skip depends only on whether the header row exists.
                if (noRecords == 0)
                {
                    // There are seven items with positions 1 to 7.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHBPR', 'MUMDH BP Referral', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '308470006 - Referral to general physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '306253008 - Referral to doctor', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '306206005 - Referral to service', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '183856001 - Referral to hypertension clinic', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '183561008 - Referral to general practitioner', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '183516009 - Referral to general medical service', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPR', '134403003 - Urgent referral', 7, 99, 0, '')"
                    };

                    // There is no transaction. A partial list keeps its header, so later runs skip
                    // it.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHBPR list: ");
                            Log(insertCommand);
                            Log(e);
                            // The failure is rethrown as a warning after logging, and the
                            // remaining rows are not inserted.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHBPR form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3545 for the refusal list.
        /// </summary>
        [Order(3545)]
        private void InsertMDHBPXList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPX' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result counts as zero rows.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The skip depends only on whether the header row exists.
                if (noRecords == 0)
                {
                    // Positions here run 1 and then 4 to 11, with no items at 2 or 3. Any code
                    // that reads these positions has to allow for that gap.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHBPX', 'MUMDH BP Refusal', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '105480006 - Refusal of treatment by patient', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '183944003 - Procedure refused', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '183945002 - Procedure refused for religious reason', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '397745006 - Medical contraindication', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '407563006 - Treatment not tolerated', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413310006 - Patient non-comp. refd. access to serv', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413311005 - Patient non-comp. refd. inter. support', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413312003 - Patient non-compliant refused service', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '428119001 - Procedure not indicated', 11, 99, 0, '')"
                    };

                    // Each row is inserted on its own, and rows inserted before a failure stay.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHBPX list: ");
                            Log(insertCommand);
                            Log(e);
                            // The first failure ends this step as a warning.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHBPX form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3593 for the height list.
        /// </summary>
        [Order(3593)]
        private void InsertMDHHGTList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHHGT' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result counts as zero rows.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The skip depends only on whether the header row exists.
                if (noRecords == 0)
                {
                    // There are six items with positions 1 to 6.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHHGT', 'MUMDH Height LOINC', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '8308-9 - Body height --standing', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '8307-1 - Body height --pre surgery', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '8306-3 - Body height --lying', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '8302-2 - Body height', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '3138-5 - Body height Stated', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHHGT', '3137-7 - Body height Measured', 6, 99, 0, '')"
                    };

                    // There is no transaction around these inserts.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHHGT list: ");
                            Log(insertCommand);
                            Log(e);
                            // The failure is rethrown as a warning, and the later rows are
                            // skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHHGT form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3637 for the palliative care list.
        /// </summary>
        [Order(3637)]
        private void InsertMDHPALList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHPAL' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result counts as zero rows.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The skip depends only on whether the header row exists.
                if (noRecords == 0)
                {
                    // There are five items with positions 1 to 5.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHPAL', 'MUMDH Palliative Care', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHPAL', '306288008 - Referral to palliative care physician', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHPAL', '306237005 - Referral to palliative care service', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHPAL', '305981001 - Referral by palliative care physician', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHPAL', '305381007 - Admission to palliative care departmnt', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHPAL', '305284002 - Admission by palliative care physician', 5, 99, 0, '')"
                    };

                    // There is no transaction around these inserts.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHPAL list: ");
                            Log(insertCommand);
                            Log(e);
                            // The failure is rethrown as a warning, and the later rows are
                            // skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHPAL form list values");
                }
            }
        }

        /// <summary>
        /// Upgrade step 3680 for the weight list, the last step in this file.
        /// </summary>
        [Order(3680)]
        private void InsertMDHWGTList()
        {
            if (IsCountry(Country.US))
            {
                //  Check if list already has the new values
                var queryValue = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHWGT' AND \"Type\" = 99";

                var result = DbManager.ExecuteQueryForResult(queryValue);
                // An empty result counts as zero rows.
                var noRecords = result == string.Empty ? 0 : System.Convert.ToInt32(result);

                // The skip depends only on whether the header row exists.
                if (noRecords == 0)
                {
                    // There are six items with positions 1 to 6.
                    string[] insertCommands = {
                        "INSERT INTO FORMLIST VALUES ('MDHWGT', 'MUMDH Weight LOINC', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '8351-9 - Body weight Measured --without clothes', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '8350-1 - Body weight Measured --with clothes', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '3142-7 - Body weight Stated', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '3141-9 - Body weight Measured', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '29463-7 - Body weight', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHWGT', '18833-4 - First Body weight', 6, 99, 0, '')"
                    };

                    // There is no transaction around these inserts.
                    foreach (var insertCommand in insertCommands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insertCommand);
                        }
                        catch (System.Exception e)
                        {
                            Log("Could not insert MDHWGT list: ");
                            Log(insertCommand);
                            Log(e);
                            // The failure is rethrown as a warning, and the later rows are
                            // skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHWGT form list values");
                }
            }
        }
    }
}
