/*
 * Seeds seven coded pick lists into the FORMLIST and LISTITEM tables during the 6.10 upgrade, and
 * only when IsCEDatabase returns true. Every method follows one pattern. It counts FORMLIST rows
 * for its list code with Type 99, and only when that count is zero does it run a fixed series of
 * INSERT statements, header row first and item rows after. A failed insert is logged with its
 * statement text and rethrown as AxiumDBUpgradeWarningException, which stops that method's
 * remaining inserts. The methods share no state of their own; they rely on DbManager and Log from
 * the base class, and their Order values ascend in file order.
 */
using static DbUpgradeController.VersionUpgrade;
using System;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// Class for handling the version 6.10 upgrade
    /// </summary>
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Method to insert the MDH BMI form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10010)]
        void InsertMDHBMIList()
        {
            // The CE check is the outer gate, so on other databases the method returns without
            // querying or logging anything.
            if (IsCEDatabase())
            {
                // Only the FORMLIST header row is tested and LISTITEM rows are not counted. A
                // header that exists without its items still makes the method skip, and items that
                // exist without a header would be inserted again. The column names are
                // double-quoted identifiers, which is why the quotes are escaped inside the C#
                // string.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBMI' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // An empty result is read as zero rows. Any other text goes through
                // Convert.ToInt32, which returns 0 for null and throws on non-numeric text. For
                // example, "0" gives 0 and the inserts run, while "1" gives 1 and the whole list
                // is skipped.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                // Any count above zero, including one left by an earlier partial run, skips every
                // insert below.
                if (count == 0)  //Only add if we do not have it already
                {
                    // The statements run in array order: the FORMLIST header first, then eleven
                    // LISTITEM rows. No INSERT names its columns, so each relies on the table's
                    // column order: four values for FORMLIST and six for LISTITEM. The LISTITEM
                    // rows repeat the list code and the 99 used by the header. Only this list
                    // fills the last LISTITEM value with a code such as MDH_BMI_C1; the other
                    // lists leave it empty.
                    foreach (string command in new []{       
                        "INSERT INTO FORMLIST VALUES ('MDHBMI', 'MUMDH BMI LOINC', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '39156-5 - Body mass index (BMI) [Ratio]', 1, 99, 0, 'MDH_BMI_C1')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '428119001 - Procedure not indicated', 2, 99, 0, 'MDH_BMI_M0')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '407563006 - Treatment not tolerated', 3, 99, 0, 'MDH_BMI_M1')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '397745006 - Medical contraindication', 4, 99, 0, 'MDH_BMI_M2')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '183932001 - Procedure contraindicated', 5, 99, 0, 'MDH_BMI_M3')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '413312003 - Patient non-compliant refused service', 6, 99, 0, 'MDH_BMI_P1')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '413311005 - Patient non-comp. refd. inter. support', 7, 99, 0, 'MDH_BMI_P2')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '413310006 - Patient non-comp. refd. access to serv', 8, 99, 0, 'MDH_BMI_P3')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '183945002 - Procedure refused for religious reason', 9, 99, 0, 'MDH_BMI_P4')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '183944003 - Procedure refused', 10, 99, 0, 'MDH_BMI_P5')",
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '105480006 - Refusal of treatment by patient', 11, 99, 0, 'MDH_BMI_P6')"})
                    {
                        // Each statement has its own try, so the log can name the exact statement
                        // that failed.
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            // The failure message and the statement text are logged at Info level;
                            // the exception itself goes to the separate Log overload afterwards.
                            Log("Could not insert MDHBMI list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // Throwing here ends the loop, so later statements are not attempted,
                            // and rows already inserted are not removed by this code. Because the
                            // header goes first, a later run would find it, count 1 and skip the
                            // remaining items.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Reached only after every statement succeeded. Nothing is logged when the
                    // list already exists or the database is not CE.
                    Log("Inserted MDHBMI form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH BMI percentile form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10059)]
        void InsertMDHBMPList()
        {
            // Same CE gate as the BMI list, so nothing happens on other databases.
            if (IsCEDatabase())
            {
                // Existence is judged on the MDHBMP header row alone, using the same Type 99 that
                // the inserts below write.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBMP' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // Same conversion as the other lists: an empty string or "0" lets the inserts run,
                // and any positive count skips them.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // A List<string> is built here where other methods use an array literal; both
                    // yield the statements in the order added.
                    var commands = new System.Collections.Generic.List<string>();
                    // The header comes first, then three LISTITEM rows with third values 1 to 3,
                    // each with an empty last value.
                    commands.Add("INSERT INTO FORMLIST VALUES ('MDHBMP', 'BMI percentile', 99, 0)");
                    // None of these text values contains an apostrophe. New text that has one must
                    // double it inside the SQL literal, because these statements are sent as plain
                    // strings.
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBMP', '59574-4 - (BMI) [Percentile]', 1, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBMP', '59575-1 - (BMI) [Percentile] Per age', 2, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBMP', '59576-9 - (BMI) [Percentile] Per age/gender', 3, 99, 0, '')");

                    // The loop stops at the first failing statement through the throw below.
                    foreach (string command in commands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHBMP list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // The original exception is wrapped in a warning exception as its
                            // argument; how the upgrade runner treats that exception is decided
                            // outside this method.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged once after all four statements, not once per row.
                    Log("Inserted MDHBMP form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH BP Counseling Recommendation form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10100)]
        void InsertMDHBPCList()
        {
            // CE-only, like the lists above.
            if (IsCEDatabase())
            {
                // The MDHBPC check counts header rows only, so a partial set of items is not
                // detected.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // Empty maps to 0; any other text must parse as an integer or Convert.ToInt32
                // throws before any insert runs.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // This is the largest list here: one header plus 51 LISTITEM rows with third
                    // values 1 through 51 and empty last values, inserted in this order. Several
                    // descriptions are shortened, such as "educat. regard." and "mangmnt.", and
                    // are stored exactly as written.
                    foreach (string command in new[]{       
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
                        "INSERT INTO LISTITEM VALUES ('MDHBPC', '24165007 - Alcoholism counseling', 51, 99, 0, '')"})
                    {
                        // A failure part-way, say at item 30, leaves the header and items 1 to 29
                        // in place as far as this code is concerned. The next run would then skip
                        // the list because the header count is 1.
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            // The list code in each message shows which method failed, since the
                            // seven methods otherwise share the same log text.
                            Log("Could not insert MDHBPC list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Success message, written only after all 52 statements have run.
                    Log("Inserted MDHBPC form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH BP Follow-Up form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10189)]
        void InsertMDHBPFList()
        {
            // CE-only gate; other databases skip the check and the inserts.
            if (IsCEDatabase())
            {
                // Header-only existence check for MDHBPF with Type 99.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPF' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // Same string-to-count conversion as the other methods.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // One header and 14 LISTITEM rows, whose third values run 1 to 14 in array
                    // order, each with an empty last value.
                    foreach (string command in new[]{       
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
                        "INSERT INTO LISTITEM VALUES ('MDHBPF', '183617005 - Follow-up 1 day', 14, 99, 0, '')"})
                    {
                        // The per-statement try keeps the failing statement text available for the
                        // log below.
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHBPF list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // Ends the method, so the remaining follow-up rows are not inserted.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged only when all 15 statements succeed.
                    Log("Inserted MDHBPF form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH BP Referral form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10241)]
        void InsertMDHBPRList()
        {
            // CE-only gate.
            if (IsCEDatabase())
            {
                // Checks for the MDHBPR header with Type 99.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPR' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // An empty result or "0" lets the inserts run.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // List-based like MDHBMP and MDHHGT; the statements run in the order they are
                    // added.
                    var commands = new System.Collections.Generic.List<string>();
                    // The header is followed by seven LISTITEM rows with third values 1 to 7 and
                    // empty last values.
                    commands.Add("INSERT INTO FORMLIST VALUES ('MDHBPR', 'MUMDH BP Referral', 99, 0)");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '308470006 - Referral to general physician', 1, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '306253008 - Referral to doctor', 2, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '306206005 - Referral to service', 3, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '183856001 - Referral to hypertension clinic', 4, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '183561008 - Referral to general practitioner', 5, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '183516009 - Referral to general medical service', 6, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHBPR', '134403003 - Urgent referral', 7, 99, 0, '')");
                    
                    // Each statement runs separately through ExecuteInsert; nothing here batches
                    // them.
                    foreach (string command in commands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHBPR list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // Wraps the failure as a warning exception, which stops the loop.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged after all eight statements.
                    Log("Inserted MDHBPR form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH BP Refusal form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10286)]
        void InsertMDHBPXList()
        {
            // CE-only gate.
            if (IsCEDatabase())
            {
                // Checks for the MDHBPX header with Type 99.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBPX' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // Same conversion rule as the other lists.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // The header is followed by nine LISTITEM rows whose third values are 1 and
                    // then 4 through 11, so no row here has 2 or 3. Several descriptions repeat
                    // entries from the MDHBMI list but belong to this separate list code, and
                    // their last values are empty.
                    foreach (string command in new[]{       
                        "INSERT INTO FORMLIST VALUES ('MDHBPX', 'MUMDH BP Refusal', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '105480006 - Refusal of treatment by patient', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '183944003 - Procedure refused', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '183945002 - Procedure refused for religious reason', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '397745006 - Medical contraindication', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '407563006 - Treatment not tolerated', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413310006 - Patient non-comp. refd. access to serv', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413311005 - Patient non-comp. refd. inter. support', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '413312003 - Patient non-compliant refused service', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('MDHBPX', '428119001 - Procedure not indicated', 11, 99, 0, '')"})
                    {
                        // Each insert is attempted on its own so the failing statement can be
                        // logged.
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHBPX list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // Stops the method, so the later refusal rows are skipped.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged only after all ten statements succeed.
                    Log("Inserted MDHBPX form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Method to insert the MDH Height form list values.
        /// Only run on CE. (for 6.10)
        /// </summary>
        [Order(10334)]
        void InsertMDHHGTList()
        {
            // CE-only gate.
            if (IsCEDatabase())
            {
                // Checks for the MDHHGT header with Type 99.
                string sqlSelectCount = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHHGT' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(sqlSelectCount);
                // Same conversion rule as the other lists.
                int count = result == string.Empty ? 0 : Convert.ToInt32(result);
                if (count == 0) //Only add if we do not have it already
                {
                    // List-based like MDHBMP and MDHBPR.
                    var commands = new System.Collections.Generic.List<string>();
                    // The header is followed by six LISTITEM rows with third values 1 to 6 and
                    // empty last values.
                    commands.Add("INSERT INTO FORMLIST VALUES ('MDHHGT', 'MUMDH Height LOINC', 99, 0)");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '8308-9 - Body height --standing', 1, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '8307-1 - Body height --pre surgery', 2, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '8306-3 - Body height --lying', 3, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '8302-2 - Body height', 4, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '3138-5 - Body height Stated', 5, 99, 0, '')");
                    commands.Add("INSERT INTO LISTITEM VALUES ('MDHHGT', '3137-7 - Body height Measured', 6, 99, 0, '')");
                    

                    // Runs the seven statements in the order added.
                    foreach (string command in commands)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(command);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHHGT list: ", ErrorSeverityLevel.Info);
                            Log(command, ErrorSeverityLevel.Info);
                            Log(e);
                            // Ends the method at the first failure. The header stays in place as
                            // far as this code is concerned, so a rerun would skip the list.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Logged once, after all seven statements succeed.
                    Log("Inserted MDHHGT form list values", ErrorSeverityLevel.Info);
                }
            }
        }
    }
}
