/*
 * Defines the INVPRODMAP table in memory: three column layouts, a single two-column primary index,
 * and the table record linking them, which GetTableDefn returns unchanged. lRecSize 29 is the
 * Inactive column's lEndPos of 27 plus 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVPRODMAP
    {
       public List<stHdrOO4Ocol> INVPRODMAP_col { get; set; }
       public List<stHdrOO4Oindex> INVPRODMAP_idx { get; set; }
       public stHdrOO4Otbl INVPRODMAP_tab { get; set; }

       public stHdrOO4Otbl   GetTableDefn()
        {
            return this.INVPRODMAP_tab;
        }


        public INVPRODMAP()
        {

            this.INVPRODMAP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1,szName="Product",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 2,szName="Sundry",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
				new stHdrOO4Ocol{siColId = 3,szName="Inactive",siType=2,lPrec=5,lBegPos=19,lEndPos=27,lMaxLen=8}};


			this.INVPRODMAP_idx = new List<stHdrOO4Oindex>();
            // This is a composite key over siColId 1 and 2. lKeyLen 19 is (8 + 2) for Product plus
            // (7 + 2) for Sundry.
            this.INVPRODMAP_idx.Add(new stHdrOO4Oindex { szTableName="INVPRODMAP",siIdxId=1,szName="INVPRODMAP_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{ 1,2},});


			// main structure

			this.INVPRODMAP_tab = new stHdrOO4Otbl
			{
				szTableName="INVPRODMAP",siNumCol =3,lRecSize =29,lBufSize =34,pColumn= this.INVPRODMAP_col,
					siNumIdx =1,siPrimaryIdx =0,pIndex= this.INVPRODMAP_idx
			};


        }

    }
}
