/*
 * Defines the EPRIMG table as four columns with a single primary index on the first column. The
 * constructor builds the lists before the table record that refers to them, and GetTableDefn
 * returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EPRIMG
    {

        public System.Collections.Generic.List<stHdrOO4Ocol> EPRIMG_col { get; set; }


        public System.Collections.Generic.List<stHdrOO4Oindex> EPRIMG_idx { get; set; }


        public stHdrOO4Otbl EPRIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPRIMG_tab;
        }

        public EPRIMG()
        {
            // IMAGE, with siType 113, does not follow the lPrec-plus-1 rule. Its lPrec is 1 but
            // its lMaxLen is 484, spanning 42 to 526.
            this.EPRIMG_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
			{
			new stHdrOO4Ocol(){siColId=1, szName="EPRImg", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			new stHdrOO4Ocol(){siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
			new stHdrOO4Ocol(){siColId=3, szName="IMAGE", siType=113, lPrec=1, lBegPos=42, lEndPos=526, lMaxLen=484},
			new stHdrOO4Ocol(){siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=528, lEndPos=536, lMaxLen=8}};

			this.EPRIMG_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
			
			this.EPRIMG_idx.Add(new stHdrOO4Oindex(){szTableName="EPRIMG", siIdxId=1, szName="EPRIMG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}});
			
			// With only one index, siPrimaryIdx is 0. The key's lKeyLen of 9 is EPRImg's lMaxLen
			// of 7 plus 2.
			this.EPRIMG_tab = new stHdrOO4Otbl() { szTableName="EPRIMG", siNumCol=4, lRecSize=538, lBufSize=546, pColumn=EPRIMG_col, siNumIdx=1, siPrimaryIdx=0, pIndex=EPRIMG_idx };


		}
		
    }
}
