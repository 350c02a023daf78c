/*
 * Builds a fixed description of the REFASSIGN_OVERRIDE table with three columns. Its one unique
 * primary index sits on the long ReferralType text column, and the header that GetTableDefn
 * returns holds both lists.
 */
using System.Collections.Generic;


using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


/*============================================================================*/
namespace DbUpgradeUtils.dbCheck706
{
    public class REFASSIGN_OVERRIDE
    {
        #region *---------------------------------------* Columns in the table...
		public List<stHdrOO4Ocol> REFASSIGN_OVERRIDE_col { get; set; }
        public List<stHdrOO4Oindex> REFASSIGN_OVERRIDE_idx { get; set; }
		#endregion

		#region *------------------------------------------------* define table...
		public stHdrOO4Otbl REFASSIGN_OVERRIDE_tab { get; set;  }
		
		public stHdrOO4Otbl GetTableDefn()
		{
		  return REFASSIGN_OVERRIDE_tab;
		}
		#endregion

		
		public REFASSIGN_OVERRIDE() 
		{
			REFASSIGN_OVERRIDE_col = new List<stHdrOO4Ocol>{
			  new stHdrOO4Ocol{siColId=1, szName="ReferralType", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
			  new stHdrOO4Ocol{siColId=2, szName="AssignedUser", siType=2, lPrec=10, lBegPos=258, lEndPos=266, lMaxLen=8},
			  new stHdrOO4Ocol{siColId=3, szName="AssignedUGroup", siType=96, lPrec=6, lBegPos=268, lEndPos=275, lMaxLen=7}
			};
			
			//*----------------------------------------------------* indexes...
			int idOffset=0;
				List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex> ();
				// lKeyLen 258 is ReferralType's 256-0+2, far larger than the other keys here
				// because the whole long text column is the key.
				indexList.Add( new stHdrOO4Oindex { szTableName="REFASSIGN_OVERRIDE", siIdxId=(short)(1+idOffset), szName="REFASSIGN_OVERRIDE_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId =new short[]{1}});
				REFASSIGN_OVERRIDE_idx=indexList;
			//*----------------------------------------------------* Table...
			REFASSIGN_OVERRIDE_tab = new stHdrOO4Otbl{szTableName="REFASSIGN_OVERRIDE",siNumCol=3,lRecSize=277,lBufSize=286,pColumn=REFASSIGN_OVERRIDE_col,siNumIdx=1 ,siPrimaryIdx=0, pIndex = REFASSIGN_OVERRIDE_idx };		
		}
    }
}
