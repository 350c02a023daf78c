/*
 * Seeds seven coded pick lists into FORMLIST and LISTITEM, one private method per list, none of
 * which is called from within this file; each carries an Order attribute, with values rising in
 * file order from 10378 to 10639. Every method runs only when IsCEDatabase() returns true, then
 * asks DbManager how many FORMLIST rows already have its list code with Type 99, and does nothing
 * further unless that count is zero. It then runs one FORMLIST header insert followed by numbered
 * LISTITEM inserts, in that order. On the first failed statement it logs the statement, wraps the
 * error in AxiumDBUpgradeWarningException and stops.
 */
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Adds the MDHPAL list with five items at positions 1 to 5. Like every method here, it is
        /// skipped entirely when IsCEDatabase() is false, so such databases get no rows and no log
        /// line.
        /// </summary>
        [Order(10378)]
        private void InsertMDHPALList()
        {
            // MUMDH Palliative Care LOINCs
            if (IsCEDatabase())
            {
                // The existence check looks only at the FORMLIST header row. A database that
                // already has the MDHPAL header is left alone, even if some of its LISTITEM rows
                // are absent.
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHPAL' AND \"Type\" = 99";
                // The count comes back as a string, so it is parsed on the next line rather than
                // compared as text.
                string count = DbManager.ExecuteQueryForResult(query);

                // An empty result is read as zero, and Convert.ToInt32 also returns 0 for a null
                // string, so both cases lead to the inserts. A result of "1" gives 1 and skips
                // them. Text that is not a number makes Convert.ToInt32 throw a FormatException,
                // which this method does not catch.
                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    List<string> Sql = new List<string>();
                    // The header goes first, so the list code exists before any item refers to it.
                    // VALUES has no column list, so these statements depend on the column order of
                    // FORMLIST and LISTITEM.
                    Sql.Add("INSERT INTO FORMLIST VALUES ('MDHPAL', 'MUMDH Palliative Care', 99, 0)");
                    // Each LISTITEM row holds the list code, display text of the form 'code -
                    // description', a position counting up from 1, the same 99 used in the
                    // existence check, a 0, and a final text value that is empty in this list.
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHPAL', '306288008 - Referral to palliative care physician', 1, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHPAL', '306237005 - Referral to palliative care service', 2, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHPAL', '305981001 - Referral by palliative care physician', 3, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHPAL', '305381007 - Admission to palliative care departmnt', 4, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHPAL', '305284002 - Admission by palliative care physician', 5, 99, 0, '')");

                    // Statements run one at a time in list order. There is no transaction in this
                    // method, so rows inserted before a failure are not removed here.
                    foreach (string statement in Sql)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            // The failure message, the exact statement text and then the exception
                            // are logged before the throw, so the log shows which row stopped the
                            // list.
                            Log("Could not insert MDHPAL list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            // Throwing ends the loop at the first failing statement, so the items
                            // after it are never attempted. The caught exception is passed to the
                            // new exception.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // Reached only when every statement in the list has run without an exception.
                    Log("Inserted MDHPAL form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as InsertMDHPALList for the MDHWGT list, here with six items at
        /// positions 1 to 6.
        /// </summary>
        [Order(10421)]
        private void InsertMDHWGTList()
        {
            // MUMDH Weight LOINCs
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MDHWGT' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                // The same zero test applies: a count of 0, an empty result or null lets the seven
                // statements run, and any other number skips them.
                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    List<string> Sql = new List<string>();
                    Sql.Add("INSERT INTO FORMLIST VALUES ('MDHWGT', 'MUMDH Weight LOINC', 99, 0)");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '8351-9 - Body weight Measured --without clothes', 1, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '8350-1 - Body weight Measured --with clothes', 2, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '3142-7 - Body weight Stated', 3, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '3141-9 - Body weight Measured', 4, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '29463-7 - Body weight', 5, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MDHWGT', '18833-4 - First Body weight', 6, 99, 0, '')");

                    foreach (string statement in Sql)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MDHWGT list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            // As in every method here, the first failure stops the remaining
                            // MDHWGT inserts and skips the success log line below.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MDHWGT form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Adds MEDREV with four items. Unlike every other list in this file, its items fill the
        /// last LISTITEM value with a tag starting with MEDREV_: MEDREV_DOC, then MEDREV_R1 to
        /// MEDREV_R3.
        /// </summary>
        [Order(10465)]
        private void InsertMEDREVList()
        {
            // Medication Review Status
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'MEDREV' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    List<string> Sql = new List<string>();
                    Sql.Add("INSERT INTO FORMLIST VALUES ('MEDREV', 'Medication Review Status', 99, 0)");
                    // Any code that reads that last column gets a non-empty value for these four
                    // rows, while the other six lists here store an empty string there.
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MEDREV', '428191000124101 - Current medications documented', 1, 99, 0, 'MEDREV_DOC')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MEDREV', '407563006 - Treatment not tolerated', 2, 99, 0, 'MEDREV_R1')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MEDREV', '397745006 - Medical contraindication', 3, 99, 0, 'MEDREV_R2')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('MEDREV', '183932001 - Procedure contraindicated', 4, 99, 0, 'MEDREV_R3')");

                    foreach (string statement in Sql)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert MEDREV list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted MEDREV form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Adds PNEUM with four items at positions 1 to 4. The check query, every insert and the
        /// log text must all use the same code. Changing it in only one place would make the count
        /// check miss the rows and insert a second header on the next run.
        /// </summary>
        [Order(10507)]
        private void InsertPNEUMList()
        {
            // Pneumococcal vac
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'PNEUM' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    List<string> Sql = new List<string>();
                    Sql.Add("INSERT INTO FORMLIST VALUES ('PNEUM', 'Pneumococcal Vac', 99, 0)");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('PNEUM', '33 - pneumococcal polysaccharide vaccine,23 valent', 1, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('PNEUM', '310578008 - Pneumococcal vaccination given', 2, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('PNEUM', '394678003 - Booster pneumococcal vaccination', 3, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('PNEUM', '12866006 - Pneumococcal vaccination', 4, 99, 0, '')");

                    foreach (string statement in Sql)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert PNEUM list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted PNEUM form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Adds TOBPRC with eleven items at positions 1 to 11, using the same check, insert and
        /// stop-on-first-failure steps as the other lists.
        /// </summary>
        [Order(10549)]
        private void InsertTOBPRCList()
        {
            // Tobacco Cessation Procedures
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'TOBPRC' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    // The statements are given as a collection initializer directly in the foreach
                    // instead of being built with Add calls. The order (header first, then items)
                    // and the behaviour match the other methods.
                    foreach (string statement in new List<string>
                    {
                        "INSERT INTO FORMLIST VALUES ('TOBPRC', 'Tobacco Cessation Procedures', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '171055003 - Pregnancy smoking education', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '185792005 - Stop smoking monitoring first letter', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '185793000 - Stop smoking monitoring second letter', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '185794006 - Stop smoking monitoring third letter', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '185795007 - Stop smoking monitoring verbal invite', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '185796008 - Stop smoking monitoring phone invite', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '225323000 - Smoking cessation education', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '225324006 - Smoking effects education', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '310429001 - Smoking monitoring invitation', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '315232003 - Referral to stop-smoking clinic', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBPRC', '384742004 - Smoking cessation assistance', 11, 99, 0, '')"
                    })
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert TOBPRC list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            // A failure here leaves the TOBPRC items after the failing statement
                            // unattempted, and the success message below is not logged.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted TOBPRC form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Adds TOBREV with three items at positions 1 to 3, following the same check, insert and
        /// stop-on-first-failure steps.
        /// </summary>
        [Order(10598)]
        private void InsertTOBREVList()
        {
            // Tobacco Review Status
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'TOBREV' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                // For example, a count of "0" converts to 0 and runs all four statements, while
                // "1" leaves the existing list untouched.
                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    List<string> Sql = new List<string>();
                    Sql.Add("INSERT INTO FORMLIST VALUES ('TOBREV', 'Tobacco Review Status', 99, 0)");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('TOBREV', '68536-2 - Used smokeless tobacco in last 30 days', 1, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('TOBREV', '68535-4 - Used tobacco in the last 30 days', 2, 99, 0, '')");
                    Sql.Add("INSERT INTO LISTITEM VALUES ('TOBREV', '11366-2 - History of tobacco use Narrative', 3, 99, 0, '')");

                    foreach (string statement in Sql)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert TOBREV list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    Log("Inserted TOBREV form list values", ErrorSeverityLevel.Info);
                }
            }
        }

        /// <summary>
        /// Adds TOBRSR, the longest list in this file, with twenty-two items at positions 1 to 22,
        /// again built inline in the foreach.
        /// </summary>
        [Order(10639)]
        private void InsertTOBRSRList()
        {
            // Tobacco Review Status Reason
            if (IsCEDatabase())
            {
                string query = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'TOBRSR' AND \"Type\" = 99";
                string count = DbManager.ExecuteQueryForResult(query);

                if ((count == string.Empty ? 0 : Convert.ToInt32(count)) == 0)
                {
                    // Positions are written literally into each statement rather than taken from
                    // the loop. Inserting a row in the middle means renumbering the rows after it
                    // by hand to keep the 1 to 22 run.
                    foreach (string statement in new List<string>
                    {
                        "INSERT INTO FORMLIST VALUES ('TOBRSR', 'Tobacco Review Status Reason', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '79899007 - Drug interaction ', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '62014003 - Adverse reaction to drug', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '59037007 - Drug intolerance', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '445528004 - Treatment changed', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '428119001 - Procedure not indicated', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '416406003 - Procedure discontinued', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '416098002 - Drug allergy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '410536001 - Contraindicated', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '410534003 - Not indicated', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '407563006 - Treatment not tolerated', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '397745006 - Medical contraindication ', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '371133007 - Treatment modification', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '35688006 - Complication of medical care', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '31438003 - Drug resistance', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '274512008 - Drug therapy discontinued', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '269191009 - Late effect med/surg care complication', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '266721009 - Absent response to treatment', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '216952002 - Failure in dosage', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '183966005 - Drug treatment not indicated', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '183964008 - Treatment not indicated', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '183932001 - Procedure contraindicated', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('TOBRSR', '161590003 - History of - drug allergy', 22, 99, 0, '')"
                    })
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);
                        }
                        catch (Exception e)
                        {
                            Log("Could not insert TOBRSR list: ", ErrorSeverityLevel.Info);
                            Log(statement, ErrorSeverityLevel.Info);

                            Log(e);
                            // As elsewhere, this exception ends the method, so none of the later
                            // TOBRSR items are attempted after a failed one.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }

                    // Like the other success messages, this is logged at Info level and only after
                    // all twenty-three statements have run.
                    Log("Inserted TOBRSR form list values", ErrorSeverityLevel.Info);
                }
            }
        }
    }
}
