/*
 * Builds a fixed, in-memory schema for one table named HISTORY_AR_GLOBAL_TEMP, using only literal
 * values in the constructor: 149 column descriptors, two index descriptors and one table
 * descriptor that ties them together. The constructor fills the column list first, then the index
 * list, and stores each in its public property. Only after both are stored does it build the table
 * descriptor, which takes references to those two property values and records counts and sizes
 * that agree with them. GetTableDefn just returns the table descriptor property, so callers see
 * whatever that property holds at the time of the call.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Holds one table's schema in three public, settable properties, all filled by the
    /// constructor; the class has no other state, and nothing here checks that the three properties
    /// still agree with each other after a caller reassigns one of them.
    /// </summary>
    public class HISTORY_AR_GLOBAL_TEMP
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 149, so a column's list index is one less
        /// than its siColId (column 120 sits at index 119). The table descriptor's pColumn refers
        /// to this same List instance, so adding or removing entries here changes what pColumn
        /// shows too; assigning a new list to this property later does not update pColumn, which
        /// keeps the old one.
        /// </summary>
        public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP_col { get; set; }
        /// <summary>
        /// Index descriptors in siIdxId order, 1 then 2. pIndex on the table descriptor refers to
        /// this same list, but siNumIdx is a separate literal and does not follow the list's Count
        /// if entries are added or removed.
        /// </summary>
        public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP_idx { get; set; }

        /// <summary>
        /// Table descriptor assembled last in the constructor. Its counts and sizes are literals,
        /// not computed from the lists; they currently agree with them: 149 columns, 2 indexes, and
        /// a record size of 1601, which is the last column's end 1599 plus the usual gap of 2.
        /// </summary>
        public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP_tab { get; set; }

        /// <summary>
        /// Returns the table property as it stands, without rebuilding anything; after construction
        /// that is the descriptor built at the end of the constructor, unless a caller has since
        /// assigned a different value to the property, including null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HISTORY_AR_GLOBAL_TEMP_tab;
        }

        /// <summary>
        /// Runs three steps in a fixed order: columns, then indexes, then the table descriptor. The
        /// last step reads both list properties, so it has to come after they are assigned; run
        /// earlier, pColumn and pIndex would receive the properties' default null values instead of
        /// the lists.
        /// </summary>
        public HISTORY_AR_GLOBAL_TEMP()
        {
            // Columns are gathered in this local list and published to the property in a single
            // assignment once all 149 have been added, so the property stays null until the whole
            // column section has run.
            List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP_col_tmp = new List<stHdrOO4Ocol>();
            // One variable is reused for every column; each block assigns it a new instance before
            // setting fields, so any field a block left unset would have its default value rather
            // than the previous column's value.
            stHdrOO4Ocol stBldOO4Ocol;

            // Column 1 starts the record at offset 0. Its positions follow the rule every column
            // in this list obeys: lEndPos equals lBegPos plus lMaxLen (0 + 8 = 8), and the next
            // column's lBegPos is this lEndPos plus 2, here 10.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 1;
            stBldOO4Ocol.szName = "History";
            // Every column with siType 2 in this table has lMaxLen 8, so together with the
            // two-position gap after it each one advances the next offset by exactly ten.
            stBldOO4Ocol.siType = 2;
            // For siType 2 columns lPrec does not set the width: it is 10 here and 5 or 0 in other
            // siType 2 columns, while lMaxLen stays 8 in every case.
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 0;
            stBldOO4Ocol.lEndPos = 8;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // HistoryType begins at 10, which is column 1's lEndPos 8 plus 2, and ends at 10 + 8 =
            // 18. Widening or narrowing any column means moving lBegPos and lEndPos of every later
            // column by the same amount and raising or lowering lRecSize to match.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 2;
            stBldOO4Ocol.szName = "HistoryType";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 10;
            stBldOO4Ocol.lEndPos = 18;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Columns 1 through 7 are all siType 2, so their offsets run in steps of ten: 0, 10,
            // 20, 30, 40, 50, 60.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 3;
            stBldOO4Ocol.szName = "Type";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 20;
            stBldOO4Ocol.lEndPos = 28;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Id shares lPrec 10 with History, while HistoryType and Type use 5; only lPrec
            // differs between them, the span is the same eight positions.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 4;
            stBldOO4Ocol.szName = "Id";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 30;
            stBldOO4Ocol.lEndPos = 38;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 5;
            stBldOO4Ocol.szName = "Treatment";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 40;
            stBldOO4Ocol.lEndPos = 48;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Patient follows the same ten-position step: 40 + 10 = 50 to start, 50 + 8 = 58 to
            // end.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 6;
            stBldOO4Ocol.szName = "Patient";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 50;
            stBldOO4Ocol.lEndPos = 58;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Family has siColId 7; the second index names it by this siColId in its key column
            // array, so renumbering columns would require updating that array as well.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 7;
            stBldOO4Ocol.szName = "Family";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 60;
            stBldOO4Ocol.lEndPos = 68;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Status is the first siType 96 column. For every siType 96 and siType 1 column in
            // this table lMaxLen is lPrec plus 1, here 6 + 1 = 7, and lEndPos minus lBegPos equals
            // that same 7 (77 − 70).
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 8;
            stBldOO4Ocol.szName = "Status";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            // Family ended at 68, so Status starts at 68 + 2 = 70. Because Status is 7 wide rather
            // than 8, the step of ten breaks after it: the next column starts at 77 + 2 = 79, and
            // later offsets no longer fall on multiples of ten.
            stBldOO4Ocol.lBegPos = 70;
            stBldOO4Ocol.lEndPos = 77;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EDI uses lPrec 15, giving lMaxLen 16 and the span 79 to 95; the next column
            // therefore starts at 97.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 9;
            stBldOO4Ocol.szName = "EDI";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 15;
            stBldOO4Ocol.lBegPos = 79;
            stBldOO4Ocol.lEndPos = 95;
            stBldOO4Ocol.lMaxLen = 16;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EDIStatus is back to the eight-wide pattern: 97 to 97 + 8 = 105, with Date following
            // at 107.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 10;
            stBldOO4Ocol.szName = "EDIStatus";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 97;
            stBldOO4Ocol.lEndPos = 105;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Date is the first siType 12 column. Every siType 12 column here has lPrec 1 and
            // lMaxLen 8, so it takes the same eight positions plus gap as a siType 2 column: 107
            // to 115, then 117.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 11;
            stBldOO4Ocol.szName = "Date";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 107;
            stBldOO4Ocol.lEndPos = 115;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // SubmitDate repeats Date's siType 12 pattern ten positions later, 117 to 125.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 12;
            stBldOO4Ocol.szName = "SubmitDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 117;
            stBldOO4Ocol.lEndPos = 125;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ClaimDoctor is siType 96 with lPrec 10, so lMaxLen is 11 and it spans 127 to 138;
            // the gap rule puts Submitted at 140.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 13;
            stBldOO4Ocol.szName = "ClaimDoctor";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 127;
            stBldOO4Ocol.lEndPos = 138;
            stBldOO4Ocol.lMaxLen = 11;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 14;
            stBldOO4Ocol.szName = "Submitted";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 140;
            stBldOO4Ocol.lEndPos = 148;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // TreatmentDate and CreationDate are consecutive siType 12 columns at 150 and 160,
            // each eight wide.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 15;
            stBldOO4Ocol.szName = "TreatmentDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 150;
            stBldOO4Ocol.lEndPos = 158;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 16;
            stBldOO4Ocol.szName = "CreationDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 160;
            stBldOO4Ocol.lEndPos = 168;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Procedure is siType 96 with lPrec 7, so its lMaxLen of 8 happens to equal the siType
            // 2 width: 170 to 178, and Code follows at 180.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 17;
            stBldOO4Ocol.szName = "Procedure";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 7;
            stBldOO4Ocol.lBegPos = 170;
            stBldOO4Ocol.lEndPos = 178;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Code has lPrec 6 and so spans seven positions, 180 to 187; Site begins at 189.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 18;
            stBldOO4Ocol.szName = "Code";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 180;
            stBldOO4Ocol.lEndPos = 187;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Site is one of the narrowest columns: lPrec 3 gives lMaxLen 4, spanning 189 to 193.
            // Site2 further down uses the same three widths.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 19;
            stBldOO4Ocol.szName = "Site";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 3;
            stBldOO4Ocol.lBegPos = 189;
            stBldOO4Ocol.lEndPos = 193;
            stBldOO4Ocol.lMaxLen = 4;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Surface, seven wide, runs 195 to 202, and Unit starts at 204.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 20;
            stBldOO4Ocol.szName = "Surface";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 195;
            stBldOO4Ocol.lEndPos = 202;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Unit is siType 2 with lPrec 0; as with the other siType 2 columns the zero does not
            // shrink the eight-wide span, 204 to 212.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 21;
            stBldOO4Ocol.szName = "Unit";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 204;
            stBldOO4Ocol.lEndPos = 212;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Producer matches ClaimDoctor's widths, lPrec 10 and lMaxLen 11, spanning 214 to 225.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 22;
            stBldOO4Ocol.szName = "Producer";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 214;
            stBldOO4Ocol.lEndPos = 225;
            stBldOO4Ocol.lMaxLen = 11;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Total and InsTotal are consecutive eight-wide columns at 227 and 237.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 23;
            stBldOO4Ocol.szName = "Total";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 227;
            stBldOO4Ocol.lEndPos = 235;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 24;
            stBldOO4Ocol.szName = "InsTotal";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 237;
            stBldOO4Ocol.lEndPos = 245;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Company1 opens the first of three eleven-column sets (siColId 25 to 35, 36 to 46 and
            // 47 to 57). Each set takes 121 positions including gaps: 9 for Company, 23 for
            // Policy, 9 for Category and 10 for each of the eight remaining columns, 9 + 23 + 9 +
            // 80 = 121; this set runs from 247 up to 368, where Company2 begins.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 25;
            stBldOO4Ocol.szName = "Company1";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 247;
            stBldOO4Ocol.lEndPos = 254;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Policy1 is siType 1 with lPrec 20, so lMaxLen is 21 and it spans 256 to 277, which
            // puts Category1 at 279.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 26;
            stBldOO4Ocol.szName = "Policy1";
            stBldOO4Ocol.siType = 1;
            stBldOO4Ocol.lPrec = 20;
            stBldOO4Ocol.lBegPos = 256;
            stBldOO4Ocol.lEndPos = 277;
            stBldOO4Ocol.lMaxLen = 21;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Category1 uses the common seven-wide siType 96 layout, 279 to 286.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 27;
            stBldOO4Ocol.szName = "Category1";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 279;
            stBldOO4Ocol.lEndPos = 286;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Item1 returns to the eight-wide pattern at 288, and the rest of this set continues
            // in steps of ten.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 28;
            stBldOO4Ocol.szName = "Item1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 288;
            stBldOO4Ocol.lEndPos = 296;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Offsets follow list order, not the name or suffix: in this first set Deduct1 comes
            // before Assign1 (298, then 308), while the second and third sets list Assign before
            // Deduct.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 29;
            stBldOO4Ocol.szName = "Deduct1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 298;
            stBldOO4Ocol.lEndPos = 306;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 30;
            stBldOO4Ocol.szName = "Assign1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 308;
            stBldOO4Ocol.lEndPos = 316;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Eligible1, Pct1, Amount1, InsPayed1 and InsAdj1 are all siType 2 with lPrec 0 and
            // sit at 318, 328, 338, 348 and 358.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 31;
            stBldOO4Ocol.szName = "Eligible1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 318;
            stBldOO4Ocol.lEndPos = 326;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 32;
            stBldOO4Ocol.szName = "Pct1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 328;
            stBldOO4Ocol.lEndPos = 336;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 33;
            stBldOO4Ocol.szName = "Amount1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 338;
            stBldOO4Ocol.lEndPos = 346;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 34;
            stBldOO4Ocol.szName = "InsPayed1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 348;
            stBldOO4Ocol.lEndPos = 356;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InsAdj1 closes the first set at 366; adding 2 gives 368, the start of Company2 and
            // of the second set.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 35;
            stBldOO4Ocol.szName = "InsAdj1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 358;
            stBldOO4Ocol.lEndPos = 366;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Company2 starts at 368, exactly 121 after Company1 at 247, so the second set repeats
            // the first one's total width.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 36;
            stBldOO4Ocol.szName = "Company2";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 368;
            stBldOO4Ocol.lEndPos = 375;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Policy2 spans 377 to 398, the same 21 positions as Policy1 shifted by 121.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 37;
            stBldOO4Ocol.szName = "Policy2";
            stBldOO4Ocol.siType = 1;
            stBldOO4Ocol.lPrec = 20;
            stBldOO4Ocol.lBegPos = 377;
            stBldOO4Ocol.lEndPos = 398;
            stBldOO4Ocol.lMaxLen = 21;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Category2 runs 400 to 407, so Item2 begins at 409.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 38;
            stBldOO4Ocol.szName = "Category2";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 400;
            stBldOO4Ocol.lEndPos = 407;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Item2 and Assign2 take 409 and 419; this set places Assign before Deduct.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 39;
            stBldOO4Ocol.szName = "Item2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 409;
            stBldOO4Ocol.lEndPos = 417;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 40;
            stBldOO4Ocol.szName = "Assign2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 419;
            stBldOO4Ocol.lEndPos = 427;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Deduct2 at 429 and Eligible2 at 439 keep the ten-position step of the eight-wide
            // columns.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 41;
            stBldOO4Ocol.szName = "Deduct2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 429;
            stBldOO4Ocol.lEndPos = 437;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 42;
            stBldOO4Ocol.szName = "Eligible2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 439;
            stBldOO4Ocol.lEndPos = 447;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Pct2, Amount2, InsPayed2 and InsAdj2 continue at 449, 459, 469 and 479.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 43;
            stBldOO4Ocol.szName = "Pct2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 449;
            stBldOO4Ocol.lEndPos = 457;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 44;
            stBldOO4Ocol.szName = "Amount2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 459;
            stBldOO4Ocol.lEndPos = 467;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 45;
            stBldOO4Ocol.szName = "InsPayed2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 469;
            stBldOO4Ocol.lEndPos = 477;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 46;
            stBldOO4Ocol.szName = "InsAdj2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 479;
            stBldOO4Ocol.lEndPos = 487;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Company3 starts at 489 = 368 + 121, so all three sets have the same total width.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 47;
            stBldOO4Ocol.szName = "Company3";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 489;
            stBldOO4Ocol.lEndPos = 496;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Policy3 spans 498 to 519, again 21 positions for siType 1 with lPrec 20.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 48;
            stBldOO4Ocol.szName = "Policy3";
            stBldOO4Ocol.siType = 1;
            stBldOO4Ocol.lPrec = 20;
            stBldOO4Ocol.lBegPos = 498;
            stBldOO4Ocol.lEndPos = 519;
            stBldOO4Ocol.lMaxLen = 21;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Category3 at 521 to 528, followed by Item3 at 530.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 49;
            stBldOO4Ocol.szName = "Category3";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 521;
            stBldOO4Ocol.lEndPos = 528;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 50;
            stBldOO4Ocol.szName = "Item3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 530;
            stBldOO4Ocol.lEndPos = 538;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Assign3 precedes Deduct3 here too, at 540 and 550.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 51;
            stBldOO4Ocol.szName = "Assign3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 540;
            stBldOO4Ocol.lEndPos = 548;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 52;
            stBldOO4Ocol.szName = "Deduct3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 550;
            stBldOO4Ocol.lEndPos = 558;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // The last five columns of the third set run from 560 to 608 in steps of ten, so
            // Description starts at 610.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 53;
            stBldOO4Ocol.szName = "Eligible3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 560;
            stBldOO4Ocol.lEndPos = 568;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 54;
            stBldOO4Ocol.szName = "Pct3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 570;
            stBldOO4Ocol.lEndPos = 578;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 55;
            stBldOO4Ocol.szName = "Amount3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 580;
            stBldOO4Ocol.lEndPos = 588;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 56;
            stBldOO4Ocol.szName = "InsPayed3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 590;
            stBldOO4Ocol.lEndPos = 598;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 57;
            stBldOO4Ocol.szName = "InsAdj3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 600;
            stBldOO4Ocol.lEndPos = 608;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Description is the widest column: siType 1 with lPrec 60 gives lMaxLen 61, spanning
            // 610 to 671, so Deleted begins at 673.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 58;
            stBldOO4Ocol.szName = "Description";
            stBldOO4Ocol.siType = 1;
            stBldOO4Ocol.lPrec = 60;
            stBldOO4Ocol.lBegPos = 610;
            stBldOO4Ocol.lEndPos = 671;
            stBldOO4Ocol.lMaxLen = 61;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Deleted returns to eight positions, 673 to 681.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 59;
            stBldOO4Ocol.szName = "Deleted";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 673;
            stBldOO4Ocol.lEndPos = 681;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Bank is seven wide, 683 to 690; Payed therefore starts at 692 rather than a round
            // number.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 60;
            stBldOO4Ocol.szName = "Bank";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 683;
            stBldOO4Ocol.lEndPos = 690;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Payed, InsPayed, PtAdj and InsAdj are consecutive siType 2 columns with lPrec 0 at
            // 692, 702, 712 and 722.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 61;
            stBldOO4Ocol.szName = "Payed";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 692;
            stBldOO4Ocol.lEndPos = 700;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 62;
            stBldOO4Ocol.szName = "InsPayed";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 702;
            stBldOO4Ocol.lEndPos = 710;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 63;
            stBldOO4Ocol.szName = "PtAdj";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 712;
            stBldOO4Ocol.lEndPos = 720;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 64;
            stBldOO4Ocol.szName = "InsAdj";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 722;
            stBldOO4Ocol.lEndPos = 730;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EstimateF at 732 to 740; Additional follows at 742.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 65;
            stBldOO4Ocol.szName = "EstimateF";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 732;
            stBldOO4Ocol.lEndPos = 740;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Additional has the same widths as Procedure, lPrec 7 and lMaxLen 8, spanning 742 to
            // 750.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 66;
            stBldOO4Ocol.szName = "Additional";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 7;
            stBldOO4Ocol.lBegPos = 742;
            stBldOO4Ocol.lEndPos = 750;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // TxStatus is seven wide, 752 to 759, so User begins at 761.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 67;
            stBldOO4Ocol.szName = "TxStatus";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 752;
            stBldOO4Ocol.lEndPos = 759;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // User and PtWriteOff sit at 761 and 771, each eight wide.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 68;
            stBldOO4Ocol.szName = "User";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 761;
            stBldOO4Ocol.lEndPos = 769;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 69;
            stBldOO4Ocol.szName = "PtWriteOff";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 771;
            stBldOO4Ocol.lEndPos = 779;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // PolicyId1, PolicyId2 and PolicyId3 are three matching columns at 781, 791 and 801.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 70;
            stBldOO4Ocol.szName = "PolicyId1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 781;
            stBldOO4Ocol.lEndPos = 789;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 71;
            stBldOO4Ocol.szName = "PolicyId2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 791;
            stBldOO4Ocol.lEndPos = 799;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 72;
            stBldOO4Ocol.szName = "PolicyId3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 801;
            stBldOO4Ocol.lEndPos = 809;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InsStatus1 to InsStatus3 repeat one layout at 811, 821 and 831, each with lPrec 5.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 73;
            stBldOO4Ocol.szName = "InsStatus1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 811;
            stBldOO4Ocol.lEndPos = 819;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 74;
            stBldOO4Ocol.szName = "InsStatus2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 821;
            stBldOO4Ocol.lEndPos = 829;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 75;
            stBldOO4Ocol.szName = "InsStatus3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 831;
            stBldOO4Ocol.lEndPos = 839;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // IsBankDeposit, ChartTrx and PlanTotal continue the ten-position step at 841, 851 and
            // 861.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 76;
            stBldOO4Ocol.szName = "IsBankDeposit";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 841;
            stBldOO4Ocol.lEndPos = 849;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 77;
            stBldOO4Ocol.szName = "ChartTrx";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 851;
            stBldOO4Ocol.lEndPos = 859;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 78;
            stBldOO4Ocol.szName = "PlanTotal";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 861;
            stBldOO4Ocol.lEndPos = 869;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Phase has lPrec 2, so lMaxLen is 3 and it spans 871 to 874; Seq then starts at 876.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 79;
            stBldOO4Ocol.szName = "Phase";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 2;
            stBldOO4Ocol.lBegPos = 871;
            stBldOO4Ocol.lEndPos = 874;
            stBldOO4Ocol.lMaxLen = 3;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Seq, AppUser and AppDate sit at 876, 886 and 896; AppDate follows the siType 12
            // pattern of lPrec 1 and eight positions.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 80;
            stBldOO4Ocol.szName = "Seq";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 876;
            stBldOO4Ocol.lEndPos = 884;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 81;
            stBldOO4Ocol.szName = "AppUser";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 886;
            stBldOO4Ocol.lEndPos = 894;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 82;
            stBldOO4Ocol.szName = "AppDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 896;
            stBldOO4Ocol.lEndPos = 904;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Grading at 906 to 914, followed by Site2 at 916.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 83;
            stBldOO4Ocol.szName = "Grading";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 906;
            stBldOO4Ocol.lEndPos = 914;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Site2 copies Site's widths, four positions from 916 to 920, so Custom1 starts at
            // 922.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 84;
            stBldOO4Ocol.szName = "Site2";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 3;
            stBldOO4Ocol.lBegPos = 916;
            stBldOO4Ocol.lEndPos = 920;
            stBldOO4Ocol.lMaxLen = 4;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Custom1 and Custom2 are seven-wide siType 96 columns at 922 and 931, nine positions
            // apart including the gap.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 85;
            stBldOO4Ocol.szName = "Custom1";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 922;
            stBldOO4Ocol.lEndPos = 929;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 86;
            stBldOO4Ocol.szName = "Custom2";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 931;
            stBldOO4Ocol.lEndPos = 938;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // PayPlanId at 940 to 948; Discipline begins at 950.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 87;
            stBldOO4Ocol.szName = "PayPlanId";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 940;
            stBldOO4Ocol.lEndPos = 948;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Discipline uses lPrec 15, so it is 16 wide like EDI, spanning 950 to 966.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 88;
            stBldOO4Ocol.szName = "Discipline";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 15;
            stBldOO4Ocol.lBegPos = 950;
            stBldOO4Ocol.lEndPos = 966;
            stBldOO4Ocol.lMaxLen = 16;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // DiscountedPmtId at 968, then Location at 978.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 89;
            stBldOO4Ocol.szName = "DiscountedPmtId";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 968;
            stBldOO4Ocol.lEndPos = 976;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Location is seven wide, 978 to 985, putting OrigAssign1 at 987.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 90;
            stBldOO4Ocol.szName = "Location";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 978;
            stBldOO4Ocol.lEndPos = 985;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // OrigAssign1 to OrigAssign3 share one layout at 987, 997 and 1007.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 91;
            stBldOO4Ocol.szName = "OrigAssign1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 987;
            stBldOO4Ocol.lEndPos = 995;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 92;
            stBldOO4Ocol.szName = "OrigAssign2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 997;
            stBldOO4Ocol.lEndPos = 1005;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 93;
            stBldOO4Ocol.szName = "OrigAssign3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1007;
            stBldOO4Ocol.lEndPos = 1015;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InDispute at 1017 and DisputeDate at 1027; DisputeDate follows the siType 12
            // pattern.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 94;
            stBldOO4Ocol.szName = "InDispute";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1017;
            stBldOO4Ocol.lEndPos = 1025;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 95;
            stBldOO4Ocol.szName = "DisputeDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1027;
            stBldOO4Ocol.lEndPos = 1035;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // DeletionDate at 1037 to 1045, then EDIPat at 1047.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 96;
            stBldOO4Ocol.szName = "DeletionDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1037;
            stBldOO4Ocol.lEndPos = 1045;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EDIPat repeats EDI's widths, lPrec 15 and lMaxLen 16, spanning 1047 to 1063.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 97;
            stBldOO4Ocol.szName = "EDIPat";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 15;
            stBldOO4Ocol.lBegPos = 1047;
            stBldOO4Ocol.lEndPos = 1063;
            stBldOO4Ocol.lMaxLen = 16;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EDIPatStatus at 1065 to 1073.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 98;
            stBldOO4Ocol.szName = "EDIPatStatus";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1065;
            stBldOO4Ocol.lEndPos = 1073;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InsTransfer1 to InsTransfer3 and InsTransfer are four siType 2 columns with lPrec 0
            // at 1075, 1085, 1095 and 1105.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 99;
            stBldOO4Ocol.szName = "InsTransfer1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1075;
            stBldOO4Ocol.lEndPos = 1083;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 100;
            stBldOO4Ocol.szName = "InsTransfer2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1085;
            stBldOO4Ocol.lEndPos = 1093;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 101;
            stBldOO4Ocol.szName = "InsTransfer3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1095;
            stBldOO4Ocol.lEndPos = 1103;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 102;
            stBldOO4Ocol.szName = "InsTransfer";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1105;
            stBldOO4Ocol.lEndPos = 1113;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InsPmtId and StationId at 1115 and 1125, both with lPrec 10.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 103;
            stBldOO4Ocol.szName = "InsPmtId";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1115;
            stBldOO4Ocol.lEndPos = 1123;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 104;
            stBldOO4Ocol.szName = "StationId";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1125;
            stBldOO4Ocol.lEndPos = 1133;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Practice and Suspended at 1135 and 1145, both with lPrec 5.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 105;
            stBldOO4Ocol.szName = "Practice";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1135;
            stBldOO4Ocol.lEndPos = 1143;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 106;
            stBldOO4Ocol.szName = "Suspended";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1145;
            stBldOO4Ocol.lEndPos = 1153;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // DelAppUser at 1155 and DelAppDate at 1165 pair an eight-wide siType 2 column with a
            // siType 12 column.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 107;
            stBldOO4Ocol.szName = "DelAppUser";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1155;
            stBldOO4Ocol.lEndPos = 1163;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 108;
            stBldOO4Ocol.szName = "DelAppDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1165;
            stBldOO4Ocol.lEndPos = 1173;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // OrthoStatus and CvgType at 1175 and 1185.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 109;
            stBldOO4Ocol.szName = "OrthoStatus";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1175;
            stBldOO4Ocol.lEndPos = 1183;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 110;
            stBldOO4Ocol.szName = "CvgType";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1185;
            stBldOO4Ocol.lEndPos = 1193;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ModifiedDate and OrigClaimDate are consecutive siType 12 columns at 1195 and 1205.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 111;
            stBldOO4Ocol.szName = "ModifiedDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1195;
            stBldOO4Ocol.lEndPos = 1203;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 112;
            stBldOO4Ocol.szName = "OrigClaimDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1205;
            stBldOO4Ocol.lEndPos = 1213;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // SubmitMode at 1215 to 1223, then Custom3 at 1225.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 113;
            stBldOO4Ocol.szName = "SubmitMode";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1215;
            stBldOO4Ocol.lEndPos = 1223;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Custom3 and Custom4 match Custom1 and Custom2: seven wide at 1225 and 1234.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 114;
            stBldOO4Ocol.szName = "Custom3";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1225;
            stBldOO4Ocol.lEndPos = 1232;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 115;
            stBldOO4Ocol.szName = "Custom4";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1234;
            stBldOO4Ocol.lEndPos = 1241;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // CorrespondCode has lPrec 7 and lMaxLen 8, spanning 1243 to 1251.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 116;
            stBldOO4Ocol.szName = "CorrespondCode";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 7;
            stBldOO4Ocol.lBegPos = 1243;
            stBldOO4Ocol.lEndPos = 1251;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // InsCvgType1 to InsCvgType3 repeat one layout at 1253, 1263 and 1273.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 117;
            stBldOO4Ocol.szName = "InsCvgType1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1253;
            stBldOO4Ocol.lEndPos = 1261;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 118;
            stBldOO4Ocol.szName = "InsCvgType2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1263;
            stBldOO4Ocol.lEndPos = 1271;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 119;
            stBldOO4Ocol.szName = "InsCvgType3";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 5;
            stBldOO4Ocol.lBegPos = 1273;
            stBldOO4Ocol.lEndPos = 1281;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // OrigRecNo has siColId 120, the first key column of the second index; changing its
            // siColId or moving it in the list means updating that index's column array too.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 120;
            stBldOO4Ocol.szName = "OrigRecNo";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1283;
            stBldOO4Ocol.lEndPos = 1291;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // EntryUser at 1293, then PlanInProcTotal at 1303.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 121;
            stBldOO4Ocol.szName = "EntryUser";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1293;
            stBldOO4Ocol.lEndPos = 1301;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 122;
            stBldOO4Ocol.szName = "PlanInProcTotal";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1303;
            stBldOO4Ocol.lEndPos = 1311;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // TrxDep and CustomaryTotal at 1313 and 1323.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 123;
            stBldOO4Ocol.szName = "TrxDep";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1313;
            stBldOO4Ocol.lEndPos = 1321;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 124;
            stBldOO4Ocol.szName = "CustomaryTotal";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1323;
            stBldOO4Ocol.lEndPos = 1331;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // TaxRate and TaxAmount at 1333 and 1343, both siType 2 with lPrec 0.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 125;
            stBldOO4Ocol.szName = "TaxRate";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1333;
            stBldOO4Ocol.lEndPos = 1341;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 126;
            stBldOO4Ocol.szName = "TaxAmount";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1343;
            stBldOO4Ocol.lEndPos = 1351;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportPeriod has lPrec 11, so lMaxLen is 12 and it spans 1353 to 1365; Department
            // starts at 1367.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 127;
            stBldOO4Ocol.szName = "ReportPeriod";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 11;
            stBldOO4Ocol.lBegPos = 1353;
            stBldOO4Ocol.lEndPos = 1365;
            stBldOO4Ocol.lMaxLen = 12;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Department is seven wide, 1367 to 1374.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 128;
            stBldOO4Ocol.szName = "Department";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1367;
            stBldOO4Ocol.lEndPos = 1374;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Producer_TypeCode is the narrowest column: lPrec 1 gives lMaxLen 2, spanning 1376 to
            // 1378.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 129;
            stBldOO4Ocol.szName = "Producer_TypeCode";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1376;
            stBldOO4Ocol.lEndPos = 1378;
            stBldOO4Ocol.lMaxLen = 2;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Producer_PGroup at 1380 to 1387, then Producer_Year at 1389.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 130;
            stBldOO4Ocol.szName = "Producer_PGroup";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1380;
            stBldOO4Ocol.lEndPos = 1387;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 131;
            stBldOO4Ocol.szName = "Producer_Year";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 10;
            stBldOO4Ocol.lBegPos = 1389;
            stBldOO4Ocol.lEndPos = 1397;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Patient_CustomCode1 through Patient_CustomCode10 are ten identical seven-wide
            // columns, so each starts nine positions after the previous one: 1399, 1408, and so on
            // up to 1399 + 9 × 9 = 1480.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 132;
            stBldOO4Ocol.szName = "Patient_CustomCode1";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1399;
            stBldOO4Ocol.lEndPos = 1406;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 133;
            stBldOO4Ocol.szName = "Patient_CustomCode2";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1408;
            stBldOO4Ocol.lEndPos = 1415;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 134;
            stBldOO4Ocol.szName = "Patient_CustomCode3";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1417;
            stBldOO4Ocol.lEndPos = 1424;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 135;
            stBldOO4Ocol.szName = "Patient_CustomCode4";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1426;
            stBldOO4Ocol.lEndPos = 1433;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 136;
            stBldOO4Ocol.szName = "Patient_CustomCode5";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1435;
            stBldOO4Ocol.lEndPos = 1442;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 137;
            stBldOO4Ocol.szName = "Patient_CustomCode6";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1444;
            stBldOO4Ocol.lEndPos = 1451;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 138;
            stBldOO4Ocol.szName = "Patient_CustomCode7";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1453;
            stBldOO4Ocol.lEndPos = 1460;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 139;
            stBldOO4Ocol.szName = "Patient_CustomCode8";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1462;
            stBldOO4Ocol.lEndPos = 1469;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 140;
            stBldOO4Ocol.szName = "Patient_CustomCode9";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1471;
            stBldOO4Ocol.lEndPos = 1478;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 141;
            stBldOO4Ocol.szName = "Patient_CustomCode10";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 6;
            stBldOO4Ocol.lBegPos = 1480;
            stBldOO4Ocol.lEndPos = 1487;
            stBldOO4Ocol.lMaxLen = 7;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportGroupBy1 is an eight-wide column at 1489, paired with a description column
            // that follows it.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 142;
            stBldOO4Ocol.szName = "ReportGroupBy1";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1489;
            stBldOO4Ocol.lEndPos = 1497;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportGroupBy1Description has lPrec 23, so lMaxLen is 24 and it spans 1499 to 1523.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 143;
            stBldOO4Ocol.szName = "ReportGroupBy1Description";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 23;
            stBldOO4Ocol.lBegPos = 1499;
            stBldOO4Ocol.lEndPos = 1523;
            stBldOO4Ocol.lMaxLen = 24;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportGroupBy2 and its description repeat the same pair of layouts at 1525 and 1535.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 144;
            stBldOO4Ocol.szName = "ReportGroupBy2";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1525;
            stBldOO4Ocol.lEndPos = 1533;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 145;
            stBldOO4Ocol.szName = "ReportGroupBy2Description";
            stBldOO4Ocol.siType = 96;
            stBldOO4Ocol.lPrec = 23;
            stBldOO4Ocol.lBegPos = 1535;
            stBldOO4Ocol.lEndPos = 1559;
            stBldOO4Ocol.lMaxLen = 24;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportFromDate and ReportToDate are siType 12 columns at 1561 and 1571.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 146;
            stBldOO4Ocol.szName = "ReportFromDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1561;
            stBldOO4Ocol.lEndPos = 1569;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 147;
            stBldOO4Ocol.szName = "ReportToDate";
            stBldOO4Ocol.siType = 12;
            stBldOO4Ocol.lPrec = 1;
            stBldOO4Ocol.lBegPos = 1571;
            stBldOO4Ocol.lEndPos = 1579;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // ReportIsDetailed at 1581 to 1589.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 148;
            stBldOO4Ocol.szName = "ReportIsDetailed";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1581;
            stBldOO4Ocol.lEndPos = 1589;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Column 149 is the last. It ends at 1599, and 1599 + 2 = 1601 is the lRecSize set
            // below; appending a column would mean siColId 150 at lBegPos 1601, plus raising
            // siNumCol and lRecSize to match.
            stBldOO4Ocol = new stHdrOO4Ocol();
            stBldOO4Ocol.siColId = 149;
            stBldOO4Ocol.szName = "ReportIncludeUnallocated";
            stBldOO4Ocol.siType = 2;
            stBldOO4Ocol.lPrec = 0;
            stBldOO4Ocol.lBegPos = 1591;
            stBldOO4Ocol.lEndPos = 1599;
            stBldOO4Ocol.lMaxLen = 8;
            HISTORY_AR_GLOBAL_TEMP_col_tmp.Add(stBldOO4Ocol);

            // Publishes the finished column list; the table descriptor below reads this property,
            // so this assignment must come before it.
            HISTORY_AR_GLOBAL_TEMP_col = HISTORY_AR_GLOBAL_TEMP_col_tmp;

            // Index descriptors are built in a local list the same way as the columns and
            // published once both are added.
            List<stHdrOO4Oindex> oIdxHdr_tmp = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stBldOO4Oindex;
            // The first index uses a single key column and sets siUnique to 1.
            stBldOO4Oindex = new stHdrOO4Oindex();
            stBldOO4Oindex.szTableName = "HISTORY_AR_GLOBAL_TEMP";
            stBldOO4Oindex.siIdxId = 1;
            stBldOO4Oindex.szName = "HISTORY_AR_GLOBAL_TEMP_IDX1";
            // Both indexes set siPrimary to 0, which matches siPrimaryIdx 0 on the table
            // descriptor, a value that equals neither siIdxId 1 nor 2.
            stBldOO4Oindex.siPrimary = 0;
            stBldOO4Oindex.siUnique = 1;
            stBldOO4Oindex.siFldsInKey = 1;
            // lKeyLen 10 equals column 1's eight positions plus the two-position gap, the same ten
            // positions it spans in the record layout.
            stBldOO4Oindex.lKeyLen = 10;
            // Entries in this array are siColId values, counted from 1, not list indices;
            // siFldsInKey equals the array length, here 1.
            stBldOO4Oindex.siColIdxId = new short[] { 1 };
            oIdxHdr_tmp.Add(stBldOO4Oindex);

            // The second index is a three-column key that also sets siUnique to 1.
            stBldOO4Oindex = new stHdrOO4Oindex();
            stBldOO4Oindex.szTableName = "HISTORY_AR_GLOBAL_TEMP";
            stBldOO4Oindex.siIdxId = 2;
            stBldOO4Oindex.szName = "HISTORY_AR_GLOBAL_TEMP_IDX2";
            stBldOO4Oindex.siPrimary = 0;
            stBldOO4Oindex.siUnique = 1;
            stBldOO4Oindex.siFldsInKey = 3;
            // Three key columns of eight positions each, every one counted with its gap of 2, give
            // 3 × 10 = 30.
            stBldOO4Oindex.lKeyLen = 30;
            // These siColId values name OrigRecNo, Family and History in that order; reading them
            // as list indices would instead hit the columns with siColId 121, 8 and 2.
            stBldOO4Oindex.siColIdxId = new short[] { 120, 7, 1 };
            oIdxHdr_tmp.Add(stBldOO4Oindex);

            // Publishes the index list, which the table descriptor reads next.
            HISTORY_AR_GLOBAL_TEMP_idx = oIdxHdr_tmp;

            stHdrOO4Otbl stBldOO4Otable;
            // The table descriptor comes last because it takes references to both published lists.
            stBldOO4Otable = new stHdrOO4Otbl();
            stBldOO4Otable.szTableName = "HISTORY_AR_GLOBAL_TEMP";
            // siNumCol is a literal and equals the 149 entries added above; it has to be changed
            // by hand when columns are added or removed.
            stBldOO4Otable.siNumCol = 149;
            // lRecSize is the last column's lEndPos 1599 plus the two-position gap, 1601.
            stBldOO4Otable.lRecSize = 1601;
            // Unlike lRecSize, lBufSize does not follow from the column positions in this file; it
            // is a plain literal.
            stBldOO4Otable.lBufSize = 2290;
            // pColumn and the column property now refer to the same List instance.
            stBldOO4Otable.pColumn = HISTORY_AR_GLOBAL_TEMP_col;
            // siNumIdx is a literal matching the two entries in the index list.
            stBldOO4Otable.siNumIdx = 2;
            stBldOO4Otable.siPrimaryIdx = 0;
            // pIndex shares the index list instance with the index property.
            stBldOO4Otable.pIndex = HISTORY_AR_GLOBAL_TEMP_idx;

            // Final step; from here on GetTableDefn returns this descriptor unless the property is
            // reassigned.
            HISTORY_AR_GLOBAL_TEMP_tab = stBldOO4Otable;
        }

    }
}
