using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SERVICE
    {

        public List<stHdrOO4Ocol> SERVICE_col { get; set; }
        public List<stHdrOO4Oindex> SERVICE_idx { get; set; }
        public stHdrOO4Otbl SERVICE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SERVICE_tab;
        }
        public SERVICE()
        {
            // For the type-96 columns here, lMaxLen is lPrec plus one (6 gives 7, 30 gives 31).
            // Description starts two past Code's end, at 9, and ends at 9+31=40.
            this.SERVICE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}, new stHdrOO4Ocol()
            {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31}, new stHdrOO4Ocol()
            {siColId=3,szName="IsNEIC",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8}};
            // lKeyLen 9 is Code's lMaxLen 7 plus two.
            this.SERVICE_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SERVICE",siIdxId=1,szName="SERVICE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new[] {(short)1 }}};
            // lRecSize 52 is IsNEIC's lEndPos 50 plus two. siNumCol and siNumIdx repeat the list
            // counts, so they must be changed whenever a column or index is added or removed.
            this.SERVICE_tab = new stHdrOO4Otbl()
            { szTableName = "SERVICE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = this.SERVICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.SERVICE_idx};
        }
    }
}
