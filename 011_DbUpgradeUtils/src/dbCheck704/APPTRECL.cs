/*
 * Describes the APPTRECL table, which pairs Appointment with PtRecall in two eight-byte columns.
 * It defines a composite primary index, a second index on PtRecall alone, and a table record built
 * last that refers to both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	// OO4O STRUCTURE DEFINITIONS
	public class APPTRECL
	{
		public List<stHdrOO4Ocol> APPTRECL_col { get; set; }
		public List<stHdrOO4Oindex> APPTRECL_idx { get; set; }
		public stHdrOO4Otbl APPTRECL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTRECL_tab;
		}

		public APPTRECL()
		{
			APPTRECL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "PtRecall", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
			};

			List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
			// lKeyLen 20 is (8 + 2) twice, one term per key column.
			idxList.Add(new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 1, szName = "APPTRECL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			// Non-unique index on PtRecall (siColId 2); its key length is 8 + 2.
			idxList.Add(new stHdrOO4Oindex { szTableName = "APPTRECL", siIdxId = 2, szName = "APPTRECL_PTRECALL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			APPTRECL_idx = idxList;

			// lRecSize 20 is PtRecall's lEndPos of 18 plus two. siPrimaryIdx 0 matches the primary
			// index being first in the list.
			APPTRECL_tab = new stHdrOO4Otbl { szTableName = "APPTRECL", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = APPTRECL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = APPTRECL_idx };
		}
	}
}
