/*
 * Builds, in the constructor, a literal description of the PTPERIO table: thirteen column records,
 * five index records and one table record that points at both lists and repeats their counts.
 * GetTableDefn returns that table record, so the layout is only available once an instance has
 * been constructed. Nothing here computes or checks the values. Offsets, record size, key lengths,
 * counts and the primary index position depend on one another, so a change to one must be carried
 * through the rest by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPERIO
    {
        public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
        public stHdrOO4Otbl PTPERIO_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPERIO_tab holds at the time of the call, so reassigning that property
        /// after construction changes what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PTPERIO_tab;

        public PTPERIO()
        {
            // Columns are laid out back to back with a two-unit gap. Each lEndPos is lBegPos plus
            // lMaxLen, and the next column starts at lEndPos plus 2: PtPerio runs 0 to 8 and
            // Patient starts at 10. Columns of siType 2 and 12 are 8 wide. For siType 96 columns,
            // lMaxLen is lPrec plus 1, so Provider with lPrec 10 is 11 wide (84 to 95). Widening
            // or inserting a column shifts every later offset.
            PTPERIO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPerio", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ChartDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ChartByType", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 80, lEndPos = 82, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 84, lEndPos = 95, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 11, szName = "Completed", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PerExam", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 13, szName = "OrigPtPerio", siType = 2, lPrec = 10, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
            };

            // Entries are ordered by name, which puts the primary index fifth. siColIdxId holds
            // siColId values from the column list. lKeyLen adds lMaxLen plus 2 for each key
            // column: AppUser and Deleted give 10 + 10 = 20.
            PTPERIO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 1, szName = "PTPERIO_APPUSERDELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 4, 6 } },
                new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 2, szName = "PTPERIO_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
                new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 3, szName = "PTPERIO_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } },
                new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 4, szName = "PTPERIO_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "PTPERIO", siIdxId = 5, szName = "PTPERIO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siNumCol and siNumIdx repeat the list counts. lRecSize is the last column's lEndPos
            // plus 2 (124 + 2 = 126). siPrimaryIdx 4 is the zero-based list position of the index
            // with siPrimary set, so it must move if an index is inserted ahead of it.
            PTPERIO_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPERIO",
                siNumCol = 13,
                lRecSize = 126,
                lBufSize = 178,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
            };
        }
    }
}
