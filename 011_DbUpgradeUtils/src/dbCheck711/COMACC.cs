/*
 * Builds a fixed description of the COMACC table: three columns with their byte layout, one
 * composite primary index, and a header linking them. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COMACC
    {
        public List<stHdrOO4Ocol> COMACC_col { get; set; }
        public List<stHdrOO4Oindex> COMACC_idx { get; set; }
        public stHdrOO4Otbl COMACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMACC_tab;
        }

        public COMACC()
        {
            // The offsets advance by lMaxLen + 2 per column (0, 10, 20), so Access ends at 28.
            COMACC_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // The key covers siColId 1 and 2 (Auto, SLevel), and lKeyLen is (8 + 2) + (8 + 2) =
            // 20.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMACC", siIdxId = 1, szName = "COMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20L, siColIdxId = new short[] { 1, 2 } });
            COMACC_idx = tempIdx;

            // lRecSize 30 is Access's lEndPos 28 plus 2. siPrimaryIdx 0 picks the single index
            // entry.
            COMACC_tab = new stHdrOO4Otbl
            {
                szTableName = "COMACC",
                siNumCol = 3,
                lRecSize = 30L,
                lBufSize = 42L,
                pColumn = COMACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COMACC_idx
            };
        }
    }
}
