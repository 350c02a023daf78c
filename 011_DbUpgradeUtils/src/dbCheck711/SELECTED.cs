using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class SELECTED
    {

        public List<stHdrOO4Ocol> SELECTED_col { get; set; }
        public List<stHdrOO4Oindex> SELECTED_idx { get; set; }
        public stHdrOO4Otbl SELECTED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SELECTED_tab;
        }
        public SELECTED()
        {
            // All three columns have lMaxLen 8 and start at 0, 10 and 20, each ending at
            // lBegPos+8. This leaves a two-byte gap between columns.
            this.SELECTED_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol()
            {siColId=1,szName="User",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}, new stHdrOO4Ocol()
            {siColId=3,szName="Held",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}};
            // lKeyLen adds lMaxLen plus two for each key column: Patient alone gives 8+2=10, and
            // User plus Patient gives 10+10=20. siColIdxId lists siColId values, not list
            // positions.
            this.SELECTED_idx = new List<stHdrOO4Oindex> { new stHdrOO4Oindex()
            {szTableName="SELECTED",siIdxId=1,szName="SELECTED_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new[] {(short)2 }}, new stHdrOO4Oindex()
            {szTableName="SELECTED",siIdxId=2,szName="SELECTED_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new[] {(short)1, (short)2 }}};
            // siPrimaryIdx 1 is the zero-based position of SELECTED_PRIMARY in pIndex, which is
            // the second entry, and not its siIdxId of 2. Reordering the index list must keep this
            // value in step.
            this.SELECTED_tab = new stHdrOO4Otbl()
            { szTableName = "SELECTED", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.SELECTED_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.SELECTED_idx};
        }
    }
}
