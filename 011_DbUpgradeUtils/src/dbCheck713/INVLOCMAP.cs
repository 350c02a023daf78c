/*
 * Describes INVLOCMAP, a two-column table whose only index is a unique primary key spanning both
 * columns; the constructor builds the lists, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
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
            INVLOCMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvLoc", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 }
            };
            // The composite key covers InvLoc and DispCode, each lMaxLen 7, and lKeyLen 18 equals
            // (7 + 2) + (7 + 2); lRecSize 18 below is DispCode's lEndPos 16 plus two.
            INVLOCMAP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVLOCMAP", siIdxId = 1, szName = "INVLOCMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } }
            };
            INVLOCMAP_tab = new stHdrOO4Otbl { szTableName = "INVLOCMAP", siNumCol = 2, lRecSize = 18, lBufSize = 22, pColumn = INVLOCMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOCMAP_idx };
        }
    }
}
