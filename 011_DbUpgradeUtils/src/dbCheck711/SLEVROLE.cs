using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SLEVROLE
    {

        public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
        public stHdrOO4Otbl SLEVROLE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SLEVROLE_tab;
        }
        public SLEVROLE()
        {
            // Every column has lMaxLen 8 and starts ten bytes after the previous one (0, 10, 20),
            // ending at lBegPos+8.
            this.SLEVROLE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="SLevel",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=2,szName="SRole",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=3,szName="Audit",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}};
            // The primary key covers two columns, so lKeyLen is (8+2)*2=20. The SRole key covers
            // one column, giving 8+2=10.
            this.SLEVROLE_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SLEVROLE",siIdxId=1,szName="SLEVROLE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new[] {(short)1, (short)2 }}, new stHdrOO4Oindex()
            {szTableName="SLEVROLE",siIdxId=2,szName="SLEVROLE_SROLEKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)2 }}};
            // siPrimaryIdx 0 points at SLEVROLE_PRIMARY, the first entry in pIndex. lRecSize 30 is
            // Audit's lEndPos 28 plus two.
            this.SLEVROLE_tab = new stHdrOO4Otbl()
            { szTableName = "SLEVROLE", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.SLEVROLE_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.SLEVROLE_idx};
        }
    }
}
