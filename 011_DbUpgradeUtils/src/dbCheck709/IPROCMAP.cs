/*
 * Defines the IPROCMAP table in memory: three column layouts, two indexes, and a table record that
 * refers to both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class IPROCMAP
    {
       public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }
       public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }
       public stHdrOO4Otbl IPROCMAP_tab { get; set; }

       public stHdrOO4Otbl   GetTableDefn()
        {
            return this.IPROCMAP_tab;
        }


        public IPROCMAP()
        {

            this.IPROCMAP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1,szName="Company",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
				new stHdrOO4Ocol{siColId = 2,szName="ProcMapFrom",siType=96,lPrec=7,lBegPos=9,lEndPos=17,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 3,szName="ProcMapTo",siType=96,lPrec=7,lBegPos=19,lEndPos=27,lMaxLen=8}};


			this.IPROCMAP_idx = new List<stHdrOO4Oindex>();
            // The non-unique MAPTOKEY index comes first, so the primary key sits at zero-based
            // position 1, the siPrimaryIdx value below. This key skips ProcMapFrom: siColIdxId
            // names siColId 1 and 3, and lKeyLen 19 is (7 + 2) + (8 + 2).
            this.IPROCMAP_idx.Add(new stHdrOO4Oindex { szTableName="IPROCMAP",siIdxId=1,szName="IPROCMAP_MAPTOKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{ 1,3},});
            this.IPROCMAP_idx.Add(new stHdrOO4Oindex { szTableName="IPROCMAP",siIdxId=2,szName="IPROCMAP_PK",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{ 1,2},});


			// main structure

			this.IPROCMAP_tab = new stHdrOO4Otbl
			{
				szTableName="IPROCMAP",siNumCol =3,lRecSize =29,lBufSize =34,pColumn= this.IPROCMAP_col,
					siNumIdx =2,siPrimaryIdx =1,pIndex= this.IPROCMAP_idx
			};


        }

    }
}
