/*
 * Builds a fixed description of the RAREMARK table: a short key column, a long Description column
 * and an Inactive column. One unique primary index sits on the first column, and the header
 * holding these is returned by GetTableDefn.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RAREMARK
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RAREMARK_col { get; set; }
        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RAREMARK_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RAREMARK_tab;
		}
		#endregion

		
		public RAREMARK() 
		{
			RAREMARK_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="RARemark", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			  new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=4000, lBegPos=9, lEndPos=4010, lMaxLen=4001},
			  new stHdrOO4Ocol{siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=4012, lEndPos=4020, lMaxLen=8}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 9 is the RARemark column's span 0..7 plus two.
				indexList.Add( new stHdrOO4Oindex { szTableName="RAREMARK", siIdxId=(short)(1+idOffset), szName="RAREMARK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{1}});
				RAREMARK_idx=indexList;
			//*----------------------------------------------------* Table...
			RAREMARK_tab = new stHdrOO4Otbl{szTableName="RAREMARK",siNumCol=3,lRecSize=4022,lBufSize=4026,pColumn=RAREMARK_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RAREMARK_idx };		
		}
    }
}
