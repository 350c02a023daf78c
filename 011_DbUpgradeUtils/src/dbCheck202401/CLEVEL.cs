/*
 * Describes the CLEVEL table as three column layouts, one unique primary index on CompLevel, and a
 * header that ties both lists together for GetTableDefn to return.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CLEVEL
	{
		public List<dbCheckShared.stHdrOO4Ocol> CLEVEL_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> CLEVEL_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl CLEVEL_tab { get; set; }

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CLEVEL_tab;
		}

		public CLEVEL()
		{
			// Description begins at CompLevel's lEndPos 7 plus a 2-position gap, giving 9, and
			// ends at 9 + 31 = 40.
			CLEVEL_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				/* colId	colName	   	 colType 	lPrec 	 lBegPos  lEndPos  lMaxLen*/
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "CompLevel"	, siType = 96, lPrec = 6, lBegPos =  0, lEndPos =  7, lMaxLen = 7  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description"	, siType = 96, lPrec = 30, lBegPos = 9, lEndPos =  40, lMaxLen = 31  },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "MinYear"		, siType =  2, lPrec = 10, lBegPos = 42, lEndPos =  50, lMaxLen =  8  }
		   	};

			List<dbCheckShared.stHdrOO4Oindex> idxStart = new List<dbCheckShared.stHdrOO4Oindex>();

			// lKeyLen 9 is CompLevel's lMaxLen 7 plus 2.
			idxStart.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "CLEVEL",
				siIdxId = 1,
				szName = "CLEVEL_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 9,
				siColIdxId = new short[] { 1 }
			});

			CLEVEL_idx = idxStart;	// C# automatically sends a reference, therefore, using ref or not is a moot point (stupid).


			// lRecSize 52 is MinYear's lEndPos 50 plus 2; siNumCol 3 is set by hand and must
			// change if a column is added.
			CLEVEL_tab = new dbCheckShared.stHdrOO4Otbl()
			{
				szTableName = "CLEVEL",
				siNumCol = 3,
				lRecSize = 52,
				lBufSize = 58,
				pColumn = CLEVEL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CLEVEL_idx
			};
		}
	}
}
