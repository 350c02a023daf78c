/*
 * Describes the MUATTEST table as data: seven numeric columns with the same 8-byte width, and one
 * composite primary key, wrapped in a header that GetTableDefn returns. The constructor fills the
 * column list, then the index list, then the header, because the header stores references to both
 * lists. MUATTEST2 and MUATTEST3 repeat this layout column for column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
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
            MUATTEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // All seven columns are 8 bytes wide, spaced 10 apart, so column n starts at
                    // (n − 1) × 10. SubMeasure, for example, spans 60 to 68.
                    siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                },
                new stHdrOO4Ocol { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key covers columns 1, 2, 3, 4 and 7, leaving out Attest and Exclusion. lKeyLen
            // is five columns times (8 + 2) = 50. siFldsInKey must match the array length.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "MUATTEST",
                siIdxId = 1,
                szName = "MUATTEST_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new Int16[] { 1, 2, 3, 4, 7 }
            });
            MUATTEST_idx = idxList;

            // siPrimaryIdx is 0 because the sole index sits first in the list. lRecSize 70 is the
            // last lEndPos, 68, plus two.
            MUATTEST_tab = new stHdrOO4Otbl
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
