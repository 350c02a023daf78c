/*
 * Builds a fixed description of the SCRATCHP table in the constructor: a list of two columns, a
 * list with one primary index, and a table header that points at both lists. GetTableDefn hands
 * that header back, so the object is ready to use as soon as it is constructed.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SCRATCHP
    {

        public List<stHdrOO4Ocol> SCRATCHP_col { get; set; }
        public List<stHdrOO4Oindex> SCRATCHP_idx { get; set; }
        public stHdrOO4Otbl SCRATCHP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SCRATCHP_tab;
        }
        public SCRATCHP()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later:
            // 0+8=8 for User, then 10+484=494 for TEXT.
            this.SCRATCHP_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=2,szName="TEXT",siType=113,lPrec=1,lBegPos=10,lEndPos=494,lMaxLen=484}};
            this.SCRATCHP_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SCRATCHP",siIdxId=1,szName="SCRATCHP_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)1 }}};
            // lRecSize 496 is TEXT's lEndPos 494 plus two. lKeyLen 10 on the index is User's
            // lMaxLen 8 plus two.
            this.SCRATCHP_tab = new stHdrOO4Otbl()
            { szTableName = "SCRATCHP", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = this.SCRATCHP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.SCRATCHP_idx};
        }
    }
}
