/*
 * Builds a fixed description of the RCGRPIT table with two columns. Its one unique primary index
 * keys the second column, RecallType, not the first, and the header returned by GetTableDefn holds
 * both lists.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RCGRPIT
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RCGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RCGRPIT_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RCGRPIT_tab;
		}
		#endregion

		
		public RCGRPIT() 
		{
			RCGRPIT_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="RcGroup", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=2, szName="RecallType", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// siColIdxId holds 2, the siColId of RecallType, so RcGroup is in no index.
				// lKeyLen 9 is RecallType's 17-10+2.
				indexList.Add( new stHdrOO4Oindex { szTableName="RCGRPIT", siIdxId=(short)(1+idOffset), szName="RCGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{2}});
				RCGRPIT_idx=indexList;
			//*----------------------------------------------------* Table...
			RCGRPIT_tab = new stHdrOO4Otbl{szTableName="RCGRPIT",siNumCol=2,lRecSize=19,lBufSize=22,pColumn=RCGRPIT_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RCGRPIT_idx };		
		}
    }
}
