/*
 * Two upgrade steps that, on CE databases only, seed two pick lists of coded intervention entries:
 * a counseling list under list code INTNUT and a physical activity list under INTPHY. Each step
 * first counts FORMLIST header rows with its list code and Type 99. Only when that count is zero
 * does it queue INSERT statements, header first and then numbered items, and run them one at a
 * time. A failing insert is logged together with its statement and rethrown wrapped in
 * AxiumDBUpgradeWarningException. The two steps share no state and carry OrderAttribute values
 * 11304 and 11379.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// The order value 11304 is lower than the 11379 on InsertINTPHYList.
        /// </summary>
        [OrderAttribute(11304)]
        private void InsertINTNUTList()
        {
            // On a database that is not CE the method returns without querying or inserting
            // anything.
            if (IsCEDatabase())
            {
                // The check matches only the FORMLIST header row, not LISTITEM rows; the double
                // quotes around ListCode and Type are SQL identifier quoting inside the verbatim
                // string.
                const String CHECK_EXIST = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'INTNUT' AND ""Type"" = 99";
                String result = DbManager.ExecuteQueryForResult(CHECK_EXIST);
                // An empty result counts as zero, and a null string also converts to 0 through
                // Convert.ToInt32. Otherwise the text is parsed, for example "1" gives 1; a
                // non-numeric string would make Convert.ToInt32 throw FormatException, which this
                // method does not catch.
                int count = (String.Empty == result) ? 0 : Convert.ToInt32(result);

                // This guard keeps the step from adding a second copy when it runs again. Because
                // the header is inserted first, once that header exists a later run skips the
                // whole list, items included.
                if (0 == count)
                {
                    // The header statement is queued first, so it is written before any item row
                    // that carries the same list code.
                    List<string> sqlList = new List<string>();
                    // The INSERT names no columns, so the values map to FORMLIST columns by
                    // position: list code, display name, type 99 (the value the existence check
                    // filters on), then 0.
                    sqlList.Add(@"INSERT INTO FORMLIST VALUES ('INTNUT', 'Counseling Intervention', 99, 0)");
                    // Each item is also positional: list code, display text made of a numeric code
                    // and a label, a sequence number, type 99, 0 and an empty string. Sequence
                    // numbers here run 1 to 37 with no gaps, and each item follows the one before
                    // it.
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '61310001 - Nutrition education', 1, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '443288003 - Lifestyle education regarding diet', 2, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '429095004 - Dietary education for weight gain', 3, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '424753004 - Dietary management/education/guidance', 4, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '419155003 - Recommendation to change diet', 5, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '410402005 - Nutrition surveillance', 6, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '410293007 - Food education/guidance/counseling', 7, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '410270001 - Nutritionist educate/guidance/counsel', 8, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '410200000 - Weight control education', 9, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '408430003 - Recommend to carer regard. child diet', 10, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '400973003 - Referral to eating disorders clinic', 11, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '386469001 - Toddler nutrition education', 12, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '386264009 - Eating disorders management', 13, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '370847001 - Dietary needs education', 14, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '361232005 - Recommend to change dietary intake', 15, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '313076000 - Counseling for eating disorder', 16, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '306354000 - Referral to hospital dietitian', 17, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '306353006 - Referral to community dietitian', 18, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '306165000 - Referral to hospital dietetics serv', 19, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '306164001 - Referral to community dietetics serv', 20, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '306163007 - Referral to dietetics service', 21, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '285392007 - Recommend to change fiber intake', 22, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '285390004 - Recommend to change carbohyd. intake', 23, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '284352003 - Obesity diet education', 24, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '266724001 - Weight-reducing diet education', 25, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '230089004 - Recommend to change nutrient intake', 26, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '229808009 - Recommend to change food intake', 27, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '229807004 - Recommend to change food/drink intake', 28, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183101003 - Diet leaflet given', 29, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183071001 - Vegan diet education', 30, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183070000 - Vegetarian diet education', 31, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183067004 - High protein diet education', 32, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183065007 - Low carbohydrate diet education', 33, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183062005 - Low cholesterol diet education', 34, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '183059007 - High fiber diet education', 35, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '11816003 - Diet education', 36, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTNUT', '103699006 - Patient referral to dietitian', 37, 99, 0, '')");

                    // Statements run separately in queue order. The first failure leaves the loop
                    // through the throw, so no statement after it is executed.
                    foreach (String sql in sqlList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The failing SQL is logged on its own line after this message, so the
                            // exact statement can be found in the log.
                            Log("Could not insert INTNUT list: ", ErrorSeverityLevel.Error);
                            Log(sql, ErrorSeverityLevel.Error);
                            Log(ex);
                            // The original exception is kept as the inner exception of the warning
                            // exception thrown here, and the exception is also logged just before.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // This success message is written only when every queued insert completed, and
                    // never when the list already existed.
                    Log("Inserted INTNUT form list values");
                }
            }
        }

        /// <summary>
        /// This step follows the same check-then-insert pattern as InsertINTNUTList, with order
        /// value 11379 and 21 items instead of 37.
        /// </summary>
        [OrderAttribute(11379)]
        private void InsertINTPHYList()
        {
            // Non-CE databases skip this list in the same way.
            if (IsCEDatabase())
            {
                // As before, only the INTPHY header row with Type 99 is counted.
                const String CHECK_EXIST = @"SELECT COUNT(1) FROM FORMLIST WHERE ""ListCode"" = 'INTPHY' AND ""Type"" = 99";
                String result = DbManager.ExecuteQueryForResult(CHECK_EXIST);
                // An empty or null result becomes 0 here as well; other text must parse as an
                // integer.
                int count = (String.Empty == result) ? 0 : Convert.ToInt32(result);

                // A count of 1 or more skips all inserts for INTPHY, including any items not yet
                // present.
                if (0 == count)
                {
                    List<string> sqlList = new List<string>();
                    // The header row comes first in the queue, and its type 99 matches the value
                    // the existence check looks for.
                    sqlList.Add(@"INSERT INTO FORMLIST VALUES ('INTPHY', 'Physical Activity Intervention', 99, 0)");
                    // Items use the same positional layout as the INTNUT items, with sequence
                    // numbers from 1 to 21.
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '439140001 - Exercise leaflet given', 1, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '429778002 - Patient given advice on physical act.', 2, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '426866005 - Determination of physical tolerance', 3, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '410335001 - Exercises case management', 4, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '410289001 - Exercises education/guidance/counsel', 5, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '398752005 - Referral to weight maint. regimen serv', 6, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '398636004 - Physical activity assessment', 7, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '390893007 - Referral to physical activity program', 8, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '390864007 - Referral for exercise therapy', 9, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '386463000 - Prescribed activity/exercise education', 10, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '386292004 - Exercise promotion: stretching', 11, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '386291006 - Exercise promotion: strength training', 12, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '310882002 - Exercise on prescription', 13, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '304558001 - Reassuring about exercise', 14, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '304549008 - Giving encouragement to exercise', 15, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '304507003 - Exercise education', 16, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '281090004 - Recommendation to exercise', 17, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '223440005 - Recommendation to undertake activity', 18, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '183075005 - Recommendation to mobilize part', 19, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '183073003 - Patient advised about exercise', 20, 99, 0, '')");
                    sqlList.Add(@"INSERT INTO LISTITEM VALUES ('INTPHY', '103736005 - History and physical exam, sports part', 21, 99, 0, '')");

                    // Inserts run one per statement in queue order; a failure stops the remaining
                    // ones.
                    foreach (String sql in sqlList)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The list code appears in the message so a failure can be traced to
                            // this list rather than to INTNUT.
                            Log("Could not insert INTPHY list: ", ErrorSeverityLevel.Error);
                            Log(sql, ErrorSeverityLevel.Error);
                            Log(ex);
                            // Errors surface as AxiumDBUpgradeWarningException wrapping the
                            // original, the same way as in InsertINTNUTList.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // This message is logged only after all 22 INTPHY statements, the header and
                    // 21 items, succeed.
                    Log("Inserted INTPHY form list values");
                }
            }
        }
    }
}
