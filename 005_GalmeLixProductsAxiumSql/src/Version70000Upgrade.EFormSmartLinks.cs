/*
 * Brings the eForm tables of the Axium schema to this upgrade level in three methods tagged with
 * increasing Order values. The first alters the existing EF_ tables: it removes FormPublishId
 * columns, adds version, type, retired and PrevId/OrigId columns, and drops four obsolete tables.
 * The second creates or alters EF_SMARTLINK, and the third adds display-order and attention
 * columns to the patient form tables. Every table change follows one pattern: a TableHelper is
 * built for a single table and tablespace class, column changes are declared on it, and one
 * Execute call applies them. Each method catches only AxiumDBUpgradeErrorException, logs it and
 * rethrows it wrapped in a new exception of the same type.
 */
using System;
using DbUpgradeUtils.Exceptions;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        #region " EFormUpdater Tables "

        /// <summary>
        /// 11378 is the lowest Order value in this file, so this step ranks ahead of the
        /// EF_SMARTLINK creation at 11622, which references EF_LISTITEM and EF_SMARTSUBQUESTION,
        /// two tables altered here.
        /// </summary>
        [Order(11378)]
        private void AlterEfTables()
        {
            // Each block applies its own ExecuteAlterTable before the next block starts. A failure
            // partway through leaves the tables handled earlier already changed, because nothing
            // in this method reverses them.
            try
            {
                #region " EF_FORM "

                TableHelper tableForm = new TableHelper(DbManager, "EF_FORM", TableSpace.Grow);

                // FormPublishId is removed from EF_FORM and from most tables below, and all of
                // those drops run before the EF_FORMPUBLISH table itself is dropped near the end
                // of this method.
                tableForm.DropColumn("FormPublishId");

                // Version, Type and Retired pass false with a default of "0", unlike the
                // PrevId/OrigId columns below, which pass true with an empty default.
                tableForm.AddColumn("Version", "NUMBER(5)", "Sequential version number of the eForm.", false, "0");
                // PublishAudit is the one column here that passes the literal string "null" as its
                // default. Its NUMBER(10) type matches the Audit foreign key to EF_AUDIT.Id
                // declared in EF_SMARTLINK.
                tableForm.AddFKColumn("PublishAudit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last published the form.", "EF_AUDIT", "PUB", "Id", true, "null");

                tableForm.AddColumn("Type", "NUMBER(5)", "Form Type (0=Shared, 1=Dental, 2=Ortho, 3=Perio)", false, "0");
                tableForm.AddColumn("Retired", "NUMBER(5)", "Deprecated (0=No, 1=Yes)", false, "0");

                // Only a true result writes the log line, so a false result passes silently; this
                // check is repeated after every table below.
                if (tableForm.ExecuteAlterTable())
                {
                    Log("Alter EF_FORM table");
                }

                #endregion " EF_FORM "

                #region " EF_PATIENTPAGE "

                // The patient page and section tables type PrevId/OrigId as NUMBER(10), while the
                // form-definition tables further down use CHAR(32 CHAR). The width depends on the
                // table family, so copy the type from a block of the same family.
                TableHelper tablePatPage = new TableHelper(DbManager, "EF_PATIENTPAGE", TableSpace.Grow);

                tablePatPage.AddColumn("PrevId", "NUMBER(10)", "Previous Id.", true, "");
                tablePatPage.AddColumn("OrigId", "NUMBER(10)", "Original Id.", true, "");

                if (tablePatPage.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTPAGE table");
                }

                #endregion " EF_PATIENTPAGE "

                #region " EF_PATIENTPAGEHIS "

                // The history table gets exactly the same two columns as EF_PATIENTPAGE, so a
                // change to one block needs the same change in the other.
                TableHelper tablePatPageHis = new TableHelper(DbManager, "EF_PATIENTPAGEHIS", TableSpace.Grow);

                tablePatPageHis.AddColumn("PrevId", "NUMBER(10)", "Previous Id.", true, "");
                tablePatPageHis.AddColumn("OrigId", "NUMBER(10)", "Original Id.", true, "");

                if (tablePatPageHis.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTPAGEHIS table");
                }

                #endregion " EF_PATIENTPAGEHIS "

                #region " EF_PATIENTSECTION "

                // Same PrevId/OrigId pair as the page tables, also typed NUMBER(10).
                TableHelper tablePatSection = new TableHelper(DbManager, "EF_PATIENTSECTION", TableSpace.Grow);

                tablePatSection.AddColumn("PrevId", "NUMBER(10)", "Previous Id.", true, "");
                tablePatSection.AddColumn("OrigId", "NUMBER(10)", "Original Id.", true, "");

                if (tablePatSection.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTSECTION table");
                }

                #endregion " EF_PATIENTSECTION "

                #region " EF_PATIENTSECTIONHIS "

                // Mirrors EF_PATIENTSECTION column for column.
                TableHelper tablePatSectionHis = new TableHelper(DbManager, "EF_PATIENTSECTIONHIS", TableSpace.Grow);

                tablePatSectionHis.AddColumn("PrevId", "NUMBER(10)", "Previous Id.", true, "");
                tablePatSectionHis.AddColumn("OrigId", "NUMBER(10)", "Original Id.", true, "");

                if (tablePatSectionHis.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTSECTIONHIS table");
                }

                #endregion " EF_PATIENTSECTIONHIS "

                #region " EF_SECTIONQUESTION "

                // This table uses TableSpace.Static rather than Grow. One ExecuteAlterTable call
                // applies the column drop and all four additions together.
                TableHelper tableSecQst = new TableHelper(DbManager, "EF_SECTIONQUESTION", TableSpace.Static);

                tableSecQst.DropColumn("FormPublishId");

                tableSecQst.AddColumn("RefCode", "VARCHAR2(1000 CHAR)", "Human-readable reference code for custom queries and reporting.", true, "");
                tableSecQst.AddColumn("Summary", "NUMBER(5)", "True if question is part of form summary (for surgery documents).", true, "");
                // CHAR(32 CHAR) is the same width as the GUID-based Id declared as the
                // EF_SMARTLINK primary key.
                tableSecQst.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");
                tableSecQst.AddColumn("OrigId", "CHAR(32 CHAR)", "Original Id.", true, "");

                if (tableSecQst.ExecuteAlterTable())
                {
                    Log("Alter EF_SECTIONQUESTION table");
                }

                #endregion " EF_SECTIONQUESTION "

                #region " EF_LANGUAGE "

                // From here through EF_QUESTIONTEXT, several blocks only drop FormPublishId and
                // add nothing.
                TableHelper tableLang = new TableHelper(DbManager, "EF_LANGUAGE", TableSpace.Static);

                tableLang.DropColumn("FormPublishId");

                if (tableLang.ExecuteAlterTable())
                {
                    Log("Alter EF_LANGUAGE table");
                }

                #endregion " EF_LANGUAGE "

                #region " EF_LIVEDATA "

                TableHelper tableLiveData = new TableHelper(DbManager, "EF_LIVEDATA", TableSpace.Static);

                tableLiveData.DropColumn("FormPublishId");

                if (tableLiveData.ExecuteAlterTable())
                {
                    Log("Alter EF_LIVEDATA table");
                }

                #endregion " EF_LIVEDATA "

                #region " EF_PAGESECTION "

                TableHelper tablePageSec = new TableHelper(DbManager, "EF_PAGESECTION", TableSpace.Grow);

                tablePageSec.DropColumn("FormPublishId");
                // EF_PAGESECTION and EF_FORMPAGE combine the FormPublishId drop with the CHAR(32
                // CHAR) PrevId/OrigId pair.
                tablePageSec.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");
                tablePageSec.AddColumn("OrigId", "CHAR(32 CHAR)", "Original Id.", true, "");

                if (tablePageSec.ExecuteAlterTable())
                {
                    Log("Alter EF_PAGESECTION table");
                }

                #endregion " EF_PAGESECTION "

                #region " EF_FORMPAGE "

                TableHelper tableForPage = new TableHelper(DbManager, "EF_FORMPAGE", TableSpace.Grow);

                tableForPage.DropColumn("FormPublishId");
                tableForPage.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");
                tableForPage.AddColumn("OrigId", "CHAR(32 CHAR)", "Original Id.", true, "");

                if (tableForPage.ExecuteAlterTable())
                {
                    Log("Alter EF_FORMPAGE table");
                }

                #endregion " EF_FORMPAGE "

                #region " EF_PAGESIGNEE "

                TableHelper tablePageSignee = new TableHelper(DbManager, "EF_PAGESIGNEE", TableSpace.Grow);

                tablePageSignee.DropColumn("FormPublishId");

                if (tablePageSignee.ExecuteAlterTable())
                {
                    Log("Alter EF_PAGESIGNEE table");
                }

                #endregion " EF_PAGESIGNEE "

                #region " EF_QUESTIONFUNCTION "

                // The EF_QUESTION* tables in this run all use TableSpace.Static.
                TableHelper tableQFunc = new TableHelper(DbManager, "EF_QUESTIONFUNCTION", TableSpace.Static);

                tableQFunc.DropColumn("FormPublishId");

                if (tableQFunc.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONFUNCTION table");
                }

                #endregion " EF_QUESTIONFUNCTION "

                #region " EF_QUESTIONIMAGE "

                TableHelper tableQImage = new TableHelper(DbManager, "EF_QUESTIONIMAGE", TableSpace.Static);

                tableQImage.DropColumn("FormPublishId");

                if (tableQImage.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONIMAGE table");
                }

                #endregion " EF_QUESTIONIMAGE "

                #region " EF_QUESTIONLIST "

                TableHelper tableQList = new TableHelper(DbManager, "EF_QUESTIONLIST", TableSpace.Static);

                tableQList.DropColumn("FormPublishId");

                if (tableQList.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONLIST table");
                }

                #endregion " EF_QUESTIONLIST "

                #region " EF_QUESTIONNODE "

                TableHelper tableQNode = new TableHelper(DbManager, "EF_QUESTIONNODE", TableSpace.Static);

                tableQNode.DropColumn("FormPublishId");

                if (tableQNode.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONNODE table");
                }

                #endregion " EF_QUESTIONNODE "

                #region " EF_QUESTIONNUMBER "

                TableHelper tableQNumber = new TableHelper(DbManager, "EF_QUESTIONNUMBER", TableSpace.Static);

                tableQNumber.DropColumn("FormPublishId");

                if (tableQNumber.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONNUMBER table");
                }

                #endregion " EF_QUESTIONNUMBER "

                #region " EF_QUESTIONTEXT "

                TableHelper tableQText = new TableHelper(DbManager, "EF_QUESTIONTEXT", TableSpace.Static);

                tableQText.DropColumn("FormPublishId");

                if (tableQText.ExecuteAlterTable())
                {
                    Log("Alter EF_QUESTIONTEXT table");
                }

                #endregion " EF_QUESTIONTEXT "

                #region " EF_SMARTSUBQUESTION "

                TableHelper tableSmrtSubQ = new TableHelper(DbManager, "EF_SMARTSUBQUESTION", TableSpace.Static);

                // Like EF_PAGESECTION, this table loses FormPublishId and gains both CHAR(32 CHAR)
                // link columns.
                tableSmrtSubQ.DropColumn("FormPublishId");
                tableSmrtSubQ.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");
                tableSmrtSubQ.AddColumn("OrigId", "CHAR(32 CHAR)", "Original Id.", true, "");

                if (tableSmrtSubQ.ExecuteAlterTable())
                {
                    Log("Alter EF_SMARTSUBQUESTION table");
                }

                #endregion " EF_SMARTSUBQUESTION "

                #region " Drop old tables "

                // A DROP TABLE on a missing table raises a database error, so each drop is guarded
                // by TableExists. The drops go straight through DbManager.ExecuteNonQuery rather
                // than TableHelper and write no log entry.
                if (TableExists("EF_SMARTCALC"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE EF_SMARTCALC");
                }

                if (TableExists("EF_SMARTFLOW"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE EF_SMARTFLOW");
                }

                // EF_QUESTIONODE is a different name from EF_QUESTIONNODE, which is kept and
                // altered above; only EF_QUESTIONODE is dropped here.
                if (TableExists("EF_QUESTIONODE"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE EF_QUESTIONODE");
                }

                if (TableExists("EF_FORMPUBLISH"))
                {
                    DbManager.ExecuteNonQuery("DROP TABLE EF_FORMPUBLISH");
                }

                #endregion " Drop old tables "

                #region " EF_IMAGE "

                // EF_IMAGE, EF_NUMBER, EF_LIST and EF_LISTITEM receive PrevId only, with no OrigId
                // column.
                TableHelper tableImage = new TableHelper(DbManager, "EF_IMAGE", TableSpace.Grow);

                tableImage.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");

                if (tableImage.ExecuteAlterTable())
                {
                    Log("Alter EF_IMAGE table");
                }

                #endregion " EF_IMAGE "

                #region " EF_NUMBER "

                TableHelper tableNumber = new TableHelper(DbManager, "EF_NUMBER", TableSpace.Grow);

                tableNumber.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");

                if (tableNumber.ExecuteAlterTable())
                {
                    Log("Alter EF_NUMBER table");
                }

                #endregion " EF_NUMBER "

                #region " EF_LIST "

                TableHelper tableList = new TableHelper(DbManager, "EF_LIST", TableSpace.Grow);

                tableList.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");

                if (tableList.ExecuteAlterTable())
                {
                    Log("Alter EF_LIST table");
                }

                #endregion " EF_LIST "

                #region " EF_LISTITEM "

                TableHelper tableListItem = new TableHelper(DbManager, "EF_LISTITEM", TableSpace.Grow);

                tableListItem.AddColumn("PrevId", "CHAR(32 CHAR)", "Previous Id.", true, "");

                if (tableListItem.ExecuteAlterTable())
                {
                    Log("Alter EF_LISTITEM table");
                }

                #endregion " EF_LISTITEM "
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // The error is logged here before the rethrow, so it is recorded even if a caller
                // handles the new exception.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// EF_SMARTLINK declares foreign keys to EF_QUESTION, EF_LISTITEM, EF_CONDITION, EF_AUDIT
        /// and EF_SMARTSUBQUESTION, so those tables must already exist when this step runs.
        /// </summary>
        [Order(11622)]
        private void CreateEF_SMARTLINK()
        {
            try
            {
                #region " EF_SMARTLINK "

                TableHelper tableSmrtLnk = new TableHelper(DbManager, "EF_SMARTLINK", TableSpace.Grow);

                // The key is a 32-character string rather than a number, matching the CHAR(32
                // CHAR) foreign key columns used for other GUID-keyed tables.
                tableSmrtLnk.AddPKColumn(
                    "Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                tableSmrtLnk.AddColumn(
                    "Name", "VARCHAR2(1000 CHAR)", "Name of the smart link configuration.", true, "");

                tableSmrtLnk.AddColumn(
                    "Description", "VARCHAR2(1000 CHAR)", "Description of the smart link configuration.", true, "");

                // QuestionId and Audit pass false, while ListItemId, ConditionId and
                // SmartSubQuestionId pass true, so only the question and audit references are
                // declared like the non-null columns in EF_FORM.
                tableSmrtLnk.AddFKColumn(
                    "QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, points to the question that drives the alert or need being added.",
                    "EF_QUESTION", "Q", "Id", false, "");

                tableSmrtLnk.AddFKColumn(
                      "ListItemId", "CHAR(32 CHAR)", "Foreign key to EF_LISTITEM.Id. If the question is in a list, the list item that caused the sub-question to be asked.",
                      "EF_LISTITEM", "LI", "Id", true, "");

                tableSmrtLnk.AddFKColumn(
                    "ConditionId", "CHAR(32 CHAR)", "Foreign key to EF_CONDITION.Id. If not a list question, the condition that will be used in the comparison.",
                    "EF_CONDITION", "C", "Id", true, "");

                // LinkType decides how LinkCode is read. LinkCode is added with AddColumn rather
                // than AddFKColumn, so the database does not check its value against the table it
                // names.
                tableSmrtLnk.AddColumn(
                    "LinkType", "NUMBER(5)", "Type of record that can be added by this smart link (0 = Alert, 1 = Allergy, 2 = Problem, 3 = Need).", true, "");

                tableSmrtLnk.AddColumn(
                    "LinkCode", "VARCHAR2(1000 CHAR)", "The code or ID of the record specified in LinkType. Ptr to PTALERT or PTNEED table.", true, "");

                // Audit uses NUMBER(10) because EF_AUDIT.Id is referenced as a numeric key, the
                // same as PublishAudit on EF_FORM.
                tableSmrtLnk.AddFKColumn(
                    "Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id, audit record of the user that last updated this smart link configuration.",
                    "EF_AUDIT", "AUDIT", "Id", false, "");

                tableSmrtLnk.AddFKColumn(
                    "SmartSubQuestionId", "CHAR(32 CHAR)", "Foreign key to EF_SMARTSUBQUESTION.Id. The subquestion for this smart link, if any.",
                    "EF_SMARTSUBQUESTION", "SSQID", "Id", true, "");

                // Unlike the other methods, this one calls ExecuteCreateOrAlterTable and passes a
                // table-level description, and the log text reads "Alter" whatever the call did.
                if (tableSmrtLnk.ExecuteCreateOrAlterTable("Defines conditions for automatically adding patient alerts, allergies, problems, or needs based on a form answer."))
                {
                    Log("Alter EF_SMARTLINK table");
                }

                #endregion " EF_SMARTLINK "
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// 11652 places this step after the EF_SMARTLINK creation at 11622.
        /// </summary>
        [Order(11652)]
        private void UpdateEF_PATIENTFORM()
        {
            try
            {
                TableHelper tablePatForm = new TableHelper(DbManager, "EF_PATIENTFORM", TableSpace.High);

                // This four-argument AddColumn call gives no default value, unlike the calls in
                // AlterEfTables that pass "0" or an empty string.
                tablePatForm.AddColumn("Index", "NUMBER(5)", "Indicates the order to be displayed in Patient Access", true);
                tablePatForm.AddColumn("RequiresAttention", "NUMBER(5)", "Indicates if the form requires patient attention", true);

                if (tablePatForm.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTFORM table");
                }

                // EF_PATIENTFORMHIS receives the same two columns as EF_PATIENTFORM so that the
                // live and history tables keep matching columns.
                TableHelper tablePatFormHis = new TableHelper(DbManager, "EF_PATIENTFORMHIS", TableSpace.High);

                tablePatFormHis.AddColumn("Index", "NUMBER(5)", "Indicates the order to be displayed in Patient Access", true);
                tablePatFormHis.AddColumn("RequiresAttention", "NUMBER(5)", "Indicates if the form requires patient attention", true);

                if (tablePatFormHis.ExecuteAlterTable())
                {
                    Log("Alter EF_PATIENTFORMHIS table");
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                // This handler follows the same log-then-wrap pattern as the other two methods,
                // and other exception types still pass through unlogged.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion " EFormUpdater Tables "
    }
}
