using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SETITEM
    {

        public List<stHdrOO4Ocol> SETITEM_col { get; set; }
        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }
        public stHdrOO4Otbl SETITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SETITEM_tab;
        }
        public SETITEM()
        {
            // SetCode spans 0 to 7 and StageCode spans 9 to 16, each with lMaxLen 7, one more than
            // lPrec 6. Order starts two bytes later, at 18.
            this.SETITEM_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="SetCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}, new stHdrOO4Ocol()
            {siColId=2,szName="StageCode",siType=96,lPrec=6,lBegPos=9,lEndPos=16,lMaxLen=7}, new stHdrOO4Ocol()
            {siColId=3,szName="Order",siType=2,lPrec=10,lBegPos=18,lEndPos=26,lMaxLen=8}};
            // lKeyLen adds lMaxLen plus two per key column: the primary key is (7+2)+(7+2)=18, and
            // the order key on columns 1 and 3 is (7+2)+(8+2)=19.
            this.SETITEM_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SETITEM",siIdxId=1,szName="SETITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=18,siColIdxId=new[] {(short)1, (short)2 }},
                new stHdrOO4Oindex()
            {szTableName="SETITEM",siIdxId=2,szName="SETITEM_SETITEMORDERKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId=new[] {(short)1, (short)3 }}};
            // siPrimaryIdx 0 points at SETITEM_PRIMARY, the first entry in pIndex. lRecSize 28 is
            // Order's lEndPos 26 plus two.
            this.SETITEM_tab = new stHdrOO4Otbl()
            { szTableName = "SETITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = this.SETITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.SETITEM_idx};
        }
    }
}
