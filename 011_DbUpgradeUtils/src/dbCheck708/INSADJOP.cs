/*
 * Describes the eight-column INSADJOP table and its two-column primary index in memory. The
 * constructor builds the column list, then the index list, then a header referencing both, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INSADJOP
    {
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSADJOP_tab;
        }

        public INSADJOP()
        {
            // Type 96 columns take lPrec plus 1 (Company: 6 + 1 = 7, bytes 0 to 7). Type 2 columns
            // stay 8 wide even at lPrec 0, as MinAutoTransferAmt shows.
            this.INSADJOP_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="Company",siType=96,lPrec=6,lBegPos=00000000000,lEndPos=00000000007,lMaxLen=00000000007},
new stHdrOO4Ocol{siColId=2,szName="PayeeIdCode",siType=96,lPrec=15,lBegPos=00000000009,lEndPos=00000000025,lMaxLen=00000000016},
new stHdrOO4Ocol{siColId=3,szName="PmtAutoProcess",siType=2,lPrec=5,lBegPos=00000000027,lEndPos=00000000035,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=4,szName="PmtAutoAdjust",siType=96,lPrec=6,lBegPos=00000000037,lEndPos=00000000044,lMaxLen=00000000007},
new stHdrOO4Ocol{siColId=5,szName="MinAutoTransferAmt",siType=2,lPrec=0,lBegPos=00000000046,lEndPos=00000000054,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=6,szName="WOffAutoAdjust",siType=96,lPrec=6,lBegPos=00000000056,lEndPos=00000000063,lMaxLen=00000000007},
new stHdrOO4Ocol{siColId=7,szName="OverpayAutoProcess",siType=2,lPrec=5,lBegPos=00000000065,lEndPos=00000000073,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=8,szName="OverpayAutoAdjust",siType=96,lPrec=6,lBegPos=00000000075,lEndPos=00000000082,lMaxLen=00000000007}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            // lKeyLen 27 equals (7 + 2) + (16 + 2): the widths of Company and PayeeIdCode, each
            // plus the 2 between columns.
            idxes.Add(new stHdrOO4Oindex{szTableName="INSADJOP",siIdxId=1,szName="INSADJOP_PK",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=00000000027,siColIdxId=new short[]{1,2}});
this.INSADJOP_idx = idxes;
            // lRecSize 84 is OverpayAutoAdjust's end, 82, plus 2, and siPrimaryIdx 0 points at
            // INSADJOP_PK, the only index.
            this.INSADJOP_tab = new stHdrOO4Otbl
            {
 szTableName = "INSADJOP", siNumCol = 8, lRecSize = 00000000084, lBufSize = 00000000102, pColumn = this.INSADJOP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INSADJOP_idx
            };
        }
    }
}
