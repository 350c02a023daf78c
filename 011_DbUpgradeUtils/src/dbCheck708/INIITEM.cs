/*
 * Builds the INIITEM table definition in memory from four column layouts and one two-column
 * primary index, and returns the combined header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INIITEM
    {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIITEM_tab;
        }

        public INIITEM()
        {
            // ValueStr, type 1 with lPrec 4000, is 4001 wide from 30 to 4031, so lRecSize below is
            // 4031 + 2 = 4033.
            this.INIITEM_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="Iniset",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="Inidef",siType=2,lPrec=10,lBegPos=00000000010,lEndPos=00000000018,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=3,szName="ValueNum",siType=2,lPrec=10,lBegPos=00000000020,lEndPos=00000000028,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=4,szName="ValueStr",siType=1,lPrec=4000,lBegPos=00000000030,lEndPos=00000004031,lMaxLen=00000004001}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            // The key joins Iniset and Inidef, each 8 bytes plus 2, for lKeyLen 20.
            idxes.Add(new stHdrOO4Oindex{szTableName="INIITEM",siIdxId=1,szName="INIITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=00000000020,siColIdxId=new short[]{1,2}});
this.INIITEM_idx = idxes;
            // siPrimaryIdx 0 is the position of INIITEM_PRIMARY in the index list.
            this.INIITEM_tab = new stHdrOO4Otbl
            {
 szTableName = "INIITEM", siNumCol = 4, lRecSize = 00000004033, lBufSize = 00000004046, pColumn = this.INIITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIITEM_idx
            };
        }
    }
}
