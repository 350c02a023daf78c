/*
 * Describes the two-column INVLOCMAP table, whose only index is a primary key over both columns
 * and is marked unique.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVLOCMAP
    {
        public List<stHdrOO4Ocol> INVLOCMAP_col { get; set; }
        public List<stHdrOO4Oindex> INVLOCMAP_idx { get; set; }
        public stHdrOO4Otbl INVLOCMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVLOCMAP_tab;
        }

        public INVLOCMAP()
        {
            // Both columns share one shape, lPrec 6 and lMaxLen 7, so DispCode runs from 9 to 16
            // after InvLoc's 0 to 7.
            INVLOCMAP_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "InvLoc", siType = 96 ,lPrec = 6 ,lBegPos = 00, lEndPos = 07, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 2, szName = "DispCode", siType = 96 ,lPrec = 6 ,lBegPos = 09, lEndPos = 16, lMaxLen = 07},
};

            INVLOCMAP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is lMaxLen 7 plus 2 for each of the two key columns.
            INVLOCMAP_idx.Add(new stHdrOO4Oindex { szTableName = "INVLOCMAP", siIdxId = 1, szName = "INVLOCMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1,  2}});

            // lRecSize 18 is the last lEndPos, 16, plus 2. It equals the key length here because
            // the key covers every column.
            INVLOCMAP_tab = new stHdrOO4Otbl { szTableName = "INVLOCMAP", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = INVLOCMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOCMAP_idx};
        }
    }
}
