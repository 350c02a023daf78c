/*
 * Builds a fixed description of the RCTYPE table: five columns, one unique primary index on
 * RecallType, and a header returned by GetTableDefn. The counts and sizes in the header are
 * literals that must follow any change to the lists.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class RCTYPE
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> RCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl RCTYPE_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return RCTYPE_tab;
		}
		#endregion

		
		public RCTYPE() 
		{
			RCTYPE_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="RecallType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
			  new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
			  new stHdrOO4Ocol{siColId=3, szName="PreventiveCare", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=5, szName="TypeLimit", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 9 is RecallType's span 0..7 plus two.
				indexList.Add( new stHdrOO4Oindex { szTableName="RCTYPE", siIdxId=(short)(1+idOffset), szName="RCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId =new short[]{1}});
				RCTYPE_idx=indexList;
			//*----------------------------------------------------* Table...
			RCTYPE_tab = new stHdrOO4Otbl{szTableName="RCTYPE",siNumCol=5,lRecSize=72,lBufSize=90,pColumn=RCTYPE_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = RCTYPE_idx };		
		}
    }
}
