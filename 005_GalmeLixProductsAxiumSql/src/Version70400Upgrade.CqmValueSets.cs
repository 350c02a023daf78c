/*
 * Two ordered upgrade steps of a partial version-upgrade class, and both do nothing outside US
 * installations. The first step seeds the CQMVALSET table with a fixed list of rows, but only when
 * that table exists and holds no rows. The second step hands four column definitions to a
 * TableHelper, which creates the QRDAVALSET table or alters it to match. A failed seeding insert
 * is logged and raised as an upgrade warning, while any failure in the table step is logged and
 * raised as an upgrade error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;
using static DbUpgradeController.VersionUpgrade;
using Convert = System.Convert;


namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {

        /// <summary>
        /// Inserts the standard records into the CQMVALSET table.
        /// </summary>
        [Order(1721)] // US MU - JIRA MUC-32
        private void InsertStandardCQMVALSETs()
        {
            // Both conditions must hold; on a non-US install, or when CQMVALSET is absent, the
            // method returns without touching the database.
            if (IsCountry(Properties.Country.US) &&
                TableExists("CQMVALSET"))
            {
                // Check if table has any records
                // If it does not, then insert standard records.
                string checkifNQFExistsSql = "SELECT COUNT(1) FROM CQMVALSET";
                // The count comes back as text, so it has to be parsed before it can be compared.
                string countResult = DbManager.ExecuteQueryForResult(checkifNQFExistsSql);
                // An empty result is read as zero rows; for example, "" gives 0 and "13" gives 13.
                int count = countResult == String.Empty ? 0 : Convert.ToInt32(countResult);

                // Only a completely empty table is seeded. Even a single existing row skips every
                // insert, so a partly filled table is never topped up.
                if (count == 0)
                {
                    // Thirteen statements, each inserting one row. CQM values are three characters
                    // wide, so shorter numbers carry a trailing space, as in '50 '.
                    List<string> defaultValues = new List<string>
                    {
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('50 ','ClosingReferralLoop','Closing the referral loop - Receipt of Specialist Report','F58FC0D6-EDF5-416A-8D29-79AFBFD24DEA','40280381-3D61-56A7-013E-7AA509DE6258',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('68 ','419','Documentation of Current Medications in the Medical Record','9A032D9C-3D9B-11E1-8634-00237D5BF174','40280381-3E93-D1AF-013E-A36090B72CC8',3)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('69 ','421','Preventive Care and Screening: Body Mass Index (BMI) Screening and Follow-Up','9A031BB8-3D9B-11E1-8634-00237D5BF174','40280381-3E93-D1AF-013E-D6E2B772150D',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('74 ','PrimaryCariesPrevention','Primary caries prevention intervention as offered by Primary Care Providers, including Dentists','0B81B6BA-3B30-41BF-A2F3-95BDC9F558F2','40280381-3D61-56A7-013E-8ACBFE873BCB',3)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('75 ','ChildDentalDecay','Children who have dental decay or cavities','61947125-4376-4A7B-AB7A-AC2BE9BD9138','40280381-3D61-56A7-013E-8F2F5AD054E2',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('124','32','Women 21-64 years of age, received one or more Pap tests for cervical cancer screening','42E7E489-790F-427A-A1A6-D6E807F65A6D','40280381-3D61-56A7-013E-669CBC034836',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('125','31','Women 40-69 years of age with a mammogram for breast cancer screening','19783C1B-4FD1-46C1-8A96-A2F192B97EE0','40280381-3D61-56A7-013E-66A5A5834990',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('127','43','Patients 65 years of age received a pneumococcal vaccine','59657B9B-01BF-4979-A090-8534DA1D0516','40280381-3D61-56A7-013E-66A79D4A4A23',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('130','34','Adults 50-75 years of age who had appropriate screening for colorectal cancer','AA2A4BBC-864F-45EE-B17A-7EBCC62E6AAC','40280381-3D61-56A7-013E-5BFF718B5A57',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('138','28','Preventive Care and Screening: Tobacco Use: Screening and Cessation Intervention','E35791DF-5B25-41BB-B260-673337BC44A8','40280381-3D61-56A7-013E-5CD94A4D64FA',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('155','24','Weight Assessment and Counselling for Nutrition and Physical Activity for Children and Adolescents','0B63F730-25D6-4248-B11F-8C09C66A04EB','40280381-3D61-56A7-013E-5D530FD26D47',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('156','22','Use of High-Risk Medications in the Elderly','A3837FF8-1ABC-4BA9-800E-FD4E7953ADBD','40280381-3D61-56A7-013E-65C9C3043E54',2)",
                        "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('165','18','Controlling High Blood Pressure','ABDC37CC-BAC6-4156-9B91-D1BE2C8B7268','40280381-3D61-56A7-013E-66BC02DA4DEE',2)"
                    };

                    // Inserts run in list order, one at a time. Because the catch block rethrows,
                    // the first failing statement stops the loop and later statements are never
                    // attempted.
                    foreach (string insertCqmValset in defaultValues)
                    {
                        try
                        {
                            // Each statement is sent on its own; nothing in this method groups the
                            // inserts together.
                            DbManager.ExecuteInsert(insertCqmValset);
                        }
                        catch (Exception ex)
                        {
                            // US MU - JIRA MUC-209
                            // The UpgradeFrom70320 file failed to upgrade the CQMVALSET table,
                            // leaving users with a set of CQMs that can't be used until the
                            // CQMVALSET table is populated;  Best place to put the insert of
                            // defaults might now be here, rather than UpgradeFrom70320, and
                            // catching the exception as exception handling is what version
                            // upgrade classes do best.
                            Log("Could not insert CQMVALSET :");
                            // Logging the full statement text shows exactly which row could not be
                            // inserted.
                            Log(insertCqmValset);
                            // The original exception is logged here and is then carried as the
                            // inner cause of the warning exception raised below.
                            Log(ex);

                            // re-throw this exception so that we get the warning that it didn't work out.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }

                    // This line is reached only when all thirteen inserts succeed.
                    Log("Inserted standard CQMVALSET records");
                }
            }
        }

        /// <summary>
        /// Create or Update the QRDAVALSET table.
        /// </summary>
        [Order(1788)]
        private void CreateQRDAVALSETTable()
        {
            // Unlike the seeding step, this step does not check whether the table exists first,
            // because the helper both creates and alters.
            if (IsCountry(Properties.Country.US))
            {
                try
                {
                    // Create the QRDAVALSET table.
                    TableHelper tableHelper = new TableHelper(DbManager, "QRDAVALSET", TableSpace.Static);
                    // Each column is given a name, a database type, a description and a boolean
                    // flag; the four columns are declared before the single execute call that
                    // applies them.
                    tableHelper.AddColumn("CQMId", "VARCHAR2(10 CHAR)", "CQM that this applies to.", true);
                    // DataElement holds an integer code from 0 to 9, and the column description
                    // records what each code means.
                    tableHelper.AddColumn("DataElement", "NUMBER(5)", "Data element type (0 = Diagnosis, 1 = Procedures, 2 = Interventions, 3 = Visits, 4 = Diagnostic Studies, 5 = Physical Exams, 6 = Lab Tests, 7 = Communications, 8 = Patient Characteristics, 9 = Medication Orders).", true);
                    tableHelper.AddColumn("UID", "VARCHAR2(100 CHAR)", "Unique ID value set.", true);
                    tableHelper.AddColumn("Code", "CHAR(18 CHAR)", "Procedure or SNOMED code", true);

                    // The string passed here is the description for the table itself.
                    bool success = tableHelper.ExecuteCreateOrAlterTable("Quality Reporting Document Architecture value sets for Meaningful Use Dashboard.");

                    // When the helper reports false, nothing is logged and no exception is raised,
                    // so the step ends quietly.
                    if (success)
                    {
                        // The message is written only when the helper reports success.
                        Log("Create or update QRDAVALSET table");
                    }
                }
                catch (Exception ex)
                {
                    // This catch covers the helper's constructor, every AddColumn call and the
                    // execute call.
                    Log(ex);
                    // Unlike the warning raised in the seeding step, any failure here is rethrown
                    // as an upgrade error that wraps the original exception.
                    throw new AxiumDBUpgradeErrorException(ex);
                }
            }
        }

    }
}
