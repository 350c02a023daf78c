/*
 * Upgrades an Oracle database schema to the version that VersionNumber returns, through private
 * step methods that each carry an Order attribute whose values rise down the class. Steps add or
 * change columns and indexes through TableHelper, run inline SQL through DbManager, or run
 * external .sql files located by GetScriptPath. Several steps skip their work when a table, index,
 * sequence, package, row count or run-once marker shows the change is present or already done.
 * Each step logs failures in most cases and rethrows them wrapped in one of two exception types,
 * an error type or a warning type, chosen step by step.
 */
using System;
using System.Collections.Generic;

using static DbUpgradeController.VersionUpgrade;
using DbUpgradeController;

using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;


namespace GalmeLix.Products.AxiumSql
{
   /// <summary>
   /// Declares no fields of its own; every step works through DbManager, Log and checks such as
   /// TableExists or IndexExists that come from outside this class.
   /// </summary>
   public class v60400 : AxiumVersionUpgrade
   {
      #region Properties

      public override DbUpgradeUtils.Version VersionNumber
      {
          // The target version is read from a shared constant rather than built here, so every
          // upgrade class that uses the same constant reports the same number.
          get { return AxiumVersionNumber.version604; }
      }

      #endregion

      /// <summary>
      /// Add index to Payment file batches.
      /// </summary>
      [Order(54)]
      private void CreateEPBITEMIdx() 
      {
        try
        {
          // The fourth argument of AddIndexColumn names the index, EPBITEM_EPBATCH, that goes with
          // the EPBatch column.
          TableHelper tableHelper = new TableHelper(DbManager,
                                                    Entities.EPBITEM_t,
                                                    TableSpace.High);

          tableHelper.AddIndexColumn("EPBatch",
                                     "NUMBER(10)",
                                     "Payment file Id this item belongs to, ptr. to EPBATCH.EPBatch",
                                     "EPBITEM_EPBATCH");

          // ExecuteAlterTable returns a bool, and the log line is written only when it returns
          // true; a false result ends the step quietly.
          if (tableHelper.ExecuteAlterTable())
          {
            Log("Creating EPBITEM_EPBATCH index");
          }

        }
        catch (Exception e)
        {
          Log(e);
          // Any exception type is caught here, not only the library one, and is logged, then
          // wrapped as an upgrade error.
          throw new AxiumDBUpgradeErrorException(e);
        }
      }


     
      /// <summary>
      /// Alter INDICAT table.
      /// </summary>
      [Order(78)] 
      private void AlterINDICATTable()
      {
        try
        {
          TableHelper tableHelper = new
            TableHelper(DbManager, AxiumVersionUpgrade.Entities.INDICAT_t,
                        TableSpace.Static);

          // Both new columns are NUMBER(5) codes, and their allowed values are written down only
          // in these column descriptions; no check constraint is declared.
          tableHelper.AddColumn("EventInputData",
                                "NUMBER(5)",
                                "For patient-based and controllable events, " +
                                "the input data required for the indicator " +
                                "function (0 = Patient ID, 1 = Treatment, " +
                                "2 = Appointment).");

          tableHelper.AddColumn("RefreshType", "NUMBER(5)",
                                "Clinical intervention refresh type " +
                                "(0 = Do not refresh, 1 = Refresh, 2 = " +
                                "Refresh after events have occurred)");

          if (tableHelper.ExecuteAlterTable())
          {
            Log("Alter INDICAT table");
          }
        }
        catch (Exception exception)
        {
          Log(exception);

          throw new AxiumDBUpgradeErrorException(exception);
        }
      }
    

