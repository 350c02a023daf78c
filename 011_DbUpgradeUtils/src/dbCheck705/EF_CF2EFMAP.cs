/*
 * Builds the fixed description of the EF_CF2EFMAP table: five column descriptors, an index on
 * Audit, and a primary key over the first four columns. All of these are gathered into one table
 * descriptor that GetTableDefn returns as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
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
            EF_CF2EFMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CfTable", siType = 1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256 },
                new stHdrOO4Ocol { siColId = 2, szName = "CfId", siType = 1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256 },
                new stHdrOO4Ocol { siColId = 3, szName = "EfTable", siType = 1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256 },
                new stHdrOO4Ocol { siColId = 4, szName = "EfId", siType = 1, lPrec=255, lBegPos=774, lEndPos=1030, lMaxLen=256 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec=10, lBegPos=1032, lEndPos=1040, lMaxLen=8 }
            };

            EF_CF2EFMAP_idx = new List<stHdrOO4Oindex>();

            EF_CF2EFMAP_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CF2EFMAP", siIdxId = 1, szName = "EF_CF2EFMAP_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[]{ 5 } });
            // The key covers four columns of lMaxLen 256, each counted as lMaxLen plus 2, so
            // lKeyLen is 4 × 258 = 1032. siFldsInKey 4 must match the four siColId values listed.
            EF_CF2EFMAP_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CF2EFMAP", siIdxId = 2, szName = "EF_CF2EFMAP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 1032, siColIdxId=new short[]{ 1, 2, 3, 4 } });

            // lRecSize 1042 is Audit's lEndPos 1040 plus 2. siPrimaryIdx 1 is the zero-based
            // position of EF_CF2EFMAP_PK, which is added second and has siIdxId 2.
            EF_CF2EFMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_CF2EFMAP",
                siNumCol = 5,
                lRecSize = 1042,
                lBufSize = 1050,
                pColumn = EF_CF2EFMAP_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_CF2EFMAP_idx
            };
        }
    }
}
