/*
 * Defines the three-column INFOPACC table and its single primary index in memory; the constructor
 * builds the lists, then the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INFOPACC
    {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INFOPACC_tab;
        }

        public INFOPACC()
        {
            this.INFOPACC_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="InfoProc",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=00000000010,lEndPos=00000000018,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=3,szName="Access",siType=2,lPrec=5,lBegPos=00000000020,lEndPos=00000000028,lMaxLen=00000000008}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            idxes.Add(new stHdrOO4Oindex{szTableName="INFOPACC",siIdxId=1,szName="INFOPACC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=00000000020,siColIdxId=new short[]{1,2}});
this.INFOPACC_idx = idxes;
            // Three 8-byte columns spaced 2 apart end at 28, so lRecSize is 28 + 2 = 30. The
            // primary key over columns 1 and 2 is 2 × 10 = 20 long, and siPrimaryIdx 0 points at
            // the only index.
            this.INFOPACC_tab = new stHdrOO4Otbl
            {
 szTableName = "INFOPACC", siNumCol = 3, lRecSize = 00000000030, lBufSize = 00000000042, pColumn = this.INFOPACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPACC_idx
            };
        }
    }
}
