/*
 * Adds a series of database upgrade steps, each a private method tagged with an Order number, and
 * the numbers rise through the file. The steps share DbManager for SQL and script execution,
 * TableHelper for declaring tables and columns, and the ScriptHasBeenExecuted /
 * ScriptExecutedSuccessfully pair for work that must happen only once per database. The OSTEMACC
 * drop step carries a lower Order than the step that rebuilds and fills that table. Failures are
 * rethrown as one of three kinds: error, warning, or log-and-continue. Some steps catch any
 * Exception, while others catch only AxiumDBUpgradeErrorException and let other types pass through
 * unwrapped.
 */
using System;
using System.Collections.Concurrent;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {

        /// <summary>
        /// Sets the column comment on EDIELIG.Result to a list of its code values, and logs and
        /// rewraps upgrade errors.
        /// </summary>
        [Order(13766)]
        private void UpdateEDIEligComment()
        {
            try
            {
                new TableHelper(DbManager, "EDIELIG", TableSpace.Static).AddColumnComment("Result", "Result of eligibility check (0=Unknown, 1=Yes, 2=Rejected, 3=Eligibility Error, 4=Other error(see details))");

                // This log line runs only after the comment call has returned without throwing.
                Log("Updating EIDElig comment");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Runs two script files, resolved through GetScriptPath, one after the other. The first
        /// failure skips the second and is wrapped as an upgrade error without being logged here.
        /// </summary>
        [Order(13789)]
        private void EfQuestionInfomgrView()
        {
            try
            {
                Log("Execute script: ef_question_infomgr_v.sql");
                DbManager.ExecuteScript(GetScriptPath("ef_question_infomgr_v.sql"));

                Log("Execute script: ef_answerhis_v.sql");
                DbManager.ExecuteScript(GetScriptPath("ef_answerhis_v.sql"));
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        [Order(13808)]
        private void DropOSTEMACC()
        {
            try
            {

                // Runs only once per database: the run-once flag is recorded whether or not there
                // was a table to drop, so later upgrades keep the table that CreateOSTEMACC builds.
                if (!ScriptHasBeenExecuted(RunOnceScripts.DROP_OSTEMACC))
                {
                    // The existence check keeps the drop from failing on databases that never had
                    // the table.
                    if (TableExists("OSTEMACC"))
                    {
                        Log("Drop OSTEMACC");
                        DbManager.ExecuteNonQuery("drop table OSTEMACC");
                        
                        // This run-once row is removed only when a table was actually dropped, in
                        // the same branch as the drop.
                        DbManager.ExecuteNonQuery("DELETE FROM AX_UPGRADE_RUNONCE WHERE \"ScriptId\" = 72 ");
                    }
                    ScriptExecutedSuccessfully(RunOnceScripts.DROP_OSTEMACC);
                }
            }
            catch (Exception e)
            {
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Declares OSTEMACC with a composite key of OSTempl and SLevel plus an Access column. The
        /// boolean returned by ExecuteCreateOrAlterTable gates both logging and the one-time
        /// population.
        /// </summary>
        [Order(13834)]
        private void CreateOSTEMACC()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "OSTEMACC", TableSpace.Static);

                helper.AddPKColumn("OSTempl", "NUMBER(10)", "Primary key component, ptr to OSTEMPL.OSTempl", "PK");
                helper.AddPKColumn("SLevel", "NUMBER(10)", "Primary key component, ptr to SLEVEL.SLevel", "PK");
                helper.AddColumn("Access", "NUMBER(5)", "Access to the template for this security level (0=Read Only, 1=Full Access)", true);

                if (helper.ExecuteCreateOrAlterTable("Surgery Document Template Access"))
                {
                    Log("Create OSTEMACC table");
                    // When ExecuteCreateOrAlterTable returns false, this block is skipped and
                    // INSERT_OSTEMACC_RECORDS is not recorded, so population can still happen on a
                    // later run.
                    if (!ScriptHasBeenExecuted(RunOnceScripts.INSERT_OSTEMACC_RECORDS))
                    {
                        Log("Truncate OSTEMACC table");
                        // Emptying the table first means the cross-join insert cannot collide with
                        // key pairs already present from an earlier partial attempt.
                        DbManager.ExecuteNonQuery("truncate table OSTEMACC");
                        Log("Populate OSTEMACC table");
                        // The comma join is a cross product, giving every template one row per
                        // security level with Access 0, which the column comment calls Read Only.
                        // For example, 3 templates and 4 levels give 12 rows.
                        DbManager.ExecuteNonQuery("INSERT INTO OSTEMACC SELECT T.\"OSTempl\", S.\"SLevel\", 0 FROM OSTEMPL T, SLEVEL S");
                        ScriptExecutedSuccessfully(RunOnceScripts.INSERT_OSTEMACC_RECORDS);    
                    }
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Compiles a package specification and then its body. In Oracle a body needs its
        /// specification first, so this order must hold. GalmeLixException failures are logged and
        /// downgraded to warnings.
        /// </summary>
        [Order(13869)]
        private void compileWEB_EPR_PKG()
        {
            try
            {
                Log("Execute script: WEB_EPR_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG.sql"));

                Log("Execute script: WEB_EPR_PKG_BODY.sql");
                DbManager.ExecuteScript(GetScriptPath("WEB_EPR_PKG_BODY.sql"));
            }
            catch (GalmeLixException e)
            {
                Log(e);
                throw new AxiumDBUpgradeWarningException(e);
            }
        }
        
        /// <summary>
        /// Replaces NULLs with 0 in two PFORM columns, logging only when an update touched rows.
        /// Any failure is rethrown as log-and-continue.
        /// </summary>
        [Order(13889)]
        private void UpdatePFormNulls()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.FIX_PFORM_NULLS))
                {
                    // The WHERE clause limits the update to NULL rows, so repeating it changes
                    // nothing further.
                    if ((DbManager.ExecuteUpdate("UPDATE PFORM SET \"InactiveAppUser\" = 0 WHERE \"InactiveAppUser\" IS NULL ") > 0))
                    {
                        Log("PFORM null InactiveAppUser fixed");
                    }

                    if ((DbManager.ExecuteUpdate("UPDATE PFORM SET \"AssignedUser\" = 0 WHERE \"AssignedUser\" IS NULL ") > 0))
                    {
                        Log("PFORM null AssignedUser fixed");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Applies the same NULL-to-0 treatment to PITEM.AnsYes when FIX_PITEM_NULLS is not yet
        /// marked as run.
        /// </summary>
        [Order(13915)]
        private void UpdatePItemNulls()
        {
            try
            {
                if (!ScriptHasBeenExecuted(RunOnceScripts.FIX_PITEM_NULLS))
                {
                    if ((DbManager.ExecuteUpdate("UPDATE PITEM SET \"AnsYes\" = 0 WHERE \"AnsYes\" IS NULL ") > 0))
                    {
                        Log("PITEM null AnsYes fixed");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Runs eight conversion scripts in the listed order. The first one that throws stops the
        /// rest, is logged, and is rethrown as an upgrade error.
        /// </summary>
        [Order(13938)]
        private void EformConversionViews()
        {
            try
            {
                Log("Execute scripts: eforms conversion views");
                DbManager.ExecuteScript(GetScriptPath("efc_converted.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_mostrecentauditid.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_form.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_fitem.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_list.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_pform.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_pitem.sql"));
                DbManager.ExecuteScript(GetScriptPath("efc_signatures.sql"));
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Builds the IPROCMAP table, keyed by Company and ProcMapFrom, in the Medium tablespace,
        /// then adds a secondary index.
        /// </summary>
        [Order(13960)]
        private void Create_INSPROCMAP()
        {
            try
            {
                TableHelper tableHelper;

                tableHelper = new TableHelper(DbManager, "IPROCMAP", TableSpace.Medium);
                tableHelper.AddPKColumn("Company", "CHAR(6 CHAR) NOT NULL", "Primary key component, insurance company code.", "PK");
                tableHelper.AddPKColumn("ProcMapFrom", "CHAR(7 CHAR) NOT NULL", "Primary key component, procedure code to map from.", "PK");
                tableHelper.AddColumn("ProcMapTo", "CHAR(7 CHAR) NOT NULL", "procedure code to map to", true);

                if (tableHelper.ExecuteCreateOrAlterTable("Insurance Procedure Mapping Table."))
                {
                    Log("Create IPROCMAP table");
                }

                // The {0} placeholder is filled with the physical tablespace that TablespaceMap
                // returns for TBLSPC_IMEDIUM.
                string CREATE_IPROCMAP_MAPTOKEY_INDEX = @"CREATE INDEX IPROCMAP_MAPTOKEY ON IPROCMAP(""Company"", ""ProcMapTo"") TABLESPACE {0} STORAGE(INITIAL 32K  NEXT 32K  PCTINCREASE 0)";

                // Checking by name before creating lets this step run again on a database that
                // already has the index.
                if (!IndexExists("IPROCMAP_MAPTOKEY"))
                {
                    DbManager.ExecuteNonQuery(string.Format(CREATE_IPROCMAP_MAPTOKEY_INDEX,
                                                            DbManager.TablespaceMap.GetMapping("TBLSPC_IMEDIUM")));
                    Log("Creating IPROCMAP_MAPTOKEY index for IPROCMAP");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Renames two ef_list entries to short codes. On a later run the old names no longer
        /// match, so nothing changes.
        /// </summary>
        [Order(13990)]
        private void FixInHouseYNDK()
        {
            try
            {
                DbManager.ExecuteNonQuery("update ef_list set \"Name\" = 'YN' where \"Name\" = 'Yes, No'");
                // The doubled single quote is SQL's escape for the apostrophe inside the literal.
                DbManager.ExecuteNonQuery("update ef_list set \"Name\" = 'YNDK' where \"Name\" = 'Yes, No, Don''t Know'");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Declares EF_CF2EFPFORM, with Audit as a foreign key to EF_AUDIT.Id. It then moves PFORM
        /// mappings out of the generic ef_cf2efmap table into it.
        /// </summary>
        [Order(14007)]
        private void CreateEF_CF2EFPFORM()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "EF_CF2EFPFORM", TableSpace.Static);

                helper.AddPKColumn("PFormId", "NUMBER(10)", "PForm id of the PFORM record that was converted", "PK");
                helper.AddColumn("PatientFormId", "NUMBER(10)", "Id of the resulting EF_PATIENTFORM record", true);
                helper.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false);

                if (helper.ExecuteCreateOrAlterTable("Holds mappings created by conversion from classic forms to eForms."))
                {
                    Log("Alter EF_CF2EFPFORM table");
                }

                // Only rows mapping PFORM to EF_PATIENTFORM are copied. Their text ids are turned
                // into numbers with TO_NUMBER.
                DbManager.ExecuteNonQuery("insert into ef_cf2efpform (select TO_NUMBER(\"CfId\"), TO_NUMBER(\"EfId\"), \"Audit\" from ef_cf2efmap where \"CfTable\" = 'PFORM' and \"EfTable\" = 'EF_PATIENTFORM')");
                // The delete runs after the copy and removes every PFORM row from ef_cf2efmap, so
                // a rerun finds nothing left to copy.
                DbManager.ExecuteNonQuery("delete from ef_cf2efmap where \"CfTable\" = 'PFORM'");
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Adds one lookup row to ANESUNIT and one to ANESDELV when a row with that name is not
        /// already present.
        /// </summary>
        [Order(14035)]
        private void AddRecordsToANESUNITandANESDELV()
        {
            try
            {
                int itemId;

                string sqlResult = DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM ANESUNIT WHERE \"Name\" = 'ml/min' ");
                // The insert happens only when the count parses to 0. An empty query result skips
                // it.
                if (!string.IsNullOrEmpty(sqlResult) && Convert.ToInt32(sqlResult) == 0)
                {
                    Log("Insert into ANESUNIT");

                    int.TryParse(DbManager.ExecuteQueryForResult("SELECT ANESUNIT_ANESUNIT_SEQ.NEXTVAL FROM DUAL"), out itemId);
                    // The same sequence value fills both the first and the third column.
                    DbManager.ExecuteInsert(string.Format("INSERT INTO ANESUNIT VALUES ({0}, 'ml/min', {1}, 0, 0, 0, 1)", itemId, itemId));
                }

                sqlResult = DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM ANESDELV WHERE \"Name\" = 'Oral' ");
                if (!string.IsNullOrEmpty(sqlResult) && Convert.ToInt32(sqlResult) == 0)
                {
                    Log("Insert into ANESDELV");

                    int.TryParse(DbManager.ExecuteQueryForResult("SELECT ANESDELV_ANESDELV_SEQ.NEXTVAL FROM DUAL"), out itemId);
                    DbManager.ExecuteInsert(string.Format("INSERT INTO ANESDELV VALUES ({0}, 'Oral', {1}, 0)", itemId, itemId));
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Rewrites the option list of INIDEF row 295 as one string, joining its entries with
        /// CHR(13)||CHR(10) so each option sits on its own line. The bool from ExecuteNonQuery
        /// decides whether to log, and any failure is logged and rethrown as log-and-continue.
        /// </summary>
        [Order(14067)]
        private void UpdateSigPadCaptureINIDEF()
        {
            try
            {
                if (DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Values\"='0 - None,'||CHR(13)||CHR(10)||'1 - ATPos,'" +
                                         @"||CHR(13)||CHR(10)||'2 - Topaz 1x5,'||CHR(13)||CHR(10)||'3 - Topaz LCD 4x5'||CHR(13)||CHR(10)" +
                                         @"||'4 - Scriptel ST1500'||CHR(13)||CHR(10)||'5 - Scriptel ST1525'||CHR(13)||CHR(10)" +
                                         @"||'6 - Scriptel ST1550/ST1570' where ""Inidef""=295"))
                {
                    Log("Updated the \"Value\" field of Signature pads support.");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        /// <summary>
        /// Redeclares PRODUCT.UPCCode as VARCHAR2(30 CHAR) through TableHelper, logging when
        /// ExecuteCreateOrAlterTable reports a change.
        /// </summary>
        [Order(14084)]
        private void AlterProductAgain()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "PRODUCT", TableSpace.Static);
                helper.ModifyColumn("UPCCode", "VARCHAR2(30 CHAR)", "", true);

                if (helper.ExecuteCreateOrAlterTable("Products for Inventory."))
                {
                    Log("Alter PRODUCT table");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Switches HISTORY_HISTORY_SEQ to ORDER mode, so Oracle hands out its values in the order
        /// they are requested.
        /// </summary>
        [Order(14105)]
        private void UpdateHistorySequence()
        {
            try
            {
                if (DbManager.ExecuteNonQuery("alter sequence HISTORY_HISTORY_SEQ order"))
                {
                    Log("Altered HISTORY_HISTORY_SEQ");
                }
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Adds record type 44 to every PCVIEW of Type 0 and grants it at access 0 to every
        /// non-deleted security level.
        /// </summary>
        [Order(14123)]
        private void PtCareCaseAccess()
        {
            try
            {
                // The NOT EXISTS guard looks for any PCVITEM row of type 44 at all. If even one
                // exists, no view gets a new row, which keeps the step from adding duplicates on a
                // rerun.
                string query = @"INSERT INTO PCVITEM (select ""PCView"", 44 from PCVIEW where ""Type""=0 
                                    and not exists (select 1 from pcvitem where ""RecType"" = 44))";
                DbManager.ExecuteInsert(query);

                // One row is added per view and security-level pair. DISTINCT drops repeated
                // pairs, and the same table-wide NOT EXISTS guard applies as above.
                query = @"INSERT INTO PCACCESS (SELECT distinct P.""PCView"", 44, L.""SLevel"", 0 
				                    FROM PCVIEW P, SLEVEL L where P.""Type""=0 AND L.""Deleted""=0 
                                    and not exists (select 1 from pcaccess where ""RecType"" = 44))";
                DbManager.ExecuteInsert(query);
            }
            catch (AxiumDBUpgradeErrorException e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Adds a composite index on TRX(AppUser, AppDate) in the tablespace mapped from
        /// TBLSPC_IHIGH, only when no index with that name exists.
        /// </summary>
        [Order(14155)]
        private void AddTRXIndexOnAppUser()
        {
            try
            {
                string createTrxAppUserIdx = @"create index ""TRX_APPUSER_APPDATE_MU_IDX"" on trx (""AppUser"", ""AppDate"") tablespace {0}";

                if (!IndexExists("TRX_APPUSER_APPDATE_MU_IDX"))
                {
                    Log("TRX_APPUSER_APPDATE_MU_IDX");
                    DbManager.ExecuteNonQuery(string.Format(createTrxAppUserIdx, DbManager.TablespaceMap.GetMapping("TBLSPC_IHIGH")));
                }
            }
            catch (Exception e)
            {
                Log(e);
                throw new AxiumDBUpgradeErrorException(e);
            }
        }

        /// <summary>
        /// Declares z_mu_zscorechart, keyed by ZScore. Oracle's NUMBER(3, 2) holds -9.99 to 9.99,
        /// and NUMBER(5, 4) holds up to 9.9999. The Percentile column is declared with "0.0000" as
        /// an extra argument.
        /// </summary>
        [Order(14177)]
        private void AddedTableZMUZScoreChart()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "z_mu_zscorechart", TableSpace.Static);

                helper.AddPKColumn("ZScore", "NUMBER(3, 2)", "zscore values used to map to percentile", "PK");
                helper.AddColumn("Percentile", "NUMBER(5, 4)", "percentile values for given zscore", false, "0.0000");
                

                if (helper.ExecuteCreateOrAlterTable("z_mu_zscorechart."))
                {
                    Log("alter z_mu_zscorechart table");
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }



    }
}
