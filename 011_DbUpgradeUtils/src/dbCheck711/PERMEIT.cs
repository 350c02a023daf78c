/*
 * Holds a literal description of the PERMEIT table: four columns of siType 2, one two-field
 * primary index, and a header pointing at both lists. The constructor builds them in that order
 * and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }
        public List<stHdrOO4Oindex>	PERMEIT_idx { get; set; }
        public stHdrOO4Otbl	PERMEIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() {return (PERMEIT_tab);}

        public PERMEIT()
        {
            // All four entries share siType 2 and lMaxLen 8, so they start at 0, 10, 20 and 30,
            // each ending 8 positions later.
            PERMEIT_col = new List<stHdrOO4Ocol>()
                {
	            new stHdrOO4Ocol {siColId=1, szName="PerMeth", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=2, szName="Order", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=3, szName="Cell", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
	            new stHdrOO4Ocol {siColId=4, szName="LeftRight", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8}
            };

            // The unique key combines siColId 1 and 2, PerMeth and Order, so siFldsInKey is 2 to
            // match the array length.
            PERMEIT_idx = new List<stHdrOO4Oindex>()
            {
	            new stHdrOO4Oindex {szTableName="PERMEIT", siIdxId=1, szName="PERMEIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1, 2}}
            };

            // lRecSize 40 is LeftRight's lEndPos, 38, plus 2. siPrimaryIdx 0 points at the single
            // index entry.
            PERMEIT_tab = new stHdrOO4Otbl()
            {
            szTableName="PERMEIT",
            siNumCol=4,
            lRecSize=40,
            lBufSize=58,
            pColumn=PERMEIT_col,
            siNumIdx=1,
            siPrimaryIdx=0,
            pIndex=PERMEIT_idx
            };
        }
    }
}
