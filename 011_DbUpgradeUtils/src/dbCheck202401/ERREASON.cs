/*
 * Defines the ERREASON table as three columns keyed by ERReason. The constructor fills the lists
 * first, then the table record that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ERREASON
    {

        public System.Collections.Generic.List<stHdrOO4Ocol> ERREASON_col { get; set; }


        public System.Collections.Generic.List<stHdrOO4Oindex> ERREASON_idx { get; set; }


        public stHdrOO4Otbl ERREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ERREASON_tab;
        }

        public ERREASON()
        {
            // Description has lPrec 200, so its lMaxLen is 201, spanning 9 to 210.
            this.ERREASON_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
			{
			new stHdrOO4Ocol(){siColId=1, szName="ERReason", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			new stHdrOO4Ocol(){siColId=2, szName="Description", siType=1, lPrec=200, lBegPos=9, lEndPos=210, lMaxLen=201},
			new stHdrOO4Ocol(){siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=212, lEndPos=220, lMaxLen=8}};

			this.ERREASON_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
			
			// lKeyLen is ERReason's lMaxLen of 7 plus 2, which gives 9.
			this.ERREASON_idx.Add(new stHdrOO4Oindex(){szTableName="ERREASON", siIdxId=1, szName="ERREASON_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
			
			// lRecSize is the last lEndPos plus 2 (220 + 2 = 222). siPrimaryIdx 0 points at the
			// only index entry.
			this.ERREASON_tab = new stHdrOO4Otbl() { szTableName="ERREASON", siNumCol=3, lRecSize=222, lBufSize=226, pColumn=ERREASON_col, siNumIdx=1, siPrimaryIdx=0, pIndex=ERREASON_idx };


		}
		
    }
}
