/*
 * Builds a fixed description of the RECALL table. It has five columns and a single unique primary
 * index on the Recall column, and GetTableDefn returns the header that links them.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RECALL
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RECALL_col { get; set; }
        public List<stHdrOO4Oindex> RECALL_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RECALL_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RECALL_tab;
		}
		#endregion

		
		public RECALL() 
		{
			RECALL_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="Recall", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			  new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
			  new stHdrOO4Ocol{siColId=3, szName="Months", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=4, szName="Days", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 9 is Recall's lEndPos 7 - lBegPos 0 + 2.
				indexList.Add( new stHdrOO4Oindex { szTableName="RECALL", siIdxId=(short)(1+idOffset), szName="RECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{1}});
				RECALL_idx=indexList;
			//*----------------------------------------------------* Table...
			RECALL_tab = new stHdrOO4Otbl{szTableName="RECALL",siNumCol=5,lRecSize=72,lBufSize=90,pColumn=RECALL_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RECALL_idx };		
		}
    }
}
