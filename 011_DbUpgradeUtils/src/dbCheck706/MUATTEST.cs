/*
 * Builds the fixed layout description of the MUATTEST table, made of seven siType 2 columns, one
 * composite index and a header that ties them together. The header keeps references to the column
 * and index lists, so those lists are built first. GetTableDefn returns the header held in
 * MUATTEST_tab.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST_tab;
        }
        public MUATTEST()
        {
            MUATTEST_col = new List<stHdrOO4Ocol>();
            // Every column is an 8-byte slot ten bytes after the previous one, from 0 up to
            // SubMeasure at 60 to 68.
            MUATTEST_col.AddRange(new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            });
            MUATTEST_idx = new List<stHdrOO4Oindex>();
            // This is the only index, and it is the primary. It spans five columns by siColId,
            // namely User, Year, Measure, Core and SubMeasure, which leaves Attest and Exclusion
            // out of the key. lKeyLen 50 is five columns at 8 bytes plus a 2-byte gap each.
            MUATTEST_idx.AddRange(new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName =  "MUATTEST", siIdxId = 1, szName = "MUATTEST_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 }
                }
            });
            // With one index, siPrimaryIdx 0 is its zero-based position in MUATTEST_idx, not its
            // siIdxId of 1. lRecSize 70 is SubMeasure's lEndPos 68 plus 2.
            MUATTEST_tab = new stHdrOO4Otbl()
            {
                szTableName = "MUATTEST",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST_idx
            };
        }
    }
}
