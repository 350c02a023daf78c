using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SLEVROLH
    {

        public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
        public stHdrOO4Otbl SLEVROLH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SLEVROLH_tab;
        }
        public SLEVROLH()
        {
            // The four columns each take lMaxLen 8 and start at 0, 10, 20 and 30, leaving a
            // two-byte gap after each lEndPos.
            this.SLEVROLH_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="SLevRolH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=3,szName="SRole",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=4,szName="Audit",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}};
            // Each index covers one column, so every lKeyLen is 8+2=10. Here siIdxId 1 to 3 happen
            // to line up with siColIdxId 1 to 3, but the two numbers are separate fields and can
            // differ.
            this.SLEVROLH_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SLEVROLH",siIdxId=1,szName="SLEVROLH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)1 }}, new stHdrOO4Oindex()
            {szTableName="SLEVROLH",siIdxId=2,szName="SLEVROLH_SLEVELKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)2 }}, new stHdrOO4Oindex()
            {szTableName="SLEVROLH",siIdxId=3,szName="SLEVROLH_SROLEKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)3 }}};
            // lRecSize 40 is Audit's lEndPos 38 plus two. siPrimaryIdx 0 is the position of
            // SLEVROLH_PRIMARY in pIndex, and siNumIdx 3 must match the number of entries in
            // SLEVROLH_idx.
            this.SLEVROLH_tab = new stHdrOO4Otbl()
            { szTableName = "SLEVROLH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = this.SLEVROLH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = this.SLEVROLH_idx};
        }
    }
}
