/*
 * Holds the INFOPROC table definition in memory: seven column layouts, one primary index on column
 * 1, and a header built over those lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INFOPROC
    {
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public stHdrOO4Otbl INFOPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INFOPROC_tab;
        }

        public INFOPROC()
        {
            // Warning is type 1 with lPrec 500, so it is 501 wide (96 to 597). CreateDate is type
            // 12 and, like the type 2 columns, 8 wide.
            this.INFOPROC_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="InfoProc",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=00000000010,lEndPos=00000000041,lMaxLen=00000000031},
new stHdrOO4Ocol{siColId=3,szName="Procedure",siType=1,lPrec=50,lBegPos=00000000043,lEndPos=00000000094,lMaxLen=00000000051},
new stHdrOO4Ocol{siColId=4,szName="Warning",siType=1,lPrec=500,lBegPos=00000000096,lEndPos=00000000597,lMaxLen=00000000501},
new stHdrOO4Ocol{siColId=5,szName="CreateUser",siType=2,lPrec=10,lBegPos=00000000599,lEndPos=00000000607,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=6,szName="CreateDate",siType=12,lPrec=1,lBegPos=00000000609,lEndPos=00000000617,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=7,szName="SendFirstColAsParam",siType=2,lPrec=5,lBegPos=00000000619,lEndPos=00000000627,lMaxLen=00000000008}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so {1} means the InfoProc
            // column; one such key column gives lKeyLen 10.
            idxes.Add(new stHdrOO4Oindex{szTableName="INFOPROC",siIdxId=1,szName="INFOPROC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=00000000010,siColIdxId=new short[]{1}});
this.INFOPROC_idx = idxes;
            // lRecSize is 627 + 2 = 629: the end of the last column plus the usual 2.
            this.INFOPROC_tab = new stHdrOO4Otbl
            {
 szTableName = "INFOPROC", siNumCol = 7, lRecSize = 00000000629, lBufSize = 00000000650, pColumn = this.INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INFOPROC_idx
            };
        }
    }
}
