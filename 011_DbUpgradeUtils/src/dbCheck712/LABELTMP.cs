/*
 * Describes the LABELTMP table: two columns, Batch and BarCode, in a 43-byte record (BarCode's
 * lEndPos 41 plus 2), with no index. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class  LABELTMP
	{
		public  LABELTMP () 
		{
			  this.LABELTMP_col = new List < stHdrOO4Ocol > () 
			{
				new  stHdrOO4Ocol () 
				{
					siColId = 1, 
					szName = "Batch", 
					siType = 2, 
					lPrec = 10, 
					lBegPos = 0, 
					lEndPos = 8, 
					lMaxLen = 8,
				}
				, 
				new  stHdrOO4Ocol () 
				{
					siColId = 2, 
					szName = "BarCode", 
					siType = 1, 
					lPrec = 30, 
					lBegPos = 10, 
					lEndPos = 41, 
					lMaxLen = 31,
				}
			}; 
			
			// With no index, pIndex is null and siNumIdx is 0. LABELTMP_idx is never assigned
			// either, so code reading indexes from this table gets null rather than an empty list.
			this.LABELTMP_tab = new  stHdrOO4Otbl () 
			{
				szTableName = "LABELTMP",
				siNumCol = 2,
				lRecSize = 43,
				lBufSize = 46,
				pColumn = this.LABELTMP_col,
				siNumIdx = 0,
				siPrimaryIdx = 0,
				pIndex = null
			};
		} 

		public  List < stHdrOO4Ocol > LABELTMP_col { get; set; }


		public  List < stHdrOO4Oindex > LABELTMP_idx { get; set; }

		public  stHdrOO4Otbl LABELTMP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return	LABELTMP_tab;
		}
	} 
}
