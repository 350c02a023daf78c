/*
 * Defines the four-column INISET table and its one primary index on column 1 in memory, with
 * GetTableDefn returning the header that links them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INISET
    {
        public List<stHdrOO4Ocol> INISET_col { get; set; }
        public List<stHdrOO4Oindex> INISET_idx { get; set; }
        public stHdrOO4Otbl INISET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INISET_tab;
        }

        public INISET()
        {
            // Description is type 1 with lPrec 50, so it is 51 wide, from 20 to 71. Station starts
            // at 71 + 2 = 73 and ends 8 later at 81.
            this.INISET_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="Iniset",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="IsTemplate",siType=2,lPrec=5,lBegPos=00000000010,lEndPos=00000000018,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=3,szName="Description",siType=1,lPrec=50,lBegPos=00000000020,lEndPos=00000000071,lMaxLen=00000000051},
new stHdrOO4Ocol{siColId=4,szName="Station",siType=2,lPrec=10,lBegPos=00000000073,lEndPos=00000000081,lMaxLen=00000000008}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            idxes.Add(new stHdrOO4Oindex{szTableName="INISET",siIdxId=1,szName="INISET_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=00000000010,siColIdxId=new short[]{1}});
this.INISET_idx = idxes;
            // lRecSize 83 is Station's end, 81, plus 2. The header shares the INISET_col and
            // INISET_idx lists rather than holding its own.
            this.INISET_tab = new stHdrOO4Otbl
            {
 szTableName = "INISET", siNumCol = 4, lRecSize = 00000000083, lBufSize = 00000000098, pColumn = this.INISET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INISET_idx
            };
        }
    }
}
