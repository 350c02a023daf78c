/*
 * Describes the APPTPROV table, which pairs Appointment with Provider. It defines a composite
 * primary index, a second index on Provider alone, and a table record built last from both lists
 * and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	// OO4O STRUCTURE DEFINITIONS
	public class APPTPROV
	{
		public List<stHdrOO4Ocol> APPTPROV_col { get; set; }
		public List<stHdrOO4Oindex> APPTPROV_idx { get; set; }
		public stHdrOO4Otbl APPTPROV_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTPROV_tab;
		}

		public APPTPROV()
		{
			APPTPROV_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId = 1, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
			};

			List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
			// lKeyLen 23 is (8 + 2) for Appointment plus (11 + 2) for Provider.
			idxList.Add(new stHdrOO4Oindex { szTableName = "APPTPROV", siIdxId = 1, szName = "APPTPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } });
			// Non-unique index on Provider alone, so its key length is 11 + 2 = 13.
			idxList.Add(new stHdrOO4Oindex { szTableName = "APPTPROV", siIdxId = 2, szName = "APPTPROV_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 2 } });
			APPTPROV_idx = idxList;

			// siPrimaryIdx 0 because the primary index is added first. lRecSize 23 is Provider's
			// lEndPos of 21 plus two.
			APPTPROV_tab = new stHdrOO4Otbl { szTableName = "APPTPROV", siNumCol = 2, lRecSize = 23, lBufSize = 26, pColumn = APPTPROV_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = APPTPROV_idx };
		}
	}
}
