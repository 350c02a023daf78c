/*
 * Describes the fixed layout of the APPTIND table: six columns, one unique primary index on the
 * first column, and a header built from both lists after they are filled. GetTableDefn returns
 * that header.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
	public class APPTIND
	{
		public List<stHdrOO4Ocol> APPTIND_col { get; set; }
		public List<stHdrOO4Oindex> APPTIND_idx { get; set; }
		public stHdrOO4Otbl APPTIND_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTIND_tab;
		}
		public APPTIND()
		{
			// The column widths follow the same rule as the other tables: Description has lPrec
			// 30, so it is 31 bytes wide and spans 9 to 40, and the next column starts two bytes
			// later, at 42.
			APPTIND_col = new List<stHdrOO4Ocol> {
			new stHdrOO4Ocol{ siColId = 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
				new stHdrOO4Ocol{ siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51},
				new stHdrOO4Ocol{ siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8},
				new stHdrOO4Ocol{ siColId = 5, szName = "ForTodayOnly", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
				new stHdrOO4Ocol{ siColId = 6, szName = "Active", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
			};
			APPTIND_idx = new List<stHdrOO4Oindex> { };
			// Key length 9 is the width of ApptInd, 7, plus 2.
			APPTIND_idx.Add(new stHdrOO4Oindex { szTableName = "APPTIND", siIdxId = 1, szName = "APPTIND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
			// lRecSize 125 is Active's lEndPos, 123, plus 2. siPrimaryIdx is 0 because the primary
			// index is the first and only entry in the list.
			APPTIND_tab = new stHdrOO4Otbl { szTableName = "APPTIND", siNumCol = 6, lRecSize = 125, lBufSize = 146, pColumn = APPTIND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTIND_idx };
		 }
	}
}
