/*
 * Builds a fixed description of the QRDAVALSET table with four columns and no indexes. The
 * constructor fills the column list and a header that GetTableDefn hands back.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class QRDAVALSET
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        /// <summary>
        /// No code assigns this property, so it stays null. The header does not read it and instead
        /// sets pIndex to null and siNumIdx to 0 directly.
        /// </summary>
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl QRDAVALSET_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return QRDAVALSET_tab;
		}
		#endregion

		
		public QRDAVALSET() 
		{
			QRDAVALSET_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="CQMId", siType=1, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
			  new stHdrOO4Ocol{siColId=2, szName="DataElement", siType=2, lPrec=5, lBegPos=13, lEndPos=21, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=3, szName="UID", siType=1, lPrec=100, lBegPos=23, lEndPos=124, lMaxLen=101},
			  new stHdrOO4Ocol{siColId=4, szName="Code", siType=96, lPrec=18, lBegPos=126, lEndPos=145, lMaxLen=19}
			};
			
			//*----------------------------------------------------* Table...
			QRDAVALSET_tab = new stHdrOO4Otbl{szTableName="QRDAVALSET",siNumCol=4,lRecSize=147,lBufSize=154,pColumn=QRDAVALSET_col,siNumIdx=0 ,siPrimaryIdx=0, pIndex = null };		
		}
    }
}
