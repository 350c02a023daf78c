namespace GalmeLix.Products.AxiumSql
{
	using System;
	using static DbUpgradeController.VersionUpgrade;
	using DbUpgradeUtils.Collections;
	using DbUpgradeUtils.Exceptions;
    using GalmeLix.Properties;

    public partial class Version70400Upgrade : AxiumVersionUpgrade
	{
		#region Version 7.4.0.0
        /// <summary>
        /// Adds the BRSEXC list: one FORMLIST header and 39 LISTITEM rows. The Order values on
        /// these five methods rise from 4080 to 4329, but each method checks only its own list
        /// code, so their relative order does not change what any of them writes.
        /// </summary>
        [Order(4080)]
        private void InsertBRSEXCList()
        {
            // A database for any other country skips the step entirely, with no rows written and
            // nothing logged.
            if (this.IsCountry(Country.US))
            {
                // The guard looks only at the FORMLIST header, not at LISTITEM. Once a BRSEXC
                // header with Type 99 exists, a later run inserts nothing, even if fewer than 39
                // item rows are present.
                string check = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'BRSEXC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(check);
                // The query result comes back as text. An empty string maps to 0. A null also
                // becomes 0, because it passes the inequality test and Convert.ToInt32(null)
                // returns 0. A non-numeric result would throw FormatException here, outside the
                // try below. Example: "1" gives count 1 and the list is left alone, while "" gives
                // 0 and the inserts run.
                int count = result != string.Empty ? Convert.ToInt32(result) : 0;

                // Any count above zero, including 2 or more from duplicated headers, skips the
                // whole insert block.
                if (count == 0)
                {
                    // Each statement uses positional VALUES with no column list. It therefore
                    // relies on FORMLIST taking four values and LISTITEM six, in this order: list
                    // code, text, position, 99, 0 and a key. Positions run 1 to 39 in array order.
                    // Keys A01 to A08 go to the eight bilateral entries and B01 to B31 to the
                    // other 31, so the letter splits the list into those two groups.
                    string[] sqls = new string[] {
                        "INSERT INTO FORMLIST VALUES ('BRSEXC', 'Breast Cancer Exclusions', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '17086001 - Modified radical mastectomy, bilateral', 1, 99, 0, 'BRSEXC_A01')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '76468001 - Bilateral radical mastectomy', 2, 99, 0, 'BRSEXC_A02')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '60633004 - Bilateral subcutaneous mammect sync imp', 3, 99, 0, 'BRSEXC_A03')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '52314009 - Bilateral mastectomy extended simple', 4, 99, 0, 'BRSEXC_A04')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '27865001 - Bilateral mastectomy', 5, 99, 0, 'BRSEXC_A05')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '22418005 - Bilateral simple mastectomy', 6, 99, 0, 'BRSEXC_A06')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '14714006 - Bilateral mastectomy excision lym nodes', 7, 99, 0, 'BRSEXC_A07')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '14693006 - Bilateral subcutaneous mammectomy', 8, 99, 0, 'BRSEXC_A08')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '8115005 - Unilateral radical mastectomy', 9, 99, 0, 'BRSEXC_B01')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '88764002 - Unilateral extended simple mastectomy', 10, 99, 0, 'BRSEXC_B02')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '22964006 - Unilateral simple mastectomy', 11, 99, 0, 'BRSEXC_B03')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '73359007 - Unilateral mastectomy', 12, 99, 0, 'BRSEXC_B04')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '72269009 - Unilateral modified radical mastectomy', 13, 99, 0, 'BRSEXC_B05')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '70183006 - Subcutaneous mastectomy', 14, 99, 0, 'BRSEXC_B06')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '66398006 - Mastectomy with excision lymph nodes', 15, 99, 0, 'BRSEXC_B07')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '59620004 - Mastectomy for gynecomastia', 16, 99, 0, 'BRSEXC_B08')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '447421006 - Prophylactic mastectomy', 17, 99, 0, 'BRSEXC_B09')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '447135002 - Simple mastect axil lymph node samp', 18, 99, 0, 'BRSEXC_B10')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '446420001 - Simple mastect comp axil lymphadenect', 19, 99, 0, 'BRSEXC_B11')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '446109005 - Simple mastect excis axil lymph nodes', 20, 99, 0, 'BRSEXC_B12')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '429400009 - Mastectomy of right breast', 21, 99, 0, 'BRSEXC_B13')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '428571003 - Mastectomy of left breast', 22, 99, 0, 'BRSEXC_B14')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '428564008 - Skin sparing mastectomy', 23, 99, 0, 'BRSEXC_B15')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '406505007 - Modified radical mastectomy', 24, 99, 0, 'BRSEXC_B16')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '395702000 - Patey total mastectomy', 25, 99, 0, 'BRSEXC_B17')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '384723003 - Radical mastectomy', 26, 99, 0, 'BRSEXC_B18')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '359740003 - Extended radical mastectomy', 27, 99, 0, 'BRSEXC_B19')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '359734005 - Halsted mastectomy', 28, 99, 0, 'BRSEXC_B20')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '359731002 - Urban oper extend radical mastect', 29, 99, 0, 'BRSEXC_B21')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '359728003 - Radical mastect inc pec musc axil node', 30, 99, 0, 'BRSEXC_B22')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '318190001 - Mastectomy preserv skin nip sync imp', 31, 99, 0, 'BRSEXC_B23')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '317230007 - Unilateral subcutan mastect sync imp', 32, 99, 0, 'BRSEXC_B24')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '287654001 - Extended simple mastectomy', 33, 99, 0, 'BRSEXC_B25')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '287653007 - Subcutaneous mastectomy and prosth imp', 34, 99, 0, 'BRSEXC_B26')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '274957008 - Radical mastectomy inc axil lymph node', 35, 99, 0, 'BRSEXC_B27')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '237368004 - Total mastect excision pect musc chest', 36, 99, 0, 'BRSEXC_B28')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '237367009 - Total mastect division pectoralis musc', 37, 99, 0, 'BRSEXC_B29')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '172044000 - Subcutaneous mastect for gynecomastia', 38, 99, 0, 'BRSEXC_B30')",
                        "INSERT INTO LISTITEM VALUES ('BRSEXC', '172043006 - Simple mastectomy', 39, 99, 0, 'BRSEXC_B31')"
                    };
                    // Statements run one at a time in array order, so the header row is written
                    // before any item. If the header insert fails, the throw leaves the loop
                    // before any LISTITEM row is tried.
                    foreach (string sql in sqls)
                    {
                        try
                        {
                            // Each statement is sent on its own. Nothing in this method opens or
                            // commits a transaction, so rows inserted before a failure are not
                            // undone here.
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            // The failing statement and its exception are logged before the
                            // rethrow, so the log shows which row stopped the list.
                            Log("Could not insert BRSEXC list: ");
                            Log(sql);
                            Log(ex);
                            // Wrapping the error in AxiumDBUpgradeWarningException ends this
                            // method and skips every remaining statement. The success message
                            // below is not logged in that case.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Reached only when every statement in the array, header included, succeeded.
                    Log("Inserted BRSEXC form list values");
                }
            }
        }

        /// <summary>
        /// Adds the CERCAN list: one header plus 10 items, each with an empty key column.
        /// </summary>
        [Order(4158)]
        private void InsertCERCANList()
        {
            // US only, like the other four lists.
            if (this.IsCountry(Country.US))
            {
                // Same header-only guard as BRSEXC, keyed on CERCAN with Type 99.
                string check = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'CERCAN' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(check);
                // Same parsing as the other lists: empty text counts as 0, and "1" or more skips
                // the inserts.
                int count = result != string.Empty ? Convert.ToInt32(result) : 0;

                if (count == 0)
                {
                    // Items carry positions 1 to 10 and '' in the last column. Unlike BRSEXC, none
                    // of these rows has a key value.
                    string[] sqls = new string[] {
                        "INSERT INTO FORMLIST VALUES ('CERCAN', 'Cervical Cancer LOINC Procs.', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '47528-5 - Cytology Cvx/Vag Doc Cyto', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '47527-7 - Cytology Cvx/Vag Doc Thin Prep', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '33717-0 - Cyto Cvx/Vag Smear or Scraping Study', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '19774-9 - Cytology Cmnt Cvx/Vag Cyto-Imp', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '19766-5 - Cyto Cvx/Vag', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '19765-7 - Cyto Cvx/Vag', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '19764-0 - Stat of Adq Cvx/Vag Cyto-Imp', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '19762-4 - Gen Categ Cvx/Vag Cyto-Imp', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '18500-9 - Thin Prep Cervix', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CERCAN', '10524-7 - Cyto Cervix', 10, 99, 0, '')"
                    };
                    // The header goes first and the items follow in position order. A failure
                    // stops the loop at that statement.
                    foreach (string sql in sqls)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert CERCAN list: ");
                            Log(sql);
                            Log(ex);
                            // Rows written before the failing statement stay in place. If the
                            // header row was among them, a rerun finds it at the guard and inserts
                            // none of the missing items.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Logged once, after all 11 statements have run.
                    Log("Inserted CERCAN form list values");
                }
            }
        }

        /// <summary>
        /// Adds the CEREXC list: one header plus 38 items, all with empty keys.
        /// </summary>
        [Order(4206)]
        private void InsertCEREXCList()
        {
            // Only US databases receive this list.
            if (this.IsCountry(Country.US))
            {
                // Guard keyed on CEREXC with Type 99, again checking only the header table.
                string check = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'CEREXC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(check);
                // An empty result is treated as no header, so the inserts run.
                int count = result != string.Empty ? Convert.ToInt32(result) : 0;

                if (count == 0)
                {
                    // Several items share the same text, such as positions 21 and 22, or 31 and
                    // 32. They stay distinct rows through their leading code and position, so no
                    // statement here repeats another in full.
                    string[] sqls = new string[] {
                        "INSERT INTO FORMLIST VALUES ('CEREXC', 'Cervical Cancer Exclusions', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '59135 - Treat ectopic pregnancy', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58956 - Bso omentectomy w/tah', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58954 - Tah rad debulk/lymph remove', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58953 - Tah rad dissect for debulk', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58951 - Resect ovarian malignancy', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58573 - Tlh w/t/o uterus over 250 g', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58572 - Tlh uterus over 250 g', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58571 - Tlh w/t/o 250 g or less', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58570 - Tlh uterus 250 g or less', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58554 - Laparo-vag hyst w/t/o compl', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58553 - Laparo-vag hyst complex', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58552 - Laparo-vag hyst incl t/o', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58550 - Laparo-asst vag hysterectomy', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58548 - Lap radical hyst', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58294 - Vag hyst w/enterocele compl', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58293 - Vag hyst w/uro repair compl', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58292 - Vag hyst t/o repair compl', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58291 - Vag hyst incl t/o complex', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58290 - Vag hyst complex', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58285 - Extensive hysterectomy', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58280 - Hysterectomy/revise vagina', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58275 - Hysterectomy/revise vagina', 22, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58270 - Vag hyst w/enterocele repair', 23, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58267 - Vag hyst w/urinary repair', 24, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58263 - Vag hyst w/t/o vag repair', 25, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58262 - Vag hyst including t/o', 26, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58260 - Vaginal hysterectomy', 27, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58240 - Removal of pelvis contents', 28, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58210 - Extensive hysterectomy', 29, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58200 - Extensive hysterectomy', 30, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58152 - Total hysterectomy', 31, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '58150 - Total hysterectomy', 32, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57556 - Remove cervix repair bowel', 33, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57555 - Remove cervix/repair vagina', 34, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57550 - Removal of residual cervix', 35, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57545 - Remove cervix/repair pelvis', 36, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '57540 - Removal of residual cervix', 37, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('CEREXC', '51925 - Hysterectomy/bladder repair', 38, 99, 0, '')"
                    };
                    // The header is inserted first and the items follow in array order, so
                    // positions are written 1 to 38.
                    foreach (string sql in sqls)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert CEREXC list: ");
                            Log(sql);
                            Log(ex);
                            // A failure here leaves the remaining CEREXC statements unrun and
                            // skips the success log.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Logged once, after all 39 statements, header included.
                    Log("Inserted CEREXC form list values");
                }
            }
        }

        /// <summary>
        /// Adds COLEXC: one header and 9 items at positions 1 to 9, all with empty keys.
        /// </summary>
        [Order(4282)]
        private void InsertCOLEXCList()
        {
            // Other countries receive no COLEXC rows.
            if (this.IsCountry(Country.US))
            {
                // Guard keyed on COLEXC. A header already present from any earlier run means no
                // rows are added.
                string check = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'COLEXC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(check);
                // The result text is parsed to an int, and an empty string counts as 0.
                int count = result != string.Empty ? Convert.ToInt32(result) : 0;

                if (count == 0)
                {
                    // The array holds ten statements, with the header as its first element.
                    string[] sqls = new string[] {
                        "INSERT INTO FORMLIST VALUES ('COLEXC', 'Colon Cancer Exclusions', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44212 - Laparo total proctocolectomy', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44211 - Lap colectomy w/proctectomy', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44210 - Laparo total proctocolectomy', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44158 - Colectomy w/neo-rectum pouch', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44157 - Colectomy w/ileoanal anast', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44156 - Removal of colon/ileostomy', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44155 - Removal of colon/ileostomy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44151 - Removal of colon/ileostomy', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLEXC', '44150 - Removal of colon', 9, 99, 0, '')"
                    };
                    // The same one-at-a-time loop as the other lists, so a failed item stops all
                    // later items.
                    foreach (string sql in sqls)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert COLEXC list: ");
                            Log(sql);
                            Log(ex);
                            // The wrapped exception carries the original error, and the log lines
                            // above hold the statement text.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    Log("Inserted COLEXC form list values");
                }
            }
        }

        /// <summary>
        /// Adds COLPRC: one header and 34 items.
        /// </summary>
        [Order(4329)]
        private void InsertCOLPRCList()
        {
            // Skipped for any country other than the US.
            if (this.IsCountry(Country.US))
            {
                // Guard keyed on COLPRC with Type 99.
                string check = "SELECT COUNT(1) FROM FORMLIST WHERE \"ListCode\" = 'COLPRC' AND \"Type\" = 99";
                string result = DbManager.ExecuteQueryForResult(check);
                // An empty string becomes 0, so the list is inserted.
                int count = result != string.Empty ? Convert.ToInt32(result) : 0;

                if (count == 0)
                {
                    // Only the sigmoidoscopy rows, at positions 22 to 34, carry keys, numbered
                    // SIGMO1 to SIGMO13 in position order. The 21 colonoscopy rows before them
                    // leave the key empty. Example: position 22 takes SIGMO1 and position 34 takes
                    // SIGMO13, so position p takes SIGMO(p − 21).
                    string[] sqls = new string[] {
                        "INSERT INTO FORMLIST VALUES ('COLPRC', 'Colonoscopy Procedures', 99, 0)",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45392 - Colonoscopy w/endoscopic fnb', 1, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45391 - Colonoscopy w/endoscope us', 2, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45387 - Colonoscopy w/stent', 3, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45386 - Colonoscopy dilate stricture', 4, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45385 - Lesion removal colonoscopy', 5, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45384 - Lesion remove colonoscopy', 6, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45383 - Lesion removal colonoscopy', 7, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45382 - Colonoscopy/control bleeding', 8, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45381 - Colonoscopy submucous inj', 9, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45380 - Colonoscopy and biopsy', 10, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45379 - Colonoscopy w/fb removal', 11, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45378 - Diagnostic colonoscopy', 12, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45355 - Surgical colonoscopy', 13, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44397 - Colonoscopy w/stent', 14, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44394 - Colonoscopy w/snare', 15, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44393 - Colonoscopy lesion removal', 16, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44392 - Colonoscopy w/ polypectomy', 17, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44391 - Colonoscopy for bleeding', 18, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44390 - Colonoscopy for foreign body', 19, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44389 - Colonoscopy with biopsy', 20, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '44388 - Colonoscopy', 21, 99, 0, '')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45345 - Sigmoidoscopy w/stent', 22, 99, 0, 'SIGMO1')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45342 - Sigmoidoscopy w/us guide bx', 23, 99, 0, 'SIGMO2')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45341 - Sigmoidoscopy w/ultrasound', 24, 99, 0, 'SIGMO3')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45340 - Sig w/balloon dilation', 25, 99, 0, 'SIGMO4')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45339 - Sigmoidoscopy w/ablate tumr', 26, 99, 0, 'SIGMO5')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45338 - Sigmoidoscopy w/tumr remove', 27, 99, 0, 'SIGMO6')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45337 - Sigmoidoscopy w/ decompress', 28, 99, 0, 'SIGMO7')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45335 - Sigmoidoscopy w/submuc inj', 29, 99, 0, 'SIGMO8')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45334 - Sigmoidoscopy for bleeding', 30, 99, 0, 'SIGMO9')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45333 - Sigmoidoscopy w/ polypectomy', 31, 99, 0, 'SIGMO10')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45332 - Sigmoidoscopy w/fb removal', 32, 99, 0, 'SIGMO11')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45331 - Sigmoidoscopy and biopsy', 33, 99, 0, 'SIGMO12')",
                        "INSERT INTO LISTITEM VALUES ('COLPRC', '45330 - Diagnostic sigmoidoscopy', 34, 99, 0, 'SIGMO13')"
                    };
                    // Runs all 35 statements in order, header first.
                    foreach (string sql in sqls)
                    {
                        try
                        {
                            DbManager.ExecuteInsert(sql);
                        }
                        catch (Exception ex)
                        {
                            Log("Could not insert COLPRC list: ");
                            Log(sql);
                            Log(ex);
                            // Stops the COLPRC list at the failing statement. Items after it are
                            // never attempted.
                            throw new AxiumDBUpgradeWarningException(ex);
                        }
                    }
                    // Reached only after every COLPRC statement succeeded.
                    Log("Inserted COLPRC form list values");
                }
            }
        }
		#endregion Version 7.4.0.0
	}
}
