/*
 * Holds a fixed description of the APPTACC table: five columns, two indexes and a table record
 * that the constructor builds from them, returned unchanged by GetTableDefn. Each column starts
 * two bytes after the previous column's lEndPos.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class APPTACC
	{
		public List<stHdrOO4Ocol> APPTACC_col { get; set; }
		public List<stHdrOO4Oindex> APPTACC_idx { get; set; }
		public stHdrOO4Otbl APPTACC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return APPTACC_tab;
		}

		public APPTACC()
		{
			APPTACC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 18, lEndPos = 20, lMaxLen = 2 },
				new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 22, lEndPos = 30, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11 }
			};
			var idx0 = new List<stHdrOO4Oindex>();
			// Composite primary key over columns 1, 2, 4 and 5. It is listed first, so
			// siPrimaryIdx below is 0; Access (column 3) is in no key.
			idx0.Add(new stHdrOO4Oindex { szTableName = "APPTACC", siIdxId = 1, szName = "APPTACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 45, siColIdxId = new short[] { 1, 2, 4, 5 } });
			idx0.Add(new stHdrOO4Oindex { szTableName = "APPTACC", siIdxId = 2, szName = "APPTACC_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 27, siColIdxId = new short[] { 2, 4, 5 } });
			APPTACC_idx = idx0;
			// lRecSize 55 is the last lEndPos, 53, plus two; the counts 5 and 2 match the list
			// sizes.
			APPTACC_tab = new stHdrOO4Otbl
			{
				szTableName = "APPTACC",
				siNumCol = 5,
				lRecSize = 55,
				lBufSize = 66,
				pColumn = APPTACC_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = APPTACC_idx
			};
		}
	}
}
