/*
 * Builds a fixed description of the INDITEM table in memory: ten column layouts, two index
 * definitions and a table header that ties them together, which GetTableDefn returns. The
 * constructor does all the work, filling the column and index lists first so the header can hold
 * references to those same lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INDITEM
    {
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        public stHdrOO4Otbl INDITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDITEM_tab;
        }

        public INDITEM()
        {
            // Type 2 columns take 8 bytes whatever their lPrec, and type 1 columns take lPrec plus
            // 1 (Tooltip: 30 + 1 = 31, bytes 20 to 51). Each column begins 2 past the previous
            // end, so Value begins at 8 + 2 = 10.
            this.INDITEM_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="Indicat",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="Value",siType=2,lPrec=5,lBegPos=00000000010,lEndPos=00000000018,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=3,szName="Tooltip",siType=1,lPrec=30,lBegPos=00000000020,lEndPos=00000000051,lMaxLen=00000000031},
new stHdrOO4Ocol{siColId=4,szName="IMAGE",siType=113,lPrec=1,lBegPos=00000000053,lEndPos=00000000537,lMaxLen=00000000484},
new stHdrOO4Ocol{siColId=5,szName="DisplayText",siType=96,lPrec=3,lBegPos=00000000539,lEndPos=00000000543,lMaxLen=00000000004},
new stHdrOO4Ocol{siColId=6,szName="TextColor",siType=2,lPrec=10,lBegPos=00000000545,lEndPos=00000000553,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=7,szName="BackgroundColor",siType=2,lPrec=10,lBegPos=00000000555,lEndPos=00000000563,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=8,szName="InterventionText",siType=1,lPrec=4000,lBegPos=00000000565,lEndPos=00000004566,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=9,szName="IntSeverity",siType=2,lPrec=5,lBegPos=00000004568,lEndPos=00000004576,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=10,szName="IntDegree",siType=2,lPrec=5,lBegPos=00000004578,lEndPos=00000004586,lMaxLen=00000000008}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            idxes.Add(new stHdrOO4Oindex{szTableName="INDITEM",siIdxId=1,szName="INDITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=00000000020,siColIdxId=new short[]{1,2}});
idxes.Add(new stHdrOO4Oindex{szTableName="INDITEM",siIdxId=2,szName="SYS_IL0000035202C00004$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=00000000000,siColIdxId=new short[]{}});
this.INDITEM_idx = idxes;
            // lRecSize is the last end plus 2 (4586 + 2 = 4588), and siPrimaryIdx 0 is the list
            // position of INDITEM_PRIMARY. All counts are literals that must be kept in step with
            // the lists by hand.
            this.INDITEM_tab = new stHdrOO4Otbl
            {
 szTableName = "INDITEM", siNumCol = 10, lRecSize = 00000004588, lBufSize = 00000004618, pColumn = this.INDITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.INDITEM_idx
            };
        }
    }
}
