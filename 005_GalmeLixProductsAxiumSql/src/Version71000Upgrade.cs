/*
 * Brings an Oracle schema up to AxiumVersionNumber.version71000 through private steps, each tagged
 * with a VersionUpgrade.Order value; the values rise down the file from 96 to 2177. A typical step
 * does one of three things: it executes a .sql file found by GetScriptPath, sends one DDL or DML
 * statement through DbManager, or declares columns on a TableHelper and applies them with
 * ExecuteCreateOrAlterTable. Some inserts are guarded by ScriptHasBeenExecuted and recorded with
 * ScriptExecutedSuccessfully once their statements return. Others test with IndexExists,
 * TableExists or a COUNT(1) query instead. Failures are logged and rethrown as warning, error or
 * log-and-continue exceptions, and which exception types each step catches varies from step to
 * step.
 */
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeLix.Products.AxiumSql
{
  /// <summary>
  /// Every unqualified helper used below, such as DbManager, Log, IsDev, GetScriptPath,
  /// GetSReportPath, UpdateSReport, the Exists checks and the run-once calls, is inherited through
  /// AxiumVersionUpgrade, because this class declares none of them.
  /// </summary>
  public class Version71000Upgrade : AxiumVersionUpgrade
  {
    /// <summary>
    /// Ties every step in this class to AxiumVersionNumber.version71000; the regions below group
    /// steps under several point releases, but all of them report this one version.
    /// </summary>
    public override DbUpgradeUtils.Version VersionNumber
    {
      get
      {
        return AxiumVersionNumber.version71000;
      }
    }

    /// <summary>
    /// Executes CCDA_CFG_PKG.sql. RecompileCCDACFGPackage at Order 1151 executes ccda_cfg_pkg.sql,
    /// the same name in lower case, later in the Order sequence.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(96)]
    private void UpdateCCDACFG_PKG()
    {
      try
      {
        Log("Execute script: CCDA_CFG_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        // Only GalmeLixException is caught. Any other exception type leaves the method without
        // this Log call and without the warning wrapper; a caught one is logged and then rethrown
        // inside AxiumDBUpgradeWarningException.
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes CCDA_PKG.sql after its configuration package above (Order 112 follows 96), with the
    /// same warning-level handling for GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(112)]
    private void UpdateCCDA_PKG()
    {
      try
      {
        Log("Execute script: CCDA_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    #region 71.0.0
    /// <summary>
    /// Only column comments change here, and only when IsDev is true; otherwise the try block does
    /// nothing and the step returns normally.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(128)]
    private void UpdateARReconSavedDataHdrColumnComments()
    {
      try
      {
        if (IsDev)
        {
          Log("Update ar_recon_saved_data_hdr StartDateTime & EndDateTime column comments");
          // The column names are double-quoted because they are mixed case; unquoted, Oracle would
          // fold them to STARTDATETIME and ENDDATETIME. COMMENT ON is DDL, yet it is sent through
          // ExecuteInsert.
          DbManager.ExecuteInsert("COMMENT ON COLUMN ar_recon_saved_data_hdr.\"StartDateTime\" IS 'Date and Time when the procedure that created this record and all associated detail records was being called.'");
          DbManager.ExecuteInsert("COMMENT ON COLUMN ar_recon_saved_data_hdr.\"EndDateTime\" IS 'Date and Time when the procedure that created this record and all associated detail records was completed and about to return.'");
        }
      }
      catch (Exception ex)
      {
        // Unlike the GalmeLixException handlers, this catch takes every Exception, so a failure of
        // either COMMENT statement becomes a warning.
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Adds the NLS_LANGUAGE system option with value AMERICAN, guarded by the ADD_NLS_LANGUAGE
    /// run-once entry so that a second pass skips the insert.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(151)]
    private void AddNLS_LanguageSysOpt()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_NLS_LANGUAGE))
        {
          // The INSERT has no column list, so its four values must line up with every SYSOPTS
          // column in table order. If SYSOPTS has a different number of columns, the statement
          // fails.
          string sql = "INSERT INTO SYSOPTS VALUES ('NLS_LANGUAGE', 'AMERICAN', 0, 'NLS language support helps to store, process, and retrieve data in native languages')";
          DbManager.ExecuteInsert(sql);
          Log("Adding NLS_LANGUAGE system option");
          // Reached only after the insert returns; when ExecuteInsert throws, this call is skipped
          // and nothing is recorded for ADD_NLS_LANGUAGE.
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_NLS_LANGUAGE);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        // Only AxiumDBUpgradeErrorException is caught, and it is rewrapped in the same type; any
        // other exception type leaves the method without the Log call.
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    /// <summary>
    /// Replaces the unique index on ar_recon_saved_data_hdr with one over eight columns. The old
    /// definition is dropped first, so the new column list takes effect even when an index of that
    /// name already exists.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(173)]
    private void UpdateARReconSavedDataHdrIdx2()
    {
      try
      {
        // The existence check lets the DROP run only when the index is present, so a first install
        // and a rerun both go on to reach the CREATE below.
        if (IndexExists("AR_RECON_SAVED_DATA_HDR_IDX2"))
        {
          DbManager.ExecuteNonQuery("drop index AR_RECON_SAVED_DATA_HDR_IDX2");
          Log("Drop index AR_RECON_SAVED_DATA_HDR_IDX2");
        }
        
        // Oracle upper-cases the unquoted index name, so it matches the upper-case name given to
        // IndexExists; the column names are quoted because they are mixed case. {0} receives
        // whatever TablespaceMap.GetMapping returns for TBLSPC_IGROW.
        var sql = @"CREATE UNIQUE INDEX ar_recon_saved_data_hdr_idx2 ON ar_recon_saved_data_hdr(""Department"", ""FromDate"", ""ToDate"", ""GroupBy1"", ""GroupBy2"", ""IncludeUnallocated"", ""ReportType"", ""Batch"") TABLESPACE {0}";
        // If existing rows repeat any combination of the eight columns, CREATE UNIQUE INDEX fails
        // after the old index is already gone, and the step ends with an error-level exception.
        DbManager.ExecuteNonQuery(String.Format(sql, DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes AR_DEPT_PKG.sql. AddGlobalTempAllocTables at Order 512 calls
    /// ar_dept_pkg.ar_get_dept_f while creating global_temp_alloc1, and this step comes earlier in
    /// the Order sequence.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(196)]
    private void UpdateArDeptPkg()
    {
      try
      {
        Log("Execute script: AR_DEPT_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("AR_DEPT_PKG.sql"), false);
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Adds INIDEF row 1051 with default '1', the second of its two listed options.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(212)]
    private void INIDEFForWebcamInterface()
    {
      try
      {
        Log("Adding INIDEF for WebCam interface");
        // CHR(13) || CHR(10) is a carriage return and line feed, so the Values text is stored as
        // two lines, '0 - No,' and '1 - Yes'. The INSERT has no column list, so its twelve values
        // follow the INIDEF column order; the same twelve-value shape recurs in the later INIDEF
        // inserts.
        DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1051, 'General', 'Webcam', 'UseNewWebCamInterface', 0, 'Option to use new webcam interface.', '0 - No,' || CHR(13) || CHR(10) || '1 - Yes', '1', 'Set manually.', '', '', '')");
      }
      catch (Exception ex)
      {
        // Here the exception is wrapped as an error without a Log call first, so only the wrapper
        // carries the details.
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Passes eobform.rpt through GetSReportPath to UpdateSReport. Any failure is wrapped as
    /// AxiumDBUpgradeLogAndContinueException and is not logged in this method.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(228)]
    private void UpdateEOBFORMSReport()
    {
      try
      {
        const string REPORT_NAME = "eobform.rpt";
        
        Log("Update sreport - eobform.rpt");
        UpdateSReport(GetSReportPath(REPORT_NAME));
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeLogAndContinueException(ex);
      }
    }

    /// <summary>
    /// Adds INIDEF row 1052 with an empty default, using the same twelve positional values as row
    /// 1051; unlike 1051, its fifth value is 1.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(243)]
    private void INIDEFForConnectURL()
    {
      try
      {
        Log("Adding INIDEF for Connect URL");
        // The Values text uses CR-LF between its two lines: the first line describes the blank
        // case and the second the URL case.
        DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1052,'General','Services','ConnectURLOverride',1,'Specify the CONNECT URL to use as override for the application','<blank> use existing URL in config file,'||CHR(13)||CHR(10)||'<url> - URL to use (as override)','','Set Manually','','','')");
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql, with warning-level handling for
    /// GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(259)]
    private void createOrUpdateDefaultTemplate()
    {
      try
      {
        Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
        DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Moves the TELLELINSessions system option into INIDEF 1053 as its default value, then deletes the
    /// old option. The insert must come first so the value is read before it is removed. A missing
    /// or non-numeric value becomes 0, the On Demand mode.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(275)]
    private void INIDEFForConnectSessions()
    {
      try
      {
        Log("Adding INIDEF for ConnectSessions");
        int enabled;
        // int.TryParse uses the integer number style, so surrounding spaces are allowed. For
        // example, '1 ' parses to 1, while 'Y' or '1.0' fails, and so does a null result.
        if (!int.TryParse(DbManager.ExecuteQueryForResult("SELECT \"Value\" FROM sysopts WHERE \"Name\"='TELLELINSessions'"), out enabled))
        {
          enabled = 0;
        }
        // The parsed integer is formatted inside the quotes of the eighth value, so an option
        // value of 1 is stored as the default '1'. The CR-LF Values text beside it documents 0 and
        // 1.
        DbManager.ExecuteInsert(String.Format("INSERT INTO INIDEF VALUES (1053,'General','Services','ConnectSessions',0,'Connect session persistence configuration.','0 - On Demand (Stateless),'||CHR(13)||CHR(10)||'1 - Cached (Sticky Session)','{0}','Set Manually','','','')", enabled));
        // The DELETE matches the option by its exact quoted Name; when no row matches, it deletes
        // nothing and raises nothing.
        DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'TELLELINSessions' ");
      }
      catch (Exception ex)
      {
        // The exception is wrapped as an error without being logged in this method.
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Sets PONumber on INVORDER and then on INVREC to VARCHAR2(20 CHAR), with error-level handling
    /// for GalmeLixException.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(302)]
    private void AlterPONumberSize()
    {
      // The CHAR qualifier sizes the column in characters rather than bytes, which matters when
      // the database character set uses several bytes per character.
      string containerInvOrderSql = "ALTER TABLE INVORDER MODIFY \"PONumber\" VARCHAR2(20 CHAR)";
      string containerInvRecSql = "ALTER TABLE INVREC MODIFY \"PONumber\" VARCHAR2(20 CHAR)";

      try
      {
        Log("Change INVORDER PONumber Size");
        DbManager.ExecuteNonQuery(containerInvOrderSql);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }

      // Each ALTER has its own try block, but the first one rethrows, so a failure on INVORDER
      // means the INVREC statement never runs in that call.
      try
      {
        Log("Change INVREC PONumber Size");
        DbManager.ExecuteNonQuery(containerInvRecSql);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes InvFill_view.sql; it comes after the PONumber change at Order 302 in the Order
    /// sequence.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(332)]
    private void UpdateInvFill_view()
    {
      try
      {
        Log("Execute script: InvFill_view.sql");
        DbManager.ExecuteScript(GetScriptPath("InvFill_view.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }


    /// <summary>
    /// Defines CAREQUALITY_PATIENT in the Grow tablespace: key Id through AddSeqPKColumn plus
    /// thirteen further columns, applied together by ExecuteCreateOrAlterTable.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(348)]
    private void AddCarequalityPatient()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_PATIENT", TableSpace.Grow);

        th.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key sequence field,", "Primary");
        // Patient and LogId are plain NUMBER(10) columns; their comments describe them as pointers
        // to PATIENT and CAREQUALITY_LOG, but no foreign key is declared in this step.
        th.AddColumn("Patient", "NUMBER(10)", "ptr to PATIENT.Patient", true, "");
        th.AddColumn("RedoxPatientId", "VARCHAR2(255 CHAR)", "Id of the patient in the Carequality network", true, "");
        th.AddColumn("RedoxPatientIdType", "VARCHAR2(255 CHAR)", "The type of ID in the Carequality network", true, "");
        th.AddColumn("LogId", "NUMBER(10)", "Id of the CAREQUALITY_LOG entry that resulted in this patient request", true, "");
        th.AddColumn("CreatedDateTime", "DATE", "Date and time the link was created", true, "");
        th.AddColumn("Deleted", "NUMBER(5)", "0: no, 1: yes", true, "");
        th.AddColumn("DeletedDateTime", "DATE", "Date and time the link was deleted", true, "");
        th.AddColumn("Inactive", "NUMBER(5)", "if 1, Disables synchronization for this link", true, "");
        th.AddColumn("LastPullDateTime", "DATE", "Date and time of the last pull/sync from the Carequality network", true, "");
        th.AddColumn("PullChangeDateTime", "DATE", "Date and time of the last update made to the patient record in axiUm", true, "");
        th.AddColumn("LastVisitPushDateTime", "DATE", "Date and time of the last Visit push/send to the Carequality network", true, "");
        th.AddColumn("LastPatientPushDateTime", "DATE", "Date and time of the last Patient push/send to the Carequality network", true, "");
        th.AddColumn("AxiumChangeDateTime", "DATE", "Date and time of the last update made to the patient record in axiUm", true, "");

        // The boolean result only decides whether the log line is written; a false result is not
        // treated as a failure.
        if (th.ExecuteCreateOrAlterTable("Table for storing Carequality patients."))
        {
          Log("Add CAREQUALITY_PATIENT table");
        }

      }
      catch (Exception ex)
      {
        // Every exception type is logged and wrapped as an error here.
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Triggers on PATIENT are disabled while columns are added and re-enabled afterward. If an
    /// exception escapes between these two calls, the triggers are still re-enabled, because
    /// EnableTriggers sits in the finally.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(380)]
    private void AddHasCarequalityColumnToPatientAndPatHis()
    {
      // Starting at null lets the finally block tell whether DisableTriggers returned; if
      // DisableTriggers itself threw, there is no list and EnableTriggers is not called.
      List<string> triggers = null;
      try
      {
        // disable triggers
        triggers = DisableTriggers("PATIENT");

        // add new columns to patient table
        TableHelper th = new TableHelper(DbManager, "PATIENT", TableSpace.Medium);

        th.AddColumn("HasCarequality", "NUMBER(5)", "true if patient has at least 1 non-deleted CAREQUALITY_PATIENT record", true, "");

        // Both tables are altered inside one try block, so a failure on PATIENT stops the step
        // before PATHIS is touched.
        if (th.ExecuteCreateOrAlterTable("Patients"))
        {
          Log("Update PATIENT table");
        }

        //adding HasCarequality to the patient history table is necessary in the case HasCarequality value is updated for a patient,
        // the patient history record will be outdated if the value is not synchronized.

        TableHelper th2 = new TableHelper(DbManager, "PATHIS", TableSpace.High);
        // PATHIS receives the same column name, type and comment as PATIENT, but under the High
        // tablespace setting instead of Medium.
        th2.AddColumn("HasCarequality", "NUMBER(5)", "true if patient has at least 1 non-deleted CAREQUALITY_PATIENT record", true, "");

        if (th2.ExecuteCreateOrAlterTable("Patient History"))
        {
          Log("Update PATHIS table");
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        // Only AxiumDBUpgradeErrorException is logged and rewrapped; other exception types pass
        // straight through, after the finally block has run.
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
      finally
      {
        // enable triggers
        if (triggers != null)
          EnableTriggers(triggers);
      }
    }

    /// <summary>
    /// Executes createpathis.sql after PATHIS gains HasCarequality at Order 380.
    /// RecompileCreatePatHisTrigger at Order 1236 executes the same script again.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(415)]
    private void CQCompilePatHisTrigger()
    {
      try
      {
        Log("Execute script: createpathis.sql");
        DbManager.ExecuteScript(GetScriptPath("createpathis.sql"), false);
      }
      catch (Exception ex)
      {
        // This step and the next two catch every Exception and wrap it as a warning without
        // logging it first.
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes pathis_views.sql, next in the Order sequence after the trigger script above.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(430)]
    private void CQCompilePatHisViews()
    {
      try
      {
        Log("Execute script: pathis_view.sql");
        DbManager.ExecuteScript(GetScriptPath("pathis_views.sql"), false);
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes archive_pkg.sql, with the same unlogged warning handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(445)]
    private void CQCompileArchivePkg()
    {
      try
      {
        Log("Execute script: archive_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("archive_pkg.sql"), false);
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }
    #endregion

    #region 7.10

    /// <summary>
    /// Passes allocations.rpt to UpdateSReport; failures become
    /// AxiumDBUpgradeLogAndContinueException without a Log call here.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(462)]
    private void UpdateAllocationReport()
    {
      try
      {
        const string REPORT_NAME = "allocations.rpt";

        Log("Update sreport - allocations.rpt");
        UpdateSReport(GetSReportPath(REPORT_NAME));
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeLogAndContinueException(ex);
      }
    }

    /// <summary>
    /// Drops IMPTX_ID_SEQ only when SequenceExists reports it, so the step does nothing on
    /// databases that lack the sequence.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(477)]
    private void DropUnwantedIMPTXSequence()
    {
      try
      {
        if (SequenceExists("IMPTX_ID_SEQ"))
        {
          Log("Dropping sequence: IMPTX_ID_SEQ");
          DbManager.ExecuteNonQuery("DROP SEQUENCE IMPTX_ID_SEQ");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Sets Type to 0 on INIDEF row 1022. An UPDATE that matches no row changes nothing and raises
    /// no error, and repeating the step leaves the same value.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(496)]
    private void UpdateTypeforPushRefreshIgnoreTimeINIDEFs()
    {
      try
      {
        Log("UPDATE Type field for PushRefreshIgnoreTime INIDEF");

        DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Type\" = 0 WHERE \"Inidef\" = 1022");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Recreates four Oracle global temporary tables. Each is dropped if present and rebuilt with
    /// CREATE TABLE AS SELECT over a WHERE 1 = 2 filter, which copies only column names and types
    /// and no rows. alloc2 copies alloc1, alloc3 extends alloc2, and alloc4 copies alloc3, so the
    /// tables must be created in exactly this order. ON COMMIT PRESERVE ROWS keeps a session's rows
    /// across commits until the session ends.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(512)]
    private void AddGlobalTempAllocTables()
    {
      try
      {
        // CREATE fails if the name already exists, so an existing table is dropped first. Oracle
        // also refuses to drop a global temporary table while a session is using it, and that
        // would surface here as an error.
        if (TableExists("global_temp_alloc1"))
        {
          DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc1");
          Log("Dropped table global_temp_alloc1.");
        }

        // The casts fix the types the new table receives: Department becomes CHAR(6 CHAR) and
        // HistoryTypeDescription becomes CHAR(30 CHAR), and the zero literals make GroupBy1 and
        // GroupBy2 numeric. The query still has to compile, so ar_dept_pkg must be valid even
        // though 1 = 2 returns no rows. For the same reason, the joins and the (+) outer join on
        // producer only shape the column list.
        DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc1
                  on commit preserve rows
                  as
                  select
                    ah.""AllocatH"",
                    ah.""PayType"",
                    ah.""TrxType"",
                    ah.""TrxId"",
                    ah.""TrxTreatment"",
                    ah.""Amount"",
                    ah.""AllocateLink"",
                    al.""TxHistoryId"",
                    al.""PmtHistoryId"",
                    htx.""OrigRecNo"",
                    htx.""History"",
                    htx.""HistoryType"",
                    htx.""Patient"",
                    htx.""ModifiedDate"" ""TxModifiedDate"",
                    htx.""Payed"",
                    htx.""InsPayed"",
                    htx.""PtAdj"",
                    htx.""InsAdj"",
                    htx.""InsTransfer"",
                    htx.""Discipline"",
                    htx.""Procedure"",
                    htx.""Practice"",
                    htx.""ClaimDoctor"",
                    htx.""Location"",
                    htx.""EntryUser"",
                    htx.""AppUser"",
                    htx.""Custom1"",
                    htx.""Custom2"",
                    htx.""Producer"",
                    prod.""TypeCode"",
                    prod.""PGroup"",
                    prod.""Year"",
                    pat.""CustomCode1"",
                    pat.""CustomCode2"",
                    pat.""CustomCode3"",
                    pat.""CustomCode4"",
                    pat.""CustomCode5"",
                    pat.""CustomCode6"",
                    pat.""CustomCode7"",
                    pat.""CustomCode8"",
                    pat.""CustomCode9"",
                    pat.""CustomCode10"",
                    cast(ar_dept_pkg.ar_get_dept_f('ALL',
                                                   htx.""History"",
                                                   htx.""Producer"",
                                                   htx.""Patient"") as char(6 char)) ""Department"",
                    cast(' ' as char(30 char)) ""HistoryTypeDescription"",
                    0 ""GroupBy1"",
                    0 ""GroupBy2""
                  from
                    history htx,
                    allocath ah,
                    allocatelink al,
                    patient pat,
                    producer prod
                  where 1 = 2
                  and ah.""AllocateLink"" = al.""AllocateLink""
                  and al.""TxHistoryId"" = htx.""History""
                  and htx.""Patient"" = pat.""Patient""
                  and htx.""Producer"" = prod.""Producer""(+)");

        // CREATE TABLE AS SELECT does not copy indexes, so only alloc1 and alloc4 get an OrigRecNo
        // index; alloc2 and alloc3 have none.
        DbManager.ExecuteNonQuery("create index global_temp_alloc1_idx1 on global_temp_alloc1 (\"OrigRecNo\")");

        if (TableExists("global_temp_alloc2"))
        {
          DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc2");
          Log("Dropped table global_temp_alloc2.");
        }

        // Built from alloc1 with gta1.*, alloc2 takes exactly alloc1's columns and types,
        // including the CHAR casts.
        DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc2
                  on commit preserve rows
                  as
                  select gta1.*
                     from global_temp_alloc1 gta1
                     where 1=2");

        if (TableExists("global_temp_alloc3"))
        {
          DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc3");
          Log("Dropped table global_temp_alloc3.");
        }

        // The Previous* columns are aliases of the same gta2 columns, so each has the same type as
        // its source. The four trailing casts add CHAR(30 CHAR) value columns. The table is an
        // independent copy: dropping alloc2 later does not remove it.
        DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc3
               on commit preserve rows
               as
               select
                 gta2.""AllocatH"",
                 gta2.""PayType"",
                 gta2.""TrxType"",
                 gta2.""TrxId"",
                 gta2.""TrxTreatment"",
                 gta2.""Amount"",
                 gta2.""AllocateLink"",
                 gta2.""TxHistoryId"",
                 gta2.""PmtHistoryId"",
                 gta2.""OrigRecNo"",
                 gta2.""History"",
                 gta2.""HistoryType"",
                 gta2.""Patient"",
                 gta2.""TxModifiedDate"",
                 gta2.""Payed"",
                 gta2.""InsPayed"",
                 gta2.""PtAdj"",
                 gta2.""InsAdj"",
                 gta2.""InsTransfer"",
                 gta2.""Discipline"",
                 gta2.""Procedure"",
                 gta2.""Practice"",
                 gta2.""ClaimDoctor"",
                 gta2.""Location"",
                 gta2.""EntryUser"",
                 gta2.""AppUser"",
                 gta2.""Custom1"",
                 gta2.""Custom2"",
                 gta2.""Producer"",
                 gta2.""TypeCode"",
                 gta2.""PGroup"",
                 gta2.""Year"",
                 gta2.""CustomCode1"",
                 gta2.""CustomCode2"",
                 gta2.""CustomCode3"",
                 gta2.""CustomCode4"",
                 gta2.""CustomCode5"",
                 gta2.""CustomCode6"",
                 gta2.""CustomCode7"",
                 gta2.""CustomCode8"",
                 gta2.""CustomCode9"",
                 gta2.""CustomCode10"",
                 gta2.""Department"",
                 gta2.""HistoryTypeDescription"",
                 gta2.""GroupBy1"",
                 gta2.""GroupBy2"",
                 gta2.""History"" ""PreviousHistory"",
                 gta2.""Discipline"" ""PreviousDiscipline"",
                 gta2.""Procedure"" ""PreviousProcedure"",
                 gta2.""Practice"" ""PreviousPractice"",
                 gta2.""ClaimDoctor"" ""PreviousClaimDoctor"",
                 gta2.""Location"" ""PreviousLocation"",
                 gta2.""EntryUser"" ""PreviousEntryUser"",
                 gta2.""AppUser"" ""PreviousAppUser"",
                 gta2.""Custom1"" ""PreviousCustom1"",
                 gta2.""Custom2"" ""PreviousCustom2"",
                 gta2.""Producer"" ""PreviousProducer"",
                 gta2.""TypeCode"" ""PreviousTypeCode"",
                 gta2.""PGroup"" ""PreviousPGroup"",
                 gta2.""Year"" ""PreviousYear"",
                 gta2.""CustomCode1"" ""PreviousCustomCode1"",
                 gta2.""CustomCode2"" ""PreviousCustomCode2"",
                 gta2.""CustomCode3"" ""PreviousCustomCode3"",
                 gta2.""CustomCode4"" ""PreviousCustomCode4"",
                 gta2.""CustomCode5"" ""PreviousCustomCode5"",
                 gta2.""CustomCode6"" ""PreviousCustomCode6"",
                 gta2.""CustomCode7"" ""PreviousCustomCode7"",
                 gta2.""CustomCode8"" ""PreviousCustomCode8"",
                 gta2.""CustomCode9"" ""PreviousCustomCode9"",
                 gta2.""CustomCode10"" ""PreviousCustomCode10"",
                 gta2.""Department"" ""PreviousDepartment"",
                 cast(' ' as char(30 char)) ""GroupBy1Value"",
                 cast(' ' as char(30 char)) ""GroupBy2Value"",
                 cast(' ' as char(30 char)) ""PreviousGroupBy1Value"",
                 cast(' ' as char(30 char)) ""PreviousGroupBy2Value""
               from global_temp_alloc2 gta2
               where 1 = 2");

        if (TableExists("global_temp_alloc4"))
        {
          DbManager.ExecuteNonQuery("DROP TABLE global_temp_alloc4");
          Log("Dropped table global_temp_alloc4.");
        }
        // alloc4 repeats alloc3's full column list, Previous* and value columns included, again
        // with no rows.
        DbManager.ExecuteNonQuery(@"create global temporary table global_temp_alloc4
                  on commit preserve rows
                  as
                  select gta3.*
                  from global_temp_alloc3 gta3
                  where 1=2");

        DbManager.ExecuteNonQuery("create index global_temp_alloc4_idx1 on global_temp_alloc4 (\"OrigRecNo\")");

      }
      catch (Exception ex)
      {
        // Any exception from the four drop-and-create pairs or the two indexes is logged and
        // wrapped as an error, even when some tables were already recreated.
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes globalalloc_view.sql after the four global_temp_alloc tables are created at Order
    /// 512.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(717)]
    private void AddGlobalTempAllocView()
    {
      try
      {
        Log("Compile script: globalalloc_view.sql");
        DbManager.ExecuteScript(GetScriptPath("globalalloc_view.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes ALLOC_PKG.sql, ordered after the temporary tables and the view above.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(733)]
    private void AddAllocPackage()
    {
      try
      {
        Log("Compile script: ALLOC_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("ALLOC_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes PECUSTOM_PKG.sql, with warning-level handling for GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(749)]
    private void AddPRCustomPackage()
    {
      try
      {
        Log("Compile script: PECUSTOM_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("PECUSTOM_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes PECUSTOM_VIEWS.sql, ordered after the package at Order 749.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(765)]
    private void AddPRCustomViews()
    {
      try
      {
        Log("Compile script: PECUSTOM_VIEWS.sql");
        DbManager.ExecuteScript(GetScriptPath("PECUSTOM_VIEWS.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Creates a single-column index on PATIENT.IsFreeAccess only when it is absent; one name
    /// constant feeds both the existence check and the DDL.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(781)]
    private void AddNewPatientIsFreeAccessIndex()
    {
      try
      {
        const string INDEX_NAME = "PATIENT_ISFREEACCESS";
        // The two constants are joined at compile time, which leaves {0} as the only placeholder;
        // String.Format then inserts the TBLSPC_IMEDIUM mapping.
        const string INDEX_SQL = "CREATE INDEX " + INDEX_NAME + " ON PATIENT(\"IsFreeAccess\") TABLESPACE {0}";

        // Unlike the recon index above, an existing index with this name is kept as it is, so this
        // step never changes the definition of an index that is already there.
        if (!IndexExists(INDEX_NAME))
        {
          DbManager.ExecuteNonQuery(String.Format(INDEX_SQL, DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Defines CAREQUALITY_ERROR_LOG in the Medium tablespace: key Id through AddSeqPKColumn, a
    /// LogId number, a DATE, a 255-character Application column, and a CLOB for the error text.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(801)]
    private void AddCarequalityErrorLogEntity()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_ERROR_LOG", TableSpace.Medium);
        th.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key sequence field", "Primary");
        th.AddColumn("LogId", "NUMBER(10)", "Ptr to CAREQUALITY_LOG", true, "");
        th.AddColumn("DateTime", "DATE", "Date and time of the error log", true, "");
        th.AddColumn("Application", "VARCHAR2(255 CHAR)", "Indicates if it came from queue-processor, public-api, or job-utils", true, "");
        th.AddColumn("ERROR", "CLOB", "the error description", true, "");

        if (th.ExecuteCreateOrAlterTable("Table for storing Carequality error logs."))
        {
          Log("Add CAREQUALITY_ERROR_LOG table");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Defines CAREQUALITY_LOG. OrganizationOID starts as NUMBER(10) here, and
    /// ChangeCarequalityLogOrganizationOIDDatatype at Order 1252 converts it to VARCHAR2(255 CHAR)
    /// under a run-once entry.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(824)]
    private void AddCarequalityLogEntity()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_LOG", TableSpace.Medium);
        th.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key sequence field", "Primary");
        th.AddColumn("SessionId", "NUMBER(10)", "Session Id", true, "");
        th.AddColumn("ParentId", "NUMBER(10)", "Id of the CAREQUALITY_LOG that resulted in this internal API call", true, "");
        th.AddColumn("OrganizationOID", "NUMBER(10)", "Organization Object Identifier", true, "");
        th.AddColumn("DateTime", "DATE", "Date and time of the log", true, "");
        // URL, BODY and RESPONSE are CLOBs, so their text is not limited by a VARCHAR2 length.
        th.AddColumn("URL", "CLOB", "complete url of the request, including query parameters", true, "");
        th.AddColumn("BODY", "CLOB", "the raw json body of the api call", true, "");
        th.AddColumn("RESPONSE", "CLOB", "the raw json body of the api response", true, "");

        if (th.ExecuteCreateOrAlterTable("Table for storing Carequality logs."))
        {
          Log("Add CAREQUALITY_LOG table");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Redefines CAREQUALITY_EVENT with Patient, EventType and OtherId all added through
    /// AddPKColumn. Any existing CAREQUALITY_EVENT_PRIMARY constraint is dropped first, before the
    /// helper applies the definition.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(850)]
    private void AddCarequalityEventTable()
    {
      try
      {
        // The && short-circuits, so ConstraintExists is not consulted when the table is absent,
        // and a first install never reaches the ALTER.
        if (TableExists("CAREQUALITY_EVENT") && ConstraintExists("CAREQUALITY_EVENT_PRIMARY"))
        {
          DbManager.ExecuteNonQuery("ALTER TABLE CAREQUALITY_EVENT DROP CONSTRAINT CAREQUALITY_EVENT_PRIMARY");
        }
        
        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_EVENT", TableSpace.Dynamo);
        // With three AddPKColumn columns, at most one row can exist for each Patient, EventType
        // and OtherId combination. For example, patient 10 with EventType 1 and OtherId 0 can hold
        // a single row.
        th.AddPKColumn("Patient", "NUMBER(10)", "Primary key Patient field", "Primary");
        th.AddPKColumn("EventType", "NUMBER(5)", "Primary key Event Type field: 0 - Patient New, 1 - Patient Update, 2 - Patient Merge, 3 - Visit Push", "Primary");
        th.AddColumn("EventDate", "DATE", "Date and time of the event", true, "");
        // The status codes 0 to 5 are recorded only in the column comment; nothing here constrains
        // the stored value.
        th.AddColumn("Status", "NUMBER(5)", "Status of the event: 0 - pending, 1 - processing, 2 - sent, 3 - not sent (carequality off), 4 - not sent (patient missing consent), 5 - not sent (other)", true, "");
        th.AddPKColumn("OtherId", "NUMBER(10)", "Primary key Additional record id (eg. bad patient in chart merge).", "Primary");

        if (th.ExecuteCreateOrAlterTable("Table for storing Carequality events."))
        {
          Log("Add CAREQUALITY_EVENT table");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Defines CAREQUALITY_EVENTHIS with its own key EventHis through AddSeqPKColumn. Patient,
    /// EventType and OtherId are plain columns, so the table can hold many rows for one
    /// combination, e.g. three rows for patient 10 with EventType 1.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(878)]
    private void AddCarequalityEventHistoryTable()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_EVENTHIS", TableSpace.Grow);
        th.AddSeqPKColumn("EventHis", "NUMBER(10)", "Primary Sequence key ", "Primary");
        th.AddColumn("Patient", "NUMBER(10)", "Patient Id field", true, "");
        th.AddColumn("EventType", "NUMBER(5)", "Event Type field: 0 - Patient New, 1 - Patient Update, 2 - Patient Merge, 3 - Visit Push", true, "");
        th.AddColumn("EventDate", "DATE", "Date and time of the event", true, "");
        th.AddColumn("Status", "NUMBER(5)", "Status of the event: 0 - pending, 1 - processing, 2 - sent, 3 - not sent (carequality off), 4 - not sent (patient missing consent), 5 - not sent (other)", true, "");
        th.AddColumn("AddDateTime", "DATE", "Date and time when this entry is created", true, "");
        th.AddColumn("OtherId", "NUMBER(10)", "Additional record id (eg. bad patient in chart merge).", true, "");

        if (th.ExecuteCreateOrAlterTable("Table for storing Carequality event history records."))
        {
          Log("Add CAREQUALITY_EVENTHIS table");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes CQcreatecqeventhis.sql after both event tables are defined at Orders 850 and 878.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(903)]
    private void AddCarequalityCQEventTrigger()
    {
      try
      {
        Log("Compile script: CQcreatecqeventhis.sql");
        DbManager.ExecuteScript(GetScriptPath("CQcreatecqeventhis.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CareQuality_pkg.sql; the five trigger scripts that follow, at Orders 936 to 1000,
    /// come after it in the Order sequence.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(920)]
    private void AddCarequalityPackage()
    {
      try
      {
        Log("Compile script: CareQuality_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("CareQuality_pkg.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CQPATIENTAddUpd.sql; like its neighbors, it wraps only GalmeLixException as a
    /// warning.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(936)]
    private void AddCarequalityPatientTrigger()
    {
      try
      {
        Log("Compile script: CQPATIENTAddUpd.sql");
        DbManager.ExecuteScript(GetScriptPath("CQPATIENTAddUpd.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CQPTRACEAddUpd.sql, with the same warning handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(952)]
    private void AddCarequalityPtRaceTrigger()
    {
      try
      {
        Log("Compile script: CQPTRACEAddUpd.sql");
        DbManager.ExecuteScript(GetScriptPath("CQPTRACEAddUpd.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CQTREATME2AddUpd.sql, with the same warning handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(968)]
    private void AddCarequalityTreatme2Trigger()
    {
      try
      {
        Log("Compile script: CQTREATME2AddUpd.sql");
        DbManager.ExecuteScript(GetScriptPath("CQTREATME2AddUpd.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CQNOTES2AddUpd.sql, with the same warning handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(984)]
    private void AddCarequalityNotes2Trigger()
    {
      try
      {
        Log("Compile script: CQNOTES2AddUpd.sql");
        DbManager.ExecuteScript(GetScriptPath("CQNOTES2AddUpd.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes CQCONTRACTAddUpd.sql, the last of the five trigger scripts in this group.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1000)]
    private void AddCarequalityContractTrigger()
    {
      try
      {
        Log("Compile script: CQCONTRACTAddUpd.sql");
        DbManager.ExecuteScript(GetScriptPath("CQCONTRACTAddUpd.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Executes createhealthhis.sql; this step and the recompile steps that follow share the
    /// GalmeLixException-only warning handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1016)]
    private void RecompileCreateHealthHisFunction()
    {
      try
      {
        Log("Compile script: createhealthhis.sql");
        DbManager.ExecuteScript(GetScriptPath("createhealthhis.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes currentmeds.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1032)]
    private void RecompileCurrentMedsFunction()
    {
      try
      {
        Log("Compile script: currentmeds.sql");
        DbManager.ExecuteScript(GetScriptPath("currentmeds.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes createaddrnotify.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1048)]
    private void RecompileCreateAddrNotifyTrigger()
    {
      try
      {
        Log("Compile script: createaddrnotify.sql");
        DbManager.ExecuteScript(GetScriptPath("createaddrnotify.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes iportal_pkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1064)]
    private void RecompileIPortalPackage()
    {
      try
      {
        Log("Compile script: iportal_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("iportal_pkg.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes sched_pkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1080)]
    private void RecompileSchedPackage()
    {
      try
      {
        Log("Compile script: sched_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("sched_pkg.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes medicaid_pkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1096)]
    private void RecompileMedicaidPackage()
    {
      try
      {
        Log("Compile script: medicaid_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("medicaid_pkg.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes trx_pkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1112)]
    private void RecompileTrxPackage()
    {
      try
      {
        Log("Compile script: trx_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("trx_pkg.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes ptbalpkg.sql and then, only where a PTBALEXT table exists, PTBALextpkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1128)]
    private void RecompilePtBalPackage()
    {
      try
      {
        Log("Compile script: ptbalpkg.sql");
        DbManager.ExecuteScript(GetScriptPath("ptbalpkg.sql"), false);

        // If ptbalpkg.sql throws, control jumps to the catch before this check, so the extension
        // script is not attempted.
        if (TableExists("PTBALEXT"))
        {
          Log("Execute script: PTBALextpkg.sql");
          DbManager.ExecuteScript(GetScriptPath("PTBALextpkg.sql"), false);
        }
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }

    }

    /// <summary>
    /// Executes ccda_cfg_pkg.sql; a script of the same name in upper case was already executed by
    /// UpdateCCDACFG_PKG at Order 96.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1151)]
    private void RecompileCCDACFGPackage()
    {
      try
      {
        Log("Compile script: ccda_cfg_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("ccda_cfg_pkg.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes apexpert_views.sql. This step and the next two catch every Exception, not only
    /// GalmeLixException, and log it before wrapping it as a warning.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1167)]
    private void RecompileApExpertViews()
    {
      try
      {
        Log("Execute script: apexpert_views.sql");
        DbManager.ExecuteScript(GetScriptPath("apexpert_views.sql"), false);
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes SLEVEL_pkg.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1183)]
    private void RecompileSLevelPkg()
    {
      try
      {
        Log("Execute script: SLEVEL_pkg.sql");
        DbManager.ExecuteScript(GetScriptPath("SLEVEL_pkg.sql"), false);
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes periofuncs.sql.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1200)]
    private void UpdatePerioFuncs()
    {
      try
      {
        Log("Execute script: periofuncs.sql");
        DbManager.ExecuteScript(GetScriptPath("periofuncs.sql"), false);
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Rewrites the PTLINFO PtLType column comment only when IsDev is true, with warning-level
    /// handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1216)]
    private void UpdatePTLINFOColumnComments()
    {
      try
      {
        if (IsDev)
        {
          Log("Update PTLINFO.PtLInfoType column comment");
          DbManager.ExecuteInsert("COMMENT ON COLUMN PTLINFO.\"PtLType\" IS 'Reconciliation Type (0 = Imported, 1 = Exported, 2 = Reconciled, 3 = Medical Import, 4 = Carequality Import)'");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes createpathis.sql a second time, after the Carequality tables and triggers above; it
    /// catches every Exception as a warning.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1236)]
    private void RecompileCreatePatHisTrigger()
    {
      try
      {
        Log("Execute script: createpathis.sql");
        DbManager.ExecuteScript(GetScriptPath("createpathis.sql"), false);
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Converts CAREQUALITY_LOG.OrganizationOID from NUMBER to VARCHAR2 in four moves: add FOO,
    /// copy the values across, drop the old column, and rename FOO to OrganizationOID.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1252)]
    private void ChangeCarequalityLogOrganizationOIDDatatype()
    {
      try
      {
        // Both the run-once entry and the table must be checked; && skips TableExists once the
        // entry is recorded, and an absent table skips the whole conversion.
        if (!ScriptHasBeenExecuted(RunOnceScripts.CAREQUALITY_LOG_NUMBER_TO_VARCHAR) && TableExists("CAREQUALITY_LOG"))
        {
          TableHelper addTh = new TableHelper(DbManager, "CAREQUALITY_LOG", TableSpace.Static);
          // The copy below relies on Oracle converting NUMBER to VARCHAR2 implicitly, so 12345
          // becomes '12345'.
          addTh.AddColumn("FOO", "VARCHAR2(255 CHAR)", "Organization Object Identifier", true, "");
          // The first result gates the copy. The same helper is then reused for the drop and the
          // rename, which the second ExecuteAlterTable applies.
          if (addTh.ExecuteAlterTable())
          {
            DbManager.ExecuteUpdate("UPDATE CAREQUALITY_LOG SET \"FOO\" = \"OrganizationOID\"");
            addTh.DropColumn("OrganizationOID");
            addTh.RenameColumn("FOO", "OrganizationOID");
            if (addTh.ExecuteAlterTable())
            {
              Log("Update CAREQUALITY_LOG OrganizationOID from NUMBER to VARCHAR");
            }
          }
          // Reached whenever the block runs without an exception, including when either
          // ExecuteAlterTable returns false.
          ScriptExecutedSuccessfully(RunOnceScripts.CAREQUALITY_LOG_NUMBER_TO_VARCHAR);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        // Only AxiumDBUpgradeErrorException is caught and rewrapped here.
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }
    
    /// <summary>
    /// Adds a six-column index on pitem under the TBLSPC_IHIGH mapping, only when an index with
    /// this name is absent.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1286)]
    private void AddPITEMIndexForApprovalSpeedIssue()
    {
      try
      {
        const string INDEX_NAME = "PITEM_FORMAPPROVALKEY";
        const string INDEX_SQL = "CREATE INDEX " + INDEX_NAME + " on pitem (\"PForm\", \"Patient\", \"FormCode\", \"User\", \"AppUser\", \"FItem\") TABLESPACE {0}";

        if (!IndexExists(INDEX_NAME))
        {
          DbManager.ExecuteNonQuery(String.Format(INDEX_SQL, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
        }

      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Adds a five-column index on FITEM under the TBLSPC_IHIGH mapping, again only when the name
    /// is not already in use.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1305)]
    private void AddFITEMIndexForApprovalSpeedIssue()
    {
      try
      {
        const string INDEX_NAME = "FITEM_CODETYPEKEY";
        const string INDEX_SQL = "CREATE INDEX " + INDEX_NAME + " ON FITEM (\"FormCode\", \"Type\", \"Deleted\", \"FItem\", \"Page\") TABLESPACE {0}";

        if (!IndexExists(INDEX_NAME))
        {
          DbManager.ExecuteNonQuery(String.Format(INDEX_SQL, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
        }

      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes automsg_cq_ptlinfo.sql, with warning-level handling for GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1325)]
    private void AddAutoMsgCQPtlInfoTrigger()
    {
      try
      {
        Log("Compile script: automsg_cq_ptlinfo.sql");
        DbManager.ExecuteScript(GetScriptPath("automsg_cq_ptlinfo.sql"), false);
      }
      catch (GalmeLixException adugex)
      {
        Log(adugex);
        throw new AxiumDBUpgradeWarningException(adugex);
      }
    }

    /// <summary>
    /// Rebuilds CAREQUALITY_DOCUMENTS from scratch each time this step runs.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1341)]
    private void AddCarequalityDocumentTable()
    {
      try
      {
        // Dropping an existing table first means any rows it held are lost, and the helper below
        // always works on a table that does not yet exist.
        if (TableExists("CAREQUALITY_DOCUMENTS"))
        {
          DbManager.ExecuteNonQuery("DROP TABLE CAREQUALITY_DOCUMENTS");
          Log("Dropped table CAREQUALITY_DOCUMENTS.");
        }

        TableHelper th = new TableHelper(DbManager, "CAREQUALITY_DOCUMENTS", TableSpace.Grow);
        th.AddSeqPKColumn("Id", "NUMBER(10)", "Primary Sequence key ", "Primary");
        th.AddColumn("Patient", "NUMBER(10)", "Patient Id field", true, "");
        th.AddColumn("ExpectedTotal", "NUMBER(10)", "The total number of documents expected to be added to the patient clinical chart", true, "");
        th.AddColumn("AddCount", "NUMBER(10)", "The total number of documents added to the patient clinical chart", true, "");
        th.AddColumn("TopicName", "VARCHAR2(255 CHAR)", "The push notification Topic Name", true, "");

        if (th.ExecuteCreateOrAlterTable("Table for storing temporary Carequality document records."))
        {
          Log("Add CAREQUALITY_DOCUMENTS table");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Rewrites the PTLDETAILS OwnerType and OwnerId comments when IsDev is true. Unlike the other
    /// comment-only steps, a failure here is wrapped as an error, not a warning.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1371)]
    private void UpdatePtlDetailsColumnComments()
    {
      try
      {
        if (IsDev)
        {
          Log("Update PTLDETAILS OwnerType & OwnerId column comments");
          DbManager.ExecuteInsert("COMMENT ON COLUMN PTLDETAILS.\"OwnerType\" IS 'Flag to indicate if record is tied to an invoice (0=Stand alone, 1=Invoice, 2=Invoice letter [Dutch only])'");
          DbManager.ExecuteInsert("COMMENT ON COLUMN PTLDETAILS.\"OwnerId\" IS 'Points to PINVOICE.Pinvoice when OwnerType = 1 or OwnerType = 2 [Dutch only]'");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Executes DateTimeFunc.sql, with warning-level handling for GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1393)]
    private void AddDateTimeFunc()
    {
      try
      {
        Log("Execute script: DateTimeFunc.sql");
        DbManager.ExecuteScript(GetScriptPath("DateTimeFunc.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Executes MESSAGE_PKG.sql, with the same handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1409)]
    private void UpdateMESSAGE_PKG()
    {
      try
      {
        Log("Execute script: MESSAGE_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("MESSAGE_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// Adds the PatchVersion system option once, under the Add_PatchVersion_Sysopt run-once entry.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1425)]
    private void AddPatchVersionSysOpt()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.Add_PatchVersion_Sysopt))
        {
          string sql = "INSERT INTO SYSOPTS VALUES ('PatchVersion', '', 0, 'Patch version')";
          DbManager.ExecuteInsert(sql);
          Log("Adding PatchVersion system option");
          // Recorded only after the insert returns, so a failed insert leaves this entry
          // unrecorded.
          ScriptExecutedSuccessfully(RunOnceScripts.Add_PatchVersion_Sysopt);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }
    #endregion

    #region 7.10.1

    /// <summary>
    /// Adds INIDEF row 1054 once, with default '0' and a three-line CR-LF Values list.
    /// UpdateLiveUpdateINIDEF at Order 2085 later rewrites the section, key, description and Values
    /// of this same row.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1445)]
    private void AddAutoUpdateStationOption()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_AUTO_UPDATE))
        {
          string sql = "INSERT INTO INIDEF VALUES (1054, 'General', 'AutoUpdate', 'IncludeInAutoUpdate', 0, 'Option to enable or disable auto-update', '0 - No,'||CHR(13)||CHR(10)||'1 - AutoUpdate with prompt,'||CHR(13)||CHR(10)||'2 - AutoUpdate without prompt', '0','Set manually.','','','')";
          DbManager.ExecuteInsert(sql);
          Log("Adding auto-update station option");
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_AUTO_UPDATE);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }
    #endregion

    #region 7.10.4

    /// <summary>
    /// Inserts sixteen CQ_* system options once, executing the list in order under the
    /// ADD_CAREQUALITY_SYSOPTS entry.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1466)]
    private void AddCarequalitySysOpts()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_CAREQUALITY_SYSOPTS))
        {
          List<string> sql = new List<string>()
          {
            "INSERT INTO SYSOPTS VALUES ('CQ_OrganizationOID', null, 0, 'Used to identify your organization within the Carequality network.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_PatientOID', null, 0, 'Used to identify patients registered by your organization within the Carequality network.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_DocumentOID', null, 0, 'Used to identify documents submitted by your organization to the Carequality network.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_DataOnDemandGUID', null, 0, 'The destination ID of the Redox data repository to which you are submitted information.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_SourceId', null, 0, 'An API key required to send information within the Redox network.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_OrganizationName', null, 0, 'The name of your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_OrganizationAddress', null, 0, 'The address of your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_OrganizationCity', null, 0, 'The city in which your organization is located.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_OrganizationState', null, 0, 'The state in which your organization is located.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_OrganizationZipCode', null, 0, 'The zip code of your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_ContactName', null, 0, 'The name of the Technical or Business contact for your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_ContactPhone', null, 0, 'The phone number of the Technical or Business contact for your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_ContactEmail', null, 0, 'The email of the Technical or Business contact for your organization.')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_PatientConsent', null, 0, 'The patient consent code used to determine whether a given patient has opted into the Carequality network (if null then no consent is required).')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_UserRole', 'Dentist (106289002)', 0, 'The SNOCODE for the primary type of user that will be requesting or submitting Carequality data through axiUm (default is Dentist (106289002)).')"
            ,"INSERT INTO SYSOPTS VALUES ('CQ_CarequalityConnection', 0, 1, 'Represents the current status of your Carequality connection. 0 = Off, 1 = Staging, 2 = Production.')"
          };
          // The loop stops at the first failed insert. The inner catch logs a marker line, the
          // statement and the exception, then throws a warning, so later statements are not
          // attempted and the run-once entry is not recorded.
          foreach (string s in sql)
          {
            try
            {
              DbManager.ExecuteInsert(s);
            }
            catch (Exception ex)
            {
              Log("Could not insert Carequality SYSOPT :");
              Log(s);
              Log(ex);
              throw new AxiumDBUpgradeWarningException(ex);
            }
          }
          Log("Inserted default Carequality SYSOPT records");
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_CAREQUALITY_SYSOPTS);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        // The outer catch handles only AxiumDBUpgradeErrorException, so the warning thrown from
        // the loop is not handled by it.
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    #endregion

    #region 7.10.5

    /// <summary>
    /// Adds INIDEF row 1055 with default '1', which selects the second listed option, PDF.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1536)]
    private void AddNewMultiPageScanFormatINIDEF()
    {
      try
      {
        Log("Add new INIDEF for MultiPage Scan Format");
        DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES(1055, 'Patients','Card','ScanMPageDirectFormat',0,'Format used for multi page image attachments.','0 - TIFF,'||CHR(13)||CHR(10)||'1 - PDF','1','Patient Options','Scan Direct Format (multi page attachments)','','')");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Replaces the Values list of INIDEF 737 with five CR-LF separated options, 0 to 4, and sets
    /// SetBy. The verbatim string spans two source lines; the break and spaces before SetBy are
    /// plain SQL whitespace.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1553)]
    private void UpdateSinglePageScanFormatINIDEF()
    {
      try
      {
        Log("Update INIDEF for Single Page Scan Format");
        DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Values"" = '0 - JPEG,'||CHR(13)||CHR(10)||'1 - TIFF (High Resolution),'||CHR(13)||CHR(10)||'2 - TIFF (Medium Resolution),'||CHR(13)||CHR(10)||'3 - TIFF (Low Resolution),'||CHR(13)||CHR(10)||'4 - PDF',
                           ""SetBy"" = 'Scan Direct Format (single page attachments)'  WHERE ""Inidef"" = 737");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region 7.10.6

    /// <summary>
    /// Passes eob.rpt to UpdateSReport; failures become AxiumDBUpgradeLogAndContinueException
    /// without a Log call here.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1571)]
    private void UpdateEOBRpt()
    {
      try
      {
        const string REPORT_NAME = "eob.rpt";

        Log("Update sreport - eob.rpt");
        UpdateSReport(GetSReportPath(REPORT_NAME));
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeLogAndContinueException(ex);
      }
    }

    #endregion

    #region 7.10.7

    /// <summary>
    /// Passes eobProcessed.rpt to UpdateSReport, with the same log-and-continue wrapping.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1586)]
    private void UpdateEOBProcessedRpt()
    {
      try
      {
        const string REPORT_NAME = "eobProcessed.rpt";

        Log("Update sreport - eobProcessed.rpt");
        UpdateSReport(GetSReportPath(REPORT_NAME));
      }
      catch (Exception ex)
      {
        throw new AxiumDBUpgradeLogAndContinueException(ex);
      }
    }

    /// <summary>
    /// Executes PATIENT_PKG.sql, with warning-level handling for GalmeLixException only.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1601)]
    private void UpdatePATIENT_PKG()
    {
      try
      {
        Log("Execute script: PATIENT_PKG.sql");
        DbManager.ExecuteScript(GetScriptPath("PATIENT_PKG.sql"), false);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }

    }

    #endregion

    #region 7.10.8

    #region Clinical Alerts

    /// <summary>
    /// Creates or replaces SBI_CAREQUALITY_NOTIFICATION, so a rerun overwrites the function. It
    /// maps pValue to a code: -1 gives 1, 0 gives 2, and any other value gives 3, e.g. 5 gives 3. A
    /// NULL pValue fails both equality tests and also gives 3.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1620)]
    private void AddNewCareQualityNotificationFunction()
    {
      try
      {
        Log("Add new care quality notification function SBI_CAREQUALITY_NOTIFICATION");
        DbManager.ExecuteNonQuery(@"CREATE OR REPLACE FUNCTION SBI_CAREQUALITY_NOTIFICATION
                     (pUserID NUMBER, pPatientID NUMBER, pValue NUMBER) RETURN NUMBER
                     IS BEGIN 
                        IF pValue = -1 THEN
                           RETURN 1;
                        ELSIF pValue = 0 THEN
                           RETURN 2;
                        ELSE
                           RETURN 3; 
                        END IF;
                     END SBI_CAREQUALITY_NOTIFICATION;");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Rewrites the PatientBased and EventInputData comments on both INDICAT and INDICATH when
    /// IsDev is true, with warning-level handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1646)]
    private void UpdateINDICATColumnComment()
    {
      try
      {
        if (IsDev)
        {
          Log("Update INDICAT.PatientBased column comment");
          DbManager.ExecuteInsert("COMMENT ON COLUMN INDICAT.\"PatientBased\" IS 'Pass PATIENT.Patient to Oracle function? (0=User Based, 1=Patient Based, 2=Controllable, 3=Notification)'");
          DbManager.ExecuteInsert("COMMENT ON COLUMN INDICATH.\"PatientBased\" IS 'Pass PATIENT.Patient to Oracle function? (0=User Based, 1=Patient Based, 2=Controllable, 3=Notification)'");

          DbManager.ExecuteInsert("COMMENT ON COLUMN INDICAT.\"EventInputData\" IS 'For patient-based and controllable/notification events, the input data required for the indicator function(0 = Patient ID, 1 = Treatment, 2 = Appointment, 3 = Approval Request, 4 = Care Quality Notification).'");
          DbManager.ExecuteInsert("COMMENT ON COLUMN INDICATH.\"EventInputData\" IS 'For patient-based and controllable/notification events, the input data required for the indicator function(0 = Patient ID, 1 = Treatment, 2 = Appointment, 3 = Approval Request, 4 = Care Quality Notification).'");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    /// <summary>
    /// On the first pass, inserts the notification indicator and its items; on later passes, finds
    /// that indicator again and resets the three item texts.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1675)]
    private void AddNewCareQualityNotificationInterventionRecords()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_CAREQUALITY_INTERVENTION))
        {
          Log("Add new care quality notification intervention records");
          // The block takes the next INDICAT_INDICAT_SEQ value into vSEQ and binds it as :1
          // throughout. It inserts one INDICAT row naming SBI_CAREQUALITY_NOTIFICATION, three
          // INDITEM rows numbered 1, 2 and 3 (the codes that function returns), one INDACC row per
          // SLEVEL row with Deleted = 0 using vSEQ + 1 as :2, and one INDEVENT row with 12. It
          // ends with its own COMMIT.
          string sqlterm = @"DECLARE 
                           vSEQ NUMBER := 0;
                        BEGIN 
                           EXECUTE IMMEDIATE 'SELECT INDICAT_INDICAT_SEQ.NextVal from dual' INTO vSEQ;
                           EXECUTE IMMEDIATE 'INSERT INTO INDICAT VALUES (:1, ''Carequality Patient Notification'', 1, ''SBI_CAREQUALITY_NOTIFICATION'', 0, 3, 0, 0, 1, 1, NULL, 4, 0, 0)' USING vSEQ;            
                           EXECUTE IMMEDIATE 'INSERT INTO INDITEM VALUES (:1, 1, NULL, NULL, NULL, 0, 0, ''Patient is not registered with any other providers participating in Carequality.'', 0, 0)' USING vSEQ;
                           EXECUTE IMMEDIATE 'INSERT INTO INDITEM VALUES (:1, 2, NULL, NULL, NULL, 0, 0, ''No new clinical documents have been found.'', 0, 0)' USING vSEQ;
                           EXECUTE IMMEDIATE 'INSERT INTO INDITEM VALUES (:1, 3, NULL, NULL, NULL, 0, 0, ''Clinical documents have been uploaded from Carequality for this patient.'', 0, 0)' USING vSEQ;
                           EXECUTE IMMEDIATE 'INSERT INTO INDACC (SELECT :1, S.""SLevel"", 0, :2 FROM SLEVEL S WHERE S.""Deleted"" = 0)' USING vSEQ, vSEQ+1;
                           EXECUTE IMMEDIATE 'INSERT INTO INDEVENT VALUES (:1, 12)' USING vSEQ;
                           COMMIT;
                       END;";
          DbManager.ExecuteNonQuery(sqlterm);
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_CAREQUALITY_INTERVENTION);
        }
        else
        {
          // The filter uses fixed literals: IndicatorType 1, the function name, PatientBased 3 and
          // EventInputData 4.
          var queryIndicat = String.Format(@"SELECT ""Indicat"" FROM INDICAT WHERE ""IndicatorType"" = {0} AND ""FunctionName"" = '{1}' AND ""PatientBased"" = {2} AND ""EventInputData"" = {3}", 1, "SBI_CAREQUALITY_NOTIFICATION", 3, 4);
          var indicatId = DbManager.ExecuteQueryForResult(queryIndicat);
          // An empty result becomes 0 and skips the updates. A null string also gives 0, since
          // Convert.ToInt32 maps null to 0, while a non-numeric string throws FormatException and
          // becomes an error.
          int id = indicatId == String.Empty ? 0 : Convert.ToInt32(indicatId);
          if (id > 0)
          {
            // Each text is formatted straight into a quoted SQL literal, so any single quote in it
            // would have to be doubled. Values 1, 2 and 3 receive the same texts the first-pass
            // block inserts.
            var queryItems = String.Format(@"UPDATE INDITEM SET ""InterventionText""= '{0}' WHERE ""Indicat"" = {1} AND ""Value"" = {2}", "Patient is not registered with any other providers participating in Carequality.", id, 1);
            DbManager.ExecuteNonQuery(queryItems);
            queryItems = String.Format(@"UPDATE INDITEM SET ""InterventionText""= '{0}' WHERE ""Indicat"" = {1} AND ""Value"" = {2}", "No new clinical documents have been found.", id, 2);
            DbManager.ExecuteNonQuery(queryItems);
            queryItems = String.Format(@"UPDATE INDITEM SET ""InterventionText""= '{0}' WHERE ""Indicat"" = {1} AND ""Value"" = {2}", "Clinical documents have been uploaded from Carequality for this patient.", id, 3);
            DbManager.ExecuteNonQuery(queryItems);
            Log("Update carequality intervention records");
          }
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Replaces INIDEF row 1056 for the intervention message coordinates, defaulting to '0,0,0,0'
    /// in left,top,right,bottom order.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1729)]
    private void AddNewInterventionDisplayMsgCoorindatesINIDEF()
    {
      try
      {
        // The delete matches only row 1056 with the key spelled PIDScreenCoorinates; the insert
        // below adds 1056 with the key PIDScreenCoordinates.
        DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1056 AND \"Key\" = 'PIDScreenCoorinates'");
        Log("Add new INIDEF for intervention display message dialog coordinates");
        DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES\t(1056, 'General','Interventions','PIDScreenCoordinates',1, 'Intervention Display Message Screen Coordinates.','left,top,right,bottom','0,0,0,0','Set manually','','','')");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    #endregion

    #region Liveupdate config files

    /// <summary>
    /// Adds AutoUpdate_BaseAddress once. UpdateLiveUpdateBaseUrlSysOpt at Order 2105 later deletes
    /// this row and inserts LiveUpdate_BaseAddress in its place.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1793)]
    private void AddAutoUpdateUrlSysOpt()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_AUTOUPDATE_BASEADDRESS))
        {
          string sql = @"INSERT INTO SYSOPTS VALUES ('AutoUpdate_BaseAddress', 'http://updates.example/', 0, 'Base address for autoupdate')";
          DbManager.ExecuteInsert(sql);
          Log("Adding system option of Base address for autoupdate");
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_AUTOUPDATE_BASEADDRESS);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    /// <summary>
    /// Adds AutoUpdate_LatestVersion once. UpdateLiveUpdateLatestVerSysOpt at Order 2129 later
    /// deletes it and inserts LiveUpdate_LatestVersion.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1813)]
    private void AddAutoUpdateLatestVersionFileSysOpt()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_AUTOUPDATE_LATESTVERSION))
        {
          string sql = @"INSERT INTO SYSOPTS VALUES ('AutoUpdate_LatestVersion', 'latest_version.txt', 0, 'URL to download file containing latest version info')";
          DbManager.ExecuteInsert(sql);
          Log("Adding system option of file containing autoupdate version info");
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_AUTOUPDATE_LATESTVERSION);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    #endregion

    #endregion

    #region 7.10.8.1

    /// <summary>
    /// Rewrites the INSPROC OralCavity comment when IsDev is true, with warning-level handling.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1834)]
    private void UpdateINSPROCColumnComments()
    {
      try
      {
        if (IsDev)
        {
          Log("Update INSPROC.OralCavity column comment");
          DbManager.ExecuteInsert("COMMENT ON COLUMN INSPROC.\"OralCavity\" IS 'Mapped oral cavity (0 = None, 1 = ISO Quadrant, 2 = ISO Arch, 3 = Additional Details)'");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }

    #region Santa Fe

    /// <summary>
    /// Adds two columns to TRXADDL under the High tablespace setting: a NUMBER(5) flag and a text
    /// column of at most 15 characters.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1854)]
    private void AddNewSiteInfoFieldToTRXADDL()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "TRXADDL", TableSpace.High);
        th.AddColumn("NeedAddlSiteInfo", "NUMBER(5)", "Need additional site information (0 = No, 1 = Yes).", true, "");
        th.AddColumn("AdditionalSiteInfo", "VARCHAR2(15 CHAR)", "Additional site information.", true, "");
        if (th.ExecuteCreateOrAlterTable("TRX Additional Info table"))
        {
          Log("Update TRXADDL table with new AdditionalSiteInfo fields");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Adds the EmailAuthMode option once with value 0; the ISETTING entry added at Order 2015 also
    /// starts at '0'.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1874)]
    private void AddEmailAuthModeSysOpt()
    {
      try
      {
        if (!ScriptHasBeenExecuted(RunOnceScripts.ADD_EMAIL_AUTHTYPE))
        {
          // The value is written as the number 0 rather than a quoted string, and the third value
          // is 1 where most SYSOPTS inserts in this file use 0.
          string sql = @"INSERT INTO SYSOPTS VALUES ('EmailAuthMode', 0, 1, 'Email authentication mode. 0=Basic. 1=Modern.')";
          DbManager.ExecuteInsert(sql);
          Log("Adding email authentication mode system option");
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_EMAIL_AUTHTYPE);
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    /// <summary>
    /// Adds five VARCHAR2(255 CHAR) OAuth columns to EMAILSET.
    /// UPDATE_OAUTH_PERMISSIONSCOPE_EXCHANGEURL at Order 2154 fills Scope and WebServiceURL.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1895)]
    private void AddOAuthFieldsToEmailset()
    {
      try
      {
        TableHelper th = new TableHelper(DbManager, "EMAILSET", TableSpace.High);
        th.AddColumn("ClientID", "VARCHAR2(255 CHAR)", "OAuth client ID.", true, "");
        th.AddColumn("ClientSecret", "VARCHAR2(255 CHAR)", "OAuth client secret.", true, "");
        th.AddColumn("TenantID", "VARCHAR2(255 CHAR)", "OAuth tenant ID.", true, "");
        th.AddColumn("Scope", "VARCHAR2(255 CHAR)", "OAuth Permission scope.", true, "");
        th.AddColumn("WebServiceURL", "VARCHAR2(255 CHAR)", "OAuth Exchange web service URL.", true, "");
        if (th.ExecuteCreateOrAlterTable("Email settings."))
        {
          Log("Added OAuth fields to EMAILSET table.");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    [DbUpgradeController.VersionUpgrade.Order(1918)]
    private void InsertOAuthISETTINGGRP()
    {
      // The run-once check sits outside any try block. A missing ISETTINGGRP table returns without
      // recording the entry, so the same check and inserts are reached again whenever this step
      // runs.
      if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_OAUTHISETTINGGRP))
        return;

      if (TableExists("ISETTINGGRP"))
      {
        // sql holds the statement last attempted, so the catch can log the one that failed; it
        // starts as a string so the catch always has something to log.
        string sql = string.Empty;
        try
        {
          // Group 85 is inserted first because 86, 87 and 88 name 85 as ParentId; the ISETTING
          // rows added at Order 1961 then point at group 86.
          sql = @"INSERT INTO ISETTINGGRP (""iSettingGrp"", ""ParentId"", ""Priority"", ""Name"") VALUES (85, 0, 12,  'OAuth Settings')";
          DbManager.ExecuteInsert(sql);

          sql = @"INSERT INTO ISETTINGGRP (""iSettingGrp"", ""ParentId"", ""Priority"", ""Name"") VALUES (86, 85, 0,  'Parameters')";
          DbManager.ExecuteInsert(sql);

          sql = @"INSERT INTO ISETTINGGRP (""iSettingGrp"", ""ParentId"", ""Priority"", ""Name"") VALUES (87, 85, 0,  'Navigation Controls')";
          DbManager.ExecuteInsert(sql);

          sql = @"INSERT INTO ISETTINGGRP (""iSettingGrp"", ""ParentId"", ""Priority"", ""Name"") VALUES (88, 85, 0,  'Labels/Messages')";
          DbManager.ExecuteInsert(sql);

          ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_OAUTHISETTINGGRP);
        }
        catch (Exception ex)
        {
          // Only the statement text is logged here, not the exception, and the failure is wrapped
          // as a warning, while the two ISETTING steps that follow use error.
          Log("Could not insert ISETTINGGRP :");
          Log(sql);
          throw new AxiumDBUpgradeWarningException(ex);
        }
      }
    }

    /// <summary>
    /// Adds five Misc.OAuth* settings to group 86 with priorities 0 to 4 and a single-space initial
    /// Value; the group itself comes from InsertOAuthISETTINGGRP at Order 1918.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(1961)]
    private void InsertPAAdminOAuthISETTING()
    {
      if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_OAUTHSETTINGS))
        return;

      if (TableExists("ISETTING"))
      {
        string sql = "";
        try
        {
          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.OAuthClientID', 2, 86, 0, ' ', 'OAuth Client ID')";
          // Each Log call comes before its insert, so the last key logged names the statement that
          // was running when a failure occurred.
          Log("Insert new Misc.OAuthClientID setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.OAuthClientSecret', 2, 86, 1, ' ', 'OAuth Client Secret')";
          Log("Insert new Misc.OAuthClientSecret setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.OAuthTenantID', 2, 86, 2, ' ', 'OAuth Tenant ID')";
          Log("Insert new Misc.OAuthTenantID setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.OAuthScope', 2, 86, 3, ' ', 'OAuth Permission Scope')";
          Log("Insert new Misc.OAuthScope setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.OAuthWebServiceURL', 2, 86, 4, ' ', 'Web service URL.')";
          Log("Insert new Misc.OAuthWebServiceURL setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          // Recorded only after all five inserts return; a failure partway through skips it.
          ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_OAUTHSETTINGS);
        }
        catch (Exception ex)
        {
          // The failing statement and then the exception are logged before the failure is wrapped
          // as an error.
          Log("Could not add setting in ISETTING :");
          Log(sql);
          Log(ex);
          throw new AxiumDBUpgradeErrorException(ex);
        }
      }
    }

    /// <summary>
    /// Adds group 89 under parent 7 and places the Misc.EmailAuthMode setting in it with initial
    /// Value '0', which lines up with the EmailAuthMode system option inserted with 0 at Order
    /// 1874.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2015)]
    private void InsertPAAdminAuthMode()
    {
      if (ScriptHasBeenExecuted(RunOnceScripts.ADD_PAADMIN_AUTHMODE))
        return;

      if (TableExists("ISETTING"))
      {
        string sql = "";
        try
        {
          sql = @"INSERT INTO ISETTINGGRP (""iSettingGrp"", ""ParentId"", ""Priority"", ""Name"") VALUES (89, 7, 3,  'Email Authentication')";
          DbManager.ExecuteInsert(sql);

          sql = @"insert into ISETTING (""Key"", ""SettingType"", ""iSettingGrp"", ""Priority"", ""Value"", ""Description"") values ('Misc.EmailAuthMode', 1, 89, 0, '0', 'Email Authentication mode: 0 = Basic, 1 = Modern.')";
          Log("Insert new Misc.AuthMode setting in ISETTING");
          DbManager.ExecuteInsert(sql);

          ScriptExecutedSuccessfully(RunOnceScripts.ADD_PAADMIN_AUTHMODE);
        }
        catch (Exception ex)
        {
          Log("Could not add setting in ISETTING :");
          Log(sql);
          Log(ex);
          throw new AxiumDBUpgradeErrorException(ex);
        }
      }
    }
    #endregion

    #endregion

    #region 7.10.9

    /// <summary>
    /// Makes sure four LiveUpdate_* rows exist in SYSOPTS, each inserted only when a COUNT(1) on
    /// its Name returns 0. No run-once entry is used; a rerun finds all four rows and inserts
    /// nothing.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2050)]
    private void AddSysOptForAWSDownload()
    {
      try
      {
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_BucketName'") == 0)
        {
          // Each check-and-insert pair is independent, so a database that already has some of the
          // names gets only the missing ones, e.g. only LiveUpdate_Region.
          DbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES ('LiveUpdate_BucketName','', 0, 'Encrypted AWS Bucket Name to use')");
          Log("Adding system option - AWS Bucket Name for Live Updater ");
        }
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_KeyId'") == 0)
        {
          DbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES ('LiveUpdate_KeyId','', 0, 'Encrypted AWS Key Id to use')");
          Log("Adding system option - AWS Key Id for Live Updater ");
        }
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_SecretKey'") == 0)
        {
          DbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES ('LiveUpdate_SecretKey','', 0, 'Encrypted AWS Secret Key to use')");
          Log("Adding system option - AWS Secret Key for Live Updater ");
        }
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_Region'") == 0)
        {
          DbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES ('LiveUpdate_Region','', 0, 'AWS Region EndPoint to use')");
          Log("Adding system option - AWS Region EndPoint for Live Updater ");
        }
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        // Only AxiumDBUpgradeErrorException is caught and rewrapped here.
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }

    /// <summary>
    /// Moves INIDEF row 1054, added at Order 1445, to the LiveUpdate section and key with a
    /// three-line CR-LF Values list. If row 1054 is absent, the UPDATE changes no rows and raises
    /// nothing.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2085)]
    private void UpdateLiveUpdateINIDEF()
    {
      try
      {
        Log("UPDATE fields from AutoUpdate to LiveUpdate in INIDEF");
        DbManager.ExecuteNonQuery(@"UPDATE INIDEF SET ""Section"" = 'LiveUpdate',
                                                          ""Key"" = 'IncludeInLiveUpdate' ,
                                                          ""Description"" = '[For Future Use] Option to enable or disable live update',
                                                          ""Values"" = '0 - Disable and continue to use auto-update,' || CHR(13) || CHR(10) || '1 - Live update with prompt,' || CHR(13) || CHR(10) || '2 - Live update without prompt' 
                                        WHERE ""Inidef"" = 1054");
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Renames the base-address option: the AutoUpdate_BaseAddress row from Order 1793 is deleted
    /// if present, then LiveUpdate_BaseAddress is inserted if missing. Both counts make a rerun do
    /// nothing.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2105)]
    private void UpdateLiveUpdateBaseUrlSysOpt()
    {
      try
      {
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'AutoUpdate_BaseAddress'") > 0)
        {
          Log("DELETE AutoUpdate_BaseAddress field in SYSOPTS");
          DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'AutoUpdate_BaseAddress' ");
        }
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_BaseAddress'") == 0)
        {
          Log("INSERT LiveUpdate_BaseAddress field in SYSOPTS");
          // The new row always gets the literal value in this statement; any value the old row
          // held is not carried over.
          DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('LiveUpdate_BaseAddress', 'http://updates.example/', 0, 'Base address for live update')");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }

    /// <summary>
    /// Renames the latest-version option the same way: delete the AutoUpdate_LatestVersion row if
    /// present, then insert LiveUpdate_LatestVersion if missing.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2129)]
    private void UpdateLiveUpdateLatestVerSysOpt()
    {
      try
      {
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'AutoUpdate_LatestVersion'") > 0)
        {
          Log("DELETE AutoUpdate_LatestVersion field in SYSOPTS");
          DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'AutoUpdate_LatestVersion' ");
        }
        if (DbManager.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'LiveUpdate_LatestVersion'") == 0)
        {
          Log("INSERT LiveUpdate_LatestVersion field in SYSOPTS");
          DbManager.ExecuteInsert(@"INSERT INTO SYSOPTS VALUES ('LiveUpdate_LatestVersion', 'latest_version.txt', 0, 'URL to download file containing latest version info')");
        }
      }
      catch (Exception ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeErrorException(ex);
      }
    }


    /// <summary>
    /// Sets Scope and WebServiceURL on every EMAILSET row, since the UPDATE has no WHERE clause,
    /// and sets the matching Misc.OAuthScope and Misc.OAuthWebServiceURL values in ISETTING.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2154)]
    private void UPDATE_OAUTH_PERMISSIONSCOPE_EXCHANGEURL()
    {
      // The run-once check is outside the try block, so an exception from the check itself is not
      // wrapped.
      if (ScriptHasBeenExecuted(RunOnceScripts.UPDATE_OAUTH_PERMISSIONSCOPE_EXCHANGEURL)) return;

      try
      {
        Log("UPDATE PermissionScope and ExchangeServiceURL in EMAILSET");
        DbManager.ExecuteNonQuery("UPDATE EMAILSET SET \"Scope\"='https://outlook.office365.com/.default', \"WebServiceURL\"='https://outlook.office365.com/EWS/Exchange.asmx' ");
        DbManager.ExecuteNonQuery(@"UPDATE ISETTING SET ""Value""='https://outlook.office365.com/.default' where ""Key""='Misc.OAuthScope' ");
        DbManager.ExecuteNonQuery(@"UPDATE ISETTING SET ""Value""='https://outlook.office365.com/EWS/Exchange.asmx' where ""Key""='Misc.OAuthWebServiceURL' ");
        // Recorded after all three updates return; an exception from any of them skips it.
        ScriptExecutedSuccessfully(RunOnceScripts.UPDATE_OAUTH_PERMISSIONSCOPE_EXCHANGEURL);
      }
      catch (AxiumDBUpgradeErrorException dex)
      {
        Log(dex);
        throw new AxiumDBUpgradeErrorException(dex);
      }
    }


    /// <summary>
    /// Links ALLOCATE and ALLOCATH rows that still have AllocateLink = 0 to new ALLOCATELINK rows
    /// by running one anonymous PL/SQL block, guarded by the RUN_ALLOCATELINK_CONVERSION entry.
    /// </summary>
    [DbUpgradeController.VersionUpgrade.Order(2177)]
    private void RunAllocateLinkConversion()
    {
      // The check comes before AX_PKG.sql is executed, so once the entry is recorded the package
      // compile is skipped too.
      if (ScriptHasBeenExecuted(RunOnceScripts.RUN_ALLOCATELINK_CONVERSION))
        return;

      // The block logs through ax_pkg.LogEvent_P, so AX_PKG is compiled first. This call sits
      // outside the try block, so a failure here is neither logged nor wrapped by this method.
      DbManager.ExecuteScriptNow(GetScriptPath("AX_PKG.sql"));

      // Only GalmeLixException raised while running the block is logged and wrapped as a warning;
      // either way, the run-once call below is skipped.
      try
      {
        // The cursor groups allocate/allocath pairs joined on all seven key columns where
        // AllocateLink = 0. It keeps the highest AllocatH per group and returns those above the
        // parameter in ascending order. For example, a group whose allocath rows have AllocatH 5
        // and 9 yields only 9.
        Log("Run Conversion Script: CreateAllocateLink_P.sql");
        // For each cursor row, the block looks for the payment HISTORY row and then the treatment
        // HISTORY row, both by rank: HistoryType 3, 5, 1, 2 map to 1 to 4, then nearest
        // ModifiedDate, then highest History, taking the first. If either is missing, the row is
        // skipped and its AllocateLink stays 0. Otherwise it takes allocatelink_link_seq.nextval,
        // inserts ALLOCATELINK with the single vSysdate read at block start, and stamps that id on
        // the matching ALLOCATE rows and the ALLOCATH row.
        String sql = @"declare
  cursor cAllocatH (pAllocatH allocath.""AllocatH""%type) is
    --
    -- get ALLOCATE/ALLOCATH records
    --
    with
    TmpAllocatH1 as (
                     select /*+ full(a)
                                full(ah) */
                       ah.""PayType"",
                       ah.""PayId"",
                       ah.""PayTreatment"",
                       ah.""TrxType"",
                       ah.""TrxId"",
                       ah.""TrxTreatment"",
                       ah.""PolicyId"",
                       max(ah.""AllocatH"") ""MaxAllocatH""
                     from
                       allocate a,
                       allocath ah
                     where 1=1
                     and a.""AllocateLink"" = 0
                     and a.""PolicyId"" = ah.""PolicyId""
                     and a.""TrxTreatment"" = ah.""TrxTreatment""
                     and a.""TrxId"" = ah.""TrxId""
                     and a.""TrxType"" = ah.""TrxType""
                     and a.""PayTreatment"" = ah.""PayTreatment""
                     and a.""PayId"" = ah.""PayId""
                     and a.""PayType"" = ah.""PayType""
                     group by
                       ah.""PayType"",
                       ah.""PayId"",
                       ah.""PayTreatment"",
                       ah.""TrxType"",
                       ah.""TrxId"",
                       ah.""TrxTreatment"",
                       ah.""PolicyId""
                    ),
    TmpAllocatH2 as (
                     select /*+ full(ah2) */
                       ah2.""AllocatH"",
                       ah2.""PayType"",
                       ah2.""PayId"",
                       ah2.""PayTreatment"",
                       ah2.""TrxType"",
                       ah2.""TrxId"",
                       ah2.""TrxTreatment"",
                       ah2.""PolicyId"",
                       ah2.""ModifiedDate""
                     from allocath ah2
                     where 1=1
                     and exists (select 0
                                 from TmpAllocatH1 tah1
                                 where 1=1
                                 and tah1.""MaxAllocatH"" = ah2.""AllocatH"")
                     and ah2.""AllocatH"" > pAllocatH
                    )
    select tah3.*
    from (
          select
            tah2.""AllocatH"",
            tah2.""PayType"",
            tah2.""PayId"",
            tah2.""PayTreatment"",
            tah2.""TrxType"",
            tah2.""TrxId"",
            tah2.""TrxTreatment"",
            tah2.""PolicyId"",
            tah2.""ModifiedDate""
          from TmpAllocatH2 tah2
          where 1=1
          order by tah2.""AllocatH""
         ) tah3
    where 1=1;

  vAllocateLink allocatelink.""AllocateLink""%type := 0;
  vPmtHistoryId allocatelink.""PmtHistoryId""%type := 0;
  vTxHistoryId allocatelink.""TxHistoryId""%type := 0;
  vSysdate date := sysdate;

  vAllocatH allocath.""AllocatH""%type := 0;
  vCount simple_integer := 0;
  vEnteredLoop simple_integer := 1;                                             -- variable to enable the procedure to run cursor in batches if needed

  vStep simple_integer := 0;

begin
  --
  -- log start of process
  --
  vStep := 10;
  
  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Start)'));
  
  --
  -- create a savepoint to rollback to if there is any error
  --
  vStep := 20;

  savepoint spBeforeAllocatelink;
  
  --
  -- create temporary index HISTORY_TMP_PELNOMEX if not yet created
  --
  begin
    --
    -- check if index exists
    --
    vStep := 30;
    
    select 30
    into vStep
    from user_indexes
    where 1=1
    and table_name = 'HISTORY'
    and index_name = 'HISTORY_TMP_PELNOMEX';
  
  exception
    when no_data_found then
      begin
        --
        -- create index
        --
        vStep := 40;
        
        execute immediate 'create unique index HISTORY_TMP_PELNOMEX on history (""Id"", ""Treatment"", ""Type"", ""HistoryType"", ""History"", ""ModifiedDate"") tablespace tblspc_ihigh';
        
      exception
        when others then
          --
          -- do nothing
          --
    --          vStep := 50;
          null;

      end;      

    when others then
      --
      -- do nothing; let Oracle choose the index
      --
    --      vStep := 60;
      null;

  end;

  --
  -- run cursor for/loop in batches
  --
  vStep := 70;
  
  while (vEnteredLoop = 1) loop
    --
    -- reset entered loop variable to zero
    --
    vStep := 80;
    
    vEnteredLoop := 0;
  
    --
    -- process each cursor records
    --
    vStep := 90;

    for pAllocatH in cAllocatH (vAllocatH) loop
      --
      -- reset entered loop variable to one
      --
      vStep := 100;
      
      vEnteredLoop := 1;
  
      --
      -- populate variables so that information can be logged if there is any error encountered
      --
      vStep := 110;

      vAllocatH := pAllocatH.""AllocatH"";
      vCount := (vCount + 1);
    
      --
      -- get payment History ID (look for allocation first, then rebill, then prepayment service charge or modify)
      --
      begin
        --
        -- get payment History ID (allocation, rebill, prepayment service charge, modify)
        --
        vStep := 120;

        select hp2.""History""
        into vPmtHistoryId
        from (select /*+ index(hp HISTORY_TMP_PELNOMEX) */
                decode(hp.""HistoryType"", 3, 1,
                                         5, 2,
                                         1, 3,
                                         2, 4) ""HistoryTypeOrder"",
                abs((hp.""ModifiedDate"" - pAllocatH.""ModifiedDate"")) ""ModifiedDateDifference"",
                hp.""History""
              from history hp
              where 1=1
              and hp.""Treatment"" = pAllocatH.""PayTreatment""
              and hp.""Id"" = pAllocatH.""PayId""
              and hp.""Type"" = pAllocatH.""PayType""
              and hp.""HistoryType"" in (3, 5, 1, 2)                                -- allocation, rebill, prepayment service charge, modify
              order by 1, 2, 3 desc) hp2
        where 1=1
        and rownum = 1;
      
      exception
        when no_data_found then
          --
          -- do not do anything with the record; skip to the next record
          --
    --          vStep := 130;
          continue;

      end;
      
      --
      -- get treatment History ID (look for allocation first, then rebill, then prepayment service charge or modify)
      --
      begin
        --
        -- get treatment History ID (allocation, rebill, prepayment service charge, modify)
        --
        vStep := 140;

        select ht2.""History""
        into vTxHistoryId
        from (select /*+ index(ht HISTORY_TMP_PELNOMEX) */
                decode(ht.""HistoryType"", 3, 1,
                                         5, 2,
                                         1, 3,
                                         2, 4) ""HistoryTypeOrder"",
                abs((ht.""ModifiedDate"" - pAllocatH.""ModifiedDate"")) ""ModifiedDateDifference"",
                ht.""History""
              from history ht
              where 1=1
              and ht.""Treatment"" = pAllocatH.""TrxTreatment""
              and ht.""Id"" = pAllocatH.""TrxId""
              and ht.""Type"" = pAllocatH.""TrxType""
              and ht.""HistoryType"" in (3, 5, 1, 2)                                -- allocation, rebill, prepayment service charge, modify
              order by 1, 2, 3 desc) ht2
        where 1=1
        and rownum = 1;
      
      exception
        when no_data_found then
          --
          -- do not do anything with the record; skip to the next record
          --
    --          vStep := 150;
          continue;

      end;
      
      --
      -- get new ALLOCATELINK Id
      --
      vStep := 160;
  
      select allocatelink_link_seq.nextval
      into vAllocateLink
      from dual;
      
      --
      -- create ALLOCATELINK record
      --
      vStep := 170;

      insert into allocatelink values
      (vAllocateLink,
       vTxHistoryId,
       vPmtHistoryId,
       vSysdate);

      --
      -- update ALLOCATE record
      --
      vStep := 180;
  
      update /*+ index(a ALLOCATE_PRIMARY) */ allocate a
      set a.""AllocateLink"" = vAllocateLink
      where 1=1
      and a.""PolicyId"" = pAllocatH.""PolicyId""
      and a.""TrxTreatment"" = pAllocatH.""TrxTreatment""
      and a.""TrxId"" = pAllocatH.""TrxId""
      and a.""TrxType"" = pAllocatH.""TrxType""
      and a.""PayTreatment"" = pAllocatH.""PayTreatment""
      and a.""PayId"" = pAllocatH.""PayId""
      and a.""PayType""  = pAllocatH.""PayType"";

      --
      -- update ALLOCATH record
      --
      vStep := 190;
  
      update /*+ index(ah ALLOCATH_PRIMARY) */ allocath ah
      set ah.""AllocateLink"" = vAllocateLink
      where 1=1
      and ah.""AllocatH"" = pAllocatH.""AllocatH"";

    end loop pAllocatH;
    
  end loop;  -- while

  --
  -- save changes
  --
  vStep := 200;
  
  commit;

  --
  -- drop index HISTORY_TMP_PELNOMEX
  --
  vStep := 210;
  
  begin
    execute immediate 'drop index HISTORY_TMP_PELNOMEX';
  exception
    when others then
     null;
  end;
  
  --
  -- log end of process
  --
  vStep := 220;
  
  ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (End: Completed)'));
  
exception
  when others then
    --
    -- log error then rollback
    --
--    vStep := 230;

    ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at step ' || vStep || ')'));
    ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at AllocatH ' || vAllocatH || ')'));
    ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (Error at count ' || vCount || ')'));
    ax_pkg.LogEvent_P('CreateAllocateLink_P', (trim(sqlerrm) || ' (End: Failed)'));

    rollback to spBeforeAllocatelink;
    raise;
    
end CreateAllocateLink_P;
";
        // HISTORY_TMP_PELNOMEX is created up front only if user_indexes lacks it, and dropped
        // after the commit, with errors ignored both times. Each pass restarts the cursor above
        // the last AllocatH seen, so the second pass finds nothing and ends the loop. On any error
        // the block logs the step, AllocatH and count, rolls back to spBeforeAllocatelink and
        // re-raises.
        DbManager.ExecuteNonQuery(sql);

        // Reached only when the block completes; a conversion that rolled back internally
        // re-raises, so the flag stays unset and the step is retried.
        ScriptExecutedSuccessfully(RunOnceScripts.RUN_ALLOCATELINK_CONVERSION);
      }
      catch (GalmeLixException ex)
      {
        Log(ex);
        throw new AxiumDBUpgradeWarningException(ex);
      }
    }
    #endregion
  }
}
