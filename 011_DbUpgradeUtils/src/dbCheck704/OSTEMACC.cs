/*
 * Builds the fixed layout of OSTEMACC, three eight-byte columns keyed on the pair OSTempl and
 * SLevel, and exposes it through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OSTEMACC
    {
        public List<stHdrOO4Ocol> OSTEMACC_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMACC_idx { get; set; }
        public stHdrOO4Otbl OSTEMACC_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMACC_tab;
        }

        public OSTEMACC()
        {
            // Every column here has lMaxLen 8 whatever its lPrec, so the columns sit at 0, 10 and
            // 20, ten bytes apart.
            OSTEMACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
}
                };
            OSTEMACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "OSTEMACC", siIdxId = 1, szName = "OSTEMACC_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20
}
                };
            // Two key columns of 8 bytes, plus a two-byte gap after each, give lKeyLen 20.
            OSTEMACC_idx[0].siColIdxId = new short[] { 1, 2};

            OSTEMACC_tab = new stHdrOO4Otbl();
            OSTEMACC_tab.szTableName = "OSTEMACC";
            // siNumCol is a literal 3, not computed from OSTEMACC_col.
            OSTEMACC_tab.siNumCol = 3;
            OSTEMACC_tab.lRecSize = 30;
            // lBufSize 42 is 12 above lRecSize 30.
            OSTEMACC_tab.lBufSize = 42;
            OSTEMACC_tab.pColumn = OSTEMACC_col;
            OSTEMACC_tab.siNumIdx = 1;
            OSTEMACC_tab.siPrimaryIdx = 0;
            OSTEMACC_tab.pIndex = OSTEMACC_idx;
        }

    }

}
