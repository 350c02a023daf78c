/*
 * Adds five ordered steps to the Version70400Upgrade partial class, each run as one step of the
 * database upgrade. One step fills the ISOMAP table once with language-code pairs and records a
 * run-once marker. Another reruns a view script and grants record type 47 to patient-care views
 * and security levels, and another reruns a package script. Two steps build tables through
 * TableHelper, the MSETTING one only for US databases. The steps act through the shared DbManager
 * and Log members and report failure by throwing AxiumDBUpgradeErrorException, though two of them
 * catch only that type before rewrapping.
 */
using System;
using System.Collections.Generic;
using DbUpgradeController;
using DbUpgradeUtils;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using _P = GalmeLix.Properties;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{



    public partial class Version70400Upgrade : AxiumVersionUpgrade
    {
        #region ISOMAP

        /// <summary>
        /// Order(933) places this step among the upgrade's other steps; it has the lowest value of
        /// the five steps here.
        /// </summary>
        [VersionUpgrade.Order(933)]
        private void PopulateISOMAPTable()
        {
            try
            {

                // The POPULATE_ISOMAP run-once marker makes this step a no-op once it has
                // succeeded. The marker is written only after every insert succeeds, so a run that
                // fails partway leaves no marker and the whole list is tried again on the next
                // upgrade.
                if (!ScriptHasBeenExecuted(RunOnceScripts.POPULATE_ISOMAP))
                {

                    // Each statement inserts one row pairing a three-letter language code with its
                    // two-letter form, for example 'eng' with 'en' and 'ger' with 'de'. The
                    // INSERTs name no columns, so they depend on ISOMAP having exactly two columns
                    // in this order.
                    List<string> isomapList = new List<string>() {
                      "INSERT INTO ISOMAP VALUES ('abk', 'ab')",
                         "INSERT INTO ISOMAP VALUES ('aar', 'aa')",
                         "INSERT INTO ISOMAP VALUES ('afr', 'af')",
                         "INSERT INTO ISOMAP VALUES ('aka', 'ak')",
                         "INSERT INTO ISOMAP VALUES ('alb', 'sq')",
                         "INSERT INTO ISOMAP VALUES ('amh', 'am')",
                         "INSERT INTO ISOMAP VALUES ('ara', 'ar')",
                         "INSERT INTO ISOMAP VALUES ('arg', 'an')",
                         "INSERT INTO ISOMAP VALUES ('arm', 'hy')",
                         "INSERT INTO ISOMAP VALUES ('asm', 'as')",
                         "INSERT INTO ISOMAP VALUES ('ava', 'av')",
                         "INSERT INTO ISOMAP VALUES ('ave', 'ae')",
                         "INSERT INTO ISOMAP VALUES ('aym', 'ay')",
                         "INSERT INTO ISOMAP VALUES ('aze', 'az')",
                         "INSERT INTO ISOMAP VALUES ('bam', 'bm')",
                         "INSERT INTO ISOMAP VALUES ('bak', 'ba')",
                         "INSERT INTO ISOMAP VALUES ('baq', 'eu')",
                         "INSERT INTO ISOMAP VALUES ('bel', 'be')",
                         "INSERT INTO ISOMAP VALUES ('ben', 'bn')",
                         "INSERT INTO ISOMAP VALUES ('bih', 'bh')",
                         "INSERT INTO ISOMAP VALUES ('bis', 'bi')",
                         "INSERT INTO ISOMAP VALUES ('bos', 'bs')",
                         "INSERT INTO ISOMAP VALUES ('bre', 'br')",
                         "INSERT INTO ISOMAP VALUES ('bul', 'bg')",
                         "INSERT INTO ISOMAP VALUES ('mya', 'my')",
                         "INSERT INTO ISOMAP VALUES ('cat', 'ca')",
                         "INSERT INTO ISOMAP VALUES ('cha', 'ch')",
                         "INSERT INTO ISOMAP VALUES ('che', 'ce')",
                         "INSERT INTO ISOMAP VALUES ('nya', 'ny')",
                         "INSERT INTO ISOMAP VALUES ('chi', 'zh')",
                         "INSERT INTO ISOMAP VALUES ('chv', 'cv')",
                         "INSERT INTO ISOMAP VALUES ('cor', 'kw')",
                         "INSERT INTO ISOMAP VALUES ('cos', 'co')",
                         "INSERT INTO ISOMAP VALUES ('cre', 'cr')",
                         "INSERT INTO ISOMAP VALUES ('hrv', 'hr')",
                         "INSERT INTO ISOMAP VALUES ('cze', 'cs')",
                         "INSERT INTO ISOMAP VALUES ('dan', 'da')",
                         "INSERT INTO ISOMAP VALUES ('div', 'dv')",
                         "INSERT INTO ISOMAP VALUES ('dut', 'nl')",
                         "INSERT INTO ISOMAP VALUES ('dzo', 'dz')",
                         "INSERT INTO ISOMAP VALUES ('eng', 'en')",
                         "INSERT INTO ISOMAP VALUES ('epo', 'eo')",
                         "INSERT INTO ISOMAP VALUES ('est', 'et')",
                         "INSERT INTO ISOMAP VALUES ('ewe', 'ee')",
                         "INSERT INTO ISOMAP VALUES ('fao', 'fo')",
                         "INSERT INTO ISOMAP VALUES ('fij', 'fj')",
                         "INSERT INTO ISOMAP VALUES ('fin', 'fi')",
                         "INSERT INTO ISOMAP VALUES ('fre', 'fr')",
                         "INSERT INTO ISOMAP VALUES ('ful', 'ff')",
                         "INSERT INTO ISOMAP VALUES ('glg', 'gl')",
                         "INSERT INTO ISOMAP VALUES ('geo', 'ka')",
                         "INSERT INTO ISOMAP VALUES ('ger', 'de')",
                         "INSERT INTO ISOMAP VALUES ('gre', 'el')",
                         "INSERT INTO ISOMAP VALUES ('grn', 'gn')",
                         "INSERT INTO ISOMAP VALUES ('guj', 'gu')",
                         "INSERT INTO ISOMAP VALUES ('hat', 'ht')",
                         "INSERT INTO ISOMAP VALUES ('hau', 'ha')",
                         "INSERT INTO ISOMAP VALUES ('heb', 'he')",
                         "INSERT INTO ISOMAP VALUES ('her', 'hz')",
                         "INSERT INTO ISOMAP VALUES ('hin', 'hi')",
                         "INSERT INTO ISOMAP VALUES ('hmo', 'ho')",
                         "INSERT INTO ISOMAP VALUES ('hun', 'hu')",
                         "INSERT INTO ISOMAP VALUES ('ina', 'ia')",
                         "INSERT INTO ISOMAP VALUES ('ind', 'id')",
                         "INSERT INTO ISOMAP VALUES ('ile', 'ie')",
                         "INSERT INTO ISOMAP VALUES ('gle', 'ga')",
                         "INSERT INTO ISOMAP VALUES ('ibo', 'ig')",
                         "INSERT INTO ISOMAP VALUES ('ipk', 'ik')",
                         "INSERT INTO ISOMAP VALUES ('ido', 'io')",
                         "INSERT INTO ISOMAP VALUES ('ice', 'is')",
                         "INSERT INTO ISOMAP VALUES ('ita', 'it')",
                         "INSERT INTO ISOMAP VALUES ('iku', 'iu')",
                         "INSERT INTO ISOMAP VALUES ('jpn', 'ja')",
                         "INSERT INTO ISOMAP VALUES ('jav', 'jv')",
                         "INSERT INTO ISOMAP VALUES ('kal', 'kl')",
                         "INSERT INTO ISOMAP VALUES ('kan', 'kn')",
                         "INSERT INTO ISOMAP VALUES ('kau', 'kr')",
                         "INSERT INTO ISOMAP VALUES ('kas', 'ks')",
                         "INSERT INTO ISOMAP VALUES ('kaz', 'kk')",
                         "INSERT INTO ISOMAP VALUES ('khm', 'km')",
                         "INSERT INTO ISOMAP VALUES ('kik', 'ki')",
                         "INSERT INTO ISOMAP VALUES ('kin', 'rw')",
                         "INSERT INTO ISOMAP VALUES ('kir', 'ky')",
                         "INSERT INTO ISOMAP VALUES ('kom', 'kv')",
                         "INSERT INTO ISOMAP VALUES ('kon', 'kg')",
                         "INSERT INTO ISOMAP VALUES ('kor', 'ko')",
                         "INSERT INTO ISOMAP VALUES ('kur', 'ku')",
                         "INSERT INTO ISOMAP VALUES ('kua', 'kj')",
                         "INSERT INTO ISOMAP VALUES ('lat', 'la')",
                         "INSERT INTO ISOMAP VALUES ('ltz', 'lb')",
                         "INSERT INTO ISOMAP VALUES ('lug', 'lg')",
                         "INSERT INTO ISOMAP VALUES ('lim', 'li')",
                         "INSERT INTO ISOMAP VALUES ('lin', 'ln')",
                         "INSERT INTO ISOMAP VALUES ('lao', 'lo')",
                         "INSERT INTO ISOMAP VALUES ('lit', 'lt')",
                         "INSERT INTO ISOMAP VALUES ('lub', 'lu')",
                         "INSERT INTO ISOMAP VALUES ('lav', 'lv')",
                         "INSERT INTO ISOMAP VALUES ('glv', 'gv')",
                         "INSERT INTO ISOMAP VALUES ('mac', 'mk')",
                         "INSERT INTO ISOMAP VALUES ('mlg', 'mg')",
                         "INSERT INTO ISOMAP VALUES ('may', 'ms')",
                         "INSERT INTO ISOMAP VALUES ('mal', 'ml')",
                         "INSERT INTO ISOMAP VALUES ('mlt', 'mt')",
                         "INSERT INTO ISOMAP VALUES ('mao', 'mi')",
                         "INSERT INTO ISOMAP VALUES ('mar', 'mr')",
                         "INSERT INTO ISOMAP VALUES ('mah', 'mh')",
                         "INSERT INTO ISOMAP VALUES ('mon', 'mn')",
                         "INSERT INTO ISOMAP VALUES ('nau', 'na')",
                         "INSERT INTO ISOMAP VALUES ('nav', 'nv')",
                         "INSERT INTO ISOMAP VALUES ('nde', 'nd')",
                         "INSERT INTO ISOMAP VALUES ('nep', 'ne')",
                         "INSERT INTO ISOMAP VALUES ('ndo', 'ng')",
                         "INSERT INTO ISOMAP VALUES ('nob', 'nb')",
                         "INSERT INTO ISOMAP VALUES ('nno', 'nn')",
                         "INSERT INTO ISOMAP VALUES ('nor', 'no')",
                         "INSERT INTO ISOMAP VALUES ('iii', 'ii')",
                         "INSERT INTO ISOMAP VALUES ('nbl', 'nr')",
                         "INSERT INTO ISOMAP VALUES ('oci', 'oc')",
                         "INSERT INTO ISOMAP VALUES ('oji', 'oj')",
                         "INSERT INTO ISOMAP VALUES ('chu', 'cu')",
                         "INSERT INTO ISOMAP VALUES ('orm', 'om')",
                         "INSERT INTO ISOMAP VALUES ('ori', 'or')",
                         "INSERT INTO ISOMAP VALUES ('oss', 'os')",
                         "INSERT INTO ISOMAP VALUES ('pan', 'pa')",
                         "INSERT INTO ISOMAP VALUES ('pli', 'pi')",
                         "INSERT INTO ISOMAP VALUES ('per', 'fa')",
                         "INSERT INTO ISOMAP VALUES ('pol', 'pl')",
                         "INSERT INTO ISOMAP VALUES ('pus', 'ps')",
                         "INSERT INTO ISOMAP VALUES ('por', 'pt')",
                         "INSERT INTO ISOMAP VALUES ('que', 'qu')",
                         "INSERT INTO ISOMAP VALUES ('roh', 'rm')",
                         "INSERT INTO ISOMAP VALUES ('run', 'rn')",
                         "INSERT INTO ISOMAP VALUES ('rum', 'ro')",
                         "INSERT INTO ISOMAP VALUES ('rus', 'ru')",
                         "INSERT INTO ISOMAP VALUES ('san', 'sa')",
                         "INSERT INTO ISOMAP VALUES ('srd', 'sc')",
                         "INSERT INTO ISOMAP VALUES ('snd', 'sd')",
                         "INSERT INTO ISOMAP VALUES ('sme', 'se')",
                         "INSERT INTO ISOMAP VALUES ('smo', 'sm')",
                         "INSERT INTO ISOMAP VALUES ('sag', 'sg')",
                         "INSERT INTO ISOMAP VALUES ('srp', 'sr')",
                         "INSERT INTO ISOMAP VALUES ('gla', 'gd')",
                         "INSERT INTO ISOMAP VALUES ('sna', 'sn')",
                         "INSERT INTO ISOMAP VALUES ('sin', 'si')",
                         "INSERT INTO ISOMAP VALUES ('slo', 'sk')",
                         "INSERT INTO ISOMAP VALUES ('slv', 'sl')",
                         "INSERT INTO ISOMAP VALUES ('som', 'so')",
                         "INSERT INTO ISOMAP VALUES ('sot', 'st')",
                         "INSERT INTO ISOMAP VALUES ('spa', 'es')",
                         "INSERT INTO ISOMAP VALUES ('sun', 'su')",
                         "INSERT INTO ISOMAP VALUES ('swa', 'sw')",
                         "INSERT INTO ISOMAP VALUES ('ssw', 'ss')",
                         "INSERT INTO ISOMAP VALUES ('swe', 'sv')",
                         "INSERT INTO ISOMAP VALUES ('tam', 'ta')",
                         "INSERT INTO ISOMAP VALUES ('tel', 'te')",
                         "INSERT INTO ISOMAP VALUES ('tgk', 'tg')",
                         "INSERT INTO ISOMAP VALUES ('tha', 'th')",
                         "INSERT INTO ISOMAP VALUES ('tir', 'ti')",
                         "INSERT INTO ISOMAP VALUES ('tib', 'bo')",
                         "INSERT INTO ISOMAP VALUES ('tuk', 'tk')",
                         "INSERT INTO ISOMAP VALUES ('tgl', 'tl')",
                         "INSERT INTO ISOMAP VALUES ('tsn', 'tn')",
                         "INSERT INTO ISOMAP VALUES ('ton', 'to')",
                         "INSERT INTO ISOMAP VALUES ('tur', 'tr')",
                         "INSERT INTO ISOMAP VALUES ('tso', 'ts')",
                         "INSERT INTO ISOMAP VALUES ('tat', 'tt')",
                         "INSERT INTO ISOMAP VALUES ('twi', 'tw')",
                         "INSERT INTO ISOMAP VALUES ('tah', 'ty')",
                         "INSERT INTO ISOMAP VALUES ('uig', 'ug')",
                         "INSERT INTO ISOMAP VALUES ('ukr', 'uk')",
                         "INSERT INTO ISOMAP VALUES ('urd', 'ur')",
                         "INSERT INTO ISOMAP VALUES ('uzb', 'uz')",
                         "INSERT INTO ISOMAP VALUES ('ven', 've')",
                         "INSERT INTO ISOMAP VALUES ('vie', 'vi')",
                         "INSERT INTO ISOMAP VALUES ('vol', 'vo')",
                         "INSERT INTO ISOMAP VALUES ('wln', 'wa')",
                         "INSERT INTO ISOMAP VALUES ('wei', 'cy')",
                         "INSERT INTO ISOMAP VALUES ('wol', 'wo')",
                         "INSERT INTO ISOMAP VALUES ('fry', 'fy')",
                         "INSERT INTO ISOMAP VALUES ('xho', 'xh')",
                         "INSERT INTO ISOMAP VALUES ('yid', 'yi')",
                         "INSERT INTO ISOMAP VALUES ('yor', 'yo')",
                         "INSERT INTO ISOMAP VALUES ('zha', 'za')",
                         "INSERT INTO ISOMAP VALUES ('zul', 'zu')" };

                    // Statements run one at a time in list order. Rows inserted before a failure
                    // stay in the table because nothing here removes them.
                    foreach (string isomapInsert in isomapList)
                    {
                        try
                        {
                            // ExecuteInsert is called once per statement, not as a batch.
                            DbManager.ExecuteInsert(isomapInsert);
                        }
                        catch (Exception exc)
                        {
                            // The failing statement's exception is logged here before it is
                            // wrapped, because the outer catch does not log.
                            Log(exc);
                            // This warning does not escape the method. The outer catch wraps it
                            // again as an error, so one bad insert ends the whole step as an
                            // error.
                            throw new AxiumDBUpgradeWarningException(exc);
                        }
                    }

                    // Reached only when no insert threw.
                    Log("Populated ISOMAP table...");
                    // Writing the marker last ties it to a complete population of the table.
                    ScriptExecutedSuccessfully(RunOnceScripts.POPULATE_ISOMAP);
                }
            }
            catch (Exception axEx)
            {
                // Wraps any failure, including the warning from the loop, so callers see a single
                // error type. This catch writes nothing to the log itself.
                throw new AxiumDBUpgradeErrorException(axEx);
            }
        }
        #endregion

        #region PT_CARE_IMPLANT_ACCESS
        /// <summary>
        /// Only AxiumDBUpgradeErrorException is caught below. Any other exception from the script
        /// or the inserts leaves the method without being logged or wrapped here.
        /// </summary>
        [VersionUpgrade.Order(1152)]
        private void PtCareImplantAccess()
        {
            try
            {
                Log("Re-running ptcare_view");

                // The view script runs before the inserts; GetScriptPath is given only the file
                // name.
                DbManager.ExecuteScript(GetScriptPath("ptsummary_view.sql"));

                // Adds a record-type 47 row for every PCVIEW row with Type 0. The NOT EXISTS is
                // not tied to a particular view, so if any PCVITEM row with RecType 47 already
                // exists, nothing is inserted. With three Type 0 views and no type 47 rows, three
                // rows are added; a second run adds none.
                string strSQL = "INSERT INTO PCVITEM (select \"PCView\", 47 from PCVIEW where \"Type\"=0 \r\n                                    and not exists (select 1 from pcvitem where \"RecType\" = 47))";
                DbManager.ExecuteInsert(strSQL);

                // Pairs every Type 0 view with every non-deleted security level, a cross join, and
                // inserts each pair with record type 47 and a final value of 0. Three views and
                // four levels give twelve rows. DISTINCT drops repeated pairs, and the NOT EXISTS
                // skips the whole insert once any type 47 row is in PCACCESS.
                strSQL = "INSERT INTO PCACCESS (SELECT distinct P.\"PCView\", 47, L.\"SLevel\", 0 \r\n\t\t\t\t                    FROM PCVIEW P, SLEVEL L where P.\"Type\"=0 AND L.\"Deleted\"=0 \r\n                                    and not exists (select 1 from pcaccess where \"RecType\" = 47))";
                // Its guard is separate from the first insert's, so PCACCESS can still be filled
                // when PCVITEM already had type 47 rows.
                DbManager.ExecuteInsert(strSQL);


            }
            catch (AxiumDBUpgradeErrorException axEx)
            {
                Log(axEx);
                // The exception, already of this type, is wrapped once more rather than rethrown
                // as is.
                throw new AxiumDBUpgradeErrorException(axEx);
            }
        }
        #endregion

        #region UpdatePatient_pkg
        /// <summary>
        /// No run-once marker guards this step, unlike the ISOMAP population, so patient_pkg.sql is
        /// executed every time the step runs.
        /// </summary>
        [VersionUpgrade.Order(1181)]
        private void UpdatePatient_pkg()
        {
            try
            {

                Log("Execute script: patient_pkg.sql");
                DbManager.ExecuteScript(GetScriptPath("patient_pkg.sql"));

            }
            catch (Exception axEx)
            {
                // Any exception from the script is logged and wrapped, so callers see only
                // AxiumDBUpgradeErrorException.
                Log(axEx);
                throw new AxiumDBUpgradeErrorException(axEx);
            }
        }
        #endregion

        #region ImplnAdd Table

        /// <summary>
        /// Creates IMPLNADD or alters an existing table to match the columns listed. The definition
        /// is built in memory first and then applied in a single call.
        /// </summary>
        [VersionUpgrade.Order(1197)]
        private void CreateImplnAddTable()
        {
            try
            {

                // TableSpace.Medium is passed with the table name. The braces that follow only
                // group the column calls and have no effect on behaviour.
                TableHelper ImplnAdd = new TableHelper(this.DbManager, "IMPLNADD", TableSpace.Medium);
                {
                    // DeviceId is the single primary-key column, so each device id can appear in
                    // only one row.
                    ImplnAdd.AddPKColumn("DeviceId", "VARCHAR2(255 CHAR)", "Device Id (Product Code)", "Primary");
                    // The remaining seven columns use the same type and the same true and
                    // empty-string arguments; only their names and descriptions differ.
                    ImplnAdd.AddColumn("Description", "VARCHAR2(255 CHAR)", "Description/Name of the device/product", true, "");
                    ImplnAdd.AddColumn("BrandName", "VARCHAR2(255 CHAR)", "Brand name", true, "");
                    ImplnAdd.AddColumn("VersionNumber", "VARCHAR2(255 CHAR)", "Version/Model number", true, "");
                    ImplnAdd.AddColumn("CompanyName", "VARCHAR2(255 CHAR)", "Company name", true, "");
                    ImplnAdd.AddColumn("MRISafetySts", "VARCHAR2(255 CHAR)", "MRI Safety Information", true, "");
                    ImplnAdd.AddColumn("LabelContainsNRL", "VARCHAR2(255 CHAR)", "Label for natural rubber latex", true, "");
                    ImplnAdd.AddColumn("LabelNoNRL", "VARCHAR2(255 CHAR)", "Label for dry natural rubber", true, "");

                }

                // The call creates or alters the table and returns a flag. The log line is written
                // only when the flag is true.
                if (ImplnAdd.ExecuteCreateOrAlterTable("Table for storing additional implant information"))
                {
                    Log("Create IMPLNADD table");
                }


            }
            catch (AxiumDBUpgradeErrorException axEx)
            {
                // As in PtCareImplantAccess, only this exception type is caught and rewrapped.
                Log(axEx);
                throw new AxiumDBUpgradeErrorException(axEx);
            }

        }
        #endregion

        #region MSETTING Table
        /// <summary>
        /// Runs only for US databases. For any other country the method returns without touching
        /// the database or logging anything.
        /// </summary>
        [VersionUpgrade.Order(1236)]
        private void CreateMSETTINGTable()
        {
            if (IsCountry(_P.Country.US))
            {
                try
                {
                    TableHelper msetting = new TableHelper(this.DbManager, "MSETTING", TableSpace.Static);
                    // User and Key together form the primary key, so each user holds at most one
                    // value per setting name. The column description gives 0 as the global user.
                    msetting.AddPKColumn("User", "NUMBER(10)", "Primary key component, the user that this setting is for (0=Global, otherwise ptr to USERS.User).", "PK");
                    msetting.AddPKColumn("Key", "VARCHAR2(255 CHAR)", "Primary key component, the name of the setting.", "PK");
                    msetting.AddColumn("Value", "VARCHAR2(4000 CHAR)", "The value of this setting.", true, "");
                    msetting.AddColumn("Description", "VARCHAR2(4000 CHAR)", "The long description of this setting.", true, "");
                    // SettingType is the only column here passed false with a default of "1". The
                    // commands below apply the same default and NOT NULL directly, so these rules
                    // are applied even when ExecuteCreateOrAlterTable changes nothing.
                    msetting.AddColumn("SettingType", "NUMBER(5)", "The type of setting (0 = Text, 1 = Numeric)", false, "1");
                    msetting.AddColumn("ShortDescription", "VARCHAR2(255 CHAR)", "The short description of this setting.", true, "");
                    msetting.AddColumn("DefaultValue", "VARCHAR2(4000 CHAR)", "The default value of this setting.", true, "");
                    msetting.AddColumn("Rules", "VARCHAR2(255 CHAR)", "Text description of the rules that should be followed for values for this setting.", true, "");

                    // Every column must be added before this call, because the table is created or
                    // altered from the list built above.
                    if (msetting.ExecuteCreateOrAlterTable("Stores both global and user-specific settings for Meaningful Use Dashboard."))
                    {
                        Log("Create or update MSETTING table");
                    }

                    // new way to alter columns without renaming them
                    List<string> commands = new List<string>();

                    // Runs on every pass. In Oracle, setting a default does not fill rows that
                    // already hold NULL, so it affects only later inserts.
                    commands.Add("ALTER TABLE MSETTING MODIFY (\"SettingType\" DEFAULT 1)");

                    // Oracle rejects MODIFY ... NOT NULL on a column that is already NOT NULL, so
                    // the command is added only while the column is still nullable.
                    if (base.IsColumnNullable("MSETTING", "SettingType"))
                    {
                        // This command fails if any existing row still has a NULL SettingType,
                        // because the default set above does not fill those rows.
                        commands.Add("ALTER TABLE MSETTING MODIFY (\"SettingType\" NOT NULL)");
                    }

                    // The commands run after the table is created or altered, so SettingType
                    // exists by then. The list always holds one or two commands.
                    this.DbManager.ExecuteNonQueryCommands(commands);
                }
                catch (Exception Ex)
                {
                    // A failure anywhere in this block, from the table helper or from the
                    // commands, is logged and wrapped.
                    Log(Ex);
                    throw new AxiumDBUpgradeErrorException(Ex);
                }
            }
        }
        #endregion
    }
}
