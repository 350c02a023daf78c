/*
 * Builds a fixed in-memory description of the KITTEMPL table. It holds three columns with their
 * byte offsets in a record, one unique two-column primary index, and a table header that points at
 * both lists. GetTableDefn hands out that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class  KITTEMPL
	{
		public  KITTEMPL () 
		{
			  this.KITTEMPL_col = new List < stHdrOO4Ocol > () 
			{
				new  stHdrOO4Ocol () 
				{
					// Each column starts two bytes after the previous column's lEndPos: KitType
					// spans 0–7 and Instrument begins at 9. lRecSize 28 in the header is
					// Quantity's lEndPos 26 plus 2.
					siColId = 1, 
					szName = "KitType", 
					siType = 96, 
					lPrec = 6, 
					lBegPos = 0, 
					lEndPos = 7, 
					lMaxLen = 7,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 2, 
					szName = "Instrument", 
					siType = 96, 
					lPrec = 6, 
					lBegPos = 9, 
					lEndPos = 16, 
					lMaxLen = 7,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 3, 
						szName = "Quantity", 
					siType = 2, 
					lPrec = 5, 
					lBegPos = 18, 
					lEndPos = 26, 
					lMaxLen = 8,
				}
			}; 
			
			  List < stHdrOO4Oindex > szTblIdx = new List < stHdrOO4Oindex > (); 
			

				// lKeyLen 18 is KitType's 7 bytes plus 2, added to Instrument's 7 bytes plus 2.
				szTblIdx.Add (new  stHdrOO4Oindex () 
				{
					szTableName = "KITTEMPL" ,
					siIdxId = 1 ,
					szName = "KITTEMPL_PRIMARY" ,
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 18,
					siColIdxId = new  short [] { 1, 2, }
				});

			  this.KITTEMPL_idx = szTblIdx; 


			this.KITTEMPL_tab = new  stHdrOO4Otbl () 
			{
				szTableName = "KITTEMPL",
				siNumCol = 3,
				lRecSize = 28,
				lBufSize = 34,
				pColumn = this.KITTEMPL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.KITTEMPL_idx
			};
		} 

		public  List < stHdrOO4Ocol > KITTEMPL_col { get; set; }


		public  List < stHdrOO4Oindex > KITTEMPL_idx { get; set; }

		public  stHdrOO4Otbl KITTEMPL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return	KITTEMPL_tab;
		}
	} 
}
