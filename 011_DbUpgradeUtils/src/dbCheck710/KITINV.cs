/*
 * Builds the fixed schema descriptor for KITINV: three column records, one primary index on
 * KitInv, and a table record linking them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class KITINV
    {
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITINV_tab;
        }

        public KITINV()
        {
            // Each column is 8 bytes wide with a 2-byte step, so the three start at 0, 10 and 20,
            // and the last one ends at 28.
            KITINV_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "KitInv", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };

            KITINV_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "KITINV", siIdxId = 1, szName = "KITINV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            };

            // lRecSize 30 is EndDate's lEndPos of 28 plus 2, and siPrimaryIdx 0 points at the only
            // index.
            KITINV_tab = new stHdrOO4Otbl() { szTableName = "KITINV", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = KITINV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = KITINV_idx };
        }
    }
}
