/*
 * Holds a hand-written definition of the two-column ORTHOSET table and its primary index,
 * assembled once in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ORTHOSET
    {
        public List<stHdrOO4Ocol> ORTHOSET_col { get; set; }
        public List<stHdrOO4Oindex> ORTHOSET_idx { get; set; }
        public stHdrOO4Otbl ORTHOSET_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return ORTHOSET_tab;
        }

        public ORTHOSET()
        {
            // Code takes bytes 0 to 7 and Description takes bytes 9 to 40. The two-byte gap after
            // each column also ends the record, so lRecSize is 40 + 2 = 42.
            ORTHOSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31
}
                };
            ORTHOSET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9
}
                };
            // siColIdxId lists siColId values, here 1 for Code, and its length agrees with
            // siFldsInKey.
            ORTHOSET_idx[0].siColIdxId = new short[] { 1 };

            ORTHOSET_tab = new stHdrOO4Otbl();
            ORTHOSET_tab.szTableName = "ORTHOSET";
            // siNumCol is a literal set by hand, not counted from ORTHOSET_col.
            ORTHOSET_tab.siNumCol = 2;
            ORTHOSET_tab.lRecSize = 42;
            ORTHOSET_tab.lBufSize = 46;
            ORTHOSET_tab.pColumn = ORTHOSET_col;
            ORTHOSET_tab.siNumIdx = 1;
            ORTHOSET_tab.siPrimaryIdx = 0;
            ORTHOSET_tab.pIndex = ORTHOSET_idx;
        }

    }

}
