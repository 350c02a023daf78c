using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SITEM
    {

        public List<stHdrOO4Ocol> SITEM_col { get; set; }
        public List<stHdrOO4Oindex> SITEM_idx { get; set; }
        public stHdrOO4Otbl SITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SITEM_tab;
        }
        public SITEM()
        {
            // The columns are packed with two-byte gaps, each ending at lBegPos plus lMaxLen.
            // Scheme is 0+7=7, Grade is 9+6=15, and Description is 17+31=48, while the last three
            // columns each take 8 bytes and end at 78.
            this.SITEM_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="Scheme",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}, new stHdrOO4Ocol()
            {siColId=2,szName="Grade",siType=96,lPrec=5,lBegPos=9,lEndPos=15,lMaxLen=6}, new stHdrOO4Ocol()
            {siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=17,lEndPos=48,lMaxLen=31}, new stHdrOO4Ocol()
            {siColId=4,szName="RequireComment",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=5,szName="OrderIdx",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=6,szName="RequiredLineComment",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8}};
            // lKeyLen 17 is (7+2) for Scheme plus (6+2) for Grade.
            this.SITEM_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SITEM",siIdxId=1,szName="SITEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=17,siColIdxId=new[] {(short)1, (short)2 }}};
            // lRecSize 80 is the last lEndPos 78 plus two. pColumn and pIndex hold the same list
            // objects as SITEM_col and SITEM_idx, so edits to those lists show through the header.
            // Assigning a new list to either property later leaves the header on the old list.
            this.SITEM_tab = new stHdrOO4Otbl()
            { szTableName = "SITEM", siNumCol = 6, lRecSize = 80, lBufSize = 98, pColumn = this.SITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.SITEM_idx};
        }
    }
}
