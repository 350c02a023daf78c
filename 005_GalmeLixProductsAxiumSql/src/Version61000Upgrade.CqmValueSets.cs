/*
 * Two upgrade steps of this partial upgrade class, both acting only on a database for which
 * IsCEDatabase() is true. The first seeds CQMVALSET with thirteen fixed rows, but only when the
 * table exists and holds no rows. The second declares four QRDAVALSET columns on a TableHelper and
 * then has it create or alter the table in one call. Their Order attributes, 8414 and 8481, place
 * them among the class's other steps. A failed insert is rethrown as a warning exception, while a
 * failed table build is rethrown as an error exception.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using DbUpgradeUtils;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        [Order(8414)]
        private void InsertStandardCQMVALSETs()
        {
            // Checking TableExists first keeps the COUNT query from running against a table that
            // is not there.
            if ((IsCEDatabase()) && (TableExists("CQMVALSET")))
            {
                var getCQMVALSETCountCommand = "SELECT COUNT(1) FROM CQMVALSET";

                var result = this.DbManager.ExecuteQueryForResult(getCQMVALSETCountCommand);

                // An empty query result counts as zero. Any other result is parsed as an integer,
                // so "13" gives 13 and the seeding is skipped.
                var cqmValSetCount = result == string.Empty ? 0 : Convert.ToInt32(result);

                // Even one existing row skips all thirteen inserts. A table that is only partly
                // filled is therefore left as it is and not completed.
                if (cqmValSetCount == 0)
                {
                    // The mixed-case column names are double-quoted so the database keeps their
                    // exact case, while CQM and NQF are left unquoted. Some CQM literals carry a
                    // trailing space so that each is three characters long.
                    var statements = new List<string>() { "INSERT INTO CQMVALSET (CQM,NQF,\"Title\",\"NeutralId\",\"SpecificId\",\"Version\") values ('50 ','ClosingReferralLoop','Closing the referral loop - Receipt of Specialist Report','F58FC0D6-EDF5-416A-8D29-79AFBFD24DEA','40280381-3D61-56A7-013E-7AA509DE6258',2)",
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

                    // Statements run one at a time in list order. The first failing statement ends
                    // the loop through the throw below, so the statements after it are never
                    // tried.
                    foreach (var statement in statements)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(statement);

                        }
                        catch (System.Exception exception)
                        {

                            // The failing SQL text and the exception are both logged before the
                            // exception is rethrown, so the log shows which row broke.
                            Log("Could not insert CQMVALSET :");
                            Log(statement);
                            Log(exception);
                            // The original exception is wrapped, not swallowed, so the caller
                            // still receives it.
                            throw new AxiumDBUpgradeWarningException(exception);
                        }
                    }
                    // This line is reached only after every insert in the list has succeeded.
                    Log("Inserted standard CQMVALSET records");
                }
            }
        }

        [Order(8481)]
        private void CreateQRDAVALSETTable()
        {
            if (IsCEDatabase())
            {
                try
                {
                    // The helper is bound to the QRDAVALSET name and the Static tablespace.
                    // Columns added below are gathered on it until ExecuteCreateOrAlterTable runs.
                    TableHelper tableHelper = new TableHelper(DbManager, "QRDAVALSET", TableSpace.Static);

                    tableHelper.AddColumn("CQMId", "VARCHAR2(10 CHAR)", "CQM that this applies to.");
                    // The column holds a numeric type code from 0 to 9, as its description lists,
                    // so readers must map the number back to a category.
                    tableHelper.AddColumn("DataElement", "NUMBER(5)", "Data element type (0 = Diagnosis, 1 = Procedures, 2 = Interventions, 3 = Visits, 4 = Diagnostic Studies, 5 = Physical Exams, 6 = Lab Tests, 7 = Communications, 8 = Patient Characteristics, 9 = Medication Orders).");
                    tableHelper.AddColumn("UID", "VARCHAR2(100 CHAR)", "Unique ID value set.");
                    // CHAR is fixed-length, so shorter codes are stored padded to 18 characters.
                    tableHelper.AddColumn("Code", "CHAR(18 CHAR)", "Procedure or SNOMED code");

                    // The message is logged only when the helper reports true. A false result
                    // passes silently.
                    if (tableHelper.ExecuteCreateOrAlterTable("Quality Reporting Document Architecture value sets for Meaningful Use Dashboard."))
                    {
                        Log("Create or update QRDAVALSET table");
                    }
                }
                catch (System.Exception exception)
                {
                    Log(exception);
                    // Unlike the insert step, this failure is raised as an error exception rather
                    // than a warning.
                    throw new AxiumDBUpgradeErrorException(exception);
                }
            }
        }
    }
}
