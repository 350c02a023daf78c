/*
 * Describes TABLE_OF_DATES as one eight-byte ONEDAY column of siType 12 with no indexes. lRecSize
 * is 8 + 2 = 10, and lBufSize matches it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//TABLE_OF_DATES relationships..
	public class TABLE_OF_DATES
	{
		public List<stHdrOO4Ocol> TABLE_OF_DATES_col { get; set; }
		public List<stHdrOO4Oindex> TABLE_OF_DATES_idx { get; set; }
		public stHdrOO4Otbl TABLE_OF_DATES_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return TABLE_OF_DATES_tab;
		}
		public TABLE_OF_DATES()
		{
			TABLE_OF_DATES_col = new List<stHdrOO4Ocol>
			{
			    new stHdrOO4Ocol(){siColId=1, szName="ONEDAY", siType=12, lPrec=1, lBegPos=0L, lEndPos=8L, lMaxLen=8L} 
			};
			// TABLE_OF_DATES_idx is never assigned and stays null, and pIndex is set to null with
			// siNumIdx 0. Anything reading pIndex here gets null rather than an empty list.
			TABLE_OF_DATES_tab = new stHdrOO4Otbl { szTableName = "TABLE_OF_DATES", siNumCol = 1 , lRecSize = 10L, lBufSize = 10L, pColumn = TABLE_OF_DATES_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null};
		}
	}
}
