/*
 * Builds, in the constructor, a fixed description of the CCDASCH table's layout: 21 column
 * entries, two index entries and a table header that points at both lists. GetTableDefn hands that
 * header back. The column and index lists are created first because the header's initializer reads
 * CCDASCH_col and CCDASCH_idx; in the other order, pColumn and pIndex would hold null. The header
 * keeps references to the same list objects, so edits to list items show through the header, but
 * assigning a new list to a property later does not update pColumn or pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CCDASCH
    {
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor built, or whatever CCDASCH_tab was last set to;
        /// nothing is rebuilt or recomputed here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CCDASCH_tab;
        }

        public CCDASCH()
        {
            // Columns are packed with a two-position gap: each lBegPos is the previous lEndPos
            // plus 2, and lMaxLen is lEndPos minus lBegPos. For example, column 1 runs 0 to 8 and
            // column 2 runs 10 to 18. Widening a column means shifting every later column,
            // lRecSize and any lKeyLen that uses it.
            CCDASCH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol(){siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "CCDAType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "SaveToAttach", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "SaveAsFile", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "HasDateTimeRange", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 8, szName = "FromDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 9, szName = "FromTime", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 10, szName = "ToDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 11, szName = "ToTime", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 12, szName = "SchStartDate", siType = 12, lPrec = 1, lBegPos = 110, lEndPos = 118, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 13, szName = "SchStartTime", siType = 2, lPrec = 10, lBegPos = 120, lEndPos = 128, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 14, szName = "CanRepeat", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 15, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 16, szName = "CycleWeekday", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 17, szName = "SchEndDate", siType = 12, lPrec = 1, lBegPos = 160, lEndPos = 168, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 18, szName = "SELECTPTQUERY", siType = 112, lPrec = 1, lBegPos = 170, lEndPos = 654, lMaxLen = 484},
                new stHdrOO4Ocol(){siColId = 19, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 656, lEndPos = 664, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 20, szName = "OracleDir", siType = 1, lPrec = 255, lBegPos = 666, lEndPos = 922, lMaxLen = 256},
                new stHdrOO4Ocol(){siColId = 21, szName = "FilePrefix", siType = 1, lPrec = 255, lBegPos = 924, lEndPos = 1180, lMaxLen = 256}
            };
            // siColIdxId lists 1-based siColId values and siFldsInKey is its length. The second
            // entry has no key columns, so its array is empty and lKeyLen is 0.
            CCDASCH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex(){szTableName = "CCDASCH", siIdxId = 1, szName = "CCDASCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex(){szTableName = "CCDASCH", siIdxId = 2, szName = "SYS_IL0000035092C00018$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{} }
            };
            // lRecSize is the last column's lEndPos plus 2 (1180 + 2 = 1182). siPrimaryIdx is the
            // zero-based position of the primary entry in pIndex, here the first.
            CCDASCH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182,
                lBufSize = 1290,
                pColumn = CCDASCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = CCDASCH_idx
            };
        }
    }
}
