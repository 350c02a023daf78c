/*
 * Runs one release's database upgrade steps against the shared DbManager, each a private method
 * placed in sequence by its VersionUpgrade.Order value. The script steps compile stored code from
 * .sql files, but only when IsCEDatabase is true. A GalmeLixException from those scripts is logged
 * and raised again as a warning-level upgrade exception. The schema and data steps raise
 * error-level exceptions instead and mostly check for existing indexes, columns, tables or
 * sequences first, so that a rerun skips work already done. AlterKit also keeps a run-once marker,
 * so its KIT barcode backfill is not repeated after it succeeds.
 */
using System;
using System.Collections.Generic;

using DbUpgradeController;

using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
  /// <summary>
  /// Axium SQL upgrade class for AXIUM 6.10 Updates
  /// </summary>
  public partial class Version61000Upgrade : AxiumVersionUpgrade
  {
    #region Domain Mode stored procedures : MU_CORE_PKG

    /// <summary>
    /// Compile MU_CORE_PKG
    /// </summary>
    [VersionUpgrade.Order(12974)]
    private void compileMUCorePkg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Only GalmeLixException is caught and turned into a warning; any other exception type
        // leaves the method unwrapped and unlogged.
        try
        {
          this.Log("Execute script: MU_CORE_PKG.sql");
          // The script is located through GetScriptPath by file name, so a renamed .sql file must
          // be renamed here too.
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_CORE_PKG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          // Raising a warning rather than an error marks a failed compile differently from the
          // data steps below, which raise AxiumDBUpgradeErrorException.
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion
    #region Domain Mode stored procedures : MU_CQM_PKG

    /// <summary>
    /// Compile MU_CQM_PKG
    /// </summary>
    [VersionUpgrade.Order(12993)]
    private void compileMUCQMPkg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MU_CQM_PKG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQM_PKG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion
    #region Domain Mode stored procedures : MU_MENU_PKG

    /// <summary>
    /// Compile MU_MENU_PKG
    /// </summary>
    [VersionUpgrade.Order(13012)]
    private void compileMUMenuPkg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MU_MENU_PKG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_MENU_PKG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion
    #region Domain Mode stored procedures : MU_DETAILS

    /// <summary>
    /// Compile MU_DETAILS
    /// </summary>
    [VersionUpgrade.Order(13031)]
    private void compileMUDetailProcs()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MU_DETAILS.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_DETAILS.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion
    #region Domain Mode stored procedures : MU_FUNCTIONS

    /// <summary>
    /// Compile MU_FUNCTIONS
    /// </summary>
    [VersionUpgrade.Order(13050)]
    private void compileMUFunctions()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MU_FUNCTIONS.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_FUNCTIONS.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion
    #region Domain Mode stored procedures : MUDASHBOARD

    /// <summary>
    /// Compile MUDASHBOARD
    /// </summary>
    [VersionUpgrade.Order(13069)]
    private void compileMUDashboardPkg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Both scripts share one try block, so if the first throws, the second is never attempted
        // and one warning covers both.
        try
        {
          this.Log("Execute script: MUDASHBOARD_PKG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MUDASHBOARD_PKG.sql"), false);
          // Runs only after the first script has completed without an exception.
          this.Log("Execute script: MUDASHBOARD_PKG_BODY.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MUDASHBOARD_PKG_BODY.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion

    #region Compile QRDA_CFG_PKG

    /// <summary>
    /// Compile QRDA_CFG_PKG
    /// </summary>
    [VersionUpgrade.Order(13091)]
    private void compileQRDACfgPkg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: QRDA_CFG_PKG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("QRDA_CFG_PKG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion

    #region Compile MU_CQMS_D_TRG

    /// <summary>
    /// Compile MU_CQMS_D_TRG
    /// </summary>
    [VersionUpgrade.Order(13110)]
    private void compileMUCQMDetailTrg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MU_CQMS_D_TRG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQMS_D_TRG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion

    #region Compile MUSERTICKET_TRG

    /// <summary>
    /// Compile MUSERTICKET_TRG
    /// </summary>
    [VersionUpgrade.Order(13129)]
    private void compileMUUserTicketTrg()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MUSERTICKET_TRG.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MUSERTICKET_TRG.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion

    #region Compile Domain Menu 5.0 Overnight procedure

    /// <summary>
    /// Compile Domain Menu 5.0 Overnight procedure 
    /// </summary>
    [VersionUpgrade.Order(13150)]
    private void compileMUMenu5OvernightProc()
    {
      // Do not change this to IsDomainModeEnabled
      if (this.IsCEDatabase())
      {
        // Same guard and warning wrapping as the other compile steps; only the script name
        // differs.
        try
        {
          this.Log("Execute script: MENU5_OVERNIGHT.sql");
          this.DbManager.ExecuteScript(this.GetScriptPath("MENU5_OVERNIGHT.sql"), false);
        }
        catch (GalmeLixException ex)
        {
          this.Log(ex);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }
    #endregion

    #region Initialise INDICAT Refresh Type

    /// <summary>
    /// Set the refreshtype on existing indicator definitions to 1 (Absolute)
    /// </summary>
    [VersionUpgrade.Order(13169)]
    private void InitialiseINDICATRefreshType()
    {
      // Put values for each existing record in INDICAT
      var query = "UPDATE INDICAT SET \"RefreshType\" = 1 WHERE \"RefreshTime\" <> 0";
      // Unlike the compile steps, this runs on every database type, and a failure is raised as an
      // upgrade error.
      try
      {
        this.Log("Initialise INDICAT.RefreshType");
        // Only rows with a nonzero RefreshTime are set; a row with RefreshTime 0 is left
        // unchanged, and so is one with RefreshTime NULL, because NULL <> 0 is not true in SQL.
        this.DbManager.ExecuteNonQuery(query);
      }
      catch (GalmeLixException ex)
      {
        this.Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region Initialise INDICATH Refresh Type

    /// <summary>
    /// Set the refreshtype on existing indicator definitions to 1 (Absolute)
    /// </summary>
    [VersionUpgrade.Order(13187)]
    private void InitialiseINDICATHRefreshType()
    {
      // Put values for each existing record in INDICATH
      var query = "UPDATE INDICATH SET \"RefreshType\" = 1 WHERE \"RefreshTime\" <> 0";
      // Same update as for INDICAT, applied to INDICATH with the same RefreshTime filter.
      try
      {
        this.Log("Initialise INDICATH.RefreshType");
        this.DbManager.ExecuteNonQuery(query);
      }
      catch (GalmeLixException ex)
      {
        this.Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region Add Indexes to TRX

    /// <summary>
    /// Add new indexes to TRX table if it's not there already.
    /// </summary>
    [VersionUpgrade.Order(13205)]
    private void AddIndexesToTrx()
    {
      // One string is reused for each CREATE INDEX statement; its {0} placeholder receives the
      // tablespace name.
      var query = string.Empty;

      try
      {
        Log("Add new indexes to TRX table if it's not there");
        // Each index is checked on its own, so a rerun after a partial failure creates only the
        // missing ones. For example, if TRX_COMPANY1ASSIGN1 already exists, only the second and
        // third statements run.
        if (!this.IndexExists("TRX_COMPANY1ASSIGN1"))
        {
          query = @"CREATE INDEX ""TRX_COMPANY1ASSIGN1"" ON TRX (""Company1"",""Assign1"") TABLESPACE {0}";
          // The logical name TBLSPC_IHIGH is resolved through the tablespace map before being
          // formatted into the statement.
          this.DbManager.ExecuteNonQuery(string.Format(query, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
          Log("Created index TRX_COMPANY1ASSIGN1");
        }

        if (!this.IndexExists("TRX_COMPANY2ASSIGN2"))
        {
          query = @"CREATE INDEX ""TRX_COMPANY2ASSIGN2"" ON TRX (""Company2"",""Assign2"") TABLESPACE {0}";
          this.DbManager.ExecuteNonQuery(string.Format(query, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
          Log("Created index COMPANY2ASSIGN2");
        }

        if (!this.IndexExists("TRX_COMPANY3ASSIGN3"))
        {
          query = @"CREATE INDEX ""TRX_COMPANY3ASSIGN3"" ON TRX (""Company3"",""Assign3"") TABLESPACE {0}";
          this.DbManager.ExecuteNonQuery(string.Format(query, this.DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
          Log("Created index COMPANY3ASSIGN3");
        }
      }
      catch (GalmeLixException ex)
      {
        this.Log(ex);
        // A failure on any one index stops the remaining index checks and is raised as an upgrade
        // error.
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region Alter IUser Password

    /// <summary>
    /// Alter IUser Password column and for an added Active Directory authentication
    /// adds new column to keep the type of encryption.
    /// </summary>
    [VersionUpgrade.Order(13243)]
    private void AlterIUserPassword()
    {
      try
      {
        // Each TableHelper queues a column change that ExecuteAlterTable applies. The log line is
        // written only when that call returns true.
        var table = new TableHelper(this.DbManager, "IUSER", TableSpace.Medium, false);
        // The Password column is widened to 255 characters on the live, archive and history
        // tables, each in its own tablespace (Medium, Static, High).
        table.ModifyColumn("Password", "VARCHAR2(255 CHAR)", string.Empty, true);
        if (table.ExecuteAlterTable())
        {
          Log("Alter IUSER.Password length");
        }

        var archivedTable = new TableHelper(this.DbManager, "IUSERH", TableSpace.Static, false);
        archivedTable.ModifyColumn("Password", "VARCHAR2(255 CHAR)", string.Empty, true);
        if (archivedTable.ExecuteAlterTable())
        {
          Log("Alter IUSERH.Password length");
        }

        var passwordHistoryTable = new TableHelper(this.DbManager, "IUSERPWH", TableSpace.High, false);
        passwordHistoryTable.ModifyColumn("Password", "VARCHAR2(255 CHAR)", string.Empty, true);
        if (passwordHistoryTable.ExecuteAlterTable())
        {
          Log("Alter IUSERPWH.Password length");
        }

        // A second helper for IUSERPWH is built, so the new Type column is added in a separate
        // ALTER, after the Password widening on that table.
        var passwordTable = new TableHelper(this.DbManager, "IUSERPWH", TableSpace.High, false);
        // Adds Type as NUMBER(5) with the description "Type of encryption."
        passwordTable.AddColumn("Type", "NUMBER(5)", "Type of encryption.", true, "");
        if (passwordTable.ExecuteAlterTable())
        {
          Log("Add IUSERPWH.Type");
        }

        // This script runs whatever the ALTER calls returned; it is reached only when none of them
        // threw.
        DbManager.ExecuteScript(this.GetScriptPath("createiuserhis.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        this.Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region FA AD Logon

    /// <summary>
    /// Updates only the help text and rule list of the FP.General.LoginMode setting, and only when
    /// the FSETTING table exists. If no row has that key, the UPDATE touches zero rows and does not
    /// fail.
    /// </summary>
    [VersionUpgrade.Order(13290)]
    private void FaAdSettings()
    {
      try
      {
        if (TableExists("FSETTING"))
        {
          // Rules records the stored values: 0 for Password, 1 for PIN and 2 for Active Directory.
          var query = @"UPDATE FSETTING SET ""LongDescription"" = 'This setting controls how log in to Pelnomex FacultyAccess and Pelnomex FacultyAccess Admin correspondingly.<br/><br/>It must be one of the following methods:<br/><b>Password</b> - users must enter their axiUm username and password to log in.<br/><b>PIN</b> - users must enter their axiUm username and PIN code to log in.<br/><b>Active Directory</b> - users must enter their active directory username, password and domain to log in.', 
          ""Rules"" = '2 = Active Directory, 1 = PIN, 0 = Password' WHERE ""Key"" =  'FP.General.LoginMode'";
          Log("Update FSETTING for FacultyAccess AD Logon");
          this.DbManager.ExecuteNonQuery(query);
          Log("Updated description for FSETTING FP.General.LoginMode");
        }
      }
      catch (GalmeLixException ex)
      {
        this.Log(ex);
        // Unlike the DA setting step, a failure here is raised as an error, not a warning.
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region Alter Kit Login table for GS1 barcodes and Kit string length

    /// <summary>
    /// Update Kit Table to support different barcodes and fix Kit number length
    /// </summary>
    [VersionUpgrade.Order(13317)]
    private void AlterKit()
    {
      // Reads a column's DATA_LENGTH from the Oracle USER_TAB_COLUMNS view. The result comes back
      // as a string and is compared with exact strings such as "4000" or "100", so any other
      // length, or an empty result, skips the matching step.
      var alterDataLengthQuery = "select DATA_LENGTH from USER_TAB_COLUMNS where TABLE_NAME = '{0}' AND  COLUMN_NAME = '{1}'";

      try
      {
        Log("Updating Kit barcode fields");
        /*
         * Check kit length, change column length and index appropriately
        */
        if (this.TableHasColumn("KIT", "RawBarCode")
            && String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "KIT", "RawBarCode")), "4000") == 0)
        {
          // Truncating to 1000 characters before the column is redefined as VARCHAR2(1000 CHAR)
          // lets existing values fit the new definition.
          this.DbManager.ExecuteNonQuery("UPDATE KIT SET \"RawBarCode\" = SUBSTR(\"RawBarCode\", 1, 1000)");
        }

        // The Kit length is read before the helper queues any change, so the check below sees the
        // column as it was before this method altered it.
        var kitLengthStr = this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "KIT", "Kit"));
        var staticTable = new TableHelper(this.DbManager, "KIT", TableSpace.Static, false);
        // RawBarCode is either added or redefined, both on the same helper, so one
        // ExecuteAlterTable call below applies it together with any Kit change.
        if (!this.TableHasColumn("KIT", "RawBarCode"))
        {
          staticTable.AddColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "Raw bar code, used for GS1 bar codes.", true, "");
        }
        else
        {
          staticTable.ModifyColumn("RawBarCode", "VARCHAR2(1000 CHAR)", "", true);
        }
        // When the KIT.Kit length reads "100", values are cut to 30 characters before the column
        // becomes CHAR(30). For example, a 45-character kit number keeps only its first 30
        // characters.
        if (String.Compare(kitLengthStr, "100") == 0)
        {
          this.DbManager.ExecuteNonQuery("UPDATE KIT SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          staticTable.ModifyColumn("Kit", "CHAR(30)", "", true);
        }
        // This applies every change queued on staticTable. It runs before the backfill, because
        // that UPDATE writes into RawBarCode, which must exist by then.
        staticTable.ExecuteAlterTable();

        // The backfill copies Kit into RawBarCode only where RawBarCode is NULL and the row's kit
        // type has a nonzero KitsBarCoded. Other rows keep their current value.
        if (!this.ScriptHasBeenExecuted(RunOnceScripts.UPDATE_KIT_RAWBARCODE))
        {
          // We used this way to allow the upgrade to continue as normal and the next version upgrade to try again
          try
          {
            /*
             * Update Kits that are from kittypes that are barcoded by kit.
            */
            this.DbManager.ExecuteNonQuery("UPDATE KIT k SET k.\"RawBarCode\" = CASE  WHEN k.\"RawBarCode\" is NULL AND (SELECT \"KitsBarCoded\" FROM KITTYPE kt WHERE kt.\"KitType\" = k.\"KitType\") <> 0 THEN k.\"Kit\" ELSE k.\"RawBarCode\" END");
            // The marker is recorded only after the UPDATE succeeds, so a later run skips a
            // backfill that has already completed.
            this.ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_KIT_RAWBARCODE);
          }
          catch (Exception ex)
          {
            // A backfill failure is raised as log-and-continue, not as an error, and the run-once
            // mark stays unset. The outer catch lets it through, so the upgrade goes on; the
            // remaining KIT child-table steps in this method are not reached.
            throw new AxiumDBUpgradeLogAndContinueException(ex);
          }
        }

        /*
         * Check kit Stock Movements
        */
        if (String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "KITITEM", "Kit")), "100") == 0)
        {
          // Each child table that stores a kit number gets the same truncate-then-narrow step as
          // KIT.Kit, and only when its own length still reads "100".
          this.DbManager.ExecuteNonQuery("UPDATE KITITEM SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          var static1 = new TableHelper(this.DbManager, "KITITEM", TableSpace.Static, false);
          static1.ModifyColumn("Kit", "CHAR(30)", "", true);
          static1.ExecuteAlterTable();
        }

        /*
         * Check kit Inventory Archive
        */
        if (String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "KITINVIT", "Kit")), "100") == 0)
        {
          // Same truncate-then-narrow step as KIT.Kit, applied to KITINVIT.
          this.DbManager.ExecuteNonQuery("UPDATE KITINVIT SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          var static1 = new TableHelper(this.DbManager, "KITINVIT", TableSpace.Static, false);
          static1.ModifyColumn("Kit", "CHAR(30)", "", true);
          static1.ExecuteAlterTable();
        }

        /*
         * Check Disposal History
        */
        if (String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "DISPHIS", "Kit")), "100") == 0)
        {
          // Same truncate-then-narrow step as KIT.Kit, applied to DISPHIS.
          this.DbManager.ExecuteNonQuery("UPDATE DISPHIS SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          var static1 = new TableHelper(this.DbManager, "DISPHIS", TableSpace.Static, false);
          static1.ModifyColumn("Kit", "CHAR(30)", "", true);
          static1.ExecuteAlterTable();
        }

        /*
         * Check Lost Kits
        */
        if (String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "DISPLOST", "Kit")), "100") == 0)
        {
          // Same truncate-then-narrow step as KIT.Kit, applied to DISPLOST.
          this.DbManager.ExecuteNonQuery("UPDATE DISPLOST SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          var static1 = new TableHelper(this.DbManager, "DISPLOST", TableSpace.Static, false);
          static1.ModifyColumn("Kit", "CHAR(30)", "", true);
          static1.ExecuteAlterTable();
        }

        /*
         * Check Sterilization Kits
        */
        if (String.Compare(this.DbManager.ExecuteQueryForResult(string.Format(alterDataLengthQuery, "STERKIT", "Kit")), "100") == 0)
        {
          // Same truncate-then-narrow step as KIT.Kit, applied to STERKIT.
          this.DbManager.ExecuteNonQuery("UPDATE STERKIT SET \"Kit\" = SUBSTR(\"Kit\", 1, 30)");
          var static1 = new TableHelper(this.DbManager, "STERKIT", TableSpace.Static, false);
          static1.ModifyColumn("Kit", "CHAR(30)", "", true);
          static1.ExecuteAlterTable();
        }

        /*
         * Create index KIT_RAWBARCODE 
        */
        if (!this.IndexExists("KIT_RAWBARCODE"))
        {
          // The index on RawBarCode is placed in the TBLSPC_ISTATIC mapping, with fixed 32K
          // initial and next extents.
          var query = "CREATE INDEX KIT_RAWBARCODE ON KIT(\"RawBarCode\") TABLESPACE {0} STORAGE( INITIAL 32K NEXT 32K PCTINCREASE 0 )";
          this.DbManager.ExecuteNonQuery(string.Format(query, this.DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
        }

      }
      catch (Exception ex) when (!(ex is AxiumDBUpgradeLogAndContinueException))
      {
        // Because of the when filter, every exception here except the log-and-continue one is
        // logged and raised as an error. The log-and-continue exception passes through without
        // being logged in this method.
        this.Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }
    #endregion

    #region Add DA Login Domain setting

    /// <summary>
    ///  Add DA additional setting for the login domain
    /// </summary>
    [VersionUpgrade.Order(13436)]
    private void DaAdditionalSettings()
    {
      // Nothing happens when the DSETTING table is absent.
      if (this.TableExists("DSETTING"))
      {
        // Build list of queries to run
        var query = new List<string>();

        // select settings from axis
        var qAxisSettingDomain = @"select count(1) from dsetting where ""Key"" = 'DA.General.LoginDomain'";

        // If the setting DA.General.LoginDomain is not there, add it to the insert list
        var queryResult = this.DbManager.ExecuteQueryForResult(qAxisSettingDomain);
        // An empty count result is treated as zero, and any other result is parsed with
        // Convert.ToInt32. For example, "0" queues the insert and "1" leaves the list empty.
        if ((queryResult == string.Empty ? 0 : Convert.ToInt32(queryResult)) == 0)
        {
          // The new setting is stored for user 0 with an empty value.
          query.Add(@"INSERT INTO DSETTING (""User"", ""Key"", ""Value"") VALUES (0, 'DA.General.LoginDomain', '')");
        }

        // Insert values on oraxis
        foreach (var sql in query)
        {
          // The list holds at most one statement; if an insert fails, the SQL text and the
          // exception are logged and a warning is raised, ending the loop.
          try
          {
            this.DbManager.ExecuteInsert(sql);
          }
          catch (Exception ex)
          {
            Log("Could not add settings in DSETTING :");
            Log(sql);
            Log(ex);
            throw new AxiumDBUpgradeWarningException(ex);
          }
        }
      }
    }

    #endregion DA Additional Settings

    #region Add Sequence for unique Kit Number

    /// <summary>
    ///  Add sequence for unique Kit Number if it does not exist
    /// </summary>
    [VersionUpgrade.Order(13478)]
    private void AddKitKitSequence()
    {
      try
      {
        // The sequence is created only when missing, starting at 1, so a rerun does not reset an
        // existing sequence.
        if (!SequenceExists("KIT_KIT_SEQ"))
        {
          this.DbManager.ExecuteNonQuery("CREATE SEQUENCE KIT_KIT_SEQ START WITH 1");
        }
      }
      catch (Exception ex)
      {
        // Any exception type, not only GalmeLixException, is wrapped as an upgrade error here.
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion
  }
}
