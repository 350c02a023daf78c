/*
 * Holds the layout of the three-column table WSCHITCH, where each column is 8 bytes followed by a
 * 2-byte gap, and its two single-column indexes. The constructor builds the columns, then the
 * indexes, then the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // Dataclass
    public class WSCHITCH
    {
        //Table Columns
        public List<stHdrOO4Ocol> WSCHITCH_col { get; set; }
        public List<stHdrOO4Oindex> WSCHITCH_idx { get; set; }
        public stHdrOO4Otbl WSCHITCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return WSCHITCH_tab;
        }

        public WSCHITCH()
        {
            WSCHITCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "WSchItChair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "WSchItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // Both keys cover one 8-byte column, giving an lKeyLen of 10, and only the key on
            // siColId 1 is marked unique.
            WSCHITCH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "WSCHITCH", siIdxId = 1, szName = "WSCHITCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex { szTableName = "WSCHITCH", siIdxId = 2, szName = "WSCHITCH_WSCHITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} }
            };

            // lRecSize 30 is the last lEndPos, 28, plus two, and siPrimaryIdx 0 points at
            // WSCHITCH_PRIMARY, which is first in the index list.
            WSCHITCH_tab = new stHdrOO4Otbl
            {
                szTableName = "WSCHITCH",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = WSCHITCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = WSCHITCH_idx
            };
        }
    }
}
