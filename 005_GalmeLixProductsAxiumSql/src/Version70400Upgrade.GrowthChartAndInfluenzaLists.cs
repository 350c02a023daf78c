/*
 * Applies six US-only database upgrade steps: one runs the GROWTH_CHART.sql script, and the other
 * five each seed one form list (BMIREF, INFCVX, INFRSR, INFVAC, MDHBMI) into the FORMLIST and
 * LISTITEM tables. Every step first checks IsCountry(Country.US) and does nothing otherwise. Each
 * list step uses the same sequence: count the FORMLIST header rows for its list code and Type 99,
 * and only if there are none, run a fixed list of INSERT statements one at a time. The first
 * failing insert is logged and rethrown as AxiumDBUpgradeWarningException, and the remaining
 * statements are not run. All steps share only the inherited DbManager and Log members, and no
 * step reads anything another one writes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using DbUpgradeUtils;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using System.Data.Odbc;
using GalmeLix.Properties;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Runs the GROWTH_CHART.sql script, whose location comes from GetScriptPath. The Order
        /// values in this file rise from 2969 to 3269 in the same sequence in which the methods
        /// appear.
        /// </summary>
        [Order(2969)]
        private void compileGrowthChartView()
        {
            // Non-US installations skip the script entirely and nothing is logged for them.
            if (this.IsCountry(Country.US))
            {
                try
                {
                    // The script name is logged before execution, so the log shows which script
                    // was attempted even when the run fails.
                    this.Log("Execute script: " + "GROWTH_CHART.sql");
                    // Only GalmeLixException is turned into a warning below. Any other
                    // exception type raised by the script run propagates unchanged.
                    this.DbManager.ExecuteScript(this.GetScriptPath("GROWTH_CHART.sql"), false);
                }
                catch (GalmeLixException ex)
                {
                    // The original exception is logged in full before it is wrapped, so its
                    // details stay in the log.
                    Log(ex);
                    // The caller receives a warning exception that wraps the original
                    // GalmeLixException rather than the exception itself.
                    throw new AxiumDBUpgradeWarningException(ex);
                }
            }
        }

        /// <summary>
        /// Seeds the BMIREF list for US installations: one FORMLIST header row and 45 LISTITEM
        /// rows, added only when no matching header row exists yet.
        /// </summary>
        [Order(2988)]
        private void InsertBMIREFList()
        {
            if (this.IsCountry(Country.US))
            {
                // The escaped quotes make ListCode and Type double-quoted identifiers in the SQL.
                // A BMIREF header row counts only when its Type is also 99, the same Type the
                // inserts below write.
                string tests = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'BMIREF' AND \"Type\" = 99";

                // The single COUNT value comes back as text and is converted on the next line.
                string result = this.DbManager.ExecuteQueryForResult(tests);

                // Worked cases: "1" gives 1, so the inserts are skipped; "0" or an empty string
                // gives 0, so they run. A null result also gives 0, because Convert.ToInt32
                // returns 0 for a null string. Non-numeric text raises FormatException, which this
                // method does not catch.
                int rowcount = result == string.Empty ? 0 : Convert.ToInt32(result);

                // Only the header row decides. When it exists, no LISTITEM row is checked or
                // added, even if some items are absent. A second run after a successful one
                // therefore changes nothing.
                if (rowcount == 0)
                {
                    // The header insert comes first, followed by the items. The VALUES clauses
                    // have no column lists, so they depend on the tables' column order: four
                    // values for FORMLIST and six for LISTITEM. The third LISTITEM value runs from
                    // 1 to 45 in list order. The last value is empty for items 1 to 36 and filled
                    // for items 37 to 45.
                    List<string> strInsertList = new List<string>() {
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

                    // Statements run in list order, so the header row is inserted before any of
                    // its items.
                    foreach (string strInsert in strInsertList)
                    {
                        // The try surrounds each statement separately, so a failure can be logged
                        // together with the exact SQL that caused it.
                        try
                        {
                            // Each insert is its own DbManager call. Nothing in this method groups
                            // the calls or undoes earlier ones.
                            this.DbManager.ExecuteInsert(strInsert);
                        }
                        catch (Exception ex)
                        {
                            // The first message names the list. The next two lines log the failing
                            // statement and then the exception.
                            Log("Could not insert BMIREF list: ");
                            Log(strInsert);
                            Log(ex);
                            // Throwing ends the loop, so no statement after the failing one runs.
                            // Rows inserted before it stay in place as far as this method is
                            // concerned. If the header row went in, a later run finds it at the
                            // count check and skips the whole list.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Reached only when every statement in the list succeeded.
                    Log("Inserted BMIREF form list values");
                }
            }
        }

        /// <summary>
        /// Seeds the INFCVX list for US installations: one FORMLIST header row and seven LISTITEM
        /// rows, following the same check-then-insert sequence as InsertBMIREFList.
        /// </summary>
        [Order(3072)]
        private void InsertINFCVXList()
        {
            if (this.IsCountry(Country.US))
            {
                // Same existence test as the other lists, with INFCVX as the list code and Type
                // 99.
                string tests = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFCVX' AND \"Type\" = 99";

                string result = this.DbManager.ExecuteQueryForResult(tests);

                // An empty result counts as zero rows, so the list is inserted.
                int rowcount = result == string.Empty ? 0 : Convert.ToInt32(result);

                if (rowcount == 0)
                {
                    // Eight statements in total. The third LISTITEM value runs from 2 to 8 here,
                    // and the last value is empty for every item.
                    List<string> strInsertList = new List<string>() {
                        "INSERT INTO FORMLIST VALUES ('INFCVX', 'Influenza CVX Codes', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '150 - Influenza, inject, quadrivalent, no preserv ', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '149 - influenza, live, intranasal, quadrivalent', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '144 - seasonal influenza, intradermal, no preserv', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '141 - Influenza, seasonal, injectable', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '140 - Influenza, seasonal, injectable, no preserv', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '135 - influenza, high dose seasonal, no preserv', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('INFCVX', '111 - influenza virus vaccine, live, intranasal', 8, 99, 0, '')"
                    };

                    // The header is inserted first, then the items in the order listed.
                    foreach (string strInsert in strInsertList)
                    {
                        try
                        {
                            this.DbManager.ExecuteInsert(strInsert);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert INFCVX list: ");
                            Log(strInsert);
                            Log(ex);
                            // After a failure the remaining INFCVX statements are not run, and the
                            // exception reaches the caller as a warning.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Logged only after all eight statements succeeded.
                    Log("Inserted INFCVX form list values");
                }
            }
        }

        /// <summary>
        /// Seeds the INFRSR list for US installations: one FORMLIST header row and 72 LISTITEM
        /// rows, using the same guarded insert sequence as the other list methods.
        /// </summary>
        [Order(3117)]
        private void InsertINFRSRList()
        {
            if (this.IsCountry(Country.US))
            {
                // A header row for INFRSR with Type 99 means the list is already present, and the
                // method adds nothing.
                string tests = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFRSR' AND \"Type\" = 99";

                string result = this.DbManager.ExecuteQueryForResult(tests);

                // The count text is converted as in the other list methods. Empty means zero, and
                // any positive count skips the inserts.
                int rowcount = result == string.Empty ? 0 : Convert.ToInt32(result);

                if (rowcount == 0)
                {
                    // 73 statements: the header and 72 items whose third value runs from 1 to 72.
                    // Some item texts also appear in the MDHBMI list, but each copy is written
                    // under its own list code.
                    List<string> strInsertList = new List<string>() {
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

                    // A failure partway through leaves the earlier INFRSR rows in place, including
                    // the header, so a rerun skips this list.
                    foreach (string strInsert in strInsertList)
                    {
                        try
                        {
                            this.DbManager.ExecuteInsert(strInsert);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert INFRSR list: ");
                            Log(strInsert);
                            Log(ex);
                            // The exception is wrapped as a warning after the list name, the
                            // failing statement and the exception have been logged.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Reached only when all 73 statements succeeded.
                    Log("Inserted INFRSR form list values");
                }
            }
        }

        /// <summary>
        /// Seeds the INFVAC list for US installations: one FORMLIST header row and four LISTITEM
        /// rows, inserted only when no INFVAC header with Type 99 exists.
        /// </summary>
        [Order(3227)]
        private void InsertINFVACList()
        {
            if (this.IsCountry(Country.US))
            {
                // Same header-only existence test as the other lists, keyed on INFVAC.
                string tests = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'INFVAC' AND \"Type\" = 99";

                string result = this.DbManager.ExecuteQueryForResult(tests);

                // Zero or an empty result lets the inserts run, and any positive count skips them.
                int rowcount = result == string.Empty ? 0 : Convert.ToInt32(result);

                if (rowcount == 0)
                {
                    // Five statements. The third LISTITEM value runs from 2 to 5. The trailing
                    // comma after the last element is allowed in a C# collection initializer and
                    // adds no element.
                    List<string> strInsertList = new List<string>() {   
                        "INSERT INTO FORMLIST VALUES ('INFVAC', 'Influenza Vaccination', 99, 0)", 
                        "INSERT INTO LISTITEM VALUES ('INFVAC', '416928007 - Has influenza vaccination at work', 2, 99, 0, '')", 
                        "INSERT INTO LISTITEM VALUES ('INFVAC', '185902006 - Has influenza vaccination at hospital', 3, 99, 0, '')", 
                        "INSERT INTO LISTITEM VALUES ('INFVAC', '185901004 - Has influenza vaccination at surgery', 4, 99, 0, '')", 
                        "INSERT INTO LISTITEM VALUES ('INFVAC', '185900003 - Has influenza vaccination at home', 5, 99, 0, '')", 
                    };

                    // The header row is inserted first, so items are only written after it
                    // succeeds.
                    foreach (string strInsert in strInsertList)
                    {
                        try
                        {
                            this.DbManager.ExecuteInsert(strInsert);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert INFVAC list: ");
                            Log(strInsert);
                            Log(ex);
                            // Ends the method at the first failed insert. The exception is logged
                            // before it is wrapped.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Logged only after all five statements succeeded.
                    Log("Inserted INFVAC form list values");
                }
            }
        }

        /// <summary>
        /// Seeds the MDHBMI list for US installations: one FORMLIST header row and eleven LISTITEM
        /// rows, each item carrying a non-empty last value.
        /// </summary>
        [Order(3269)]
        private void InsertMDHBMIList()
        {
            if (this.IsCountry(Country.US))
            {
                // Skips the whole list when an MDHBMI header row with Type 99 already exists.
                string tests = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHBMI' AND \"Type\" = 99";

                string result = this.DbManager.ExecuteQueryForResult(tests);

                // Same conversion as the other lists: empty becomes zero, and non-numeric text
                // throws before any insert runs.
                int rowcount = result == string.Empty ? 0 : Convert.ToInt32(result);

                if (rowcount == 0)
                {
                    // Twelve statements. The third LISTITEM value runs from 1 to 11. Each item's
                    // last value is distinct within the list and starts with MDH_BMI_.
                    List<string> strInsertList = new List<string>() {                        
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
                        "INSERT INTO LISTITEM VALUES ('MDHBMI', '105480006 - Refusal of treatment by patient', 11, 99, 0, 'MDH_BMI_P6')"                        
                    };

                    // Statements run strictly in list order, one DbManager call each.
                    foreach (string strInsert in strInsertList)
                    {
                        try
                        {
                            this.DbManager.ExecuteInsert(strInsert);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert MDHBMI list: ");
                            Log(strInsert);
                            Log(ex);
                            // The first failing insert stops the loop and surfaces as a warning.
                            // Rows written before it are kept.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // Logged only when every MDHBMI statement succeeded.
                    Log("Inserted MDHBMI form list values");
                }
            }
        }
    }
}
