/*
 * Builds the fixed layout of the HOLDTIME table as three descriptors: a column list, an index list
 * and a table record that holds both lists together with their counts. All three are set in the
 * constructor, and nothing else in the class assigns them. GetTableDefn hands out the table
 * record, which already carries the column and index lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;

    public class HOLDTIME
    {
        public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
        public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
        public stHdrOO4Otbl HOLDTIME_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLDTIME_tab;
        }

        public HOLDTIME()
        {
            // Columns are packed with a gap of 2 between them. Each lBegPos is the previous
            // lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Description starts
            // at 8 + 2 = 10 and ends at 10 + 31 = 41.
            HOLDTIME_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "HoldTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ReleaseDays", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "ReleaseTime", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 },
            };

            HOLDTIME_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the key column's lMaxLen plus the gap: 8 + 2 = 10.
                    szTableName = "HOLDTIME", siIdxId = 1, szName = "HOLDTIME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize is the last lEndPos plus the gap: 104 + 2 = 106.
            HOLDTIME_tab = new stHdrOO4Otbl
            {
                szTableName = "HOLDTIME",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = HOLDTIME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HOLDTIME_idx
            };
        }
    }
}
