/*
 * Adds upgrade steps, each tagged with an order number, that seed a settings table and create the
 * tables, sequences and Oracle object and collection types behind the Meaningful Use Dashboard.
 * Every step first calls IsCEDatabase and does nothing when it returns false. All the steps work
 * through the inherited DbManager, Log and existence helpers, and none of them passes data to
 * another. Existence checks, create-or-alter calls and CREATE OR REPLACE let a step run again
 * without failing on objects that are already there. Failures are logged and rethrown wrapped: as
 * a warning for the settings inserts and as an error elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
  public partial class Version61000Upgrade : AxiumVersionUpgrade
  {
    #region Create/Modify Tables

    /// <summary>
    /// 7968: Insert minimum required records into MSETTING for Pelnomex Meaningful Use Dashboard product to work.
    /// </summary>
    [VersionUpgrade.Order(7968)]
    private void InsertStandardMSETTINGs()
    {
      // Both conditions must hold. The settings table is never created here, so if it does not
      // exist yet the step seeds nothing.
      if (IsCEDatabase() && TableExists("MSETTING"))
      {
        // A count query always returns one row, so the result is the number of rows already in the
        // table.
        string sql = "SELECT COUNT(1) FROM MSETTING";
        string result = DbManager.ExecuteQueryForResult(sql);
        // An empty result counts as zero rows. Any other text goes through Convert.ToInt32, so
        // "14" becomes 14, while non-numeric text throws a FormatException that escapes the method
        // unwrapped, because no try block surrounds this line.
        int resultCount = (result == string.Empty) ? 0 : Convert.ToInt32(result);
        // Seeding is all-or-nothing on an empty table. If even one row exists, for example a
        // single user's setting, none of the fourteen defaults are added, and no missing key is
        // filled in individually.
        if (resultCount == 0)
        {
          // Fourteen INSERT statements, each for User 0. The column names are double-quoted
          // because names such as User and Key must be quoted identifiers in Oracle; the verbatim
          // string turns each "" into ". Inside the SQL text, a doubled single quote (as in
          // user''s) stores one apostrophe.
          List<string> standards = new List<string>
          {
@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.ShowMNumbers', '1',
          'This setting controls whether or not the measure numbers are shown. Note that the number shown next to each measure is based on the usual order in which they appear in the documentation provided by the Centers for Medicare ' || chr(38) || ' Medicaid Services - CMS does not officially assign these numbers.', 
          1, 'Show measure numbers', '1', '0 = Do not show, 1 = Show')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.ShowCQMNumbers', '1',
          'This setting controls whether or not the Clinical Quality Measure numbers are shown. Note that the number shown next to each CQM is based on the usual order in which they appear in the documentation provided by the Centers for Medicare ' || chr(38) || ' Medicaid Services - CMS does not officially assign these numbers.', 1,
          'Show CQM numbers', '1', '0 = Do not show, 1 = Show')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.MedicaidVolumeEpProcedure', ' ',
          'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients only seen by user. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolume will be used instead. ', 
		  0, 'Medicaid Volume Procedure for EP', ' ', 'blank = use default procedure, value = custom procedure')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.MedicaidVolumeFacultyProcedure', ' ',
          'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen by user or the user''s students. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeFaculty will be used instead. ', 
		  0, 'Medicaid Volume Procedure for Faculty', ' ', 'blank = use default procedure, some value = custom procedure to use')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.MedicaidVolumeProxyProcedure', ' ',
          'This setting controls what stored procedure to use for calculating Medicaid Volume for percentage of Medicaid patients seen in user''s clinic. Note that if nothing is defined for this setting, default procedure MUDASHBOARD_PKG.GetMedicaidVolumeProxy will be used instead. ', 
		  0, 'Medicaid Volume Procedure for Proxy', ' ', 'blank = use default procedure, some value = custom procedure to use')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.LoginMode', '0',
          'This setting controls how log in to Pelnomex Meaningful Use Dashboard.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their axiUm username and password to log in.<br/><b>PIN</b> - users must enter their axiUm username and PIN code to log in.', 1,
          'Login authentication method', '0', '1 = PIN, 0 = Password')",

@"INSERT INTO MSETTING (""User"",""Key"",""SettingType"",""Value"",""Description"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.LogoutTime', 1, '15',
          'Pelnomex Meaningful Use Dashboard will automatically logout inactive sessions to prevent unauthorized users from gaining access to the system on unattended devices. This setting controls the number of minutes that the system will wait for activity before an automatic logout is initiated. If an automatic logout occurs while a device is in sleep mode, the user will be immediately logged out when the device is turned back on.',
          'Minutes of inactivity before auto-logout begins', '15', '5 - 120')",

@"INSERT INTO MSETTING (""User"",""Key"",""SettingType"",""Value"",""Description"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.LogoutCount', 1, '20',
          'When an automatic logout is initiated, the system will prompt the user and begin a countdown. If no action is taken, the user will be logged out when the countdown reaches zero. This setting controls the number of seconds that the countdown starts at.',
          'Seconds to count down from during auto-logout', '20', '1 - 60')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.AdminType', '2',
          'This setting controls who is able to log in to the Pelnomex Meaningful Use Dashboard Admin area. When set to Level, axiUm users of the security level specified in the ''Administrator security level'' setting are able to log in. When set to Role, axiUm users who have a security level containing the role specified in the ''Administrator security role'' setting are able to log in. When set to Either, users meeting either of the criteria above are able to log in.', 
          1,
          'Administrator type',
          '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.AdminRole', 0, 'This setting controls which axiUm security role is permitted to log in to Pelnomex Meaningful Use Dashboard Admin. The value of this field must be set to the SROLE.SRole value of the security level in the axiUm database. Note that it is not required that this security role be given any access to axiUm via PowerAdmin.', 1,
   'Administrator security role', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.AdminLevel', 0, 'This setting controls which axiUm security level is permitted to log in to Pelnomex Meaningful Use Dashboard Admin. The value of this field must be set to the SLEVEL.SLevel value of the security level in the axiUm database. Note that it is not required that this security level be given any access to axiUm via PowerAdmin.',  1,
   'Administrator Security level', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"",""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.CoordinatorType', '2',
          'This setting controls which users are treated as Coordinators. Coordinators are able to select any EP in the system to access their MU information, and may or may not be EPs themselves. When set to Level, axiUm users of the security level specified in the ''Coordinator security level'' setting are treated as coordinators. When set to Role, axiUm users who have a security level containing the role specified in the ''Coordinator security role'' setting are treated as coordinators. When set to Either, users meeting either of the criteria above are treated as coordinators.', 
          1,
          'Coordinator type',
          '2', '0 = Security Level Only, 1 = Security Role Only, 2 = Either Security Level or Security Role')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.CoordinatorRole', 0, 'This setting controls which axiUm security role is an Pelnomex Meaningful Use Dashboard as a Coordinator. The value of this field must be set to the SROLE.SRole value of the security level in the axiUm database. Note that it is not required that this security role be given any access to axiUm via PowerAdmin.', 1,
   'Coordinator security role', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')",

@"INSERT INTO MSETTING (""User"",""Key"",""Value"",""Description"", ""SettingType"", ""ShortDescription"", ""DefaultValue"", ""Rules"") 
   VALUES( 0, 'MU.General.CoordinatorLevel', 0, 'This setting controls which axiUm security level is an Pelnomex Meaningful Use Dashboard as a Coordinator. The value of this field must be set to the SLEVEL.SLevel value of the security level in the axiUm database. Note that it is not required that this security level be given any access to axiUm via PowerAdmin.', 1,
   'Coordinator security level', 0, 'Number greater than 0 and maximum of 8 length or 0 for not set')",

          };

          // Statements run one at a time in list order. If one fails, the statements after it are
          // not run, and this code does not remove the rows inserted before it.
          foreach (var statement in standards)
          {
            try
            {
              DbManager.ExecuteInsert(statement);
            }
            catch (Exception exc)
            {
              // The failing statement text is logged together with the exception, so the log shows
              // which setting key could not be inserted.
              Log("Could not insert MSETTING :");
              Log(statement);
              Log(exc);
              // The failure is rethrown as a warning-level exception wrapping the original, unlike
              // the other steps here, which raise the error-level exception.
              throw new AxiumDBUpgradeWarningException(exc);
            }
          }
          // This is reached only after every statement in the list has succeeded.
          Log("Inserted default MSETTING records");
        }
      }
    }

    /// <summary>
    /// 8093: Create MUSERTICKET IPQ table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8093)]
    private void CreateMUSERTICKETTable()
    {
      if (IsCEDatabase())
      {
        try
        {
          // The helper collects column definitions first; nothing is sent to the database until
          // ExecuteCreateOrAlterTable is called.
          TableHelper tbl = new TableHelper(DbManager, "MUSERTICKET", TableSpace.Static, false);
          // Id is the primary key. The sequence created below supplies numbers starting at 1, but
          // nothing in this step attaches the sequence to the column.
          tbl.AddPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.");
          tbl.AddColumn("User", "NUMBER(10)", "User who logged in to Meaningful Use Dashboard. Ptr to USERS.User.", false);
          tbl.AddColumn("Date", "DATE", "Date that the user logged in. ");
          // The log line is written only when the helper returns true. A false return is not
          // treated as a failure and the step goes on.
          if (tbl.ExecuteCreateOrAlterTable("Tickets for Meaningful Use Dashboard to track logged-in users."))
          {
            Log("Create or update MUSERTICKET table");
          }
          List<string> sql = new List<string>();
          // The helper call above does not ensure that User is NOT NULL, so the step checks the
          // live column and adds the constraint only when the column still allows nulls. On a
          // table that already enforces it, the command list stays empty.
          if (IsColumnNullable("MUSERTICKET", "User"))
          {
            sql.Add(@"ALTER TABLE MUSERTICKET MODIFY (""User"" NOT NULL)");
          }
          DbManager.ExecuteNonQueryCommands(sql);

          // The sequence is created only once. On later runs an existing sequence is left as it
          // is, so its current value is kept.
          if (!SequenceExists("MUSERTICKET_MUSERTICKET_SEQ"))
          {
            string seqsql = @"CREATE SEQUENCE MUSERTICKET_MUSERTICKET_SEQ START WITH 1 INCREMENT BY 1";
            DbManager.ExecuteNonQuery(seqsql);
            Log("Created sequence MUSERTICKET_MUSERTICKET_SEQ");
          }
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8134: Create type for Stage 1 Core Measure 4 on Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8134)]
    private void CreateStage1Core4DetailType()
    {
      if (IsCEDatabase())
      {
        try
        {
          // Defines one detail row with patient, chart, name, prescription and flag fields. The
          // double-quoted attribute names keep their exact case, so SQL that reads them must quote
          // them the same way.
          string sql = @"CREATE OR REPLACE TYPE Stage1Core4Detail FORCE AS OBJECT (
                               ""Patient"" NUMBER(10),
                               ""Chart"" VARCHAR2(10 CHAR),
                               ""Last"" VARCHAR2(25 CHAR),
                               ""First"" VARCHAR2(30 CHAR),   
                               ""Prescription"" NUMBER(10),
                               ""Flag"" NUMBER)";
          // A nested-table collection whose elements are the object type above. It depends on that
          // type, so it must be created after it, which is why the two statements run in this
          // order.
          string sql2 = @"CREATE OR REPLACE TYPE T_Stage1Core4Detail FORCE AS TABLE of Stage1Core4Detail";

          // CREATE OR REPLACE with FORCE means a rerun replaces the definitions instead of failing
          // because they already exist.
          DbManager.ExecuteNonQuery(sql);
          DbManager.ExecuteNonQuery(sql2);
          Log("Create type Stage1Core4Detail");
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8164: Create type for Stage 1 Core Measure Detail on Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8164)]
    private void CreateStage1CoreDetailType()
    {
      if (IsCEDatabase())
      {
        try
        {
          // This is the same shape as the core measure 4 detail type but without the Prescription
          // attribute.
          string sql = @"CREATE OR REPLACE TYPE Stage1CoreDetail FORCE AS OBJECT (
                                     ""Patient"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),  
                                     ""Flag"" NUMBER)";
          // A collection of the object type above, created second because it refers to that type.
          string sql2 = @"CREATE OR REPLACE TYPE T_Stage1CoreDetail FORCE AS TABLE of Stage1CoreDetail";

          DbManager.ExecuteNonQuery(sql);
          DbManager.ExecuteNonQuery(sql2);
          Log("Create type Stage1CoreDetail");
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8193: Create type for Stage 1 Core Appointment Detail on Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8193)]
    private void CreateStage1ApptDetailType()
    {
      if (IsCEDatabase())
      {
        try
        {
          // Each appointment detail row carries the appointment number and date, the From and
          // Clinic numbers, chart and name fields, and a flag.
          string sql = @"CREATE OR REPLACE TYPE Stage1ApptDetail FORCE AS OBJECT (
                                     ""Appointment"" NUMBER(10),
                                     ""Date"" DATE,
                                     ""From"" NUMBER(10),
                                     ""Clinic"" NUMBER(10),
                                     ""Chart"" VARCHAR2(10 CHAR),
                                     ""Last"" VARCHAR2(25 CHAR),
                                     ""First"" VARCHAR2(30 CHAR),    
                                     ""Flag"" NUMBER)";
          // The collection type depends on the object type created just before it, so the two
          // statements must keep this order.
          string sql2 = @"CREATE OR REPLACE TYPE T_Stage1ApptDetail FORCE AS TABLE of Stage1ApptDetail";

          DbManager.ExecuteNonQuery(sql);
          DbManager.ExecuteNonQuery(sql2);
          Log("Create type T_Stage1ApptDetail");
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8225: Create HIT_PQRI_LOG Table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8225)]
    private void CreateHIT_PQRI_LOGTable()
    {
      if (IsCEDatabase())
      {
        try
        {
          // Every column is added with an empty description.
          TableHelper tbl = new TableHelper(DbManager, "HIT_PQRI_LOG", TableSpace.Static, false);
          tbl.AddColumn("IsTest", "NUMBER(5)", "");
          // CHAR columns are fixed-length and blank-padded, so a provider value "AB12" stored in
          // CHAR(10 CHAR) comes back with six trailing spaces. Comparisons and trims in reading
          // code have to allow for this.
          tbl.AddColumn("Provider", "CHAR(10 CHAR)", "");
          tbl.AddColumn("MeasureName", "CHAR(30 CHAR)", "");
          tbl.AddColumn("LogDateTime", "DATE", "");
          tbl.AddColumn("RegistryName", "CHAR(100 CHAR)", "");
          tbl.AddColumn("RegistryId", "CHAR(9 CHAR)", "");
          tbl.AddColumn("SubmissionMethod", "CHAR(1 CHAR)", "");
          tbl.AddColumn("NPI", "CHAR(10 CHAR)", "");
          tbl.AddColumn("TIN", "CHAR(9 CHAR)", "");
          tbl.AddColumn("EncounterFromDate", "DATE", "");
          tbl.AddColumn("EncounterToDate", "DATE", "");
          tbl.AddColumn("PQRIMeasureNo", "CHAR(4 CHAR)", "");
          tbl.AddColumn("EligibleInstances", "NUMBER(10)", "");
          tbl.AddColumn("MetInstances", "NUMBER(10)", "");
          tbl.AddColumn("ExcludedInstances", "NUMBER(10)", "");
          tbl.AddColumn("NotMetInstances", "NUMBER(10)", "");
          tbl.AddColumn("Submit", "NUMBER(5)", "");
          tbl.AddColumn("SubmitFileResult", "NUMBER(5)", "");
          // The primary key column is added after the data columns. As in the ticket table, the
          // sequence below is not attached to Id by this step.
          tbl.AddPKColumn("Id", "NUMBER(10)", "");
          if (tbl.ExecuteCreateOrAlterTable("Logging table for PQRI calculation used by Meaningful Use Dashboard measure calculation."))
          {
            Log("Create or update HIT_PQRI_LOG table");
          }

          // The sequence is created only when missing and starts at 1. A rerun leaves an existing
          // sequence and its current value untouched.
          if (!SequenceExists("HIT_PQRI_LOG_ID_SEQ"))
          {
            string seqsql = @"CREATE SEQUENCE HIT_PQRI_LOG_ID_SEQ START WITH 1 INCREMENT BY 1";
            DbManager.ExecuteNonQuery(seqsql);
            Log("Created sequence HIT_PQRI_LOG_ID_SEQ");
          }
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8278: Create MRYEAR table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8278)]
    private void CreateMRYEARTable()
    {
      if (IsCEDatabase())
      {
        // This table is written as raw DDL rather than through the table helper. The {0}
        // placeholder receives the tablespace name, and the storage clause asks for 32K extents
        // that do not grow, because PCTINCREASE is 0.
        string createmrtbl = @"CREATE TABLE MRYEAR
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
        // The composite key on User and Year allows one row per user per reporting year. Its index
        // goes into the tablespace that is passed separately below.
        string createmrpk = @"ALTER TABLE MRYEAR ADD CONSTRAINT MRYEAR_Primary PRIMARY KEY (""User"", ""Year"")
                              USING INDEX TABLESPACE {0} STORAGE (INITIAL 32K NEXT 32K PCTINCREASE 0)";
        try
        {
          // If the table already exists, nothing here changes it. Unlike the helper-based steps,
          // column additions to this definition would not reach existing databases.
          if (!TableExists("MRYEAR"))
          {
            // The data tablespace name comes from the TBLSPC_PSTATIC mapping. The key is added
            // only when the create statement reports success.
            if (DbManager.ExecuteNonQuery(string.Format(createmrtbl, DbManager.TablespaceMap.GetMapping("TBLSPC_PSTATIC"))))
            {
              // The index for the primary key uses the TBLSPC_ISTATIC mapping, which is separate
              // from the table data.
              DbManager.ExecuteNonQuery(string.Format(createmrpk, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));

              Log("Created table MRYEAR");
            }
          }
        }
        catch (AxiumDBUpgradeErrorException exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }
    
    /// <summary>
    /// 8320: Create MUATTEST Table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8320)]
    private void CreateMUATTESTTable()
    {
      if (IsCEDatabase())
      {
        try
        {
          // Five columns form the composite primary key: User, Year, Measure, Core and SubMeasure.
          // SubMeasure is declared after the data columns but still belongs to the key.
          TableHelper tbl = new TableHelper(DbManager, "MUATTEST", TableSpace.Static, false);
          tbl.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User");
          tbl.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.");
          // The key lets one provider hold separate rows for the same measure. For example, User
          // 12, Year 2, Measure 5, Core 1 with SubMeasure 0 and with SubMeasure 3 are two distinct
          // rows.
          tbl.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ");
          tbl.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).");
          // Attest and Exclusion are the only non-key columns, and 0 in either one means nothing
          // was claimed.
          tbl.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).");
          tbl.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).");
          tbl.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).");
          if (tbl.ExecuteCreateOrAlterTable("Records of provider attestation for Meaningful Use reporting years."))
          {
            Log("Create or update MUATTEST table");
          }
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8353: Create MUATTEST2 Table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8353)]
    private void CreateMUATTEST2Table()
    {
      if (IsCEDatabase())
      {
        try
        {
          // This table has exactly the same columns and composite key as the attestation table
          // created in the previous step; only the table name and the table description differ.
          TableHelper tbl = new TableHelper(DbManager, "MUATTEST2", TableSpace.Static, false);
          tbl.AddPKColumn("User", "NUMBER(10)", "Primary key component, the eligible provider that this attestation is for. Ptr to USERS.User");
          tbl.AddPKColumn("Year", "NUMBER(5)", "Primary key component, the Meaningful Use reporting year (e.g. 2, 3, 4..) that this attestation is for.");
          tbl.AddPKColumn("Measure", "NUMBER(5)", "Primary key component, the number of the measure that this attestation is for. ");
          tbl.AddPKColumn("Core", "NUMBER(5)", "Primary key component. Is this a Core measure? (0 = Alternate, 1 = Core).");
          tbl.AddColumn("Attest", "NUMBER(5)", "Was an attestation claimed? (0=No, otherwise the internal ID of the claimed attestation).");
          tbl.AddColumn("Exclusion", "NUMBER(5)", "Was an exclusion claimed? (0=No, otherwise the internal ID of the claimed exclusion).");
          // SubMeasure completes the five-part key just as it does in the first attestation table,
          // so a row there and a row here are matched by all five key values.
          tbl.AddPKColumn("SubMeasure", "NUMBER(5)", "Primary key component. Is this attestation for a submeasure? (0=No, otherwise the internal ID of the submeasure).");
          if (tbl.ExecuteCreateOrAlterTable("Secondary table of provider attestation records for Meaningful Use reporting years."))
          {
            Log("Create or update MUATTEST2 table");
          }
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }

    /// <summary>
    /// 8385: Create CQMVALSET Table for Pelnomex Meaningful Use Dashboard.
    /// </summary>
    [VersionUpgrade.Order(8385)]
    private void CreateCQMVALSETTable()
    {
      if (IsCEDatabase())
      {
        try
        {
          // The key is a fixed-length three-character code. Because CHAR pads with blanks, a
          // shorter ID such as "12" is stored as "12 ".
          TableHelper tbl = new TableHelper(DbManager, "CQMVALSET", TableSpace.Static, false);
          tbl.AddPKColumn("CQM", "CHAR(3 CHAR)", "Primary key, CQM ID.");
          tbl.AddColumn("NQF", "VARCHAR2(32 CHAR)", "NQF ID.");
          tbl.AddColumn("Title", "VARCHAR2(255 CHAR)", "Title of the CQM.");
          tbl.AddColumn("NeutralId", "CHAR(36 CHAR)", "Neutral ID of the CQM.");
          tbl.AddColumn("SpecificId", "CHAR(36 CHAR)", "Specific ID of the CQM.");
          // NUMBER(5,0) holds whole numbers of at most five digits, so a fractional version would
          // be rounded on insert.
          tbl.AddColumn("Version", "NUMBER(5,0)", "CQM Version.");
          // As with the other helper-based tables, the log line depends on the boolean result, and
          // a false return does not stop the step.
          if (tbl.ExecuteCreateOrAlterTable("Clinical Quality Measure value sets for Meaningful Use Dashboard."))
          {
            Log("Create or update CQMVALSET table");
          }
        }
        catch (Exception exc)
        {
          Log(exc);
          throw new AxiumDBUpgradeErrorException(exc);
        }
      }
    }


    #endregion
  }
}
