/*
 * Holds the TPARTYSTN table as metadata: two columns, one primary index over both, and a header
 * sharing those lists, all built by the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TPARTYSTN
    {
        public List<stHdrOO4Ocol> TPARTYSTN_col { get; set; }
        public List<stHdrOO4Oindex> TPARTYSTN_idx { get; set; }
        public stHdrOO4Otbl TPARTYSTN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TPARTYSTN_tab;
        }

        public TPARTYSTN()
        {
            this.TPARTYSTN_col = new List<stHdrOO4Ocol>{
	new stHdrOO4Ocol{siColId=1,szName="TPartyDef",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
	new stHdrOO4Ocol{siColId=2,szName="Station",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}};
            // The composite key's lKeyLen 20 sums lMaxLen plus two for each key column: (8+2) +
            // (8+2).
            this.TPARTYSTN_idx = new List<stHdrOO4Oindex>{
	new stHdrOO4Oindex{szTableName="TPARTYSTN",siIdxId=1,szName="TPARTYSTN_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{1,2}}};
            // lRecSize 20 is the second column's end, 18, plus two.
            this.TPARTYSTN_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYSTN",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = this.TPARTYSTN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TPARTYSTN_idx
            };
        }
    }
}
