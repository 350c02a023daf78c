/*
 * Describes the INDLOG table in memory as ten column layouts, three index definitions and a table
 * header built from them, which GetTableDefn returns. The header holds the very lists stored in
 * INDLOG_col and INDLOG_idx, so changes to their contents show through it. Assigning a new list to
 * either property afterwards does not change the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class INDLOG
    {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDLOG_tab;
        }

        public INDLOG()
        {
            // Text is type 1 with lPrec 4000, so it is 4001 wide and spans 60 to 4061. Audit then
            // starts at 4061 + 2 = 4063.
            this.INDLOG_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{siColId=1,szName="IndLog",siType=2,lPrec=10,lBegPos=00000000000,lEndPos=00000000008,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=2,szName="Indicat",siType=2,lPrec=10,lBegPos=00000000010,lEndPos=00000000018,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=3,szName="Value",siType=2,lPrec=5,lBegPos=00000000020,lEndPos=00000000028,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=4,szName="Patient",siType=2,lPrec=10,lBegPos=00000000030,lEndPos=00000000038,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=5,szName="State",siType=2,lPrec=5,lBegPos=00000000040,lEndPos=00000000048,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=6,szName="Severity",siType=2,lPrec=5,lBegPos=00000000050,lEndPos=00000000058,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=7,szName="Text",siType=1,lPrec=4000,lBegPos=00000000060,lEndPos=00000004061,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=00000004063,lEndPos=00000004071,lMaxLen=00000000008},
new stHdrOO4Ocol{siColId=9,szName="Details",siType=1,lPrec=4000,lBegPos=00000004073,lEndPos=00000008074,lMaxLen=00000004001},
new stHdrOO4Ocol{siColId=10,szName="Degree",siType=2,lPrec=5,lBegPos=00000008076,lEndPos=00000008084,lMaxLen=00000000008}};
            List<stHdrOO4Oindex> idxes = new List<stHdrOO4Oindex>();
            idxes.Add(new stHdrOO4Oindex{szTableName="INDLOG",siIdxId=1,szName="INDLOG_AUDIT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=00000000010,siColIdxId=new short[]{8}});
idxes.Add(new stHdrOO4Oindex{szTableName="INDLOG",siIdxId=2,szName="INDLOG_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=00000000010,siColIdxId=new short[]{4}});
idxes.Add(new stHdrOO4Oindex{szTableName="INDLOG",siIdxId=3,szName="INDLOG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=00000000020,siColIdxId=new short[]{1,2}});
this.INDLOG_idx = idxes;
            // siPrimaryIdx is 2 because INDLOG_PRIMARY was the third index added, even though its
            // siIdxId is 3. lKeyLen 20 is 10 per key column: 8 bytes plus the 2 between columns.
            this.INDLOG_tab = new stHdrOO4Otbl
            {
 szTableName = "INDLOG", siNumCol = 10, lRecSize = 00000008086, lBufSize = 00000008122, pColumn = this.INDLOG_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = this.INDLOG_idx
            };
        }
    }
}
