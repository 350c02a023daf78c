/*
 * Describes the APPTIND table with the shared header types: six columns laid out with two-byte
 * gaps, a single primary index and a table record that refers to both lists. The constructor
 * builds them in that order, and GetTableDefn returns the table record as stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	// OO4O STRUCTURE DEFINITIONS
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
			APPTIND_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId = 1, szName = "ApptInd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "ForTodayOnly", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Active", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
			// lKeyLen 9 is the ApptInd column's lMaxLen of 7 plus two.
			idxList.Add(new stHdrOO4Oindex { szTableName = "APPTIND", siIdxId = 1, szName = "APPTIND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
			APPTIND_idx = idxList;

			// lRecSize 125 is Active's lEndPos of 123 plus two. siPrimaryIdx 0 points at the only
			// index in the list.
			APPTIND_tab = new stHdrOO4Otbl { szTableName = "APPTIND", siNumCol = 6, lRecSize = 125, lBufSize = 146, pColumn = APPTIND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTIND_idx };
		}
	}
}
