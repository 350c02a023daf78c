/*
 * Describes the layout of a five-column table whose primary key spans the first four text columns,
 * plus a one-column secondary index. The constructor builds everything, and GetTableDefn returns
 * the header that references both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_CF2EFMAP
    {

        public List<stHdrOO4Ocol> EF_CF2EFMAP_col { get; set; }
        public List<stHdrOO4Oindex> EF_CF2EFMAP_idx { get; set; }
        public stHdrOO4Otbl EF_CF2EFMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_CF2EFMAP_tab;
        }

        public EF_CF2EFMAP()
        {
            // Each 255-precision text column takes 256 bytes followed by a two-byte gap, so Audit
            // starts at 4 × 258 = 1032.
            EF_CF2EFMAP_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId=1, szName="CfTable", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
                new stHdrOO4Ocol { siColId=2, szName="CfId", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256},
                new stHdrOO4Ocol { siColId=3, szName="EfTable", siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256},
                new stHdrOO4Ocol { siColId=4, szName="EfId", siType=1, lPrec=255, lBegPos=774, lEndPos=1030, lMaxLen=256},
                new stHdrOO4Ocol { siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=1032, lEndPos=1040, lMaxLen=8}
            };
            var EF_CF2EFMAP_idx_1 = new List<stHdrOO4Oindex>();
            EF_CF2EFMAP_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_CF2EFMAP", siIdxId=1, szName="EF_CF2EFMAP_AUDITKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {5}});
            // The key length adds lMaxLen + 2 for each key column: 4 × (256 + 2) = 1032. The order
            // in siColIdxId matches the column ids 1 to 4.
            EF_CF2EFMAP_idx_1.Add(new stHdrOO4Oindex { szTableName="EF_CF2EFMAP", siIdxId=2, szName="EF_CF2EFMAP_PK", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=1032, siColIdxId = new short[] {1, 2, 3, 4}});
            EF_CF2EFMAP_idx = EF_CF2EFMAP_idx_1;
            // siPrimaryIdx=1 points at EF_CF2EFMAP_PK, the second list entry. lRecSize 1042 is
            // Audit's lEndPos of 1040 plus 2.
            EF_CF2EFMAP_tab = new stHdrOO4Otbl
{
 szTableName="EF_CF2EFMAP", siNumCol=5, lRecSize=1042, lBufSize=1050, pColumn=EF_CF2EFMAP_col, siNumIdx=2, siPrimaryIdx=1, pIndex=EF_CF2EFMAP_idx
};
        }
    }
}
