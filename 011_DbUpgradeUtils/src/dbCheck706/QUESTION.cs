/*
 * Builds a fixed description of the QUESTION table: two text columns, one unique primary index on
 * the first column, and a header that ties them together. GetTableDefn returns that header after
 * construction.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class QUESTION
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> QUESTION_col { get; set; }
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl QUESTION_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return QUESTION_tab;
		}
		#endregion

		
		public QUESTION() 
		{
			QUESTION_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="Question", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			  new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=40, lBegPos=9, lEndPos=50, lMaxLen=41}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 9 covers the Question column's span plus two: it runs 0..7, and 7-0+2 =
				// 9.
				indexList.Add( new stHdrOO4Oindex { szTableName="QUESTION", siIdxId=(short)(1+idOffset), szName="QUESTION_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{1}});
				QUESTION_idx=indexList;
			//*----------------------------------------------------* Table...
			QUESTION_tab = new stHdrOO4Otbl{szTableName="QUESTION",siNumCol=2,lRecSize=52,lBufSize=54,pColumn=QUESTION_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = QUESTION_idx };		
		}
    }
}
