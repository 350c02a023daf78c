/*
 * Applies one upgrade step's schema changes. It creates the surgery tables CASEFORM, ANESMIX,
 * ANESDMAX, PTEKG and PTEKGIT, rebuilds EF_ANSWERBINARYHIS, widens or adds columns, rewrites
 * column comments, and runs SQL scripts for triggers, views and a package. Most methods describe
 * one table through a TableHelper bound to DbManager, then call ExecuteCreateOrAlterTable or
 * ExecuteAlterTable and log only when that call returns true. Each method is private, carries a
 * VersionUpgrade.Order value and catches failures inside its own try block. Two script runs
 * rethrow as AxiumDBUpgradeWarningException, three others wrap without logging, and the rest log
 * and rethrow as AxiumDBUpgradeErrorException.
 */
using System;
using System.Reflection;

using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;

using DbUpgradeUi;

using DbUpgradeController;
using GalmeLix.Products.AxiumSql;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// 2024.1.0
        /// Create Database Table "CASEFORM"
        /// </summary>
        [VersionUpgrade.Order(13311)]
        private void CreateCASEFORM()
        {
            try
            {
                // CASEFORM is keyed by the six-character CaseType. Its four other columns hold
                // reference codes: a form and a question for Time Out, and a form and a question
                // for Day of Surgery, each added with an empty default.
                TableHelper CaseForm = new TableHelper(DbManager, "CASEFORM", TableSpace.Static, false);
                CaseForm.AddPKColumn("CaseType", "CHAR(6 CHAR)", "Primary key, unique code to identify the Case Type.", "Primary");
                CaseForm.AddColumn("TimeOutForm", "VARCHAR2(255 CHAR)", "Time Out Form Reference code. Points to EF_FORM.RefCode.", true, "");
                CaseForm.AddColumn("TimeOutQuestion", "VARCHAR2(255 CHAR)", "Reference Code for the Question that will be used to associate the Time Out Form to the Surgery Date. Points to EF_QUESTION.RefCode.", true, "");
                CaseForm.AddColumn("DOSForm", "VARCHAR2(255 CHAR)", "Day of Surgery Form Reference code. Points to EF_FORM.RefCode.", true, "");
                CaseForm.AddColumn("DOSQuestion", "VARCHAR2(255 CHAR)", "Reference Code for the Question that will be used to associate the Day of Surgery Form to the Surgery Date. Points to EF_QUESTION.RefCode.", true, "");

                // The string passed here becomes the table comment. The log line is written only
                // when the helper reports that it changed something, so a run with nothing to
                // create or alter stays silent.
                if (CaseForm.ExecuteCreateOrAlterTable(@"Case type forms for Surgery module."))
                    Log(@"Alter CASEFORM table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // Only AxiumDBUpgradeErrorException is caught here, so other exception types leave
                // the method without this log entry; a caught one is logged and then wrapped in a
                // new exception of the same type.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13337)]
        private void UpdatePTSDOSE()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "PTSDOSE", TableSpace.Grow, false);
                // Amount is set to NUMBER(10) in PTSDOSE. The log text records that the previous
                // width was 5.
                helper.ModifyColumn("Amount", "NUMBER(10)", "", true);
                if (helper.ExecuteAlterTable())
                    Log("Altered table PTSDOSE, Amount(5) -> Amount(10).");

                // A second TableHelper is built because each helper takes its table name at
                // construction; PTSDOSEH then gets the same Amount change.
                helper = new TableHelper(DbManager, "PTSDOSEH", TableSpace.Grow, false);
                helper.ModifyColumn("Amount", "NUMBER(10)", "", true);
                if (helper.ExecuteAlterTable())
                    Log("Altered table PTSDOSEH, Amount(5) -> Amount(10).");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13362)]
        private void UpdatePTSDOSETrigger()
        {
            try
            {
                // The trigger drop runs before the script. Only the log line depends on the result
                // of ExecuteNonQuery.
                if (DbManager.ExecuteNonQuery("DROP TRIGGER CREATEPTSDOSEHIS"))
                    Log("Dropped trigger CREATEPTSDOSEHIS.");

                Log(@"Execute script: CREATEPTSDOSEHIS.sql");
                // The script runs whether or not the drop above reported success.
                DbManager.ExecuteScript(GetScriptPath("CREATEPTSDOSEHIS.sql"), false);
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13381)]
        private void Update_OSTEMPL()
        {
            try
            {
                // The initializer sets TableName to the same value that is already passed to the
                // constructor.
                TableHelper helper = new TableHelper(DbManager, "OSTEMPL", TableSpace.Static, false) { TableName = "OSTEMPL" };
                // All three new columns default to "0": Note is a 0/1 flag, AtTab holds an ATTAB
                // id, and CreateFlag takes codes 0 to 3 as listed in its column comment.
                helper.AddColumn("Note", "NUMBER(5)", "Note should be created after generating document (0=No, 1=Yes).", true, "0");
                helper.AddColumn("AtTab", "NUMBER(10)", "Id of attachment manager tab to store this document. Ptr to ATTAB.AtTab.", true, "0");
                helper.AddColumn("CreateFlag", "NUMBER(5)", "0=After surgery starts, 1=On (or after) day of surgery, 2=Before (or after) surgery day, 3=After surgery ends", true, "0");

                if (helper.ExecuteAlterTable())
                    Log("Altered table OSTEMPL, added columns 'Note', 'AtTab', and 'CreateFlag'.");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13403)]
        private void UpdateOSTemplComment()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "OSTEMPL", TableSpace.Static, false);
                // The CreateFlag comment written in Update_OSTEMPL is replaced here. No Execute
                // call follows, so the log line is written whenever AddColumnComment returns
                // without throwing.
                helper.AddColumnComment("CreateFlag", "0=Furture use");
                Log("Updating OSTempl.CreateFlag comment");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13420)]
        private void AlterEF_ANSWERBINARY()
        {
            try
            {
                TableHelper answerBinary = new TableHelper(DbManager, "EF_ANSWERBINARY", TableSpace.Grow, false);
                // Type defaults to 0, and its comment lists codes 0 to 2. The history table
                // created below gets a matching Type column.
                answerBinary.AddColumn(@"Type", @"NUMBER(5)", @"Type of binary file (0=Attachment, 1=Image Override, 2=Flattened Image Answer)", true, @"0");

                if (answerBinary.ExecuteCreateOrAlterTable(@"EF_ANSWERBINARY"))
                    Log(@"Alter EF_ANSWERBINARY table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13447)]
        private void CreateEF_ANSWERBINARYHIS()
        {
            try
            {
                // The helper starts as null and is assigned only after the run-once cleanup below.
                TableHelper AnswerBinaryHis = null;
                
                // The cleanup is gated by a run-once marker. After it is recorded, later runs skip
                // the drops and keep the history table with its rows.
                if (!ScriptHasBeenExecuted(RunOnceScripts.DROP_EF_ANSWERBINARYHIS))
                {
                    // Each drop is guarded by an existence check, so a missing trigger, index or
                    // table is skipped instead of issuing a DROP that would fail.
                    if (
                        TriggerExists("CREATEEF_ANSWERBINARYHIS")
                        )
                        DbManager.ExecuteNonQuery(@"DROP TRIGGER CREATEEF_ANSWERBINARYHIS");

                    if (TableExists("EF_ANSWERBINARYHIS"))
                    {
                        // The AIDKEY index is dropped on its own, before the table itself.
                        if (IndexExists("EF_ANSWERBINARYHIS_AIDKEY"))
                            DbManager.ExecuteNonQuery("DROP INDEX EF_ANSWERBINARYHIS_AIDKEY");

                        DbManager.ExecuteNonQuery(@"DROP TABLE EF_ANSWERBINARYHIS");
                    }

                    // The marker is recorded only after every drop has finished. If a drop throws,
                    // the marker is not set, and the whole block runs again on the next attempt.
                    ScriptExecutedSuccessfully(RunOnceScripts.DROP_EF_ANSWERBINARYHIS);
                }

                // The table is described again from scratch here, whether or not the block above
                // dropped it. ExecuteCreateOrAlterTable then either creates it or aligns an
                // existing one.
                AnswerBinaryHis = new TableHelper(DbManager, "EF_ANSWERBINARYHIS", TableSpace.Grow, false);

                // In Oracle, GENERATED BY DEFAULT AS IDENTITY fills Id automatically when an
                // insert omits it, but still accepts an explicit value.
                AnswerBinaryHis.AddPKColumn(@"Id", @"NUMBER(10) GENERATED BY DEFAULT AS IDENTITY", @"Primary key, system-generated.", "PK");
                // AnswerHisId and AnswerId are foreign keys to EF_ANSWERHIS.Id and EF_ANSWER.Id.
                // Each is passed its own short index name, ANID or AID.
                AnswerBinaryHis.AddFKColumn(@"AnswerHisId", @"NUMBER(10)", @"Foreign key to EF_ANSWERHIS.Id, the answer history record that this binary history record is for.", "EF_ANSWERHIS", "ANID", "Id", false, "");
                AnswerBinaryHis.AddColumn(@"HistoryTimeStamp", @"TIMESTAMP(2) WITH LOCAL TIME ZONE", @"The timestamp of when this history record was created.", true, "");
                AnswerBinaryHis.AddFKColumn(@"AnswerId", @"NUMBER(10)", @"Foreign key to EF_ANSWER.Id, the answer that this binary is for.", "EF_ANSWER", "AID", "Id", false, "");
                AnswerBinaryHis.AddColumn(@"FileName", @"VARCHAR2(1000 CHAR)", @"Optional filename of the binary.", true, "");
                AnswerBinaryHis.AddColumn(@"CONTENT", @"BLOB", @"Binary data.", true, "");
                AnswerBinaryHis.AddColumn(@"ContentType", @"VARCHAR2(1000 CHAR)", @"MIME-formatted content type.", true, "");
                AnswerBinaryHis.AddColumn(@"Type", @"NUMBER(5)", @"Type of binary file (0=Attachment, 1=Image Override, 2=Flattened Image Answer)", true, @"0");

                if (AnswerBinaryHis.ExecuteCreateOrAlterTable(@"History for binary answers to form questions."))
                    Log(@"Alter EF_ANSWERBINARYHIS table");

                Log(@"Execute script: CREATEEF_ANSWERBINARYHIS.sql");
                // The trigger script runs only after the table statement above has completed, so
                // anything it defines over EF_ANSWERBINARYHIS finds the table in place.
                DbManager.ExecuteScript(GetScriptPath("CREATEEF_ANSWERBINARYHIS.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13496)]
        private void AlterEF_RECOMMEND()
        {
            try
            {
                TableHelper recommend = new TableHelper(DbManager, "EF_RECOMMEND", TableSpace.Grow, false);
                // Both new columns default to "0". For Required this means No, and for Access it
                // means Read Only.
                recommend.AddColumn(@"Required", @"NUMBER(5)", @"Is the recommended form required? (0 = No, 1 = Yes).", true, "0");
                recommend.AddColumn(@"Access", @"NUMBER(5)", @"Access Level for adding form to a patient (0=Read Only, 1=Full).", true, "0");

                if (recommend.ExecuteCreateOrAlterTable(@"EF_RECOMMEND"))
                    Log(@"Alter EF_RECOMMEND table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// 2024.1.0
        /// Create database Table "ANESMIX".
        /// </summary>
        [VersionUpgrade.Order(13525)]
        private void CreateANESMIX()
        {
            try
            {
                TableHelper AnesthMix = new TableHelper(DbManager, "ANESMIX", TableSpace.Grow, false);
                AnesthMix.AddSeqPKColumn("AnesMix", "NUMBER(10)", "Primary key, unique code to identify single entry of Anesthetic Mixture.", "Primary");
                // MainDrug and OtherDrug each get their own index name. Their column comments are
                // rewritten later by UpdateANESMIX.
                AnesthMix.AddIndexColumn("MainDrug", "NUMBER(10)", "Main Drug, ptr to PTSDRUG.PtSDrug.", "ANESMIX_MainDrugKey", true, "");
                AnesthMix.AddIndexColumn("OtherDrug", "NUMBER(10)", "Other Drug, ptr to PTSDRUG.PtSDrug.", "ANESMIX_OtherDrugKey", true, "");

                if (AnesthMix.ExecuteCreateOrAlterTable(@"Anesthetic Mixture for Surgery module."))
                    Log(@"Created ANESMIX table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// Create or update the default template.
        /// </summary>
        [VersionUpgrade.Order(13546)]
        private void createOrUpdateDefaultTemplate()
        {
            try
            {
                Log(@"Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql");
                // Only the library's own exception type is caught here. A failure in this script
                // is rethrown as a warning exception, not an error exception.
                DbManager.ExecuteScript(GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13562)]
        private void UpdateANESMIX()
        {
            try
            {
                TableHelper helper = new TableHelper(DbManager, "ANESMIX", TableSpace.Static, false);
                // These calls overwrite the comments set in CreateANESMIX, changing the pointer
                // target from PTSDRUG to ANESDRUG. This method's Order value, 13562, is higher
                // than CreateANESMIX's 13525.
                helper.AddColumnComment("MainDrug", "Main Drug, ptr to ANESDRUG.AnesDrug.");
                helper.AddColumnComment("OtherDrug", "Other Drug, ptr to ANESDRUG.AnesDrug.");

                Log("Altered table ANESMIX, updated comments");
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13583)]
        private void AddPtDependView()
        {
            try
            {
                Log("Adding PtDepend_view");
                // As with the default template script, a failure here is rethrown as a warning
                // exception.
                DbManager.ExecuteScript(GetScriptPath("ptdepend_view.sql"), false);
            }
            catch (GalmeLixException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeWarningException(ex);
            }
        }
        /// <summary>
        /// 2024.1.0
        /// Create database Table "ANESDMAX".
        /// </summary>
        [VersionUpgrade.Order(13600)]
        private void CreateANESDMAX()
        {
            try
            {
                // If ANESDMAX has a column named AnexDMax, the whole table and its rows are
                // dropped, and the helper below builds it fresh with AnesDMax as key. If that
                // column is absent, the existing table is kept and passed to
                // ExecuteCreateOrAlterTable.
                if (TableHasColumn("ANESDMAX", "AnexDMax"))
                    DbManager.ExecuteNonQuery("DROP TABLE ANESDMAX");

                TableHelper AnesthesiaDrugMax = new TableHelper(DbManager, "ANESDMAX", TableSpace.Grow, false);
                AnesthesiaDrugMax.AddSeqPKColumn("AnesDMax", "NUMBER(10)", "Primary key, unique code to identify entry.", "Primary");
                // AnesDrug, AgeFrom and AgeTo are given the same index name,
                // ANESDMAX_DrugAgeFromToKey, so they are grouped under a single index rather than
                // three.
                AnesthesiaDrugMax.AddIndexColumn("AnesDrug", "NUMBER(10)", "Anesthetic Drug, ptr to ANESDRUG.AnesDrug.", "ANESDMAX_DrugAgeFromToKey", true, "");
                AnesthesiaDrugMax.AddIndexColumn("AgeFrom", "NUMBER(10)", "Age of Patient, minimum value.", "ANESDMAX_DrugAgeFromToKey", true, "");
                AnesthesiaDrugMax.AddIndexColumn("AgeTo", "NUMBER(10)", "Age of Patient, maximum value.", "ANESDMAX_DrugAgeFromToKey", true, "");
                // MaxTotal and ErrIndiv are plain NUMBER, without precision, so they can hold
                // fractional dosages. WarnPerc and ErrPerc are NUMBER(10) whole numbers, each read
                // against MaxTotal.
                AnesthesiaDrugMax.AddColumn("MaxTotal", "NUMBER", "Total maximum dosage (per kg of patient)", true, "");
                AnesthesiaDrugMax.AddColumn("WarnPerc", "NUMBER(10)", "Warn if maximum dosage exceeds percentage of Total", true, "");
                AnesthesiaDrugMax.AddColumn("ErrPerc", "NUMBER(10)", "Show error if maximum dosage exceeds percentage of Total", true, "");
                AnesthesiaDrugMax.AddColumn("ErrIndiv", "NUMBER", "(Optional) Show error if individual value exceeds this maximum", true, "");
                AnesthesiaDrugMax.AddColumn("AnesUnit", "NUMBER(10)", "Pointer to ANESUNIT.AnesUnit", true, "");

                if (AnesthesiaDrugMax.ExecuteCreateOrAlterTable(@"Anesthetics Drug Maximums table for Surgery."))
                    Log(@"Alter ANESDMAX table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13636)]
        private void PtCareEforms()
        {
            try
            {
                Log("Adding ptcare_view");
                // The view script runs before the two inserts below.
                DbManager.ExecuteScript(GetScriptPath("ptsummary_view.sql"), false);
                // The statement adds one row (PCView, 45) for each PCVIEW row of Type 0, relying
                // on PCVITEM's column order because it names no columns. The NOT EXISTS test does
                // not look at any particular view: if any RecType 45 row already exists, nothing
                // is inserted. With three Type 0 views, a first run inserts 3 rows and a rerun
                // inserts 0.
                string _sqlStatement = @"INSERT INTO PCVITEM (select ""PCView"", 45 from PCVIEW where ""Type""=0 
                                    and not exists (select 1 from pcvitem where ""RecType"" = 45))";
                DbManager.ExecuteInsert(_sqlStatement);
                // Every Type 0 view is paired with every non-deleted SLEVEL row, giving rows of
                // (view, 45, level, 1). With 2 views and 3 levels that is 6 rows. DISTINCT removes
                // repeated pairs, and the same table-wide RecType 45 check makes a rerun insert
                // nothing.
                _sqlStatement = @"INSERT INTO PCACCESS (SELECT distinct P.""PCView"", 45, L.""SLevel"", 1 
				                    FROM PCVIEW P, SLEVEL L where P.""Type""=0 AND L.""Deleted""=0 
                                    and not exists (select 1 from pcaccess where ""RecType"" = 45))";
                DbManager.ExecuteInsert(_sqlStatement);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13664)]
        private void CreatePTEKG()
        {
            try
            {
                TableHelper PtEkg = new TableHelper(DbManager, "PTEKG", TableSpace.Grow, false);
                PtEkg.AddSeqPKColumn("PtEKG", "NUMBER(10)", "Primary key, unique code to identify single capture of EKGs.", "Primary");
                // Appointment and StartTime share the index name PTEKG_ApptStartTimeKey. Length
                // and Type pass false with a default of "0", unlike the other columns, which pass
                // true.
                PtEkg.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTEKG_ApptStartTimeKey", true, "");
                PtEkg.AddIndexColumn("StartTime", "DATE", "Start date and time for the given collection of EKG data sets.", "PTEKG_ApptStartTimeKey", true, "");
                PtEkg.AddColumn("Length", "NUMBER(5)", "Length in seconds for the given collection of data.", false, "0");
                PtEkg.AddColumn("Type", "NUMBER(5)", "Type of data being captured.", false, "0");
                PtEkg.AddColumn("Audit", "NUMBER(10)", "Audit record for this EKGs captured, ptr to AUDITHIS.Audit.", true, "");
                PtEkg.AddColumn("VitMon", "CHAR(6 CHAR)", "Vital Monitor used to capture these EKG info.", true, "");

                if (PtEkg.ExecuteCreateOrAlterTable(@"Patient EKGs for Surgery module."))
                    Log(@"Alter PTEKG table");

                Log(@"Execute script: auditlog_PTEKG.sql");
                // The audit script runs after PTEKG has been created or altered above.
                DbManager.ExecuteScript(GetScriptPath("auditlog_PTEKG.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13694)]
        private void CreatePTEKGIT()
        {
            try
            {
                TableHelper PtEkgIt = new TableHelper(DbManager, "PTEKGIT", TableSpace.Grow, false);
                PtEkgIt.AddSeqPKColumn("PtEKGIt", "NUMBER(10)", "Primary key, unique code to identify the one set of EKG data", "Primary");
                // Each PTEKGIT row points back to its parent PTEKG row through the indexed PtEKG
                // column. It holds one data set as a BLOB, stamped with its EntryTime.
                PtEkgIt.AddIndexColumn("PtEKG", "NUMBER(10)", "Ptr to PTEKG table to identify the parent record for this collection", "PTEKGIT_PTEKGKey", true, "");
                PtEkgIt.AddColumn("EntryTime", "DATE", "The date and time for the given data set.", true, "");
                PtEkgIt.AddColumn("EKGDATA", "BLOB", "The data set captured for the given date/time.", true, "");

                if (PtEkgIt.ExecuteCreateOrAlterTable(@"Patient EKGs detail records."))
                    Log(@"Alter PTEKGIT table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13719)]
        private void AddUpdateEntryTimeStagesView()
        {
            try
            {
                Log("Execute script: entrytime_stages_view.sql");
                DbManager.ExecuteScript(GetScriptPath("entrytime_stages_view.sql"), false);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this catch makes no Log call; the exception is only
                // wrapped and rethrown.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13734)]
        private void AddAnestheticTotalView()
        {
            try
            {
                Log("Execute script: anesthetic_total_view.sql");
                DbManager.ExecuteScript(GetScriptPath("anesthetic_total_view.sql"), false);
            }
            catch (Exception ex)
            {
                // As with the view above, the error is wrapped without being logged first.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 2024.1.0
        /// </summary>
        [VersionUpgrade.Order(13749)]
        private void UpdateUnApprovedView()
        {
            try
            {
                Log("Execute script: unapproved_items.sql");
                // The two scripts run in sequence. If unapproved_items.sql throws, sched_pkg.sql
                // is not run, and the exception is wrapped without logging.
                DbManager.ExecuteScript(GetScriptPath("unapproved_items.sql"), false);

                Log("Execute script: sched_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("sched_pkg.sql"), false);
            }
            catch (Exception ex)
            {
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
