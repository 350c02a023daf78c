/*
 * Holds a literal description of the PERMETH table: two columns, one primary index, and a header
 * built from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PERMETH
    {
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }
        public List<stHdrOO4Oindex>	PERMETH_idx { get; set; }
        public stHdrOO4Otbl	PERMETH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERMETH_tab);}

        public PERMETH()
        {
            // The PerMeth entry has the same name, siType, lPrec and 0..8 span as the first
            // PERMEIT column. Description follows two positions later, at 10..41.
            PERMETH_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerMeth", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31}
            };

            PERMETH_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERMETH", siIdxId=1, szName="PERMETH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}}
            };

            // lRecSize 43 is Description's lEndPos, 41, plus 2. siPrimaryIdx 0 points at the only
            // entry in PERMETH_idx.
            PERMETH_tab = new stHdrOO4Otbl()
            {
            szTableName="PERMETH",
            siNumCol=2,
            lRecSize=43,
            lBufSize=46,
            pColumn=PERMETH_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=PERMETH_idx
            };
        }
    }
}
