/*
 * Creates a materialized view over PTLETTER, runs the GROWTH_CHART.sql script and seeds four code
 * lists into FORMLIST and LISTITEM. Each of the six private methods acts only when IsCEDatabase
 * returns true and carries an Order attribute; the values in this file rise from 9656 to 9968. The
 * materialized view and list methods check the database before acting, so a repeat run skips work
 * already present, while the script method runs its script on every call. The materialized view
 * method creates the log, then the view, then its index, and escalates any failure as
 * AxiumDBUpgradeErrorException. The script and list methods raise AxiumDBUpgradeWarningException
 * instead.
 */
#region using
using System;
using System.Collections.Generic;


using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;
using static DbUpgradeController.VersionUpgrade;
#endregion using

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region Objects Creation
        /// <summary>
        /// Create Materialized View for Clinical Visit Summary feature.
        /// </summary>
        [Order(9656)]
        private void CreateMUDMatViewObjects()
        {
            // All three objects are created only when IsCEDatabase returns true; otherwise the
            // method returns without touching the database.
            if (IsCEDatabase())
            {
                // One try block covers all three steps, so a failure in any of them stops the
                // rest. For example, if the view creation throws, the index step is never reached
                // and the exception is rethrown as an error.
                try
                {
                    // PTLETTER - Materialized View Log
                    if (!MaterializedViewLogExists("PTLETTER"))
                    {
                        // An Oracle materialized view with fast refresh needs a materialized view
                        // log on its master table, so this log is created before the view below.
                        // WITH PRIMARY KEY, ROWID records both identifiers for changed rows. The
                        // existence check stops a rerun from failing on a log that is already
                        // there.
                        string createMatViewLogStatement = "CREATE MATERIALIZED VIEW LOG ON PTLETTER WITH PRIMARY KEY, ROWID";
                        // The success message below is written only when ExecuteNonQuery returns
                        // without throwing.
                        DbManager.ExecuteNonQuery(createMatViewLogStatement);
                        Log("Created materialized view log on PTLETTER");
                    }

                    // V_PTLETTER_MU - Materialized View for PTLETTER
                    if (!MaterializedViewExists("V_PTLETTER_MU"))
                    {
                        // V_PTLETTER_MU mat_view table was created prior to the mat_view itself, which resulted in orphaned table after failed creation.
                        if (TableExists("V_PTLETTER_MU"))
                        {
                            // The leftover table holds the name that the view needs, so it must be
                            // dropped before CREATE MATERIALIZED VIEW can succeed. This drop runs
                            // only after MaterializedViewExists has reported that no view of that
                            // name exists.
                            DbManager.ExecuteNonQuery("DROP TABLE V_PTLETTER_MU");
                            Log("Dropping orphaned materialized view table for PTLETTER");
                        }

                        // Oracle folds the unquoted name v_PTLETTER_MU to uppercase, so it matches
                        // the V_PTLETTER_MU used by the existence check and the index. The columns
                        // are double-quoted because their names are mixed case. REFRESH FAST ON
                        // COMMIT keeps the view in step with PTLETTER at each commit, using the
                        // log created above. NLS_UPPER makes the match ignore case, so a
                        // Description such as 'clinical visit summary (print)' is included. WHERE
                        // 1=1 is always true, which leaves the real filter to the AND clause.
                        string createMatView = @"CREATE MATERIALIZED VIEW v_PTLETTER_MU
                                         REFRESH FAST ON COMMIT
                                         AS
                                           SELECT 
                                             ptl.""PtLetter"", ptl.""Patient"", ptl.""Description"", ptl.""Date"", ptl.""Deleted"", ptl.""AppUser"", ptl.""AppDate"", ptl.""Status""
                                           FROM PTLETTER ptl
                                           WHERE 1=1
                                           AND(NLS_UPPER(ptl.""Description"") LIKE '%CLINICAL VISIT SUMMARY%')";
                        // If this statement throws, the catch below reports it, and the index step
                        // is skipped.
                        DbManager.ExecuteNonQuery(createMatView);
                        Log("Created materialized view V_PTLETTER_MU");
                    }

                    // PTLETTER - Materialized View Index
                    if (!IndexExists("V_PTLETTER_MU_PATIENT"))
                    {
                        // The index targets the view's quoted "Patient" column, so it can only be
                        // created once the view exists. Its own existence check lets a rerun skip
                        // this step.
                        string matViewIndex = "CREATE INDEX V_PTLETTER_MU_PATIENT ON v_PTLETTER_MU (\"Patient\")";
                        DbManager.ExecuteNonQuery(matViewIndex);
                        Log("Created index V_PTLETTER_MU_PATIENT");
                    }
                }
                catch (Exception ex)
                {
                    // Every exception type is caught here and logged, then wrapped as
                    // AxiumDBUpgradeErrorException. The other methods in this file raise warnings
                    // instead.
                    Log(ex);
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }
        #endregion Objects Creation

        #region Views Creation
        /// <summary>
        /// Run the GROWTH_CHART script
        /// </summary>
        [Order(9710)]
        private void compileGrowthChartView()
        {
            // The script runs only when IsCEDatabase returns true. No check is made for earlier
            // runs, so each call runs the script again.
            if (IsCEDatabase())
            {
                try
                {
                    // The script name is logged before execution, so a failure appears in the log
                    // after the name of the script that caused it.
                    Log("Execute script: GROWTH_CHART.sql");
                    DbManager.ExecuteScript(GetScriptPath("GROWTH_CHART.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    // Only GalmeLixException is turned into a warning. Any other
                    // exception type leaves the method unwrapped.
                    Log(ex);
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }
        #endregion Views Creation

        #region Data Manipulation
        /// <summary>
        /// Insert BMIREF List Values
        /// </summary>
        [Order(9729)]
        private void InsertBMIREFList()
        {
            // The list is seeded only when IsCEDatabase returns true.
            if (IsCEDatabase())
            {
                // The guard counts only the FORMLIST header row with ListCode BMIREF and Type 99.
                // LISTITEM rows are not counted, so the header alone decides whether the whole
                // list is inserted.
                string checkQuery = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'BMIREF' AND \"Type\" = 99";
                string checkResult = DbManager.ExecuteQueryForResult(checkQuery);
                // An empty result is read as a count of zero. Any other text goes through
                // Convert.ToInt32, which throws FormatException if the text is not a number. For
                // example, "1" gives 1 and every insert is skipped, while "0" gives 0 and the
                // inserts run.
                int value = checkResult == String.Empty ? 0 : Convert.ToInt32(checkResult);
                if (value == 0)
                {
                    // The FORMLIST header comes first, followed by 45 LISTITEM rows whose third
                    // value runs from 1 to 45 in list order. Each item text starts with a numeric
                    // code and a description. The last value is an empty string for items 1 to 36
                    // and a BMIREF_ tag for items 37 to 45.
                    List<string> insertStatements = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('BMIREF', 'BMI Referral', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '424203006 - Physical thrpy educat/guidance/counsel', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '416790000 - Refer. for home physical thrpy', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '410160006 - Physical thrpy management', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '408289007 - Refer to weight management program', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '390893007 - Refer. to physical activity program', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '390866009 - Refer. to mental health team', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '390864007 - Refer. for exercise thrpy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '308477009 - Refer. to psychiatrist', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '308470006 - Refer. to general physician', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '308459004 - Refer. to psychologist', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306354000 - Refer. to hospital dietitian', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306353006 - Refer. to community dietitian', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306344004 - Refer. to prof. allied to medicine', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306252003 - Refer. to mental health counselor', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306227000 - Refer. for mental health counsel.', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306226009 - Refer. to mental health counsel. serv', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306168003 - Refer. to hospital occup. thrpy serv', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306167008 - Refer. to community occup. thrpy serv', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306166004 - Refer. to occup. thrpy serv', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306165000 - Refer. to hospital dietetics serv', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306164001 - Refer. to community dietetics serv', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306163007 - Refer. to dietetics serv', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '306136006 - Refer. to liaison psychiatry serv', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '305922005 - Refer. by mental health counselor', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '185359002 - Referred by another GP', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '183583007 - Refer to mental health worker', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '183524004 - Refer. to psychiatry serv', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '183515008 - Refer. to physician', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '103699006 - Patient Refer. to dietitian', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '103698003 - Patient Refer. to non-physician prov.', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '443288003 - Lifestyle education regarding diet', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '424753004 - Dietary manage. educate/guide/counsel', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '418995006 - Feeding regime', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '413315001 - Nutrition/feeding management', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '410177006 - Special diet education', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '386464006 - Prescribed diet education', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '386463000 - Prescribed activity/exercise education', 37, 99, 0, 'BMIREF_01')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '386373004 - Nutrition therapy', 38, 99, 0, 'BMIREF_02')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '386292004 - Exercise promotion: stretching', 39, 99, 0, 'BMIREF_03')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '386291006 - Exercise promotion: strength training', 40, 99, 0, 'BMIREF_04')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '370847001 - Dietary needs education', 41, 99, 0, 'BMIREF_05')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '361231003 - Prescribed dietary intake', 42, 99, 0, 'BMIREF_06')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '307818003 - Weight monitoring', 43, 99, 0, 'BMIREF_07')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '304549008 - Giving encouragement to exercise', 44, 99, 0, 'BMIREF_08')",
                        "INSERT INTO LISTITEM VALUES ('BMIREF', '429095004 - Dietary education for weight gain', 45, 99, 0, 'BMIREF_U1')"
                    };

                    // The statements run one at a time in list order, so the header row is
                    // inserted before any of its items.
                    foreach (string insert in insertStatements)
                    {
                        try
                        {
                            // Each statement goes through ExecuteInsert on its own rather than as
                            // a batch. This method issues no delete, so rows inserted before a
                            // failure are left as they are.
                            DbManager.ExecuteInsert(insert);
                        }

                        catch (Exception ex)
                        {
                            // The heading is followed by the full failing statement, so the log
                            // shows exactly which row could not be inserted, followed by the
                            // exception.
                            Log("Could not insert BMIREF list: ");
                            Log(insert);
                            Log(ex);
                            // Throwing ends the foreach. The statements after the failing one are
                            // never attempted, and the success message below is not logged. The
                            // failure is raised as a warning rather than an error.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Reached only when all 46 statements have run without throwing.
                    Log("Inserted BMIREF form list values");
                }
            }
        }

        /// <summary>
        /// Insert INFCVX List Values
        /// </summary>
        [Order(9813)]
        private void InsertINFCVXList()
        {
            // Uses the same pattern as InsertBMIREFList: a guard on the INFCVX header with Type
            // 99, then ordered inserts that stop at the first failure.
            if (IsCEDatabase())
            {
                string checkQuery = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFCVX' AND \"Type\" = 99";
                string checkResult = DbManager.ExecuteQueryForResult(checkQuery);
                // An empty result counts as zero, so the list is inserted. A count of "1" means
                // the header is already present, and nothing is inserted.
                int value = checkResult == String.Empty ? 0 : Convert.ToInt32(checkResult);
                if (value == 0)
                {
                    // The list is filled with Add calls rather than a collection initializer. The
                    // result is the same: an ordered list of eight statements with the header
                    // first.
                    List<string> insertStatements = new List<string>();

                    insertStatements.Add("INSERT INTO FORMLIST VALUES ('INFCVX', 'Influenza CVX Codes', 99, 0)");
                    // In this list the third value of the items runs from 2 to 8, following the
                    // order of the Add calls.
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '150 - Influenza, inject, quadrivalent, no preserv ', 2, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '149 - influenza, live, intranasal, quadrivalent', 3, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '144 - seasonal influenza, intradermal, no preserv', 4, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '141 - Influenza, seasonal, injectable', 5, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '140 - Influenza, seasonal, injectable, no preserv', 6, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '135 - influenza, high dose seasonal, no preserv', 7, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFCVX', '111 - influenza virus vaccine, live, intranasal', 8, 99, 0, '')");

                    // The statements execute in the order they were added, so the header precedes
                    // the seven items.
                    foreach (string insert in insertStatements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insert);
                        }

                        catch (Exception ex)
                        {
                            // The statement text is logged after the heading so the failing row
                            // can be identified.
                            Log("Could not insert INFCVX list: ");
                            Log(insert);
                            Log(ex);
                            // The first failure ends the loop and skips the success message below.
                            // It surfaces as a warning.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Logged only after all eight statements have gone in.
                    Log("Inserted INFCVX form list values");
                }
            }
        }

        /// <summary>
        /// Insert INFRSR List Values
        /// </summary>
        [Order(9858)]
        private void InsertINFRSRList()
        {
            // Runs only when IsCEDatabase returns true.
            if (IsCEDatabase())
            {
                string checkQuery = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFRSR' AND \"Type\" = 99";
                string checkResult = DbManager.ExecuteQueryForResult(checkQuery);
                // The count is read the same way as in the other list methods: empty is zero and
                // numeric text is parsed. Any nonzero count, such as 1 from an existing INFRSR
                // header, skips all the inserts.
                int value = checkResult == String.Empty ? 0 : Convert.ToInt32(checkResult);
                if (value == 0)
                {
                    // One header followed by 72 LISTITEM rows numbered 1 to 72 in list order, each
                    // with an empty string as its last value.
                    List<string> insertStatements = new List<string>()
                    {
                        "INSERT INTO FORMLIST VALUES ('INFRSR', 'Influenza Refusal Reasons', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '315640000 - Influenza vaccination declined', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '79899007 - Drug interaction', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '62014003 - Adverse reaction to drug', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '59037007 - Drug intolerance', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '445528004 - Treatment changed', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '428119001 - Procedure not indicated', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '416406003 - Procedure discontinued', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '416098002 - Drug allergy', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '410536001 - Contraindicated', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '410534003 - Not indicated', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '407563006 - Treatment not tolerated', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '397745006 - Medical contraindication ', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '371133007 - Treatment modification', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '35688006 - Complication of medical care', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '31438003 - Drug resistance', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '274512008 - Drug therapy discontinued', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '269191009 - Late effect med/surg care complication', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '266721009 - Absent response to treatment', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '216952002 - Failure in dosage', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '183966005 - Drug treatment not indicated', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '183964008 - Treatment not indicated', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '183932001 - Procedure contraindicated', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '161590003 - History of - drug allergy', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '5015009 - Economic problem', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '443390004 - Refused', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '424739004 - Income suff. to buy only necessities', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '423656007 - Income insufficient to buy necessities', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '416432009 - Procedure not wanted', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '413312003 - Patient non-compliant - ref. service', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '413311005 - Patient non-compliant - ref. support', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '413310006 - Patient non-compliant - ref. access', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '408367005 - Patient forgets to take medication', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '406149000 - Medication refused', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '385648002 - Rejected by recipient', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '373787003 - Treatment delay - patient choice', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '310343007 - Further opinion sought', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '30164005 - Patient discharge, signed out', 37, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '281399006 - Did not attend', 38, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '275936005 - Patient noncompliance - general', 39, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '275694009 - Patient defaulted from follow-up', 40, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '266966009 - Family illness', 41, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '266710000 - Drugs not taken/completed', 42, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '258147002 - Stopped by patient', 43, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '225928004 - Patient self-discharge against advice', 44, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '224187001 - Variable income', 45, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '185481008 - Dissatisfied with doctor', 46, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '185479006 - Patient dissatisfied with result', 47, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '184081006 - Patient has moved away', 48, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '183945002 - Procedure refused for religious reason', 49, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '183944003 - Procedure refused', 50, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182902003 - Drug decl. by patient - cannot pay', 51, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182900006 - Drug decl. by patient - patient belief', 52, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182897004 - Drug decl. by patient - side effects', 53, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182895007 - Drug decl. by patient', 54, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182890002 - Patient requests alternative treatment', 55, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '160934006 - Financial circumstances change', 56, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '160932005 - Financial problem', 57, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '105480006 - Refusal of treatment by patient', 58, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '424553001 - Uninsured medical expenses', 59, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '419808006 - Finding related to health ins. issues', 60, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '309846006 - Treatment not available', 61, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '309017000 - Referred to doctor', 62, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '270459005 - Patient on waiting list', 63, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '266756008 - Medical care unavailable', 64, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '242990004 - Drug not available for administration', 65, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '224199008 - Loss of benefits', 66, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '224198000 - Delay in receiving benefits', 67, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '224194003 - Not entitled to benefits', 68, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '185335007 - Appointment canceled by hospital', 69, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182857002 - Drug not available-off market', 70, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '182856006 - Drug not available - out of stock', 71, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFRSR', '107724000 - Patient transfer', 72, 99, 0, '')"
                    };

                    // Runs in list order with the header first. The loop either runs every
                    // statement or stops at the first one that throws; it never skips one and
                    // continues.
                    foreach (string insert in insertStatements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insert);
                        }

                        catch (Exception ex)
                        {
                            Log("Could not insert INFRSR list: ");
                            Log(insert);
                            Log(ex);
                            // Ends the loop. The later rows are not attempted, and the success log
                            // is skipped.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Written only when all 73 statements have succeeded.
                    Log("Inserted INFRSR form list values");
                }
            }
        }

        /// <summary>
        /// Insert INFVAC List Values
        /// </summary>
        [Order(9968)]
        private void InsertINFVACList()
        {
            // Runs only when IsCEDatabase returns true; otherwise nothing happens.
            if (IsCEDatabase())
            {
                string checkQuery = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFVAC' AND \"Type\" = 99";
                string checkResult = DbManager.ExecuteQueryForResult(checkQuery);
                // A count of zero, including an empty result, lets the inserts run. Any other
                // count means an INFVAC header with Type 99 already exists.
                int value = checkResult == String.Empty ? 0 : Convert.ToInt32(checkResult);
                if (value == 0)
                {
                    // Five statements are added: the header, then four items numbered 2 to 5.
                    List<string> insertStatements = new List<string>();

                    insertStatements.Add("INSERT INTO FORMLIST VALUES ('INFVAC', 'Influenza Vaccination', 99, 0)");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFVAC', '416928007 - Has influenza vaccination at work', 2, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFVAC', '185902006 - Has influenza vaccination at hospital', 3, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFVAC', '185901004 - Has influenza vaccination at surgery', 4, 99, 0, '')");
                    insertStatements.Add("INSERT INTO LISTITEM VALUES ('INFVAC', '185900003 - Has influenza vaccination at home', 5, 99, 0, '')");

                    // The header is inserted first because the loop follows the order of the Add
                    // calls.
                    foreach (string insert in insertStatements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(insert);
                        }

                        catch (Exception ex)
                        {
                            Log("Could not insert INFVAC list: ");
                            Log(insert);
                            Log(ex);
                            // The first failure stops the loop and is raised as a warning. This
                            // method issues no delete for rows inserted before it.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Logged only after all five statements have succeeded.
                    Log("Inserted INFVAC form list values");
                }
            }
        }

        #endregion Data Manipulation
    }
}
