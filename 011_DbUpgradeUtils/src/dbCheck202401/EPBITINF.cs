/*
 * Defines the EPBITINF table as three columns and a table record with no indexes. GetTableDefn
 * returns that record after the constructor has run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EPBITINF
    {

        public System.Collections.Generic.List<stHdrOO4Ocol> EPBITINF_col { get; set; }


        public System.Collections.Generic.List<stHdrOO4Oindex> EPBITINF_idx { get; set; }


        public stHdrOO4Otbl EPBITINF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPBITINF_tab;
        }

        public EPBITINF()
        {
            this.EPBITINF_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
			{
			new stHdrOO4Ocol(){siColId=1, szName="EPBItem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2, szName="Information", siType=1, lPrec=65, lBegPos=10, lEndPos=76, lMaxLen=66},
			new stHdrOO4Ocol(){siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8}};

			
			// EPBITINF_idx is never assigned, so it stays null, matching pIndex=null and
			// siNumIdx=0. Code that reads this definition gets a null index list, not an empty
			// one. lRecSize is 86 + 2 = 88.
			this.EPBITINF_tab = new stHdrOO4Otbl() { szTableName="EPBITINF", siNumCol=3, lRecSize=88, lBufSize=90, pColumn=EPBITINF_col, siNumIdx=0, siPrimaryIdx=0, pIndex=null };


		}
		
    }
}
