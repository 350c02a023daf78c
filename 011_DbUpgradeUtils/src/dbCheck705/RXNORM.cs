/*
 * Builds the literal definition of the RXNORM table: three text columns and two single-column
 * indexes, handed out as the finished table record through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class RXNORM
    {

        public List<stHdrOO4Ocol> RXNORM_col { get; set; }

        public List<stHdrOO4Oindex> RXNORM_idx { get; set; }

        public stHdrOO4Otbl RXNORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }
        public RXNORM()
        {
            // Each column's lMaxLen is lPrec plus one, and offsets step by lMaxLen plus two:
            // RxNormAtom covers 0 to 51, RxNorm 53 to 62 and Description 64 to 3065. That makes
            // lRecSize 3067.
            RXNORM_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "RxNormAtom", siType = 1, lPrec = 50, lBegPos = 0, lEndPos = 51, lMaxLen = 51 },
new stHdrOO4Ocol { siColId = 2, szName = "RxNorm", siType = 1, lPrec = 8, lBegPos = 53, lEndPos = 62, lMaxLen = 9 },
new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 3000, lBegPos = 64, lEndPos = 3065, lMaxLen = 3001 }
};
            List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
            // Key lengths are the key column's lMaxLen plus two: RxNorm's 9 gives 11 here, and
            // RxNormAtom's 51 gives 53 on the next index. siIdxId follows list order rather than
            // column order, so index 1 keys on column 2.
            _idx.Add(new stHdrOO4Oindex { szTableName = "RXNORM", siIdxId = 1, szName = "RXNORM_RXNORM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 2 } });
            _idx.Add(new stHdrOO4Oindex { szTableName = "RXNORM", siIdxId = 2, szName = "RXNORM_RXNORMATOM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 1 } });
            RXNORM_idx = _idx;
            RXNORM_tab = new stHdrOO4Otbl { szTableName = "RXNORM", siNumCol = 3, lRecSize = 3067, lBufSize = 3070, pColumn = RXNORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = RXNORM_idx };
        }
    }
}
