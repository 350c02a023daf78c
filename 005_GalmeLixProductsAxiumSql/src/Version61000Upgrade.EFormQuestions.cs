/*
 * Schema upgrade steps for form questions, lists, list items, symbols, answer-format
 * configurations and form settings, each a private method tagged with an Order value. Every step
 * builds a TableHelper over the shared DbManager, declares primary-key, foreign-key and data
 * columns on it, then calls ExecuteCreateOrAlterTable once and logs an alter message only when
 * that call returns true. The question-translation and list-item steps then run a view script
 * found through GetScriptPath. The settings step ends by inserting one JWTKey row. Order values
 * rise through the file, and each table that references another table built here has a larger
 * value than the table it references.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

using DbUpgradeUtils;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;

using DbUpgradeController;

namespace GalmeLix.Products.AxiumSql
{
    /*
     * Add new questions and lists.
     * Add a new setting for secret key used for JWTs.
     */

    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {
        #region Forms card 7, all sprints: Questions and lists

        /*
         * Create the EF_QUESTION table.
         */
        [Order(537)]
        private void CreateEF_QUESTION()
        {
            // Only AxiumDBUpgradeErrorException is caught here. It is logged, then rethrown
            // wrapped in a new exception of the same type, so the error still leaves this method
            // after being recorded. Any other exception type passes through this block without
            // being logged by it.
            try
            {
                TableHelper tableCreator;

                // All of this table's columns are declared on this one helper before the single
                // ExecuteCreateOrAlterTable call at the end of the block.
                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTION",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the question configuration.", true, "");
                tableCreator.AddColumn("RefCode", "VARCHAR2(1000 CHAR)", "Reference code for custom queries and reporting.", true, "");
                tableCreator.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the question configuration.", true, "");
                // ExpiryUnits and ExpiryPeriod are read as a pair. For example, units 1 (Weeks)
                // with period 3 makes an answer expire after three weeks. Period 0 means the
                // answer never expires, whatever the units say.
                tableCreator.AddColumn("ExpiryUnits", "NUMBER(5)", "Unit of measurement for calculating expired answers (0 = Days, 1 = Weeks, 2 = Years).", true, "");
                tableCreator.AddColumn("ExpiryPeriod", "NUMBER(5)", "Number of ExpiryUnits before an answer to this question expires (0 = never expire).", true, "");
                // The join tables built later in this file pair a question with a list, text,
                // number or function configuration. Those match question types 3, 1, 2 and 6
                // listed here.
                tableCreator.AddColumn("QuestionType", "NUMBER(5)", "Type of the question (0 = Heading, 1 = Text, 2 = Number, 3 = List, 4 = Date, 5 = Attachment, 6 = Custom Function, 7 = Image, 8 = Live Data, 9 = Node).", true, "");
                tableCreator.AddColumn("InstanceScheme", "NUMBER(5)", "Defines how the answer to this question is shared across multiple forms, pages, or sections. (0 = Single Instance, 1 = Shared Instance, 2 = Shared Per Form Instance).", true, "");
                tableCreator.AddColumn("AvailableForPatients", "NUMBER(5)", "Is this question available to patients in PatientAccess? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this question configuration inactive? (0 = No, 1 = Yes).", true, "");
                // Audit is NUMBER(10), while the Id keys in these tables are CHAR(32 CHAR). This
                // foreign key therefore matches EF_AUDIT's numeric Id, not a GUID-style key.
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // When the call returns true, this step logs an alter of EF_QUESTION. When it
                // returns false, this step writes no log line.
                if (tableCreator.ExecuteCreateOrAlterTable("Reusable questions that can be tied to pages or sections."))
                {
                    Log(

                        "Alter EF_QUESTION table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_QUESTION_T table and its view.
         */
        [Order(568)]
        private void CreateEF_QUESTION_T()
        {
            // Builds the per-language text rows for questions. Its Id references EF_QUESTION,
            // whose step carries the smaller Order value 537, below this step's 568.
            try
            {
                TableHelper tableCreator;

                // This is the only helper in the file given TableSpace.Grow. Every other table,
                // including the list-item translation table EF_LISTITEM_T, uses TableSpace.Static.
                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTION_T",
                        TableSpace.Grow,
                        false
                    );

                /*
                 * System columns.
                 */

                tableCreator.AddPKColumnIsFK("Id", "CHAR(32 CHAR)", "Primary key, foreign key to EF_QUESTION.Id. The question that this language-dependent configuration is for.", "EF_QUESTION", "QID", "Id", false, "");
                // LanguageCode is a second primary-key column alongside Id, so each question holds
                // at most one row per language code. A blank code marks the fallback row used when
                // the requested language has no row of its own.
                tableCreator.AddPKColumn("LanguageCode", "VARCHAR2(255 CHAR)", "Primary key component, three-character ISO-639 language code. If blank, indicates the default text to use if the specific language version cannot be found.", "PK");

                /*
                 * Data columns.
                 */

                tableCreator.AddColumn("Text", "VARCHAR2(1000 CHAR)", "Text that will be shown when answering this question.", true, "");
                // PatientText sits beside Text in the same row, so each language row can carry
                // both the standard wording and the patient wording.
                tableCreator.AddColumn("PatientText", "VARCHAR2(1000 CHAR)", "Override text to show, by default in PatientAccess, and elsewhere if viewing in Patient Speak.", true, "");
                // Instructions is the only CLOB column declared in this file. Unlike the VARCHAR2
                // text columns, it is not capped at 1000 characters.
                tableCreator.AddColumn("Instructions", "CLOB", "Instructions to the person who is filling out the form (Rich Text format).", true, "");
                // Deleted applies to one language row only. It is separate from
                // EF_QUESTION.Inactive, which applies to the question configuration as a whole.
                tableCreator.AddColumn("Deleted", "NUMBER(5)", "Is this language-dependent part of the form deleted? (0 = No, 1 = Yes).", true, "");
                // The short name "QTID" passed here differs from the "AUDIT" passed by the other
                // Audit columns. It is forwarded to AddFKColumn as it stands.
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "QTID", "Id", false, "");

                // A true result is logged as an alter of EF_QUESTION_T. A false result skips the
                // log and goes straight on to the view script.
                if (tableCreator.ExecuteCreateOrAlterTable("Language-dependent configurations for questions."))
                {
                    Log(

                        "Alter EF_QUESTION_T table"
                    );
                }

                Log(

                    "Execute script: EF_QUESTION_V.sql"
                );

                // The view script runs on every pass through this step, whether the table call
                // returned true or false, and only after that call has finished. A failure in the
                // script is caught below only if it surfaces as AxiumDBUpgradeErrorException.
                DbManager.ExecuteScript(GetScriptPath("EF_QUESTION_V.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_QUESTIONLIST table.
         */
        [Order(599)]
        private void CreateEF_QUESTIONLIST()
        {
            // Builds the join between list questions and list configurations. QuestionId
            // references EF_QUESTION, built at Order 537, which is below this step's 599.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTIONLIST",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                tableCreator.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FORMPUBLISH", "Id", true, "");

                /*
                 * Data columns.
                 */
                tableCreator.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question that is using the list.", "EF_QUESTION", "QUESTION", "Id", false, "");
                // ListId references EF_LIST. Together with QuestionId, each row links exactly one
                // question to one list.
                tableCreator.AddFKColumn("ListId", "CHAR(32 CHAR)", "Foreign key to EF_LIST.Id, the list that used by the question.", "EF_LIST", "LIST", "Id", false, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // The log line is written only when ExecuteCreateOrAlterTable returns true.
                if (tableCreator.ExecuteCreateOrAlterTable("Joins a list question to a list configuration."))
                {
                    Log(

                        "Alter EF_QUESTIONLIST table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_SYMBOL table.
         */
        [Order(624)]
        private void CreateEF_SYMBOL()
        {
            // Builds symbols that list items can point to. Its Order 624 is below EF_LISTITEM's
            // 648, and EF_LISTITEM's EFormSymbolId references this table.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_SYMBOL",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the symbol.", true, "");
                // Inactive follows the same 0/1 flag convention as the other configuration tables
                // in this file.
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this symbol inactive? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                if (tableCreator.ExecuteCreateOrAlterTable("Adds symbols to the database to be shown while answering forms."))
                {
                    Log(

                        "Alter EF_SYMBOL table"
                    );
                }

            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_LISTITEM and EF_LISTITEM_T tables and their view.
         */
        [Order(648)]
        private void CreateEF_LISTITEM()
        {
            // Builds two tables and a view script inside one try block. An error while building
            // EF_LISTITEM stops EF_LISTITEM_T from being built, and an error in either table stops
            // the view script from running.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_LISTITEM",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("RefCode", "VARCHAR2(1000 CHAR)", "Reference code for custom queries and reporting.", true, "");
                // ListId places each item in one list, so a list's possible answers are all the
                // EF_LISTITEM rows that share its Id.
                tableCreator.AddFKColumn("ListId", "CHAR(32 CHAR)", "Foreign key to EF_LIST.Id. The list that contains this list item.", "EF_LIST", "LIST", "Id", false, "");
                // EFormSymbolId references EF_SYMBOL, which is built at the lower Order 624.
                tableCreator.AddFKColumn("EFormSymbolId", "CHAR(32 CHAR)", "Foreign key to EF_SYMBOL.Id. Set if this list item has an associated symbol.", "EF_SYMBOL", "SYMBOL", "Id", false, "");
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this list item inactive? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");
                // Index does not have to be unique. For example, two items both at Index 2 named
                // "Beta" and "Alpha" sort as Alpha then Beta, and both come after every item at
                // Index 0 or 1.
                tableCreator.AddColumn("Index", "NUMBER(5)", "Index of the list item in the list (0-based). Ties are sorted alphabetically.", true, "");

                // A true result is logged as an alter of EF_LISTITEM before the second helper is
                // set up.
                if (tableCreator.ExecuteCreateOrAlterTable("Defines the possible answers for a list question."))
                {
                    Log(

                        "Alter EF_LISTITEM table"
                    );
                }

                // A separate helper keeps EF_LISTITEM_T's column definitions apart from
                // EF_LISTITEM's, since each helper is bound to one table name.
                TableHelper tableCreator2;

                tableCreator2 = new TableHelper(
                        DbManager,
                        "EF_LISTITEM_T",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator2.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key component, ptr to EF_LISTIEM.Id.", "PK");
                // Id is declared with AddPKColumn, which takes no referenced-table argument,
                // unlike the AddPKColumnIsFK call used for EF_QUESTION_T. This pair of calls
                // therefore declares the two-column key, one row per list item per language code,
                // but no reference to EF_LISTITEM.
                tableCreator2.AddPKColumn("LanguageCode", "VARCHAR2(255 CHAR)", "Primary key component, three-character ISO-639 language code. If blank, indicates the default text to use if the specific language version cannot be found.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator2.AddColumn("Text", "VARCHAR2(1000 CHAR)", "Text to be displayed to the person answering the question for this list item.", true, "");
                // Deleted marks a single language row, separate from EF_LISTITEM.Inactive, which
                // covers the item in every language.
                tableCreator2.AddColumn("Deleted", "NUMBER(5)", "Is this language-dependent list item deleted? (0 = No, 1 = Yes).", true, "");
                tableCreator2.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                if (tableCreator2.ExecuteCreateOrAlterTable("Language-dependent content for list items."))
                {
                    Log(

                        "Alter EF_LISTITEM_T table"
                    );
                }

                Log(

                    "Execute script: EF_LISTITEM_V.sql"
                );

                // The list-item view script runs only after both table calls have completed, and
                // it runs on every pass whatever those calls returned.
                DbManager.ExecuteScript(GetScriptPath("EF_LISTITEM_V.sql"), false);
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        #endregion
        #region Forms phase 8, part 1: Questions

        /*
         * Create the EF_TEXT table.
         */
        [Order(693)]
        private void CreateEF_TEXT()
        {
            // Builds reusable text-answer formats. EF_QUESTIONTEXT, at the higher Order 721, links
            // questions to these rows.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_TEXT",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the text question configuration.", true, "");
                tableCreator.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the text question configuration.", true, "");
                // For example, MaxLength 250 caps an answer at 250 characters, while 0 removes the
                // cap. Values above 1000 fall outside the range given in the description.
                tableCreator.AddColumn("MaxLength", "NUMBER(5)", "Maximum number of characters that the answer can contain. (0 = Unlimited, otherwise in range 1-1000).", true, "");
                // DisplayStyle chooses only the control's size. Length limits come from MaxLength
                // and format rules come from InputMask.
                tableCreator.AddColumn("DisplayStyle", "NUMBER(5)", "Defines the look and feel of the control used for this text question (0 = Small, 1 = Large).", true, "");
                tableCreator.AddColumn("InputMask", "VARCHAR2(1000 CHAR)", "Defines the input mask for the answer, e.g. x@y.z for email, nn:nn for time, etc.", true, "");
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this text question configuration inactive? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // The log line is written only when the call returns true.
                if (tableCreator.ExecuteCreateOrAlterTable("Defines reusable text question configurations."))
                {
                    Log(

                        "Alter EF_TEXT table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_QUESTIONTEXT table.
         */
        [Order(721)]
        private void CreateEF_QUESTIONTEXT()
        {
            // Builds the join from a question to its text format. Both referenced tables come from
            // earlier steps: EF_QUESTION at 537 and EF_TEXT at 693, both below 721.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTIONTEXT",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                tableCreator.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FORMPUBLISH", "Id", true, "");

                /*
                 * Data columns.
                 */
                tableCreator.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question to apply the text format to.", "EF_QUESTION", "QUESTION", "Id", false, "");
                // TextId references EF_TEXT, so one text format row can be shared by many
                // questions through separate join rows.
                tableCreator.AddFKColumn("TextId", "CHAR(32 CHAR)", "Foreign key to EF_TEXT.Id, the text format to use for the question.", "EF_TEXT", "TEXT", "Id", false, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                if (tableCreator.ExecuteCreateOrAlterTable("Joins a question to a specific text question configuration."))
                {
                    Log(

                        "Alter EF_QUESTIONTEXT table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_NUMBER table.
         */
        [Order(746)]
        private void CreateEF_NUMBER()
        {
            // Builds reusable number schemes for number questions. EF_QUESTIONNUMBER, at the
            // higher Order 776, references this table.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_NUMBER",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the number scheme configuration.", true, "");
                tableCreator.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the number scheme configuration.", true, "");
                // MinimumValue, MaximumValue and ValueIncrement are plain NUMBER columns with no
                // declared scale, so they can hold fractions.
                tableCreator.AddColumn("MinimumValue", "NUMBER", "Minimum value that can be used for the answer.", true, "");
                tableCreator.AddColumn("MaximumValue", "NUMBER", "Maximum value that can be used for the answer.", true, "");
                // For example, minimum 0, maximum 10 and increment 2.5 allow the values 0, 2.5, 5,
                // 7.5 and 10.
                tableCreator.AddColumn("ValueIncrement", "NUMBER", "Defines the size of the increment starting from MinimumValue.", true, "");
                // For example, Precision 2 allows 3.14 but not 3.141. Both -1 and null mean no
                // rounding rule is enforced.
                tableCreator.AddColumn("Precision", "NUMBER(5)", "Number of decimal places to use in the answer (-1 or null indicates no precision is enforced).", true, "");
                tableCreator.AddColumn("DisplayStyle", "NUMBER(5)", "Defines the look and feel of the confrol used for this number scheme configuration (0 = Free Text, 1 = Increment buttons).", true, "");
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this number scheme inactive? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // A true result is logged as an alter of EF_NUMBER.
                if (tableCreator.ExecuteCreateOrAlterTable("Reusable number scheme configurations."))
                {
                    Log(

                        "Alter EF_NUMBER table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_QUESTIONNUMBER table.
         */
        [Order(776)]
        private void CreateEF_QUESTIONNUMBER()
        {
            // Builds the join from a question to its number scheme. It references EF_QUESTION
            // (537) and EF_NUMBER (746), both below this step's 776.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTIONNUMBER",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                tableCreator.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FP", "Id", true, "");

                /*
                 * Data columns.
                 */
                tableCreator.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question to apply the number scheme to.", "EF_QUESTION", "QTN", "Id", false, "");
                // NumberId references EF_NUMBER, so one scheme can be shared by many number
                // questions.
                tableCreator.AddFKColumn("NumberId", "CHAR(32 CHAR)", "Foreign key to EF_NUMBER.Id, the number scheme to use.", "EF_NUMBER", "NUMBER", "Id", false, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // The log line is written only when the call returns true.
                if (tableCreator.ExecuteCreateOrAlterTable("Joins a number question to a specific number scheme."))
                {
                    Log(

                        "Alter EF_QUESTIONNUMBER table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_FUNCTION table.
         */
        [Order(801)]
        private void CreateEF_FUNCTION()
        {
            // Builds configurations for calculated function questions. EF_QUESTIONFUNCTION, at the
            // higher Order 829, references these rows.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_FUNCTION",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Name", "VARCHAR2(1000 CHAR)", "Name of the function configuration.", true, "");
                tableCreator.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the function configuration.", true, "");
                // PackageName and FunctionName together name the SQL function to call. PackageName
                // stays empty when the function does not sit in a package.
                tableCreator.AddColumn("PackageName", "VARCHAR2(1000 CHAR)", "If the function resides in a SQL package, the name of the package.", true, "");
                tableCreator.AddColumn("FunctionName", "VARCHAR2(1000 CHAR)", "The name of the SQL function to use.", true, "");
                // CanOverride 1 lets the user replace the calculated value with free text. With 0,
                // only the function's result is kept.
                tableCreator.AddColumn("CanOverride", "NUMBER(5)", "Can the user override the calculated result with free text? (0 = No, 1 = Yes)", true, "");
                tableCreator.AddColumn("Inactive", "NUMBER(5)", "Is this function configuration inactive? (0 = No, 1 = Yes).", true, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // The log line is written only when the call returns true.
                if (tableCreator.ExecuteCreateOrAlterTable("Defines the SQL function and behaviour of a calculated function question."))
                {
                    Log(

                        "Alter EF_FUNCTION table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_QUESTIONFUNCTION table.
         */
        [Order(829)]
        private void CreateEF_QUESTIONFUNCTION()
        {
            // Builds the join from a question to its function configuration. It references
            // EF_QUESTION (537) and EF_FUNCTION (801), both below this step's 829.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_QUESTIONFUNCTION",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Id", "CHAR(32 CHAR)", "Primary key, GUID-based.", "PK");
                tableCreator.AddFKColumn("FormPublishId", "CHAR(32 CHAR)", "DEPRECATED", "EF_FORMPUBLISH", "FP", "Id", true, "");

                /*
                 * Data columns.
                 */
                tableCreator.AddFKColumn("QuestionId", "CHAR(32 CHAR)", "Foreign key to EF_QUESTION.Id, the question to apply the function configuration to.", "EF_QUESTION", "QTN", "Id", false, "");
                // FunctionId references EF_FUNCTION, so one function configuration can serve many
                // questions.
                tableCreator.AddFKColumn("FunctionId", "CHAR(32 CHAR)", "Foreign key to EF_FUNCTION.Id, the function configuration to use for this question.", "EF_FUNCTION", "FUNC", "Id", false, "");
                tableCreator.AddFKColumn("Audit", "NUMBER(10)", "Foreign key to EF_AUDIT.Id. Audit information of the user that last updated this record.", "EF_AUDIT", "AUDIT", "Id", false, "");

                // A true result is logged as an alter of EF_QUESTIONFUNCTION.
                if (tableCreator.ExecuteCreateOrAlterTable("Joins a question to a function configuration."))
                {
                    Log(

                        "Alter EF_QUESTIONFUNCTION table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /*
         * Create the EF_SETTING table and add the JWT key setting.
         */
        [Order(855)]
        private void CreateEF_SETTING()
        {
            // EF_SETTING is keyed by the setting's Name, not by a GUID Id, and unlike the other
            // tables here it has no Audit column.
            try
            {
                TableHelper tableCreator;

                tableCreator = new TableHelper(
                        DbManager,
                        "EF_SETTING",
                        TableSpace.Static,
                        false
                    );

                /*
                 * System columns.
                 */
                tableCreator.AddPKColumn("Name", "VARCHAR2(255 CHAR)", "Primary key, name of the system-wide eForms setting.", "PK");

                /*
                 * Data columns.
                 */
                tableCreator.AddColumn("Value", "VARCHAR2(1000 CHAR)", "Value of the setting.", true, "");
                // Type is the only column in this file given "0" as its final argument. Its value
                // 0 marks a String setting, which is the type the JWTKey insert below uses.
                tableCreator.AddColumn("Type", "NUMBER(5)", "Type of the setting (0 = String, 1 = Int, 2 = Float, 3 = Date).", true, "0");
                tableCreator.AddColumn("Description", "VARCHAR2(1000 CHAR)", "Description of the setting, including which values are valid.", true, "");

                // The log line is written only when the call returns true. The insert below runs
                // either way.
                if (tableCreator.ExecuteCreateOrAlterTable("System settings for forms, stored as key-value pairs."))
                {
                    Log(

                        "Alter EF_SETTING table"
                    );
                }
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);

                // This rethrow ends the method here, so the JWTKey insert below is never attempted
                // when building the table fails.
                throw new AxiumDBUpgradeErrorException(ex);
            }

            // The insert names no columns, so its four values land by position in Name, Value,
            // Type and Description, the order in which they were added above. Adding or reordering
            // columns would shift them. The doubled single quotes around Value are SQL escaping
            // for a quote inside the string literal.
            List<string> sqlCommands = new List<string>() { @"insert into ef_setting 
					   values ('JWTKey', '', 0, 'Secret key used for encrypting JWT token.  This is used to establish a secure connection between axiUm and eForms.  It can be reset at any time by clearing the ''Value'' of the setting.')" };

            // Name is the primary key, so running this insert against a table that already holds a
            // JWTKey row fails on the duplicate key. That failure, and any other exception, is
            // caught below.
            try
            {

                Log(

                        "Initializing JWT Token in EF_SETTING"
                    );

                // The list holds exactly one command, the JWTKey insert.
                DbManager.ExecuteNonQueryCommands(sqlCommands);
            }
            catch (Exception ex)
            {
                // Every exception type is caught here, not only AxiumDBUpgradeErrorException. It
                // is logged, then rethrown as AxiumDBUpgradeLogAndContinueException, a different
                // type from the one the table steps in this file throw.
                Log(ex);

                throw new AxiumDBUpgradeLogAndContinueException(ex);
            }
        }
        #endregion
    }
}
