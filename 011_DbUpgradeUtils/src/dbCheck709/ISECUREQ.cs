/*
 * Defines the ISECUREQ table in memory: two column layouts, two indexes, and the table record that
 * points at them, which GetTableDefn returns. lRecSize 93 is Description's lEndPos of 91 plus 2.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISECUREQ
    {
       public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }
       public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }
       public stHdrOO4Otbl ISECUREQ_tab { get; set; }

       public stHdrOO4Otbl   GetTableDefn()
        {
            return this.ISECUREQ_tab;
        }


        public ISECUREQ()
        {

            this.ISECUREQ_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1,szName="iSecureQ",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 2,szName="Description",siType=1,lPrec=80,lBegPos=10,lEndPos=91,lMaxLen=81}};


			this.ISECUREQ_idx = new List<stHdrOO4Oindex>();
            this.ISECUREQ_idx.Add(new stHdrOO4Oindex { szTableName="ISECUREQ",siIdxId=1,szName="ISECUREQ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1},});
            // A second unique index over both columns follows the primary key. Its lKeyLen 93 is
            // (8 + 2) + (81 + 2). Because the primary key stays at position 0, siPrimaryIdx is 0.
            this.ISECUREQ_idx.Add(new stHdrOO4Oindex { szTableName="ISECUREQ",siIdxId=2,szName="ISECUREQ_UK1",siPrimary=0,siUnique=1,siFldsInKey=2,lKeyLen=93,siColIdxId=new short[]{ 1,2},});


			// main structure

			this.ISECUREQ_tab = new stHdrOO4Otbl
			{
				szTableName="ISECUREQ",siNumCol =2,lRecSize =93,lBufSize =94,pColumn= this.ISECUREQ_col,
					siNumIdx =2,siPrimaryIdx =0,pIndex= this.ISECUREQ_idx
			};


        }

    }
}
