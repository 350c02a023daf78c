/*
 * Describes the four-column TITEMPR table with a primary key on its first column only. The column
 * and index lists are built before the header that GetTableDefn returns and are referenced by it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TITEMPR
    {
        public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
        public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
        public stHdrOO4Otbl TITEMPR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TITEMPR_tab; }

        public TITEMPR()
        {
            // ProcFrom and ProcTo are siType 96 with lPrec 7, so lMaxLen is 8. ProcFrom spans 20
            // to 28, and ProcTo starts 2 bytes later at 30.
            TITEMPR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TItemPr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ProcFrom", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ProcTo", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            TITEMPR_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TITEMPR", siIdxId = 1, szName = "TITEMPR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 40 is ProcTo's lEndPos, 38, plus 2. The key length 10 on the index above is
            // Item-width 8 plus 2 for TItemPr.
            TITEMPR_tab = new stHdrOO4Otbl()
            {
                szTableName = "TITEMPR",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = TITEMPR_col,
                siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = TITEMPR_idx
            };
        }
    }
}
