/*
 * Builds, in its constructor, a fixed description of the CANCEL table as column, index and table
 * records, which GetTableDefn then returns as one table record. The column and index lists are
 * filled before the table record is created, because its initializer reads both lists and would
 * otherwise receive null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
	public class CANCEL
	{
		public List<stHdrOO4Ocol> CANCEL_col { get; set; }
		public List<stHdrOO4Oindex> CANCEL_idx { get; set; }
		public stHdrOO4Otbl CANCEL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CANCEL_tab;
		}

		public CANCEL()

		{
			// Each column starts two past the previous lEndPos and has lMaxLen = lEndPos -
			// lBegPos. Cancel runs from 0 to 7 with lMaxLen 7, so Description begins at 9.
			CANCEL_col = new()
			{
				new stHdrOO4Ocol { siColId = 1,szName = "Cancel",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
				new stHdrOO4Ocol { siColId = 3,szName = "Excused",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4,szName = "Type",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5,szName = "Default",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6,szName = "ChargeCode",siType = 96,lPrec = 6,lBegPos = 72,lEndPos = 79,lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 7,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 81,lEndPos = 89,lMaxLen = 8},
			};
			CANCEL_idx = new ()
			{
				new stHdrOO4Oindex(){szTableName = "CANCEL", siIdxId = 1, szName = "CANCEL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] 
				{1},},
			};
			// lRecSize 91 is the last lEndPos, 89, plus 2. siNumCol and siNumIdx must match the
			// list counts by hand.
			CANCEL_tab = new stHdrOO4Otbl
			{
				szTableName = "CANCEL",
				siNumCol = 7,
				lRecSize = 91,
				lBufSize = 114,
				pColumn = CANCEL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CANCEL_idx,
			};
		
		}	
	}
}
