/*
 * Holds the PRLEVEL table's layout: four column descriptors, a two-column primary index, and a
 * header referencing both. GetTableDefn returns that header unchanged.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PRLEVEL
    {
        public List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRLEVEL_tab;
        }

        public PRLEVEL()
        {
            // Every column begins two past the prior end, so CompLevel starts at 13 after Provider
            // ends at 11.
            PRLEVEL_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="Provider",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11},
                new stHdrOO4Ocol{siColId=2,szName="CompLevel",siType=96,lPrec=6,lBegPos=13,lEndPos=20,lMaxLen=7},
                new stHdrOO4Ocol{siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=22,lEndPos=30,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="CreationUser",siType=2,lPrec=10,lBegPos=32,lEndPos=40,lMaxLen=8}
            };

            // The composite key adds each key column's lMaxLen plus two: (11 + 2) + (7 + 2) = 22.
            // siColIdxId lists siColId values in key order.
            PRLEVEL_idx = new List<stHdrOO4Oindex>{
                new stHdrOO4Oindex{szTableName="PRLEVEL",siIdxId=1,szName="PRLEVEL_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=22,siColIdxId= new short[] {1,2}}
            };

            // lRecSize 42 is CreationUser's end, 40, plus two. The counts must match the lists
            // above.
            PRLEVEL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRLEVEL",
                siNumCol = 4,
                lRecSize = 42,
                lBufSize = 58,
                pColumn = PRLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRLEVEL_idx
            };
        }
    }
}
