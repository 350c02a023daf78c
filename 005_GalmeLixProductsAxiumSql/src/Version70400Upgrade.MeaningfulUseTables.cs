/*
 * Sets up Meaningful Use dashboard storage on a US database as steps of the version upgrade class:
 * default MSETTING rows, the MUSERTICKET, HIT_PQRI_LOG, MRYEAR, MUATTEST, MUATTEST2 and CQMVALSET
 * tables, two sequences, and three Oracle object types, each with a table type. Each step is a
 * private method tagged with an Order attribute value, and each does nothing unless
 * IsCountry(Country.US) holds. Most tables are declared column by column on DbUp.TableHelper and
 * applied with ExecuteCreateOrAlterTable, while MRYEAR and the types are sent as raw DDL through
 * DbManager. Sequences, the MRYEAR table and existing settings rows are checked before anything is
 * created, but the CREATE OR REPLACE types are issued again on every run. Failures are logged and
 * rethrown wrapped: the settings step raises AxiumDBUpgradeWarningException, and the other steps
 * raise AxiumDBUpgradeErrorException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DbUp = DbUpgradeController;
using DbUpUtils = DbUpgradeUtils;
using DbUpExceptions = DbUpgradeUtils.Exceptions;

using GalmeLix.Properties;

namespace GalmeLix.Products.AxiumSql
{
    /// <summary>
    /// PELNOMEX-200 : This upgrade will add the new Meaningful Use Dashboard tables and routines.
    /// </summary>
    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Inserts the default dashboard settings rows, all with User 0, into MSETTING. It runs
        /// only on a US database where MSETTING already exists and is still empty, and it does not
        /// create the table itself.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1275)]
        private void InsertStandardMSETTINGs()
        {
            // Both conditions must hold. On a non-US database, or one without MSETTING, the method
            // returns without touching anything and without logging.
            if (IsCountry(Country.US) && TableExists("MSETTING"))
            {
                // Do not install if there are already some recoreds in Msetting
                var countQuery = "SELECT COUNT(1) FROM MSETTING";
                // The count comes back as a string. An empty result is read as zero and anything
                // else is converted: "0" gives 0 and the inserts run, while "14" gives 14 and the
                // whole set is skipped.
                var gotCount = DbManager.ExecuteQueryForResult(countQuery);
                var count = gotCount == string.Empty ? 0 : Convert.ToInt32(gotCount);
                // The test is all or nothing. One existing row with any key blocks every default
                // below, so a table that holds only some of these keys is not topped up.
                if (count == 0)
                {
                    // Each entry is a complete INSERT with its own column list, and the two Logout
                    // entries list SettingType before Value, with their VALUES in that order.
                    // Doubled single quotes inside the descriptions are how Oracle escapes an
                    // apostrophe in a literal, and some text is joined with the || operator and
                    // chr().
                    var inserts = new List<string>
                    { 
                        @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.ShowMNumbers', '1',
                                  'This setting controls whether or not the measure numbers are shown. Note that the number shown next to each measure is based on the usual order in which they appear in the documentation provided by the Centers for Medicare ' || chr(38) || ' Medicaid Services - CMS does not officially assign these numbers.', 
                                  1, 'Show measure numbers', '1', '0 = Do not show, 1 = Show')"
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.ShowCQMNumbers', '1',
                                  'This setting controls whether or not the Clinical Quality Measure numbers are shown. Note that the number shown next to each CQM is based on the usual order in which they appear in the documentation provided by the Centers for Medicare ' || chr(38) || ' Medicaid Services - CMS does not officially assign these numbers.', 1,
                                  'Show CQM numbers', '1', '0 = Do not show, 1 = Show')"
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.MedicaidVolumeEpProcedure', ' ',
                                  'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients only seen by user. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolume will be used instead. ', 
								  0, 'Medicaid Volume Procedure for EP', ' ', 'blank = use default procedure, value = custom procedure')"
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.MedicaidVolumeFacultyProcedure', ' ',
                                  'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen by user or the user''s students. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeFaculty will be used instead. ', 
								  0, 'Medicaid Volume Procedure for Faculty', ' ', 'blank = use default procedure, some value = custom procedure to use')"						  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.MedicaidVolumeProxyProcedure', ' ',
                                  'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen in user''s clinic. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeProxy will be used instead. ', 
								  0, 'Medicaid Volume Procedure for Proxy', ' ', 'blank = use default procedure, some value = custom procedure to use')"						  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.LoginMode', '0',
                                  'This setting controls how log in to Pelnomex Meaningful Use Dashboard.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their axiUm username and password to log in.<br/><b>PIN</b> - users must enter their axiUm username and PIN code to log in.', 1,
                                  'Login authentication method', '0', '1 = PIN, 0 = Password')"						  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""SettingType"",""Value"",""Description"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.LogoutTime', 1, '15',
                                  'Pelnomex Meaningful Use Dashboard will automatically logout inactive sessions to prevent unauthorized users from gaining access to the system on unattended devices. This setting controls the number of minutes that the system will wait for activity before an automatic logout is initiated. If an automatic logout occurs while a device is in sleep mode, the user will be immediately logged out when the device is turned back on.',
                                  'Minutes of inactivity before auto-logout begins', '15', '5 - 120')"						  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""SettingType"",""Value"",""Description"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.LogoutCount', 1, '20',
                                  'When an automatic logout is initiated, the system will prompt the user and begin a countdown. If no action is taken, the user will be logged out when the countdown reaches zero. This setting controls the number of seconds that the countdown starts at.',
                                  'Seconds to count down from during auto-logout', '20', '1 - 60')"							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.AdminType', '2',
                                  'This setting controls who is able to log in to the Pelnomex Meaningful Use Dashboard Admin area. When set to Level, axiUm users of the security level specified in the ''Administrator security level'' setting are able to log in. When set to Role, axiUm users who have a security level containing the role specified in the ''Administrator security role'' setting are able to log in. When set to Either, users meeting either of the criteria above are able to log in.', 
                                  1,
                                  'Administrator type',
                                  '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role')"							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.AdminRole', 0, 'This setting controls which axiUm security role is permitted to log in to Pelnomex Meaningful Use Dashboard Admin. The value of this field must be set to the SROLE.SRole value of the security level in the axiUm database. Note that it is not required that this security role be given any access to axiUm via PowerAdmin.', 1,
                           'Administrator security role', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')"							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.AdminLevel', 0, 'This setting controls which axiUm security level is permitted to log in to Pelnomex Meaningful Use Dashboard Admin. The value of this field must be set to the SLEVEL.SLevel value of the security level in the axiUm database. Note that it is not required that this security level be given any access to axiUm via PowerAdmin.',  1,
                           'Administrator Security level', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')"	  							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.CoordinatorType', '2',
                                  'This setting controls which users are treated as Coordinators. Coordinators are able to select any EP in the system to access their MU information, and may or may not be EPs themselves. When set to Level, axiUm users of the security level specified in the ''Coordinator security level'' setting are treated as coordinators. When set to Role, axiUm users who have a security level containing the role specified in the ''Coordinator security role'' setting are treated as coordinators. When set to Either, users meeting either of the criteria above are treated as coordinators.', 
                                  1,
                                  'Coordinator type',
                                  '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role')"							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.CoordinatorRole', 0, 'This setting controls which axiUm security role is an Pelnomex Meaningful Use Dashboard as a Coordinator. The value of this field must be set to the SROLE.SRole value of the security level in the axiUm database. Note that it is not required that this security role be given any access to axiUm via PowerAdmin.', 1,
                           'Coordinator security role', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')"							  
                       , @"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
                           VALUES( 0, 'MU.General.CoordinatorLevel', 0, 'This setting controls which axiUm security level is an Pelnomex Meaningful Use Dashboard as a Coordinator. The value of this field must be set to the SLEVEL.SLevel value of the security level in the axiUm database. Note that it is not required that this security level be given any access to axiUm via PowerAdmin.', 1,
                           'Coordinator security level', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')"							  
                       };
                    // The statements run one by one in list order. No key is checked on its own,
                    // so duplicates are avoided only through the empty-table test above.
                    foreach (var insert in inserts)
                    {
                        // The first failing statement ends the loop. Rows already inserted before
                        // it are not removed by this method.
                        try
                        {
                            DbManager.ExecuteInsert(insert);
                        }
                        catch (Exception e)
                        {
                            // The failing SQL text and the exception are both logged before the
                            // rethrow, so the log shows which of the fourteen defaults broke.
                            Log("Could not insert MSETTING :");
                            Log(insert);
                            Log(e);
                            // Unlike the other steps in this file, this one wraps the failure as
                            // AxiumDBUpgradeWarningException rather than
                            // AxiumDBUpgradeErrorException.
                            throw new AxiumDBUpgradeWarningException(e);
                        }
                    }
                    // Reached only when every insert succeeded, because any failure leaves the
                    // method through the throw above.
                    Log("Inserted default MSETTING records");
                }
            }
        }

        /// <summary>
        /// Creates or updates MUSERTICKET. It then makes sure the User column is NOT NULL and that
        /// MUSERTICKET_MUSERTICKET_SEQ exists.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1400)]
        private void CreateMUSERTICKETTable()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // Id is declared as the primary key column, and User and Date are plain
                    // columns. All three are applied by the single ExecuteCreateOrAlterTable call
                    // below.
                    var table = new DbUp.TableHelper(DbManager, "MUSERTICKET", DbUp.TableSpace.Static);
                    table.AddPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.", "PK");
                    table.AddColumn("User", "NUMBER(10)", "User who logged in to Meaningful Use Dashboard. Ptr to USERS.User.", false);
                    table.AddColumn("Date", "DATE", "Date that the user logged in. ", true);

                    // The boolean result only controls the log line. The NOT NULL check and the
                    // sequence check below run whether or not the helper changed anything.
                    if (table.ExecuteCreateOrAlterTable("Tickets for Meaningful Use Dashboard to track logged-in users."))
                    {
                        Log("Create or update MUSERTICKET table");
                    }
                    var alterCommands = new List<string>();

                    // This is checked against the live table after the create-or-alter step, so
                    // User ends up NOT NULL whatever state that step leaves it in. When the column
                    // is already NOT NULL, the list stays empty.
                    if (IsColumnNullable("MUSERTICKET", "User"))
                    {
                        alterCommands.Add(@"ALTER TABLE MUSERTICKET MODIFY (""User"" NOT NULL)");
                    }
                    // The list holds either zero commands or one, and it is passed on as is in
                    // both cases.
                    DbManager.ExecuteNonQueryCommands(alterCommands);

                    // The existence check keeps a rerun from failing on CREATE SEQUENCE. An
                    // existing sequence keeps its current value and does not restart at 1.
                    if (!SequenceExists("MUSERTICKET_MUSERTICKET_SEQ"))
                    {
                        var createStmt = "CREATE SEQUENCE MUSERTICKET_MUSERTICKET_SEQ START WITH 1 INCREMENT BY 1";
                        DbManager.ExecuteNonQuery(createStmt);
                        Log("Created sequence MUSERTICKET_MUSERTICKET_SEQ");
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the helper, the ALTER or the sequence DDL is logged with
                    // its detail and then wrapped as AxiumDBUpgradeErrorException.
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Defines the Oracle object type Stage1Core4Detail and the nested table type
        /// T_Stage1Core4Detail built from it. Its fields are the patient, chart and name columns, a
        /// prescription number and a numeric Flag.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1441)]
        private void CreateStage1Core4DetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // CREATE OR REPLACE makes the statement repeatable. FORCE lets Oracle replace
                    // the type even when other types depend on it, so a rerun redefines the type
                    // instead of failing.
                    string createType = @"CREATE OR REPLACE TYPE Stage1Core4Detail FORCE AS OBJECT (
                               ""Patient"" NUMBER(10),
                               ""Chart"" VARCHAR2(10 CHAR),
                               ""Last"" VARCHAR2(25 CHAR),
                               ""First"" VARCHAR2(30 CHAR),   
                               ""Prescription"" NUMBER(10),
                               ""Flag"" NUMBER)";
                    string createTableType = "CREATE OR REPLACE TYPE T_Stage1Core4Detail FORCE AS TABLE of Stage1Core4Detail";

                    // The object type must exist before the table type that names it, so these two
                    // calls cannot be swapped. If the first call throws, the second is never
                    // reached.
                    DbManager.ExecuteNonQuery(createType);
                    DbManager.ExecuteNonQuery(createTableType);

                    // There is no existence check, so both types are issued again on every run of
                    // a US upgrade.
                    Log("Create type Stage1Core4Detail");
                }
                catch (Exception e)
                {
                    // Logged and wrapped in AxiumDBUpgradeErrorException, the same as the table
                    // steps.
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the Core4 type, with the same Patient, Chart, Last, First
        /// and Flag fields but no Prescription field.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1471)]
        private void CreateStage1CoreDetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // Chart, Last and First use CHAR length semantics, so their limits count
                    // characters, not bytes.
                    string createType = @"CREATE OR REPLACE TYPE Stage1CoreDetail FORCE AS OBJECT (
                                     ""Patient"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),  
                                     ""Flag"" NUMBER)";
                    string createTableType = "CREATE OR REPLACE TYPE T_Stage1CoreDetail FORCE AS TABLE of Stage1CoreDetail";
                    // The object type is created first, then T_Stage1CoreDetail, which refers to
                    // it.
                    DbManager.ExecuteNonQuery(createType);
                    DbManager.ExecuteNonQuery(createTableType);
                    Log("Create type Stage1CoreDetail");
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Defines Stage1ApptDetail and the table type T_Stage1ApptDetail over it. Each row holds
        /// the Appointment number, a Date, the From and Clinic numbers, the chart and name fields,
        /// and a Flag.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1500)]
        private void CreateStage1ApptDetailType()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    // From and Date are reserved words in Oracle SQL, so they must be quoted.
                    // Quoted names are also case-sensitive, so any code that reads these
                    // attributes must use the same mixed case.
                    string createType = @"CREATE OR REPLACE TYPE Stage1ApptDetail FORCE AS OBJECT (
                                     ""Appointment"" NUMBER(10),
                                     ""Date"" DATE,
                                     ""From"" NUMBER(10),
                                     ""Clinic"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),    
                                     ""Flag"" NUMBER)";
                    string createTableType = "CREATE OR REPLACE TYPE T_Stage1ApptDetail FORCE AS TABLE of Stage1ApptDetail";

                    // The object type is created before the table type that depends on it.
                    DbManager.ExecuteNonQuery(createType);
                    DbManager.ExecuteNonQuery(createTableType);
                    // This log text names the table type, while the other type steps log the
                    // object type name.
                    Log("Create type T_Stage1ApptDetail");
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Creates or updates HIT_PQRI_LOG, keyed by Id, and creates HIT_PQRI_LOG_ID_SEQ if it is
        /// absent.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1532)]
        private void CreateHIT_PQRI_LOGTable()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    var hitpqrilog = new DbUp.TableHelper(DbManager, "HIT_PQRI_LOG", DbUp.TableSpace.Static);
                    // Every non-key column is declared with true as the final AddColumn argument.
                    hitpqrilog.AddColumn("IsTest", "NUMBER(5)", "", true);
                    // Oracle blank-pads CHAR columns to their declared length. A Provider value
                    // shorter than 10 characters is therefore stored with trailing spaces.
                    hitpqrilog.AddColumn("Provider", "CHAR(10 CHAR)", "", true);
                    hitpqrilog.AddColumn("MeasureName", "CHAR(30 CHAR)", "", true);

                    hitpqrilog.AddColumn("LogDateTime", "DATE", "", true);
                    hitpqrilog.AddColumn("RegistryName", "CHAR(100 CHAR)", "", true);
                    hitpqrilog.AddColumn("RegistryId", "CHAR(9 CHAR)", "", true);
                    hitpqrilog.AddColumn("SubmissionMethod", "CHAR(1 CHAR)", "", true);
                    hitpqrilog.AddColumn("NPI", "CHAR(10 CHAR)", "", true);

                    hitpqrilog.AddColumn("TIN", "CHAR(9 CHAR)", "", true);
                    hitpqrilog.AddColumn("EncounterFromDate", "DATE", "", true);
                    hitpqrilog.AddColumn("EncounterToDate", "DATE", "", true);
                    hitpqrilog.AddColumn("PQRIMeasureNo", "CHAR(4 CHAR)", "", true);
                    // The instance counts are NUMBER(10) columns, each holding up to ten digits.
                    hitpqrilog.AddColumn("EligibleInstances", "NUMBER(10)", "", true);

                    hitpqrilog.AddColumn("MetInstances", "NUMBER(10)", "", true);
                    hitpqrilog.AddColumn("ExcludedInstances", "NUMBER(10)", "", true);
                    hitpqrilog.AddColumn("NotMetInstances", "NUMBER(10)", "", true);
                    hitpqrilog.AddColumn("Submit", "NUMBER(5)", "", true);
                    hitpqrilog.AddColumn("SubmitFileResult", "NUMBER(5)", "", true);

                    // Id is declared after all the other columns and is the only key column.
                    hitpqrilog.AddPKColumn("Id", "NUMBER(10)", "", "PK");

                    // Logs only when the helper reports a change. The sequence check below runs
                    // either way.
                    if (hitpqrilog.ExecuteCreateOrAlterTable("Logging table for PQRI calculation used by Meaningful Use Dashboard measure calculation."))
                    {
                        Log("Create or update HIT_PQRI_LOG table");
                    }
                    // This sequence name has an _ID suffix, unlike MUSERTICKET_MUSERTICKET_SEQ, so
                    // any code that draws Id values must use this exact name.
                    if (!SequenceExists("HIT_PQRI_LOG_ID_SEQ"))
                    {
                        var createStmt = "CREATE SEQUENCE HIT_PQRI_LOG_ID_SEQ START WITH 1 INCREMENT BY 1";
                        DbManager.ExecuteNonQuery(createStmt);
                        Log("Created sequence HIT_PQRI_LOG_ID_SEQ");
                    }
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Creates MRYEAR from raw DDL, keyed by User and Year. Each row holds the reporting
        /// window, status fields, a PDF name and a stored PDF summary as a BLOB. Unlike the
        /// TableHelper steps, this one never alters an existing table.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1585)]
        private void CreateMRYEARTable()
        {
            if (IsCountry(Country.US))
            {
                // {0} is filled with the tablespace mapped to TBLSPC_PSTATIC. The STORAGE clause
                // sets 32K extents, and PCTINCREASE 0 keeps every later extent at that same size.
                string createTable = @"CREATE TABLE MRYEAR
                                 (
                                   ""User"" NUMBER(10),
                                   ""Year"" NUMBER(5),
                                   ""DateFrom"" DATE,
                                   ""DateTo"" DATE,
                                   ""Status"" NUMBER(5), 
                                   ""MedicaidVolumeType"" NUMBER(5), 
                                   ""Submitted"" NUMBER(5),
                                   ""PDFName"" VARCHAR2(100 CHAR), 
                                   ""PDFSummary"" BLOB
                                 )
                                 TABLESPACE {0} STORAGE(INITIAL 32K NEXT 32K PCTINCREASE 0)";
                // The key index is placed in the tablespace mapped to TBLSPC_ISTATIC, not in the
                // table's own tablespace.
                string createPK = @"ALTER TABLE MRYEAR ADD CONSTRAINT MRYEAR_Primary PRIMARY KEY (""User"", ""Year"")
                              USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";

                try
                {
                    // The && short-circuits. If MRYEAR already exists, the create is skipped and
                    // so is the key, and the key is added only when ExecuteNonQuery reports the
                    // create succeeded. For example, a rerun on a database that already has MRYEAR
                    // does nothing at all.
                    if (!TableExists("MRYEAR") &&
                        DbManager.ExecuteNonQuery(string.Format(createTable, DbManager.TablespaceMap.GetMapping("TBLSPC_PSTATIC"))))
                    {
                        // The named constraint MRYEAR_Primary covers (User, Year), so a second row
                        // for the same user and year is rejected.
                        DbManager.ExecuteNonQuery(string.Format(createPK, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                        Log("Created table MRYEAR");
                    }

                }
                catch (AxiumDBUpgradeErrorException e)
                {
                    // Only AxiumDBUpgradeErrorException is caught here. Exceptions of other types
                    // leave the method without this logging.
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Builds MUATTEST through TableHelper with a five-part primary key of User, Year, Measure,
        /// Core and SubMeasure. A provider can therefore hold one row per measure, core flag and
        /// submeasure in each year.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1627)]
        private void CreateMUATTESTTable()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    var muattest = new DbUp.TableHelper(DbManager, "MUATTEST", DbUp.TableSpace.Static);
                    muattest.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User", "PK");
                    muattest.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.", "PK");
                    muattest.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ", "PK");

                    // Because Core is part of the key, the same measure number can appear twice
                    // for one user and year: once as core (1) and once as alternate (0).
                    muattest.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).", "PK");
                    // Attest and Exclusion are the only non-key columns. Per their descriptions, 0
                    // means nothing was claimed, and any other value is the ID of the claimed
                    // item.
                    muattest.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).", true);
                    muattest.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).", true);
                    // SubMeasure is declared after the non-key columns but is still a key column.
                    // Per its description, a row that is not for a submeasure uses 0.
                    muattest.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).", "PK");

                    // A true result only drives the log line.
                    if (muattest.ExecuteCreateOrAlterTable("Records of provider attestation for Meaningful Use reporting years."))
                    {
                        Log("Create or update MUATTEST table");
                    }
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Creates MUATTEST2 with exactly the same columns and five-part key as MUATTEST. Only the
        /// table description given to the helper differs, so keeping the two tables alike means
        /// editing both methods together.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1660)]
        private void CreateMUATTEST2Table()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    var muattest2 = new DbUp.TableHelper(DbManager, "MUATTEST2", DbUp.TableSpace.Static);
                    muattest2.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User", "PK");
                    muattest2.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.", "PK");
                    muattest2.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ", "PK");

                    muattest2.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).", "PK");
                    muattest2.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).", true);
                    muattest2.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).", true);
                    muattest2.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).", "PK");

                    if (muattest2.ExecuteCreateOrAlterTable("Secondary table of provider attestation records for Meaningful Use reporting years."))
                    {
                        Log("Create or update MUATTEST2 table");
                    }
                }
                catch (Exception e)
                {
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }

        /// <summary>
        /// Creates or updates CQMVALSET, keyed by a three-character CQM code. Each measure row
        /// holds an NQF ID, a title, two 36-character IDs and a version number.
        /// </summary>
        [DbUp.VersionUpgrade.Order(1692)]
        private void CreateCQMVALSETTable()
        {
            if (IsCountry(Country.US))
            {
                try
                {
                    var cqmvalset = new DbUp.TableHelper(DbManager, "CQMVALSET", DbUp.TableSpace.Static);
                    // CHAR(3 CHAR) is blank-padded, so a two-character code is stored with one
                    // trailing space.
                    cqmvalset.AddPKColumn("CQM", "CHAR(3 CHAR)", "Primary key, CQM ID.", "PK");
                    cqmvalset.AddColumn("NQF", "VARCHAR2(32 CHAR)", "NQF ID.", true);
                    cqmvalset.AddColumn("Title", "VARCHAR2(255 CHAR)", "Title of the CQM.", true);
                    cqmvalset.AddColumn("NeutralId", "CHAR(36 CHAR)", "Neutral ID of the CQM.", true);
                    cqmvalset.AddColumn("SpecificId", "CHAR(36 CHAR)", "Specific ID of the CQM.", true);
                    // NUMBER(5,0) holds whole numbers of up to five digits, and Oracle rounds any
                    // fractional value stored in it to an integer.
                    cqmvalset.AddColumn("Version", "NUMBER(5,0)", "CQM Version.", true);

                    // The boolean result only decides whether the log line is written.
                    if (cqmvalset.ExecuteCreateOrAlterTable("Clinical Quality Measure value sets for Meaningful Use Dashboard."))
                    {
                        Log("Create or update CQMVALSET table");
                    }
                }
                catch (Exception e)
                {
                    // Any failure is logged and then wrapped as AxiumDBUpgradeErrorException.
                    Log(e);
                    throw new AxiumDBUpgradeErrorException(e);
                }
            }
        }
    }
}
