/*
 * Upgrades the database schema and its settings to the version returned by VersionNumber. It
 * creates or alters tables, adds indexes and sequences, runs SQL scripts that redefine views and
 * packages, inserts or edits settings rows, and drops objects that are no longer used. Each step
 * is a private parameterless method tagged with an Order value, and those values rise through the
 * file from 80 to 1185; no method calls another, so any ordering between steps rests on those
 * values. All steps share DbManager and the helpers Log, the existence checks, IsDev and the
 * run-once markers. Most failures are logged and rethrown, wrapped as an upgrade error, warning or
 * log-and-continue exception.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
	/// <summary>
	/// Groups the steps for one version. The steps keep no state of their own; everything they
	/// share goes through DbManager and the helper members they call.
	/// </summary>
	public class AxiumVersion70300Upgrade : AxiumVersionUpgrade
	{
		#region VersionUpgrade Members
		/// <summary>
		/// Returns AxiumVersionNumber.version703 as this upgrade's version; every step below
		/// belongs to that number.
		/// </summary>
		public override DbUpgradeUtils.Version VersionNumber { get { return AxiumVersionNumber.version703; } }

        #region Init Tables
        /// <summary>
        /// Creates the CONSINIT table needed for mapping Initials required for a Consent Form
        /// </summary>
        [Order(80)]
        private void CreateCONSINITTable()
        {
            // If any statement in the block fails, including the sequence creation, the error is
            // logged and rethrown as an upgrade error, so the table can end up existing without
            // its sequence.
            try
            {
                // TableSpace.Static chooses the storage group, and ExecuteCreateOrAlterTable below
                // either creates CONSINIT or brings an existing copy in line with the columns
                // declared here.
                TableHelper helper = new TableHelper(
                    this.DbManager,
                    "CONSINIT",
                    TableSpace.Static);

                // ConsInit is the key filled from a sequence; the sequence itself,
                // CONSINIT_CONSINIT_SEQ, is created separately a few lines down.
                helper.AddSeqPKColumn("ConsInit", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");
                // Each row links one initials prompt to a consent code, and Page, Order and
                // Required place and flag that prompt; Required is stored as 0 or 1.
                helper.AddColumn("Consent", "CHAR(6 CHAR)", "Consent code initial required for, ptr to CONSENT.Consent.", true, "");
                helper.AddColumn("Page", "NUMBER(5)", "Page that this initial belongs to", true, "");
                helper.AddColumn("Order", "NUMBER(5)", "Order to prompt initial for (1..x)", true, "");
                helper.AddColumn("Required", "NUMBER(5)", "Initial required? (0 = No, 1 = Yes)", true, "");
                helper.AddColumn("Description", "VARCHAR2(255 CHAR)", "Description to show for initials prompt", true, "");
                // The string becomes the table comment; the boolean result decides only whether
                // the log line is written.
                if (helper.ExecuteCreateOrAlterTable("New Consent Patient Initials Table"))
                {
                    this.Log("Create or update CONSINIT table");
                }

                // The existence check lets this step run again on a database that already has the
                // sequence, because a second CREATE SEQUENCE for the same name would fail and fail
                // the whole step.
                if (!SequenceExists("CONSINIT_CONSINIT_SEQ"))
                {
                    // Numbering starts at 1 because the table is new; unlike the PANAVCONTENT
                    // sequence later in the file, no existing maximum is read.
                    DbManager.ExecuteNonQuery("CREATE SEQUENCE CONSINIT_CONSINIT_SEQ START WITH 1 INCREMENT BY 1");
                    this.Log("Created sequence CONSINIT_CONSINIT_SEQ");
                }
            }
            catch (Exception ex)
            {
                // Logging before wrapping keeps the original exception in the log, although the
                // caller receives AxiumDBUpgradeErrorException.
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates the CONTINIT table needed for mapping Initials required for a Consent Form
        /// </summary>
        [Order(110)]
        private void CreateCONTINITTable()
        {
            try
            {
                TableHelper helper = new TableHelper(
                    this.DbManager,
                    "CONTINIT",
                    TableSpace.Static);

                // Contract and PtSig together form the composite key, so a given signature row can
                // be tied to a given contract only once.
                helper.AddPKColumn("Contract", "NUMBER(10)", "Primary key component, contract that this initial is for. Ptr to CONTRACT.Contract.", "Primary");
                helper.AddColumn("Page", "NUMBER(5)", "Page that this initial belongs to", true, "");
                helper.AddColumn("Order", "NUMBER(5)", "Order on the page this initial goes", true, "");
                helper.AddPKColumn("PtSig", "NUMBER(10)", "Primary key component, initials for this contract. Ptr to PTSIG.PtSig.", "PK");
                // Page and Order position the initial on the contract; the table is created or
                // altered in the same way as CONSINIT.
                if (helper.ExecuteCreateOrAlterTable("New Contract Patient Initials Table"))
                {
                    this.Log("Create or update CONTINIT table");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Ddx
        /// <summary>
        /// Adds the DdxExePath setting as INIDEF 1011 and the LABOEXT table, which keeps one row
        /// per LabOrder describing the external application, id, procedure and company behind that
        /// lab order.
        /// </summary>
        [Order(135)]
        private void DdxChanges()
        {
            try
            {
                // Add the new INIDEF Option
                this.Log("Add INIDEF Option to set DDX path");
                // The insert is positional, so it relies on INIDEF's column order and count,
                // twelve values here; in this ordinary C# literal each four-backslash run yields
                // two backslash characters in the SQL text.
                this.DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1011,'Lab Tracking','eLabs','DdxExePath',1,'The full path to DDX Desktop (e.g. C:\\\\Program Files (x86)\\\\DDX\\\\ddx.exe)','','','Set manually.','','','')");

                // Create the LabOExt Table to hold external data for a lab order
                TableHelper helper = new TableHelper(DbManager, "LABOEXT", TableSpace.Grow, false);

                // Add the columns.
                helper.AddPKColumn("LabOrder", "NUMBER(10)", "Primary key, lab order that this external information is for. Ptr to LABORDER.LabOrder.", "PK");
                // Each external field is a 50-character VARCHAR2, so longer values sent by an
                // external application will not fit.
                helper.AddColumn("ExternalApplication", "VARCHAR2(50 CHAR)", "Application that created the external lab order", true, "");
                helper.AddColumn("ExternalId", "VARCHAR2(50 CHAR)", "identifier for the lab in the external application", true, "");
                helper.AddColumn("ProcedureDescription", "VARCHAR2(50 CHAR)", "description of the lab in the external application", true, "");
                helper.AddColumn("CompanyName", "VARCHAR2(50 CHAR)", "name of the lab company in the external appliation", true, "");
                if (helper.ExecuteCreateOrAlterTable("Additional information for lab orders added by an external application"))
                {
                    this.Log("Create or update LABOEXT table");
                }
            }
            catch (Exception ex)
            {
                // This step wraps failures without logging them first, unlike most steps in this
                // file.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Finance, Changes for new year: AR_REC_HIS
        /// <summary>
        /// Update the AR_REC_HIS_MATCH_DATEVIEW to consider correct relationship between transaction and receipt date when filtering data.
        /// </summary>
        [Order(167)]
        private void UpdateARHISTView()
        {
            try
            {
                this.Log("Execute script: AR_REC_HIS_MATCH_DATEVIEW.sql");
                // GetScriptPath turns the file name into the path that ExecuteScript runs; the
                // view definition itself is in the script, not in this code.
                this.DbManager.ExecuteScript(this.GetScriptPath("AR_REC_HIS_MATCH_DATEVIEW.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region  Classic Homepage
        /// <summary>
        /// Adds INIDEF 1012 with the same twelve-value positional layout as 1011.
        /// </summary>
        [Order(183)]
        private void ClassicHomepageINIDEF()
        {
            try
            {
                // Add the new INIDEF Option
                this.Log("Add INIDEF Option ClassicHomePage for Desktop");

                // CHR(13)||CHR(10) joins the two option lines with a carriage return and line
                // feed, so the stored option text shows one choice per line.
                this.DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1012,'General','Desktop','ClassicHomepage',0,'Show or hide the Classic Homepage.','0 - Hide (default),'||CHR(13)||CHR(10)||'1 - Show', '0','Desktop Settings','Classic Homepage','','')");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Order/Rept/Tx Changes: eLab -> Lab
        /// <summary>
        /// Creates LABTTRX with one row per patient treatment record, keyed by Patient plus
        /// OrigRecNo, carrying an audit pointer and an optional PtCaseId.
        /// </summary>
        [Order(199)]
        private void CreateLABTTRXTable()
        {
            try
            {
                DbUpgradeController.TableHelper helper =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "LABTTRX",
                                                        DbUpgradeController.TableSpace.Dynamo);

                // Both key columns pass "Primary" as the last argument, forming one two-column
                // key.
                helper.AddPKColumn("Patient", "NUMBER(10)", "Primary key component, Patient Id", "Primary");
                helper.AddPKColumn("OrigRecNo", "NUMBER(10)", "Primary key component, OrigRecNo of TRX treatment", "Primary");
                helper.AddColumn("Audit", "NUMBER(10)", "Audit record for this lab tx entry, ptr to AUDITHIS.Audit", true, "");
                helper.AddColumn("PtCaseId", "NUMBER(10)", "Optional PtCase Id for tying lab order/txs to Oral Surgery case", true, "");

                if (helper.ExecuteCreateOrAlterTable("Temporary Lab Treatments Table"))
                {
                    this.Log("Create or update LABTTRX table");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(222)]
        private void AlterLABORDER()
        {
            try
            {
                // Disable triggers on our tables so that they aren't fired when doing the table alters
                List<string> drobBefore = this.DisableTriggers("LABORDER");
                // The inner try/finally hands the list of names that DisableTriggers returned back
                // to EnableTriggers even when an alter throws, so LABORDER does not keep its
                // triggers switched off.
                try
                {

                DbUpgradeController.TableHelper helper =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "LABORDER",
                                                        DbUpgradeController.TableSpace.Grow);

                // Unlike most added columns, IseLab passes false with a default of "0", so every
                // existing lab order starts as not eLab.
                helper.AddColumn("IseLab", "NUMBER(5)", "Is eLab? (0 = No, 1 = Yes)", false, "0");

                // ExecuteAlterTable is used rather than create-or-alter, so this step expects
                // LABORDER to exist already.
                if (helper.ExecuteAlterTable())
                {
                    this.Log("Alter LABORDER table");
                }

                // LABORDH receives the same IseLab definition so the two tables keep matching
                // columns; only LABORDER's triggers are disabled around these alters.
                DbUpgradeController.TableHelper helperH =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "LABORDH",
                                                        DbUpgradeController.TableSpace.High);

                helperH.AddColumn("IseLab", "NUMBER(5)", "Is eLab? (0 = No, 1 = Yes)", false, "0");

                if (helperH.ExecuteAlterTable())
                {
                    this.Log("Alter LABORDH table");
                }

                }
                finally
                {
                    // Re-enable the triggers.
                    this.EnableTriggers(drobBefore);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught here, so any other exception type
                // leaves the step without this log entry and without wrapping.
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(251)]
        private void UpdateLABORDERFUNCS()
        {
            try
            {
                this.Log("Execute script: LabOrderFuncs.sql");
                // Its Order value of 251 places this script after the IseLab alters at 222.
                this.DbManager.ExecuteScript(this.GetScriptPath("LABORDERFUNCS.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(267)]
        private void UpdateCREATELABORDH()
        {
            // The four scripts run one after another; if one throws, the rest are skipped on this
            // run and the whole step fails.
            try
            {
                this.Log("Execute script: CREATELABORDH.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATELABORDH.sql"), false);

                this.Log("Execute script: CREATELABITEMH.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATELABITEMH.sql"), false);

                this.Log("Execute script: CREATELABOTRX.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATELABOTRX.sql"), false);

                this.Log("Execute script: CREATELABSITH.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATELABSITH.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion

        #region Efiling material outbound id mapper
        [Order(292)]
        private void CreateEF_IDMAPPERTable()
        {
            try
            {
                // The Id key comes from an identity clause written into the type string, so no
                // sequence is created for this table, unlike CONSINIT.
                DbUpgradeController.TableHelper helper =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "EF_IDMAPPER",
                                                        DbUpgradeController.TableSpace.Grow);

                //SYSTEM - 0 = external, 1 = axiUm, 2 = Ascend
                //ENTITY - 0 Patient Id, 1 = User Id
                helper.AddPKColumn("Id", "NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", "Primary key, system-generated.", "PK");
                // System, Entity and SourceId all name the index EF_IDMAPPER_SourceIdKey, which
                // groups the three columns into one index; SourceId is text so it can hold either
                // a patient number or a GUID.
                helper.AddIndexColumn("System", "NUMBER(5)", "Represents the System owning the Source Id (0 = external, 1 = axium, 2 = ascend)", "EF_IDMAPPER_SourceIdKey", true, "");
                helper.AddIndexColumn("Entity", "NUMBER(5)", "Type of the Source Id (0 = Patient Id, 1 = User Id)", "EF_IDMAPPER_SourceIdKey", true, "");
                helper.AddIndexColumn("SourceId", "VARCHAR2(255 CHAR)", "Points to PATIENT.Patient for Entity value of 0. It has a guid when Form added with Inbound Referrals Solution. When other entity types are added, it will point to the tables of those entities.", "EF_IDMAPPER_SourceIdKey", true, "");
                // Audit points at EF_AUDIT.Id, so EF_AUDIT must already exist when this runs for
                // the foreign key to be created.
                helper.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this workflow configuration.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // Success is logged as a create even when the helper altered an existing table.
                if (helper.ExecuteCreateOrAlterTable("Mapping table for Identities in remote system to EFORMS system."))
                {
                    this.Log("Create EF_IDMAPPER table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Deletes every INIDEF row whose Key is 'Desktop'. A failure raises a warning-class
        /// exception, not the error-class exception used by most steps.
        /// </summary>
        [Order(320)]
        private void RemoveDesktopIniDef()
        {
            try
            {
                this.Log("Remove Desktop parameter from INIDEF");
                this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Key\" = 'Desktop'");
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        
        /// <summary>
        /// Remaps the stored EDI over- and underpayment mode values once, guarded by a run-once
        /// marker, then rewrites both column comments on every run.
        /// </summary>
        [Order(337)]
        private void RedfineEDIOverUnderPayMode()
        {
            try
            {
                // The marker stops the remap from running twice; a second pass would push the 2s
                // that were written from 1s on to 4.
                if (!ScriptHasBeenExecuted(RunOnceScripts.REDEFINEEDIOVERUNDERPAYMODE))
                {
                    List<string> queries = new List<string>();
                    // Order matters: 2 becomes 4 before 1 becomes 2. A row at 1 ends at 2 and a
                    // row at 2 ends at 4; with the updates swapped, a row at 1 would become 2 and
                    // then 4.
                    queries.Add(@"update INSURANC set ""EDIUnderPayMode"" = 4 where ""EDIUnderPayMode"" = 2");
                    queries.Add(@"update INSURANC set ""EDIUnderPayMode"" = 2 where ""EDIUnderPayMode"" = 1");
                    queries.Add(@"update INSURANC set ""EDIOverPayMode"" = 4 where ""EDIOverPayMode"" = 2");
                    queries.Add(@"update INSURANC set ""EDIOverPayMode"" = 2 where ""EDIOverPayMode"" = 1");
                    this.Log("Redefined INSURANC's EDIOverPayMode and EDOUnderPayMode values");
                    // The marker is written only after ExecuteNonQueryCommands returns, so if the
                    // remap fails the marker stays unset and the remap is attempted again on the
                    // next run.
                    this.DbManager.ExecuteNonQueryCommands(queries);

                    ScriptExecutedSuccessfully(RunOnceScripts.REDEFINEEDIOVERUNDERPAYMODE);

                }

                TableHelper helper =
                    new TableHelper(this.DbManager,
                                    "INSURANC",
                                    TableSpace.Static);

                // ModifyColumn restates the type and a comment that lists modes 0 to 4 to match
                // the remapped values; this part runs whether or not the remap ran.
                helper.ModifyColumn("EDIUnderPayMode", "NUMBER(5)", "EDI Underpayment mode (0 = Use system default, 1 = Add payment / no adjustments,  2 = Change tx to match, 3 = Change tx total to match, 4 = Adjust (based on Ins))", true);
                helper.ModifyColumn("EDIOverPayMode", "NUMBER(5)", "EDI Overpayment mode (0 = Use system default, 1 = Add payment / no adjustments,  2 = Change tx to match, 3 = Change tx total to match, 4 = Adjust (based on Ins))", true);

                if (helper.ExecuteAlterTable())
                {
                    this.Log("Altered table INSURANC, modify column comments");
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(372)]
        private void InsertEF_SETTING()
        {
            // Runs only when EF_SETTING exists; on databases without that table the step does
            // nothing and logs nothing.
            if (this.TableExists("EF_SETTING"))
            {
                List<string> queries = new List<string>();

                queries.Add(@"INSERT INTO EF_SETTING VALUES ('ReferralKey', '', 0, '''Secret key for encrypting querystring for Vendor Referrals')");

                // The list holds one insert. The first insert that fails ends the loop with a
                // warning exception, which skips any remaining inserts and the summary log line.
                foreach (string query in queries)
                {
                    try
                    {
                        this.DbManager.ExecuteInsert(query);
                    }
                    catch (Exception ex)
                    {

                        this.Log("Could not insert EF_SETTING :");
                        this.Log(query);
                        this.Log(ex);
                        throw new AxiumDBUpgradeWarningException(ex);
                    }
                }
                this.Log("Inserted default EF_SETTING records");
            }

        }

        #region PtCareeLabAccess
        [Order(423)]
        private void PtCareeLabAccess()
        {
            try
            {
                this.Log("Re-running ptcare_view");
                this.DbManager.ExecuteScript(this.GetScriptPath("ptsummary_view.sql"), false);
                // Adds RecType 46 for every PCVIEW of Type 0, but NOT EXISTS checks the whole of
                // PCVITEM, so once any RecType 46 row exists nothing at all is inserted, and a
                // rerun inserts nothing.
                string query = "INSERT INTO PCVITEM (select \"PCView\", 46 from PCVIEW where \"Type\"=0 \r\n                                    and not exists (select 1 from pcvitem where \"RecType\" = 46))";
                this.DbManager.ExecuteInsert(query);
                // Adds one PCACCESS row for each pair of a Type-0 view and a non-deleted SLEVEL
                // row, with 46 and 0 as the fixed values; for 2 views and 3 levels that is 6 rows.
                // DISTINCT removes duplicate pairs, and the same whole-table guard applies.
                query = @"INSERT INTO PCACCESS (SELECT distinct P.""PCView"", 46, L.""SLevel"", 0 
			                                        FROM PCVIEW P, SLEVEL L where P.""Type""=0 AND L.""Deleted""=0 
                                                    and not exists (select 1 from pcaccess where ""RecType"" = 46))";

                this.DbManager.ExecuteInsert(query);


            }
            catch (AxiumDBUpgradeErrorException aex)
            {
                this.Log(aex);
                throw new AxiumDBUpgradeErrorException(aex);
            }
        }
        #endregion

        [Order(452)]
        private void AddHijriDateSysOpt()
        {
            try
            {
                // On the first run the option row is inserted; on later runs the marker sends
                // control to an update that rewrites only Description and leaves the row's other
                // columns unchanged.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UNICODESHOWHIJRIDATES))
                {
                    string query = @"INSERT INTO SYSOPTS VALUES ('ShowHijriDates', '0', 1, 'Show Hijri Dates - UNICODE only.')";
                    this.DbManager.ExecuteInsert(query);
                    this.Log("Adding Hijri date system option.");
                    // The marker is recorded after the insert returns, so a failed insert is
                    // attempted again on the next run.
                    ScriptExecutedSuccessfully(RunOnceScripts.UNICODESHOWHIJRIDATES);
                }
                else
                {
                    this.DbManager.ExecuteNonQuery(@"UPDATE SYSOPTS SET ""Description"" = 'Show Hijri Dates - UNICODE only.' WHERE ""Name"" = 'ShowHijriDates' ");
                    this.Log("Updating Hijri date system option description");
                }
       
            }
            catch (AxiumDBUpgradeErrorException aex)
            {
                this.Log(aex);
                throw new AxiumDBUpgradeErrorException(aex);
            }
        }

        #region PtCareeLabAccess
        [Order(480)]
        private void UpdatePatientFuncs()
        {
            try
            {
                this.Log("Execute script: PatientFuncs.sql");
                // Recompiles the functions in PatientFuncs.sql on every run; any failure is logged
                // and wrapped as an upgrade error.
                this.DbManager.ExecuteScript(this.GetScriptPath("PatientFuncs.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region  CUSTEVNT
        [Order(496)]
        private void AddPkToCustEvnt()
        {
            try
            {
                DbUpgradeController.TableHelper helper =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "CUSTEVNT",
                                                        DbUpgradeController.TableSpace.High);

                // Adds CustEvnt as a sequenced key through create-or-alter, so the step works
                // whether or not CUSTEVNT already exists.
                helper.AddSeqPKColumn("CustEvnt", "NUMBER(10)", "sequenced primary key", "PK");

                if (helper.ExecuteCreateOrAlterTable("custom events for auto-message triggers"))
                {
                    this.Log("Added PK to CUSTEVNT");
                }
            }
            catch (AxiumDBUpgradeErrorException aex)
            {
                this.Log(aex);
                throw new AxiumDBUpgradeErrorException(aex);
            }
        }
        #endregion

        #region Update PatHis
        [Order(518)]
        private void UpdatePatHisView()
        {
            try
            {
                this.Log("Execute script: pathis_views.sql");
                // The view script runs on every pass, so its definition replaces whatever an
                // earlier run left.
                this.DbManager.ExecuteScript(this.GetScriptPath("pathis_views.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region Add PaContent and its sequence (for APSPA)
        [Order(534)]
        private void createRequiredSEQ()
        {
            // The sequence start is taken from existing data so that new ids continue past the
            // highest PANAVCONTENTID; for example, a maximum of 57 gives START WITH 58.
            if (!SequenceExists("PACONTENT_PANAVCONTENTID_SEQ"))
            {
                String maxValue = this.DbManager.ExecuteQueryForResult("SELECT MAX(PANAVCONTENTID)+1 FROM PANAVCONTENT");
                // An empty table has no maximum; the IsNullOrEmpty check covers both a null and an
                // empty result and falls back to 1.
                if (String.IsNullOrEmpty(maxValue))
                {
                    maxValue = "1";
                }
                // The value is formatted directly into the DDL because CREATE SEQUENCE takes a
                // literal start. This step has no try/catch, so failures leave it as raised.
                this.DbManager.ExecuteNonQuery(String.Format("CREATE SEQUENCE PACONTENT_PANAVCONTENTID_SEQ START WITH {0} INCREMENT BY 1", maxValue));
                this.Log("Creating sequence: PACONTENT_PANAVCONTENTID_SEQ");
            }
        }
        #endregion

        [Order(551)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                this.Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                // Only GalmeLixException is caught and turned into a warning-class exception;
                // other exception types pass through unchanged.
                this.DbManager.ExecuteScript(this.GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        #region Update Trigger for Auto Message
        [Order(582)]
        private void UpdateTriggers()
        {
            try
            {
                this.Log("Execute script: AutoMsg_eFormAssigned.sql");
                // The auto-message trigger script runs on every pass; failures are logged and
                // raised as upgrade errors.
                this.DbManager.ExecuteScript(this.GetScriptPath("AutoMsg_eFormAssigned.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region User Notify Log
        [Order(614)]
        private void AddUserNotifyLog()
        {
            try
            {
                DbUpgradeController.TableHelper helper =
                    new DbUpgradeController.TableHelper(this.DbManager,
                                                        "USERNOTIFYLOG",
                                                        DbUpgradeController.TableSpace.Grow);

                // ExternalApplication plus ExternalId form the key, so each notification from an
                // application is recorded only once.
                helper.AddPKColumn("ExternalApplication", "VARCHAR2(50 CHAR)", "External application name, part of primary key", "PK");
                helper.AddPKColumn("ExternalId", "VARCHAR2(50 CHAR)", "External application''s notification id, part of primary key", "PK");
                helper.AddColumn("MessageId", "NUMBER(10)", "axiUm messenger message ID that was created from the notification", true, "");
                // The column spelled MesssageId is dropped in the same create-or-alter pass that
                // adds MessageId; this step copies no values from it.
                helper.DropColumn("MesssageId");
                if (helper.ExecuteCreateOrAlterTable("record for each notificaiton received through the User Notification API"))
                {
                    this.Log("Create USERNOTIFYLOG table");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        
        [Order(640)]
        private void DropRxCharIndexes()
        {
            try
            {
                // Each drop is guarded by IndexExists, so the step runs on databases that lack
                // some or all of the four indexes and can run again.
                if (this.IndexExists("X_RXNCONSO_STR"))
                {
                    this.DbManager.ExecuteNonQuery("drop index X_RXNCONSO_STR");
                    this.Log("Drop index X_RXNCONSO_STR");
                }

                if (this.IndexExists("X_RXNSAT_ATV"))
                {
                    this.DbManager.ExecuteNonQuery("drop index X_RXNSAT_ATV");
                    this.Log("Drop index X_RXNSAT_ATV");
                }

                if (this.IndexExists("RXNNDC_NDC"))
                {
                    this.DbManager.ExecuteNonQuery("drop index RXNNDC_NDC");
                    this.Log("Drop index RXNNDC_NDC");
                }
                if (this.IndexExists("RXNORM_RXNORMDESC"))
                {
                    this.DbManager.ExecuteNonQuery("drop index RXNORM_RXNORMDESC");
                    this.Log("Drop index RXNORM_RXNORMDESC");
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #region Update Patient Id Usages to Mapper Id
        [Order(677)]
        private void UpdateEFormPatientId2MappedId()
        {
            try
            {
                // The marker is set only after the script returns, so a failed run leaves it unset
                // and the script is attempted again; its Order of 677 follows the EF_IDMAPPER
                // creation at 292.
                if (!ScriptHasBeenExecuted(RunOnceScripts.EFORMPATIENTID2MAPPEDID))
                {
                    this.DbManager.ExecuteScript(this.GetScriptPath("UpdatePatientId2MapperId.sql"), false);
                    this.Log("Executing UpdatePatientId2MapperId.sql. Updating EForms PatientId to MappedId.");
                    ScriptExecutedSuccessfully(RunOnceScripts.EFORMPATIENTID2MAPPEDID);
                }
                
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #region eForms Patient History Misc related views
        [Order(699)]
        private void UpdateEFPatientForm_RelatedViews()
        {
            // Five scripts run in order. ptsummary_view.sql also ran in PtCareeLabAccess at Order
            // 423, and this run at 699 leaves its definition the latest.
            try
            {
                this.Log("Execute script: ef_patientform_v.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("ef_patientform_v.sql"), false);

                this.Log("Execute script: ptsummary_view.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("ptsummary_view.sql"), false);

                this.Log("Execute script: unapproved_items.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("unapproved_items.sql"), false);

                this.Log("Execute script: EF_ANSWER_V.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("EF_ANSWER_V.sql"), false);

                this.Log("Execute script: EF_ANSWERHIS_V.sql");
                this.DbManager.ExecuteScript(this.GetScriptPath("EF_ANSWERHIS_V.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #endregion
        #region Add New Race to RACE Table
        [Order(724)]
        private void UpdateRACE()
        {
            try
            {
                // Guards the RACE insert, whose code 'OTHER' would otherwise be inserted again on
                // every run.
                if (!ScriptHasBeenExecuted(RunOnceScripts.ADDOTHERTORACE))
                {
                    this.Log("Add new Other category record to RACE");
                    // Positional values: code, description, 5 and 1; the 5 matches the number the
                    // USType comment below gives to Other.
                    this.DbManager.ExecuteInsert("INSERT INTO RACE VALUES('OTHER','Other',5,1)");

                    // The column comment is rewritten only when IsDev is true, but the marker is
                    // set either way, so a later dev run does not come back to the comment.
                    if (this.IsDev)
                    {
                        this.Log("Update RACE.USType comment");
                        this.DbManager.ExecuteInsert("COMMENT ON COLUMN RACE.\"USType\" IS 'US only (0=Am. Indian/Alaskan, 1=Asian, 2=Black/Af. American, 3=Native Hawaiian/Pac. Islander, 4=White, 5=Other)'");
                    }
                    ScriptExecutedSuccessfully(RunOnceScripts.ADDOTHERTORACE);
                }
            }
            catch (Exception ex)
            {
                // Failures are wrapped as an upgrade error without being logged.
                throw new AxiumDBUpgradeErrorException(ex);
            }

        }
        #endregion

        [Order(750)]
        private void UpdateMessagePkg()
        {
            try
            {
                this.Log("Execute script: Message_pkg.sql");
                // Recompiles the message package from Message_pkg.sql; failures are logged and
                // wrapped as an upgrade error.
                this.DbManager.ExecuteScript(this.GetScriptPath("Message_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(765)]
        private void TrimSchoolCode()
        {
            try
            {
                // Trims every SCHOOL code on each run; codes that are already trimmed stay the
                // same, so repeating the step changes nothing further.
                DbManager.ExecuteNonQuery("UPDATE SCHOOL SET \"School\" = Trim(\"School\")");
                Log("Trim School Codes");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(784)]
        private void UpdateStandardEF_STRING_Ts()
        {
            try
            {
                // The whole step is skipped when EF_STRING_T is absent.
                if (this.TableExists("EF_STRING_T"))
                {
                    // Each update changes only the ENG row for one key; the boolean from
                    // ExecuteNonQuery decides whether the matching log line is written.
                    if (this.DbManager.ExecuteNonQuery("UPDATE EF_STRING_T SET \"Text\" = 'There are existing Page(s) that are marked as available for patient/referral portal. Cannot uncheck Available in Patient/Referral Portal.' WHERE \"Key\" = 'FORM_AVAIL_IFORM_CANNOTMODIFY' AND \"LanguageCode\" = 'ENG'"))
                    {
                        this.Log("Updated the \"Description\" field of EF_STRING_T TABLE table for Form Available in Patient/Referral Portal");
                    }

                    if (this.DbManager.ExecuteNonQuery("UPDATE EF_STRING_T SET \"Text\" = 'There are existing Section(s) that are marked as available for patient/referral portal. Cannot uncheck Available in Patient/Referral Portal.' WHERE \"Key\" = 'PAGE_AVAIL_IFORM_CANNOTMODIFY' AND \"LanguageCode\" = 'ENG'"))
                    {
                        this.Log("Updated the \"Description\" field of EF_STRING_T TABLE table for Page Available in Patient/Referral Portal");
                    }

                    if (this.DbManager.ExecuteNonQuery("UPDATE EF_STRING_T SET \"Text\" = 'There are headings/questions currently available for patient/referral portal. Cannot uncheck Available in Patient/Referral Portal.' WHERE \"Key\" = 'SECTION_AVAIL_IFORM_CANNOTMODIFY' AND \"LanguageCode\" = 'ENG'"))
                    {
                        this.Log("Updated the \"Description\" field of EF_STRING_T TABLE table for Section Available in Patient/Referral Portal");
                    }

                    if (this.DbManager.ExecuteNonQuery("UPDATE EF_STRING_T SET \"Text\" = 'There are subquestions currently available for patient/referral portal. Cannot uncheck Available in Patient/Referral Portal.' WHERE \"Key\" = 'QUESTION_AVAIL_IFORM_CANNOTMODIFY' AND \"LanguageCode\" = 'ENG'"))
                    {
                        this.Log("Updated the \"Description\" field of EF_STRING_T TABLE table for Question Available in Patient/Referral Portal");
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                // Raises AxiumDBUpgradeLogAndContinueException, the only use of that type in this
                // file, rather than an error.
                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }

        [Order(813)]
        private void UpdateOvernightPackages()
        {
            try
            {
                this.Log("Execute script: OverNight_STD_pkg.sql");
                // Runs the overnight package script on every pass; failures are logged and wrapped
                // as an upgrade error.
                this.DbManager.ExecuteScript(this.GetScriptPath(@"OverNight_STD_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #region Add Address Table
        [Order(829)]
        private void AddAddressTable()
        {
            try
            {
                DbUpgradeController.TableHelper helper =
                                                    new DbUpgradeController.TableHelper(this.DbManager,
                                                                                        "ADDRESS",
                                                                                        DbUpgradeController.TableSpace.Medium);

                // The key is Postal, HouseStart and Flag together; every column is a fixed-width
                // CHAR or NUMBER with an empty comment.
                helper.AddPKColumn("Postal", "CHAR(15)", @"", "PK");
                helper.AddColumn("Street", "CHAR(30)", @"", false, "");
                helper.AddPKColumn("HouseStart", "CHAR(6)", @"", "PK");
                helper.AddColumn("HouseEnd", "CHAR(6)", @"", false, "");
                helper.AddPKColumn("Flag", "NUMBER(5,0)", @"", "PK");

                // The table comment passed is empty, and success is logged at Debug severity, as
                // is the failure message below.
                if (helper.ExecuteCreateOrAlterTable(""))
                {
                    this.Log("Created ADDRESS table.", ErrorSeverityLevel.Debug);
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                this.Log(ex);
                this.Log("Failed to create ADDRESS table!", ErrorSeverityLevel.Debug);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        [Order(855)]
        private void DropObsoleteObjects()
        {
            // Each drop is preceded by the matching existence check for that package, view,
            // sequence or procedure, so the step tolerates a database where some or all are
            // already gone. With no try/catch, any failure leaves the method unwrapped.
            if (this.PackageExists("HIT_INTEROP_PKG"))
            {
                this.Log("Dropping package: HIT_INTEROP_PKG");
                this.DbManager.ExecuteNonQuery("DROP PACKAGE HIT_INTEROP_PKG");
            }

            if (this.ViewExists("CCHIT_ALERT_HIS_VIEW"))
            {
                this.Log("Dropping view: CCHIT_ALERT_HIS_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW CCHIT_ALERT_HIS_VIEW");
            }

            if (this.ViewExists("HIT_CHOLESTEROL_VIEW"))
            {
                this.Log("Dropping view: HIT_CHOLESTEROL_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW HIT_CHOLESTEROL_VIEW");
            }

            if (this.ViewExists("HIT_CURRENTMEDS_VIEW"))
            {
                this.Log("Dropping view: HIT_CURRENTMEDS_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW HIT_CURRENTMEDS_VIEW");
            }

            if (this.ViewExists("HIT_CURRENTPROBS_VIEW"))
            {
                this.Log("Dropping view: HIT_CURRENTPROBS_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW HIT_CURRENTPROBS_VIEW");
            }

            if (this.ViewExists("HIT_PTED_LABRESULT_VIEW"))
            {
                this.Log("Dropping view: HIT_PTED_LABRESULT_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW HIT_PTED_LABRESULT_VIEW");
            }

            if (this.ViewExists("HIT_PTED_PROBLEM_VIEW"))
            {
                this.Log("Dropping view: HIT_PTED_PROBLEM_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW HIT_PTED_PROBLEM_VIEW");
            }

            if (this.ViewExists("MEDRECON_VIEW"))
            {
                this.Log("Dropping view: MEDRECON_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW MEDRECON_VIEW");
            }

            if (this.ViewExists("PAYPLANBALANCE_VIEW"))
            {
                this.Log("Dropping view: PAYPLANBALANCE_VIEW");
                this.DbManager.ExecuteNonQuery("DROP VIEW PAYPLANBALANCE_VIEW");
            }

            if (this.SequenceExists("HIT_LAB_IMPORT_LOG_LOGID_SEQ"))
            {
                this.Log("Dropping sequence: HIT_LAB_IMPORT_LOG_LOGID_SEQ");
                this.DbManager.ExecuteNonQuery("DROP SEQUENCE HIT_LAB_IMPORT_LOG_LOGID_SEQ");
            }

            if (this.SequenceExists("HIT_PHS_MSG_SEQ"))
            {
                this.Log("Dropping sequence: HIT_PHS_MSG_SEQ");
                this.DbManager.ExecuteNonQuery("DROP SEQUENCE HIT_PHS_MSG_SEQ");
            }

            if (this.SequenceExists("HIT_PROBLEM_GRP_SEQ"))
            {
                this.Log("Dropping sequence: HIT_PROBLEM_GRP_SEQ");
                this.DbManager.ExecuteNonQuery("DROP SEQUENCE HIT_PROBLEM_GRP_SEQ");
            }

            if (this.SequenceExists("IMMUN_ORDERNUM_SEQ"))
            {
                this.Log("Dropping sequence: IMMUN_ORDERNUM_SEQ");
                this.DbManager.ExecuteNonQuery("DROP SEQUENCE IMMUN_ORDERNUM_SEQ");
            }

            // COUNT comes back as text; the null-or-empty test guards Convert.ToInt32, and the
            // delete runs only when the count is above zero.
            string checkInidef = this.DbManager.ExecuteQueryForResult("SELECT COUNT(1) FROM INIDEF WHERE \"Inidef\" = 972");
            if (!String.IsNullOrEmpty(checkInidef) && Convert.ToInt32(checkInidef) > 0)
            {
                this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\" = 972 ");
            }

            if (this.ProcedureExists("IMPROC_HIT_ASTM_CCR"))
            {
                this.Log("Dropping procedure: IMPROC_HIT_ASTM_CCR");
                this.DbManager.ExecuteNonQuery("DROP PROCEDURE IMPROC_HIT_ASTM_CCR");
            }

            if (this.ProcedureExists("IMPROC_HIT_IMMUN_HL7"))
            {
                this.Log("Dropping procedure: IMPROC_HIT_IMMUN_HL7");
                this.DbManager.ExecuteNonQuery("DROP PROCEDURE IMPROC_HIT_IMMUN_HL7");
            }

            if (this.ProcedureExists("IMPROC_HIT_PHS_HL7"))
            {
                this.Log("Dropping procedure: IMPROC_HIT_PHS_HL7");
                this.DbManager.ExecuteNonQuery("DROP PROCEDURE IMPROC_HIT_PHS_HL7");
            }

            if (this.PackageExists("HIT_CLINICAL_PKG"))
            {
                this.Log("Dropping package: HIT_CLINICAL_PKG");
                this.DbManager.ExecuteNonQuery("DROP PACKAGE HIT_CLINICAL_PKG");
            }
        }

        #region Remittance Processing - Redesign
        [Order(973)]
        private void RemittanceProcessingINIDEFs()
        {
            // Writes INIDEF 1013 and 1014 as positional twelve-value inserts, the same layout used
            // for 1011 and 1012.
            try
            {
                // Add the new INIDEF Options
                this.Log("Adding INIDEF Options for Remittance Processing");

                // Ids 1013 and 1014 follow the ones added above (1011, 1012). Each is inserted
                // only when it does not already exist.
                if (this.DbManager.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1013") == 0)
                    this.DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1013,'EDI Claims','EDI Remittance','CreateProcessLog',0,'Specify whether to create process log when processing remittance.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','EDI Options','Create Process Log File','','')");
                if (this.DbManager.GetRowCount(@"SELECT COUNT(1) FROM INIDEF WHERE ""Inidef"" = 1014") == 0)
                    this.DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1014,'EDI Claims','EDI Remittance','ProcessLogFolder',1,'Specify the path for EDI process log folder.','','','EDI Options','Log Folder','','')");
            }
            catch (Exception ex)
            {
                // As with the other INIDEF steps, failures are wrapped without logging.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region SYSBLOB
        /// <summary>
        /// Creates the SYSBLOB table needed for storing system-level BLOBs
        /// </summary>
        [Order(991)]
        private void CreateSYSBLOBTable()
        {
            try
            {
                TableHelper helper = new TableHelper(
                    this.DbManager,
                    "SYSBLOB",
                    TableSpace.High);

                // Id is the sequenced key; Type and Name share the index SYSBLOB_TypeNameKey,
                // which groups the pair into one index, and CONTENT holds the BLOB data.
                helper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, internal ID from sequence.", "Primary");
                helper.AddIndexColumn("Type", "NUMBER(5)", "Record type (1 - image as base64)", "SYSBLOB_TypeNameKey", true, "");
                helper.AddIndexColumn("Name", "VARCHAR2(255 CHAR)", "Unique Name for the Type", "SYSBLOB_TypeNameKey", true, "");
                helper.AddColumn("CONTENT", "BLOB", "Any data", true, "");
                if (helper.ExecuteCreateOrAlterTable("System-level BLOBs"))
                {
                    this.Log("Create or update SYSBLOB table");
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region Resolve abnormal index status with ISETTING
        [Order(1014)]
        private void ResolveISETTINGIndexIssue()
        {
            try
            {
                // The index is dropped whenever it is present and then always rebuilt, unlike the
                // MSGSENT index, which is only created when missing; this replaces the index in
                // whatever state it was left.
                if (this.IndexExists("ISETTING_KEY_IDX"))
                {
                    this.DbManager.ExecuteNonQuery("drop index ISETTING_KEY_IDX");
                    this.Log("Drop index ISETTING_KEY_IDX");
                }
                // The index is built on LOWER("Key"), so it serves lookups that apply LOWER to the
                // key; {0} receives the tablespace name mapped from TBLSPC_ISTATIC.
                string createIndexOnIsettingTable
                = @"CREATE INDEX ISETTING_KEY_IDX ON ISETTING(LOWER(""Key"")) TABLESPACE {0} STORAGE (INITIAL 256K NEXT 256K PCTINCREASE 0)";
                this.DbManager.ExecuteNonQuery(
                    string.Format(createIndexOnIsettingTable, DbManager.TablespaceMap.GetMapping("TBLSPC_ISTATIC")));
                this.Log("Created index ISETTING_KEY_IDX");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region FPORTAL_PKG
        [Order(1039)]
        private void RunFPortalPackage()
        {
            try
            {
                //reset fportal_pkg in the event it was bad
                this.Log("Compiling package: FPORTAL_PKG");
                // The spec script runs before the body script because a package body cannot
                // compile without its spec; a failure of either becomes a warning.
                this.DbManager.ExecuteScript(this.GetScriptPath("FPORTAL_PKG.sql"), false);
                this.DbManager.ExecuteScript(this.GetScriptPath("FPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        #endregion

        #region MSGSENT
        /// <summary>
        /// Creates an index for MSGSENT.
        /// </summary>
        [Order(1057)]
        private void CreateIndexForMsgSent()
        {
            try
            {
                // The existence check makes the create happen once, and the index covers User,
                // Status and Message in that order.
                if (!IndexExists("MSGSENT_USERSTATUSMSGKEY"))
                {
                    const string createMsgSentIndexSql =
                        @"CREATE INDEX MSGSENT_USERSTATUSMSGKEY ON MSGSENT (""User"", ""Status"", ""Message"") TABLESPACE {0} STORAGE (INITIAL 256K NEXT 256K PCTINCREASE 0)";
                    // The tablespace name comes from the TBLSPC_IGROW mapping and is placed into
                    // {0} by String.Format because DDL cannot take bound parameters.
                    DbManager.ExecuteNonQuery(
                        String.Format(
                            createMsgSentIndexSql,
                            DbManager.TablespaceMap.GetMapping("TBLSPC_IGROW")));
                    Log("Created index MSGSENT_USERSTATUSMSGKEY");
                }
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion

        #region CDA
        [Order(1079)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                this.Log("Execute script: CCDA_CFG_PKG.sql");
                // Recompiles CCDA_CFG_PKG from its script on every run; failures are logged and
                // wrapped as upgrade errors.
                this.DbManager.ExecuteScript(this.GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        #region TRX
        [Order(1096)]
        private void UpdateTrxPackage()
        {
            try
            {
                this.Log("Execute script: TRX_PKG.sql");
                // Recompiles TRX_PKG from its script on every run; failures are logged and wrapped
                // as upgrade errors.
                this.DbManager.ExecuteScript(this.GetScriptPath("TRX_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                this.Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        #endregion
        [Order(1112)]
        private void UpdateTrxPolDeniedComment()
        {
            // On non-dev databases this step does nothing; it has no try/catch, so a failed
            // COMMENT statement propagates unwrapped.
            if (this.IsDev)
            {
                this.Log("Update TRXPOL.Denied comment");
                this.DbManager.ExecuteInsert("COMMENT ON COLUMN TRXPOL.\"Denied\" IS 'Preauthorization denied? (0=No (accepted), 1=Yes (denied entirely, rebill to patient), 2=Accepted as university claim - DentiCal only)'");
            }
        }
        [Order(1124)]
        private void UpdatePPORTAL_PKG()
        {
            try
            {
                this.Log("Compile script: PPORTAL_PKG.sql");
                // Spec before body, as with FPORTAL_PKG; only GalmeLixException is turned into a
                // warning.
                this.DbManager.ExecuteScript(this.GetScriptPath("PPORTAL_PKG.sql"), false);
                this.DbManager.ExecuteScript(this.GetScriptPath("PPORTAL_PKG_BODY.sql"), false);
            }
            catch (GalmeLixException ex) //Dont error out
            {
                this.Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        [Order(1141)]
        private void ProxyServerINIDEF()
        {
            try
            {
                // The one-time delete clears id 1017 only if it still carries the eRxProxyServer
                // key, and the marker stops later runs from repeating it.
                if (!ScriptHasBeenExecuted(RunOnceScripts.UPDATEPROXYSERVERINIDEF))
                {
                    string deleteIniStr = @"delete from INIDEF where ""Inidef"" = 1017 and ""Key"" = 'eRxProxyServer' ";
                    this.DbManager.ExecuteDelete(deleteIniStr);
                    ScriptExecutedSuccessfully(RunOnceScripts.UPDATEPROXYSERVERINIDEF);
                }

                // Add the new INIDEF Option
                this.Log("Adding INIDEF for Proxy Server");
                // The insert puts id 1017 back under the ProxyServer key; it sits outside the
                // marker check, so it runs on every pass.
                this.DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1017,'General','Office','ProxyServer',1,'Specify the Proxy Server (if applicable) to connect to the WEB','','','Set Manually','','','')");
                // Sets the option text for 1017. CHR(13)||CHR(10) puts the two choices on separate
                // lines, and each doubled quote inside the SQL literal stands for one quote
                // character.
                this.DbManager.ExecuteInsert(@"UPDATE INIDEF SET ""Values"" = '<blank>/'''' - set no-proxy-server (default),'||CHR(13)||CHR(10)||'NOTUSED - do not specify any settings for proxy server' WHERE ""Inidef"" = 1017 ");
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        [Order(1170)]
        private void DeprecateANSUpdateComments()
        {
            // Marks four ERXOPT columns as Deprecated through their comments, on dev databases
            // only and without a try/catch.
            if (this.IsDev)
            {
                this.Log("Update comments of ERXOPT... deprecating ANS");
                this.DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ERXOPT.""ANSPrimaryURL"" IS 'Deprecated'");
                this.DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ERXOPT.""ANSSecondaryURL"" IS 'Deprecated'");
                this.DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ERXOPT.""LastANSDateTime"" IS 'Deprecated'");
                this.DbManager.ExecuteNonQuery(@"COMMENT ON COLUMN ERXOPT.""LastANSResult"" IS 'Deprecated'");
            }
        }

        [Order(1185)]
        private void UpdateeRxCertModeINIDEF()
        {
            // Rewrites the description of INIDEF 917 on dev databases only; elsewhere the step
            // does nothing.
            if (this.IsDev)
            {
                this.Log("Update comments of eRx Cert Mode INIDEF... deprecating ANS");
                this.DbManager.ExecuteUpdate(@"UPDATE INIDEF SET ""Description"" = 'Puts this station in eRx certification mode (which allows the engine URLs to be overridden)' WHERE ""Inidef"" = 917 ");
            }

        }
        #endregion
    }
}