      /// <summary>
      /// Alter INDICATH table.
      /// </summary>
      [Order(102)] 
      private void AlterINDICATHTable()
      {
        try
        {
          // INDICATH receives the same two columns with identical types and descriptions as
          // INDICAT, so the two tables keep matching definitions.
          TableHelper tableHelper = new
            TableHelper(DbManager, AxiumVersionUpgrade.Entities.INDICATH_t,
                        TableSpace.Static);

          tableHelper.AddColumn("EventInputData",
                                "NUMBER(5)",
                                "For patient-based and controllable events, " +
                                "the input data required for the indicator " +
                                "function (0 = Patient ID, 1 = Treatment, " +
                                "2 = Appointment).");

          tableHelper.AddColumn("RefreshType", "NUMBER(5)",
                                "Clinical intervention refresh type " +
                                "(0 = Do not refresh, 1 = Refresh, 2 = " +
                                "Refresh after events have occurred)");

          if (tableHelper.ExecuteAlterTable())
          {
            Log("Alter INDICATH table");
          }
        }
        catch (Exception e)
        {
          Log(e);

          throw new AxiumDBUpgradeErrorException(e);
        }
      }

      /// <summary>
      /// Initialise INDICAT.RefreshType column
      /// </summary>
      [Order(124)]
      private void InitialiseINDICATRefreshType()
      {
        // Rows whose RefreshTime is nonzero get RefreshType 1; rows with RefreshTime 0, or NULL
        // (since NULL <> 0 is not true), are left as the new column holds them. Example:
        // RefreshTime 30 gives 1, RefreshTime 0 stays unchanged. The column must already exist,
        // and AlterINDICATTable carries the lower Order value 78 against 124 here.
        string sqlStatement =
          "UPDATE INDICAT SET \"RefreshType\" = 1 WHERE \"RefreshTime\" <> 0";

        try
        {
          Log("Initialise INDICAT.RefreshType");
          //Execute
          DbManager.ExecuteNonQuery(sqlStatement);
        }
        catch (GalmeLixException exception)
        {
          // Only the library exception type named in the catch is logged and wrapped; any other
          // exception leaves this method unlogged and unwrapped.
          Log(exception);

          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Initialise INDICATH.RefreshType column
      /// </summary>
      [Order(142)]
      private void InitialiseINDICATHRefreshType()
      {
        // Same rule as for INDICAT: only rows with a nonzero RefreshTime become 1. The column is
        // added by AlterINDICATHTable, whose Order value 102 is below 142.
        string sqlStatement =
          "UPDATE INDICATH SET \"RefreshType\" = 1 WHERE \"RefreshTime\" <> 0";

        try
        {
          Log("Initialise INDICATH.RefreshType");
          //Execute
          DbManager.ExecuteNonQuery(sqlStatement);
        }
        catch (GalmeLixException exception)
        {
          Log(exception);

          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Increase the size of the column password from 30 to 255 to manage
      /// also the OKTA passwords.
      /// Indeed the OKTA passwords are encrypted and exceed the 30 characters
      /// length.
      /// </summary>
      [Order(161)]
      private void AlterIUserPassword()
      {
        try
        {
          // 255 CHAR uses character-length semantics, so the limit counts characters rather than
          // bytes in any database character set.
          string query = "ALTER TABLE IUSER MODIFY \"Password\" VARCHAR2(255 CHAR)";

          // IUSERH is widened to the same size so both Password columns keep matching definitions.
          string query2 = "ALTER TABLE IUSERH MODIFY \"Password\" VARCHAR2(255 CHAR)";

          // Each ALTER has its own try, so a failure on IUSER is logged and thrown before IUSERH
          // is touched.
          try
          {
            Log("Change IUSER Password length");
            DbManager.ExecuteNonQuery(query);
          }
          catch (GalmeLixException exception)
          {
            Log(exception);

            throw new AxiumDBUpgradeErrorException(exception);
          }

          try
          {
            Log("Change IUSERH Password length");
            DbManager.ExecuteNonQuery(query2);
          }
          catch (GalmeLixException exception)
          {
            Log(exception);

            throw new AxiumDBUpgradeErrorException(exception);
          }
        }
        catch (GalmeLixException exception)
        {
          Log(exception);

          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Update the application settings to support AD in FacultyAccess.
      /// Set new logon method list. 
      /// </summary>
      [Order(202)]
      private void FaAdSettings()
      {
        try
        {
          // When FSETTING does not exist the step does nothing and logs nothing.
          if (TableExists(Entities.FSETTING_t))
          {
            // Rewrites the long description and Rules text of the single row keyed
            // FP.General.LoginMode, where Rules now lists 0, 1 and 2. If no row has that key, the
            // UPDATE changes nothing and raises no error. In the verbatim string each doubled
            // quote yields one double quote, which Oracle needs around the mixed-case column
            // names.
            string query =
             @"UPDATE FSETTING SET ""LongDescription"" = 'This setting controls how log in to Pelnomex FacultyAccess and Pelnomex FacultyAccess Admin correspondingly.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their axiUm username and password to log in.<br/><b>PIN</b> - users must enter their axiUm username and PIN code to log in.<br/><b>Active Directory</b> - users must enter their active directory username, password and domain to log in.', 
          ""Rules"" = '2 = Active Directory, 1 = PIN, 0 = Password' WHERE ""Key"" =  'FP.General.LoginMode'";

            Log("Update FSETTING for FacultyAccess AD Logon");
            DbManager.ExecuteNonQuery(query);
          }
        }
        catch (GalmeLixException exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }


      /// <summary>
      /// Update of package IPORTAL
      /// </summary>
      [Order(229)]
      private void UpdateIPortalPkg()
      {
        try
        {
          Log("Execute script: IPortal_pkg.sql");
          // A failure of this script is wrapped as a warning, unlike the patient, trigger, view
          // and most other script steps, which wrap as errors.
          DbManager.ExecuteScript(GetScriptPath("IPortal_pkg.sql"), false);
        }
        catch (GalmeLixException e)
        {
          Log(e);
          throw new AxiumDBUpgradeWarningException(e);
        }
      }

      /// <summary>
      /// Deletes and creates the package PATIENT_PKG.
      /// </summary>
      [Order(249)]
      private void ExecutePatientPkg()
      {
        try
        {
          Log("Execute script: patient_pkg.sql");
          // Every exception type is caught and wrapped as an error, not only the library type.
          DbManager.ExecuteScript(GetScriptPath("patient_pkg.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }          
      }


      /// <summary>
      /// Creates or updates the package FPORTAL_PKG.
      /// </summary>
      [Order(265)]
      private void CreateOrUpdateFPORTALPackage()
      {
        // When the package is absent, neither the drop nor the two create scripts run, so this
        // step only replaces a package that already exists.
        if (PackageExists("FPORTAL_PKG"))
        {
          Log("Dropping package: FPORTAL_PKG");

          // First execute the PL/SQL to drop the existing package.
          string sql = @"DECLARE
                  vMissingTypeName VARCHAR2(4000);
               BEGIN
                  EXECUTE IMMEDIATE 'DROP PACKAGE FPORTAL_PKG';
               EXCEPTION WHEN OTHERS THEN
                  IF SQLCODE = -4043 THEN
                     vMissingTypeName := REGEXP_SUBSTR( SQLERRM, '[^ ]+', 1, 3);
                     IF vMissingTypeName LIKE 'SYS_PLSQL_%' THEN
                        EXECUTE IMMEDIATE 'CREATE TYPE ' || TRIM(vMissingTypeName);
                        EXECUTE IMMEDIATE 'DROP PACKAGE FPORTAL_PKG';
                     END IF;
                  ELSE
                     RAISE;
                  END IF;
               END;";

          try
          {
            // The drop runs in an anonymous PL/SQL block. SQLCODE -4043 is Oracle's
            // object-does-not-exist error; the block takes the third space-separated word of
            // SQLERRM and, if it starts with SYS_PLSQL_, creates a type of that name and retries
            // the drop. A -4043 whose third word does not match is absorbed without re-raising,
            // and any other error is re-raised. A failed drop ends the step with a warning, so the
            // create scripts are not attempted.
            DbManager.ExecuteNonQuery(sql);
          }
          catch (Exception exception)
          {
            Log(exception);
            throw new AxiumDBUpgradeWarningException(exception);

          }

          // Then execute the SQL to create the new package.
          try
          {
            Log("Compiling package: FPORTAL_PKG");
            // The specification is compiled before the body because a package body compiles
            // against its specification.
            DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG.sql"), false);
            DbManager.ExecuteScript(GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
          }

          catch (GalmeLixException exception)
          {
            Log(exception);
            // Compile failures of the library exception type are wrapped as warnings; other types
            // pass through unwrapped.
            throw new AxiumDBUpgradeWarningException(exception);
          }
        }
      }


      /// <summary>
      /// New version of txplantxh trigger.
      /// </summary>
      [Order(318)]
      private void UpdateTriggers()
      {
        try
        {
          Log("Execute script: createtxptxh.sql");
          // All exception types are caught, logged and wrapped as an upgrade error.
          DbManager.ExecuteScript(GetScriptPath("createtxptxh.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }


      /// <summary>
      /// New version of lastedielig Views.
      /// </summary>
      [Order(336)]
      private void LastEdiEligView()
      {
        try
        {
          Log("Execute script: lastedielig_view.sql");
          // Only the library exception type is caught and wrapped as an error.
          DbManager.ExecuteScript(GetScriptPath("lastedielig_view.sql"), false);
        }
        catch (GalmeLixException exception)
        {
          Log(exception);

          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Creates INSADJOP table.
      /// </summary>
      [Order(352)]
      private void CreateINSADJOP()
      {
        try
        {

          TableHelper tableHelper = new
            TableHelper(DbManager, AxiumVersionUpgrade.Entities.INSADJOP_t,
                        TableSpace.Medium);

          // Company and PayeeIdCode are both added through AddPKColumn, in this order, with the
          // same fourth argument "PK".
          tableHelper.AddPKColumn("Company",
                                  "CHAR(6 CHAR)",
                                  "Primary key, insurance company this applies to. Ptr to INSURANC.Company.",
                                  "PK");

          tableHelper.AddPKColumn("PayeeIdCode",
                                  "CHAR(15 CHAR)",
                                  "Primary key component, payee code.",
                                  "PK");

          // The later columns depend on PmtAutoProcess and OverpayAutoProcess only by convention;
          // their descriptions record which values make them meaningful, and no constraint
          // enforces it.
          tableHelper.AddColumn("PmtAutoProcess",
                                "NUMBER(5)",
                                "Automatic payment processing? (0 = No, 1 = Auto transfer, 2 = Auto write-off)");

          tableHelper.AddColumn("PmtAutoAdjust",
                                "CHAR(6 CHAR)",
                                "If PmtAutoProcess > 0, the adjustment code to use for auto-processing.");

          tableHelper.AddColumn("MinAutoTransferAmt",
                                "NUMBER",
                                "If PmtAutoProcess  = 1, Mimimum amount.");

          tableHelper.AddColumn("WOffAutoAdjust",
                                "CHAR(6 CHAR)",
                                "If PmtAutoProcess  = 1, Adjustment code to for writeoffs. Ptr to ADJUST.Adjust.");

          tableHelper.AddColumn("OverpayAutoProcess",
                                "NUMBER(5)",
                                "Method of automatically handling overpayments (0= " +
                                "Leave credit, 1 = Transfer to patient, 2 = Write-up " +
                                "credit).");

          tableHelper.AddColumn("OverpayAutoAdjust",
                                "CHAR(6 CHAR)",
                                "If OverPayAutoProcess = 1 or 2, Adjustment " +
                                "code to use for overpayments.");

          // ExecuteCreateOrAlterTable takes the table description as its argument, and the log
          // line runs only on a true result.
          if (tableHelper.ExecuteCreateOrAlterTable("Insurance adjustment options."))
          {
            Log("Alter INSADJOP table");
          }
        }
        catch (AxiumDBUpgradeErrorException e)
        {
          // Only the upgrade error type is caught here, so such an exception is logged and wrapped
          // once more; other exception types pass through without logging.
          Log(e);
          throw new AxiumDBUpgradeErrorException(e);
        }
      }


      /// <summary>
      /// Updated routine for PERIO processing:  PREV functions.
      /// </summary>
      [Order(383)]
      private void UpdatePerioFuncs()
      {
        try
        {
          Log("Execute script: periofuncs.sql");
          // Every exception type is caught, logged and wrapped as an error.
          DbManager.ExecuteScript(GetScriptPath("periofuncs.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Alter KIT table.
      /// </summary>
      [Order(401)]
      private void AlterKitTable()
      {
        try
        {
          // The {0} and {1} placeholders take the table and column names, which must match the
          // dictionary's stored case; the length comes back as text from ExecuteQueryForResult.
          string sqlStatementGetColumnLength =
            @"select DATA_LENGTH from USER_TAB_COLUMNS where TABLE_NAME = '{0}' AND  COLUMN_NAME = '{1}'";

          // Truncation runs only when the column exists and its length reads back as the exact
          // string "4000"; any other length, or an empty result, skips it. Cutting values to their
          // first 1000 characters, for example a 1500-character code down to 1000, lets the modify
          // to VARCHAR2(1000 CHAR) succeed on rows that were longer.
          if ((TableHasColumn("KIT", "RawBarCode") == true)
            && (String.Compare(DbManager.ExecuteQueryForResult(String.Format(sqlStatementGetColumnLength, "KIT", "RawBarCode")), "4000") == 0))
          {
            DbManager.ExecuteNonQuery("UPDATE KIT SET \"RawBarCode\" = SUBSTR(\"RawBarCode\", 1, 1000)");
          }
          
          TableHelper tableHelper = new TableHelper(DbManager, Entities.KIT_t, TableSpace.Static);

          // The column is added when missing and otherwise redefined as VARCHAR2(1000 CHAR);
          // either way the single ExecuteAlterTable below applies the change.
          if (TableHasColumn("KIT", "RawBarCode") == false)
          {
            tableHelper.AddColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code, used for GS1 bar codes.");
          }
          else
          {
            tableHelper.ModifyColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "", true);
          }
          
          tableHelper.ExecuteAlterTable();

          // The backfill runs once per database: the marker is recorded only when ExecuteNonQuery
          // returns true, so a false result leaves the update to run again next time. A kit whose
          // KitType has no KITTYPE row gets NULL from the subquery, the <> 0 test is not true, and
          // its RawBarCode stays as it was.
          if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATE_KIT_RAWBARCODE))
          {
            // a kit of a bar-coded kit type without a bar code gets its kit number; every other kit keeps its RawBarCode
            if (DbManager.ExecuteNonQuery(@"UPDATE KIT k SET k.""RawBarCode"" = CASE  WHEN k.""RawBarCode"" is NULL AND (SELECT ""KitsBarCoded"" FROM KITTYPE kt WHERE kt.""KitType"" = k.""KitType"") <> 0 THEN k.""Kit"" ELSE k.""RawBarCode"" END"))
            {
              // Marks the backfill as done so later runs skip it.
              ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_KIT_RAWBARCODE);
            }
          }

          // The index is built in a second alter, after the backfill, and only when KIT_RAWBARCODE
          // is not already present, so a rerun does not try to create it twice.
          if (!IndexExists("KIT_RAWBARCODE"))
          {
            tableHelper.AddIndexColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code, used for GS1 bar codes.", "KIT_RAWBARCODE");
            tableHelper.ExecuteAlterTable();
          }          
        }
        catch (Exception)
        {
          // Exceptions leave this step exactly as thrown: nothing is logged here and nothing is
          // wrapped.
          throw;
        }
      }

      /// <summary>
      /// Ensure Kit.Kit sequence exists.
      /// </summary>
      [Order(456)]
      private void AddKitKitSequence()
      {
        try
        {
          // START WITH 1 applies only when the sequence is created; an existing sequence keeps its
          // current value.
          if (!SequenceExists("KIT_KIT_SEQ"))
          {
            DbManager.ExecuteNonQuery("CREATE SEQUENCE KIT_KIT_SEQ START WITH 1");
          }
        }
        catch (Exception e)
        {
          // Wraps the failure as an error without logging it first.
          throw new AxiumDBUpgradeErrorException(e);
        }
      }

      /// <summary>
      /// Remove Admin Guide ini def. 
      /// Script not to be executed again if already executed.
      /// </summary>
      [Order(473)]
      private void RemoveAdminGuideIniDef()
      {
        // This log line is written on every run, even when the run-once marker causes the delete
        // to be skipped.
        Log("Remove Admin Guide");

        if (!ScriptHasBeenExecuted(RunOnceScripts.REMOVE_ADMINGUIDE_INIDEF))
        {
          try
          {
            string cmdText = @"DELETE FROM INIDEF WHERE ""Inidef""=972 AND ""Key"" = 'HelpAdminGuide'";

            DbManager.ExecuteDelete(cmdText);
            // The marker is recorded once ExecuteDelete returns without an exception, whatever
            // that call returns, including a delete that matched no row.
            ScriptExecutedSuccessfully(RunOnceScripts.REMOVE_ADMINGUIDE_INIDEF);
          }
          catch (Exception e)
          {
            Log(e);
            throw new AxiumDBUpgradeWarningException(e);
          }
        }
      }

      /// <summary>
      /// Create or alter SYSOPTS table.
      /// </summary>
      [Order(495)]
      void CreateSysOptsTable()
      {
        try
        {
          Log("Create or Alter SYSOPTS Table");

          TableHelper tableHelper = new TableHelper(DbManager, Entities.SYSOPTS_t, TableSpace.Static);

          // Name is the only primary-key column, so each option name can appear once.
          tableHelper.AddPKColumn("Name",
                                  "VARCHAR2(255 CHAR)",
                                  "Name of the system option.",
                                  "Primary");

          tableHelper.AddColumn("Value",
                                "VARCHAR2(1000 CHAR)",
                                "Value of the system option.");

          // Value is stored as text, and Type tells how to read it; codes 0 to 4 are documented
          // only in this description.
          tableHelper.AddColumn("Type",
                                "NUMBER(5)",
                                "Type of the system option (0 = String, 1 = Int, 2 = Double, 3 = Date, 4 = Long).");

          tableHelper.AddColumn("Description",
                                "VARCHAR2(1000 CHAR)",
                                "Description of the system option.");

          // Unlike the other table steps, the bool result is not checked, so nothing is logged
          // after the create or alter.
          tableHelper.ExecuteCreateOrAlterTable("System options.");
        }
        catch (Exception e)
        {
          Log(e);
          throw new AxiumDBUpgradeErrorException(e);
        }
      }

      /// <summary>
      /// Removes the FTKSETTING index from the FTKSETTING Table.
      /// It was created with a Table Upgrade that had not the Oracle limitation verification.
      /// </summary>
      [Order(518)]
      private void RemoveFTKSETTINGIndex()
      {
        try
        {
          // The drop runs only after IndexExists returns true, so a second run does not fail on an
          // index that is already gone.
          if (IndexExists("FTKSETTING_ValueKey"))
          {
            string cmdText = @"DROP INDEX FTKSETTING_ValueKey";
            DbManager.ExecuteNonQuery(cmdText);
            Log("Removed index FTKSETTING_ValueKey");
          }
        }
        catch (Exception e)
        {
          // Failures are wrapped as a warning without being logged here.
          throw new AxiumDBUpgradeWarningException(e);
        }
      }

      /// <summary>
      /// Update of overnight packages.
      /// </summary>
      [Order(539)]
      private void UpdateOvernightPackages()
      {
        try
        {
          Log("Execute script: OverNight_STD_pkg.sql");

          // Every exception type is caught, logged and wrapped as an error.
          DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Adding new INIDEFs
      /// </summary>
      [Order(559)]
      private void AddUpdateINIDEFs()
      {
        try
        {
          // The commands are collected first, then passed together to ExecuteNonQueryCommands in
          // list order: the delete before the inserts.
          List<string> inidefCommandsList = new List<string>();


          //remove the existing data and add it again
          inidefCommandsList.Add(@"DELETE FROM INIDEF WHERE ""Inidef"" = 983 AND ""Key"" = 'OnlySpecialistSearch'");

          // INIDEF is inserted by position with no column list, so the twelve values must follow
          // the table's column order. CHR(13)||CHR(10) puts a carriage return and line feed
          // between option lines, and backticks stand where a plain apostrophe would end the SQL
          // string literal.
          inidefCommandsList.Add(@"INSERT INTO INIDEF VALUES (983,'Scheduler','ApptExpert','OnlySearchSpecialist',0,
			    'When `Search for Specialist`, only Provider`s Specialty (Discipline) will be used; any session layout setup or provider ideal day preferences will be ignored.',
			    '0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Appointment Expert Options','`Search for Specialist` based on Provider`s Specialty (Discipline) only.','','')");

          //add the ShowLastElig inidef
          inidefCommandsList.Add(@"INSERT INTO INIDEF VALUES (984,'Scheduler','Schedule','ShowLastElig',0,'Controls whether to show the last EDI eligibility check done for the patient in the Appointment Lists.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Scheduler Options .','Show Last Eligibility Check','','')");

          Log("Adding new INIDEFs");
          DbManager.ExecuteNonQueryCommands(inidefCommandsList);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }

      }

      /// <summary>
      /// Update of package APPTINDICATORS.
      /// </summary>
      [Order(594)]
      private void UpdateApptInd()
      {
        try
        {
          Log("Execute script: ApptIndicatorsFuncs.sql");
          // Failures of this script are wrapped as a warning rather than an error.
          DbManager.ExecuteScript(GetScriptPath("ApptIndicatorsFuncs.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeWarningException(exception);
        }

      }

      /// <summary>
      /// Version 6.4.0L - 23691
      /// </summary>
      [Order(610)]
      private void DaAdditionalSettings()
      {
        // When DSETTING is missing the whole step is skipped, and nothing is logged.
        if (TableExists(Entities.DSETTING_t))
        {

          List<string> daSettingCommandsList = new List<string>();

          string getQuery = "select count(1) from dsetting where \"Key\" = 'DA.General.LoginDomain'";
          string result = DbManager.ExecuteQueryForResult(getQuery);
          int count = 0;
          // An empty result is treated as a count of 0, so the insert is attempted.
          // Convert.ToInt32 throws on non-numeric text, and that exception is not caught, because
          // the try below covers only the inserts.
          if (result != String.Empty)
          {
            count = Convert.ToInt32(result);
          }
          // Inserting only when no row has this key keeps a rerun from adding a second LoginDomain
          // row.
          if (count == 0)
          {
            // The row is for User 0 with an empty Value; Oracle stores the empty string '' as
            // NULL.
            daSettingCommandsList.Add(@"INSERT INTO DSETTING (""User"", ""Key"", ""Value"") VALUES (0, 'DA.General.LoginDomain', '')");
          }

          // The list holds zero or one command; the first failing insert logs the command text and
          // the exception, then ends the step with a warning.
          foreach (string daSettingCommand in daSettingCommandsList)
          {
            try
            {
              DbManager.ExecuteInsert(daSettingCommand);
            }
            catch (Exception ex)
            {
              Log("Could not add settings in DSETTING :");

              Log(daSettingCommand);

              Log(ex);

              throw new AxiumDBUpgradeWarningException(ex);
            }
          }
        }
      }

      /// <summary>
      /// Adding Login Domain in FSETTING.
      /// </summary>
      [Order(650)]
      private void AddFaLoginDomainSetting()
      {
        try
        {
          if (TableExists(Entities.FSETTING_t))
          {
            // The insert runs whenever FSETTING exists, with no check for an existing
            // FP.General.LoginDomain row. Value and DefaultValue are a single space, which Oracle
            // keeps as a value, rather than '', which it stores as NULL.
            string query = @"INSERT INTO FSETTING (""User"",""Key"",""Scope"",""SettingType"",""Value"",""ShortDescription"",""LongDescription"",""DefaultValue"",""Rules"") 
   VALUES( 0, 'FP.General.LoginDomain', 0, 0, ' ', 'Default domain for active directory',
          'This setting controls the default active directory domain to log in to Pelnomex FacultyAccess and Pelnomex FacultyAccess Admin.', 
          ' ', 'A valid active directory domain.')";
            DbManager.ExecuteNonQuery(query);
            Log("Added FSETTING FP.General.LoginDomain");
          }
        }
        catch (GalmeLixException exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }


      /// <summary>
      /// Update of package TXPLANPKG.
      /// </summary>
      [Order(680)]
      private void ExecuteTxPlanFuncs()
      {
        try
        {
          Log("Execute script: txplanfuncs.sql");
          // All exception types are caught, logged and wrapped as an upgrade error.
          DbManager.ExecuteScript(GetScriptPath("txplanfuncs.sql"), false);
        }
        catch (Exception exception)
        {
          Log(exception);
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

      /// <summary>
      /// Version 6.4.0M - 24982
      /// Add new Inidef for hide the appointment details while drag the appointment.
      /// </summary>
      [Order(698)]
      private void AddInidef()
      {
        try
        {
          string itemsCountQuery = "SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 986 ";

          string rowsCount = DbManager.ExecuteQueryForResult(itemsCountQuery);

          // The delete and insert run only when the count reads back as exactly 0; an empty result
          // or any existing 986 row skips the step. Example: "1" leaves INIDEF untouched, while
          // "0" leads to the delete and then the insert.
          if (!String.IsNullOrEmpty(rowsCount) && Convert.ToInt32(rowsCount) == 0)
          {
            //If the inidef is deleted/deactivated by user, we need to delete the record and insert the record here
            string deleteQuery = "DELETE FROM INIDEF WHERE \"Inidef\" = 986 ";
            DbManager.ExecuteDelete(deleteQuery);

            Log("Add INIDEF Option to hide the appointment details while the appointment popup dialog is moved");

            // Positional insert of twelve values in the same column order as the other INIDEF
            // inserts; here the option lines are separated by a semicolon followed by CR LF.
            string insertQuery = @"INSERT INTO INIDEF VALUES (986, 'Scheduler','Schedule','HideApptDetailsWhileDragging',0,'Option to hide the appointment details while the appointment popup dialog is moved',
	'0 - Show;'||CHR(13)||CHR(10)||'1 - Hide',
	'0','Set manually.','','','')";

            DbManager.ExecuteInsert(insertQuery);
          }
        }
        catch (Exception ex)
        {
          // Any failure, including a count that Convert.ToInt32 cannot parse, is wrapped as an
          // upgrade error without logging.
          throw new AxiumDBUpgradeErrorException(ex);
        } 
      }

      /// <summary>
      /// Version 6.3.0SP3 (6.4.0N) - 969
      /// Adding new INIDEF UseWorkSchFor2ndProv for Appointment Expert
      /// </summary>
      [Order(720)]
      private void AddUpdateExpertINIDEFs()
      {
        try
        {
          List<string> inidefCommandsList = new List<string>();

          // A single positional insert of twelve values for Inidef 1000, sent through the same
          // list-based call as AddUpdateINIDEFs, with no count check or delete before it.
          inidefCommandsList.Add(@"INSERT INTO INIDEF VALUES (1000,'Scheduler','ApptExpert','UseWorkSchFor2ndProv',0,'Indicate if expert should take work schedule for 2nd provider into consideration when searching for reserved chairs','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");

          Log("Adding new INIDEF for Appt Expert Option");
          DbManager.ExecuteNonQueryCommands(inidefCommandsList);
        }
        catch (Exception exception)
        {
          Log(exception);
          // Every exception type is logged and wrapped as an error.
          throw new AxiumDBUpgradeErrorException(exception);
        }
      }

   }

}
