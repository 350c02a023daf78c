/*
 * Adds five US-only form lists (DIALED, OTHDL, RENPRC, INTNUT and INTPHY) to the database as
 * upgrade steps of Version70400Upgrade. Every method follows the same path. It does nothing unless
 * IsCountry(Country.US) is true, then counts FORMLIST rows with its list code and Type 99, and
 * only when that count is zero runs one FORMLIST header insert followed by its LISTITEM inserts
 * through DbManager, one statement at a time. The first failing insert is logged with its SQL text
 * and rethrown wrapped in AxiumDBUpgradeWarningException, which ends that method. The methods
 * share no state beyond DbManager and the logger, and each one's existence check is independent of
 * the others.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Interfaces;
using GalmeLix.Properties;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        #region update to DIALED list
        /// <summary>
        /// Setup a list for billing codes to dialysis education services
        /// </summary>
        [Order(4401)]
        private void InsertDIALEDList()
        {
            // The whole step is skipped outside the US country setting, so those databases never
            // receive the DIALED list and nothing is logged for them.
            if (IsCountry(Country.US))
            {
                // The existence check matches on both ListCode and Type 99. The doubled quotes
                // inside the verbatim string reach the database as single double quotes, so
                // "ListCode" and "Type" are sent as quoted identifiers. Only FORMLIST is checked,
                // so once the header row exists this method inserts nothing, whatever LISTITEM
                // holds.
                string checkIfListCodeAlreadyExist = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'DIALED' AND ""Type"" = 99";

                // The COUNT query returns a single value, which comes back here as text.
                var rowCount = DbManager.ExecuteQueryForResult(checkIfListCodeAlreadyExist);

                // An empty result is read as zero rows; otherwise the text is parsed. For example,
                // "0" gives 0 and the inserts run, while "1" gives 1 and the step is skipped. Text
                // that is not a number would make Convert.ToInt32 throw, and that exception is not
                // caught in this method.
                int result = rowCount == string.Empty ? 0 : Convert.ToInt32(rowCount);

                // Running the inserts only on a zero count lets this step run again on a database
                // that already has the list without adding a second header row.
                if (result == 0)
                {
                    // Statements are queued in the order they must run, with the header first.
                    var insertDIALEDList = new List<string>();

                    // The header goes in before the items that name 'DIALED'. The VALUES list has
                    // no column list, so its four values must match FORMLIST's column count and
                    // order exactly.
                    insertDIALEDList.Add("INSERT INTO FORMLIST VALUES ('DIALED', 'Dialysis Education', 99, 0)");

                    // Each LISTITEM row gives six values by position: the list code, the
                    // code-and-description text, a running number (1 to 3 in this list), Type 99,
                    // 0 and an empty string. Adding a row means keeping this same six-value
                    // layout.
                    insertDIALEDList.Add("INSERT INTO LISTITEM VALUES ('DIALED', '66402002 - Peritoneal dialysis education', 1, 99, 0, '')");
                    insertDIALEDList.Add("INSERT INTO LISTITEM VALUES ('DIALED', '59596005 - Hemodialysis education at home', 2, 99, 0, '')");
                    insertDIALEDList.Add("INSERT INTO LISTITEM VALUES ('DIALED', '385972005 - Dialysis care education', 3, 99, 0, '')");

                    // Each statement is sent on its own, with no batching. If a later statement
                    // fails, rows from the earlier ones are not removed by this method.
                    foreach (string query in insertDIALEDList)
                    {
                        try
                        {
                            // One header and three item inserts pass through here, in list order.
                            DbManager.ExecuteInsert(query);
                        }
                        catch (Exception exc)
                        {
                            // The log entries run in a fixed order: a message naming the list,
                            // then the exact SQL that failed, then the exception itself, so the
                            // failing statement can be found in the log.
                            Log("Could not insert DIALED list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(query, DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(exc);

                            // Rethrowing inside the loop stops it at the first failure. The
                            // remaining statements are not attempted and the success message below
                            // is never logged. What happens to the wider upgrade after this
                            // exception depends on the caller.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }
                    // This line is reached only when every queued statement ran without throwing.
                    Log("Inserted DIALED form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                }
            }
        }
        #endregion
        #region update to OTHDL List
        /// <summary>
        /// Add OTHDL List
        /// </summary>
        [Order(4442)]
        private void InsertOTHDLList()
        {
            // This step uses the same US-only gate as the DIALED step.
            if (IsCountry(Country.US))
            {
                // It checks for an existing OTHDL header with Type 99, using the same
                // quoted-identifier form.
                string checkIfListCodeAlreadyExist = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'OTHDL' AND ""Type"" = 99";

                var rowCount = DbManager.ExecuteQueryForResult(checkIfListCodeAlreadyExist);

                // An empty result counts as zero; any other text is parsed as the row count.
                int result = rowCount == string.Empty ? 0 : Convert.ToInt32(rowCount);

                // A count of 1 or more skips the whole list, including its items.
                if (result == 0)
                {
                    var insertOTHDLList = new List<string>();

                    // The header row is queued before the seven item rows so that it runs first.
                    insertOTHDLList.Add("INSERT INTO FORMLIST VALUES ('OTHDL', 'Other Services to Dialysis', 99, 0)");
                    // The item rows use the same six-value positional layout as the DIALED items.
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '73257006 -Peritoneal dialysis catheter maintenance', -1, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '406168002 - Dialysis access maintenance', 1, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '385973000 - Dialysis care management', 2, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '385971003 - Dialysis care (regime/therapy)', 3, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '385970002 - Dialysis care assessment', 4, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '3257008 - Empty and measure peritoneal fluid', 5, 99, 0, '')");
                    insertOTHDLList.Add("INSERT INTO LISTITEM VALUES ('OTHDL', '233591003 - Hemoperfusion', 6, 99, 0, '')");
                    
                    // The loop runs eight statements in order: the header, then the seven items.
                    foreach (var query in insertOTHDLList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(query);
                        }
                        catch (Exception exc)
                        {
                            // This logs the message, the failing SQL and the exception, in that
                            // order, before stopping.
                            Log("Could not insert OTHDL list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(query, DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(exc);

                            // The first failure ends the method, and statements after the failing
                            // one are never run.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }
                    // This line is reached only after all eight inserts have succeeded.
                    Log("Inserted OTHDL form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                }
            }
        }

        #endregion
        #region update to RENPRC List
        /// <summary>
        /// Add RENPRC List
        /// </summary>
        [Order(4487)]
        private void InsertRENPRCList()
        {
            // The RENPRC list is also limited to the US country setting.
            if (IsCountry(Country.US))
            {
                // The existence check uses the same form as the other lists, keyed on 'RENPRC' and
                // Type 99.
                string checkIfListCodeAlreadyExist = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'RENPRC' AND ""Type"" = 99";

                var rowCount = DbManager.ExecuteQueryForResult(checkIfListCodeAlreadyExist);

                // An empty result becomes 0. Otherwise, for example, "0" runs the inserts and "1"
                // skips them.
                int result = rowCount == string.Empty ? 0 : Convert.ToInt32(rowCount);

                // Only a missing header leads to the inserts.
                if (result == 0)
                {
                    // This list is built with a collection initializer instead of repeated Add
                    // calls, and it yields the same ordered statements. It holds one header and 38
                    // items with running numbers 1 to 38. Each description sits inside single
                    // quotes, so an apostrophe added to a description would have to be doubled to
                    // keep the SQL valid.
                    var insertRENPRCList = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('RENPRC', 'Renal Procedures', 99, 0)",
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
                        "INSERT INTO LISTITEM VALUES ('RENPRC', '36147 - Access av dial grft for eval', 38, 99, 0, '')"
                    };

                    // The loop runs 39 statements in order, with the header first.
                    foreach (var query in insertRENPRCList)
                    {
                        try
                        {
                            // Each insert runs on its own. A failure here leaves any earlier
                            // RENPRC rows in place as far as this method is concerned.
                            DbManager.ExecuteInsert(query);
                        }
                        catch (Exception exc)
                        {
                            // Logging the failing SQL identifies which of the 39 statements broke.
                            Log("Could not insert RENPRC list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(query, DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(exc);

                            // The wrapped rethrow stops the loop at the failing statement.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }
                    // This line is reached only when all 39 statements succeed.
                    Log("Inserted RENPRC form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                }
            }

        }
        #endregion
        #region update to INTNUT
        /// <summary>
        /// Add INTNUT List
        /// </summary>
        [Order(4563)]
        private void InsertINTNUTList()
        {
            // Non-US databases skip the INTNUT list entirely.
            if (IsCountry(Country.US))
            {
                // The existence check is keyed on 'INTNUT' and Type 99.
                string checkIfListCodeAlreadyExist = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'INTNUT' AND ""Type"" = 99";

                var rowCount = DbManager.ExecuteQueryForResult(checkIfListCodeAlreadyExist);

                // An empty result is treated as no existing header; anything else is parsed as the
                // count.
                int result = rowCount == string.Empty ? 0 : Convert.ToInt32(rowCount);

                // An existing header row skips all 38 statements below.
                if (result == 0)
                {
                    // The list holds one header and 37 items with running numbers 1 to 37, with
                    // the header kept first. Descriptions are shortened within their quoted text,
                    // and the same six-value LISTITEM layout as the other lists applies.
                    var insertINTNUTList = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('INTNUT', 'Counseling Intervention', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '61310001 - Nutrition education', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '443288003 - Lifestyle education regarding diet', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '429095004 - Dietary education for weight gain', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '424753004 - Dietary management/education/guidance', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '419155003 - Recommendation to change diet', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '410402005 - Nutrition surveillance', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '410293007 - Food education/guidance/counseling', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '410270001 - Nutritionist educate/guidance/counsel', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '410200000 - Weight control education', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '408430003 - Recommend to carer regard. child diet', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '400973003 - Referral to eating disorders clinic', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '386469001 - Toddler nutrition education', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '386264009 - Eating disorders management', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '370847001 - Dietary needs education', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '361232005 - Recommend to change dietary intake', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '313076000 - Counseling for eating disorder', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '306354000 - Referral to hospital dietitian', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '306353006 - Referral to community dietitian', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '306165000 - Referral to hospital dietetics serv', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '306164001 - Referral to community dietetics serv', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '306163007 - Referral to dietetics service', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '285392007 - Recommend to change fiber intake', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '285390004 - Recommend to change carbohyd. intake', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '284352003 - Obesity diet education', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '266724001 - Weight-reducing diet education', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '230089004 - Recommend to change nutrient intake', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '229808009 - Recommend to change food intake', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '229807004 - Recommend to change food/drink intake', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183101003 - Diet leaflet given', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183071001 - Vegan diet education', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183070000 - Vegetarian diet education', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183067004 - High protein diet education', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183065007 - Low carbohydrate diet education', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183062005 - Low cholesterol diet education', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '183059007 - High fiber diet education', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '11816003 - Diet education', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTNUT', '103699006 - Patient referral to dietitian', 37, 99, 0, '')"
                    };

                    // The statements run one by one in initializer order.
                    foreach (var query in insertINTNUTList)
                    {
                        try
                        {
                            // One insert is sent per pass through the loop.
                            DbManager.ExecuteInsert(query);
                        }
                        catch (Exception exc)
                        {
                            // The log records a message naming INTNUT, then the failing SQL, then
                            // the exception.
                            Log("Could not insert INTNUT list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(query, DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(exc);

                            // Rethrowing as AxiumDBUpgradeWarningException ends this method at the
                            // first failure.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }
                    // This is logged only after all 38 statements run without error.
                    Log("Inserted INTNUT form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                }
            }

        }

        /// <summary>
        /// Add INTPHY List
        /// </summary>
        [Order(4638)]
        private void InsertINTPHYList()
        {
            // INTPHY follows the same US-only rule as the other lists.
            if (IsCountry(Country.US))
            {
                // The existence check is keyed on 'INTPHY' and Type 99, and only FORMLIST is
                // consulted.
                string checkIfListCodeAlreadyExist = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'INTPHY' AND ""Type"" = 99";

                var rowCount = DbManager.ExecuteQueryForResult(checkIfListCodeAlreadyExist);

                // An empty result is read as zero; otherwise the text is parsed as the row count.
                int result = rowCount == string.Empty ? 0 : Convert.ToInt32(rowCount);

                // The inserts run only when no INTPHY header exists yet.
                if (result == 0)
                {
                    // The list holds one header and 21 items with running numbers 1 to 21. The
                    // comma in 'History and physical exam, sports part' sits inside the quoted
                    // text, so it stays part of that value and does not add a column.
                    var insertavPerformList = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('INTPHY', 'Physical Activity Intervention', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '439140001 - Exercise leaflet given', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '429778002 - Patient given advice on physical act.', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '426866005 - Determination of physical tolerance', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '410335001 - Exercises case management', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '410289001 - Exercises education/guidance/counsel', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '398752005 - Referral to weight maint. regimen serv', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '398636004 - Physical activity assessment', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '390893007 - Referral to physical activity program', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '390864007 - Referral for exercise therapy', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '386463000 - Prescribed activity/exercise education', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '386292004 - Exercise promotion: stretching', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '386291006 - Exercise promotion: strength training', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '310882002 - Exercise on prescription', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '304558001 - Reassuring about exercise', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '304549008 - Giving encouragement to exercise', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '304507003 - Exercise education', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '281090004 - Recommendation to exercise', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '223440005 - Recommendation to undertake activity', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '183075005 - Recommendation to mobilize part', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '183073003 - Patient advised about exercise', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INTPHY', '103736005 - History and physical exam, sports part', 21, 99, 0, '')"
                    };

                    // The loop runs 22 statements in order, with the header first.
                    foreach (var query in insertavPerformList)
                    {
                        try
                        {
                            // Each insert is sent separately, with no batching.
                            DbManager.ExecuteInsert(query);
                        }
                        catch (Exception exc)
                        {
                            // Log entries run as the message, then the failing SQL, then the
                            // exception, matching the other lists.
                            Log("Could not insert INTPHY list: ", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(query, DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                            Log(exc);

                            // The first failure stops the loop, and no later INTPHY rows are
                            // inserted.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }
                    // This line is reached only when all 22 inserts have succeeded.
                    Log("Inserted INTPHY form list values", DbUpgradeUtils.Collections.ErrorSeverityLevel.Medium);
                }
            }

        }
        #endregion
    }
}
