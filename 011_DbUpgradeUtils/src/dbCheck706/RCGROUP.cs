/*
 * Builds a fixed description of the RCGROUP table. It has three columns, with the first keyed by a
 * unique primary index, and a header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RCGROUP
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RCGROUP_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RCGROUP_tab;
		}
		#endregion

		
		public RCGROUP() 
		{
			RCGROUP_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=2, szName="Name", siType=1, lPrec=50, lBegPos=10, lEndPos=61, lMaxLen=51},
			  new stHdrOO4Ocol{siColId=3, szName="Days", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 10 is RcGroup's lEndPos 8 - lBegPos 0 + 2.
				indexList.Add( new stHdrOO4Oindex { szTableName="RCGROUP", siIdxId=(short)(1+idOffset), szName="RCGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId =new short[]{1}});
				RCGROUP_idx=indexList;
			//*----------------------------------------------------* Table...
			RCGROUP_tab = new stHdrOO4Otbl{szTableName="RCGROUP",siNumCol=3,lRecSize=73,lBufSize=82,pColumn=RCGROUP_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RCGROUP_idx };		
		}
    }
}
