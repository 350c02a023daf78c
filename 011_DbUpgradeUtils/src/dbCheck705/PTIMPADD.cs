/*
 * Describes the two-column PTIMPADD table as literal data, with a one-entry primary index on
 * PtImplnt and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTIMPADD
    {
        public List<stHdrOO4Ocol> PTIMPADD_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPADD_idx { get; set; }
        public stHdrOO4Otbl PTIMPADD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPADD_tab;
        }
        public PTIMPADD()
        {
        // ReadableBarCode holds lPrec 1000 in lMaxLen 1001 bytes, 10..1011, so the record is far
        // larger than its single 8-byte key column.
        PTIMPADD_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "ReadableBarCode", siType = 1, lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 }
        };
            PTIMPADD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTIMPADD", siIdxId = 1, szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [] {1} }
            };
           // lRecSize 1013 is lEndPos 1011 plus two; siPrimaryIdx 0 selects the lone index.
           PTIMPADD_tab = new stHdrOO4Otbl { szTableName = "PTIMPADD", siNumCol = 2, lRecSize = 1013, lBufSize = 1014, pColumn = PTIMPADD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTIMPADD_idx };
        }
    }
}
