/*
 * Builds a fixed, in-memory description of the HOLIDAY table: nine column descriptors with their
 * byte positions in a record, two index descriptors, and a table descriptor that GetTableDefn
 * returns. The constructor fills the column list, then the index list, then the table. That order
 * matters because the table stores references to both lists and would capture null if it were
 * built first. Nothing here reads or checks a database; the numbers are plain data.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class HOLIDAY
    {
        public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
        public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
        public stHdrOO4Otbl HOLIDAY_tab { get; set; }
        /// <summary>
        /// Returns whatever HOLIDAY_tab holds now. Its setter is public, so a caller can replace
        /// it. Assigning a new list to HOLIDAY_col or HOLIDAY_idx later does not change the pColumn
        /// or pIndex the table already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLIDAY_tab;
        }
        public HOLIDAY()
        {
            HOLIDAY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns are packed with a two-byte gap: lEndPos is lBegPos plus lMaxLen, and
                    // the next lBegPos is that end plus 2. For example, Id spans 0–8 and Clinic
                    // starts at 10. INTEGER and DATE columns take 8 bytes whatever their lPrec.
                    // TEXT and VUTEXT take lPrec plus 1, so Description runs from 20 to 20 + 31 =
                    // 51.
                    siColId = 1,
                    szName = "Id",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96, //TEXT
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "StartDate",
                    siType = 12, //DATE
                    lPrec = 1,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "EndDate",
                    siType = 12, //DATE
                    lPrec = 1,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "PartialDay",
                    siType = 2, //INTEGER
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "StartTime",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "EndTime",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DisplayDesc",
                    siType = 1, //VUTEXT
                    lPrec = 30,
                    lBegPos = 103,
                    lEndPos = 134,
                    lMaxLen = 31
                }
            };
            // Key columns are named by siColId, not by list position, and siFldsInKey equals the
            // length of siColIdxId. lKeyLen adds lMaxLen plus 2 for each key column: Clinic gives
            // 10 and StartDate gives 10, a total of 20.
            HOLIDAY_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "HOLIDAY",
                        siIdxId = 1,
                        szName = "HOLIDAY_CLINIC",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new []{ (short)2, (short)4 }
                    }
                },
                {
                    new stHdrOO4Oindex
                    {
                        // The primary index is second in the list, so the table's siPrimaryIdx is
                        // its zero-based position, 1, not its siIdxId of 2. Reordering the list
                        // means updating siPrimaryIdx.
                        szTableName = "HOLIDAY",
                        siIdxId = 2,
                        szName = "HOLIDAY_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new []{ (short)1 }
                    }
                }
            };
            // lRecSize is the last lEndPos plus the gap, 134 + 2 = 136. siNumCol and siNumIdx
            // repeat the list counts, 9 and 2, and nothing here keeps them in step. lBufSize is
            // set on its own and is not computed from the layout.
            HOLIDAY_tab = new stHdrOO4Otbl
            {
                szTableName = "HOLIDAY",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 174,
                pColumn = HOLIDAY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = HOLIDAY_idx
            };
        }
    }
}
