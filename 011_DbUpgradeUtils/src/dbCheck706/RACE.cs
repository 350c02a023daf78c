/*
 * Builds a fixed description of the RACE table with four columns and a single unique primary index
 * on the Race column, and links them in the header returned by GetTableDefn.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RACE
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RACE_col { get; set; }
        public List<stHdrOO4Oindex> RACE_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RACE_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RACE_tab;
		}
		#endregion

		
		public RACE() 
		{
			// Widths follow lPrec only for siType 96 and 1 (Race 6 gives 7 bytes, Description 50
			// gives 51). USType and Inactive take 8 bytes each at 62 and 72.
			RACE_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="Race", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			  new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51},
			  new stHdrOO4Ocol{siColId=3, szName="USType", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 9 is Race's lEndPos 7 - lBegPos 0 + 2.
				indexList.Add( new stHdrOO4Oindex { szTableName="RACE", siIdxId=(short)(1+idOffset), szName="RACE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{1}});
				RACE_idx=indexList;
			//*----------------------------------------------------* Table...
			RACE_tab = new stHdrOO4Otbl{szTableName="RACE",siNumCol=4,lRecSize=82,lBufSize=98,pColumn=RACE_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RACE_idx };		
		}
    }
}
