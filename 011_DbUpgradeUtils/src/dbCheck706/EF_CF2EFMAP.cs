/*
 * Defines the EF_CF2EFMAP table as four 256-byte siType 1 columns and an Audit number, an index on
 * Audit, and a primary key over all four siType 1 columns. All of these are wrapped in a table
 * header that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_CF2EFMAP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_CF2EFMAP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_CF2EFMAP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_CF2EFMAP_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_CF2EFMAP_tab;
        }
        
    public EF_CF2EFMAP()
    {
        // Each siType 1 column spans lMaxLen 256 with a two-byte gap before the next, so starts
        // step by 258: 0, 258, 516, 774, and Audit begins at 1032.
        EF_CF2EFMAP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
        {
            new(){siColId=1, szName="CfTable", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
            new(){siColId=2, szName="CfId", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256},
            new(){siColId=3, szName="EfTable", siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256},
            new(){siColId=4, szName="EfId", siType=1, lPrec=255, lBegPos=774, lEndPos=1030, lMaxLen=256},
            new(){siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=1032, lEndPos=1040, lMaxLen=8},
        };

        List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexHeadersList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
        indexHeadersList.Add(new() { szTableName="EF_CF2EFMAP", siIdxId=1, szName="EF_CF2EFMAP_AUDITKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 5 } });
        // Composite key over siColIds 1 to 4 in that order; siFldsInKey equals the array length,
        // and lKeyLen is 4 × (256 + 2) = 1032.
        indexHeadersList.Add(new() { szTableName="EF_CF2EFMAP", siIdxId=2, szName="EF_CF2EFMAP_PK", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=1032, siColIdxId= new short[] { 1, 2, 3, 4 } });

        EF_CF2EFMAP_idx = indexHeadersList;

        // siPrimaryIdx 1 is the zero-based position of EF_CF2EFMAP_PK in the index list; lRecSize
        // 1042 is Audit's lEndPos 1040 plus 2.
        EF_CF2EFMAP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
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
