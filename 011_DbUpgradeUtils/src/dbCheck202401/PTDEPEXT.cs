/*
 * Holds the PTDEPEXT table schema as literal data, built column list first, then indexes, then a
 * header that points at both lists and is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;




namespace DbUpgradeUtils.dbCheck202401
{
	public class PTDEPEXT
	{
		public List<stHdrOO4Ocol>	PTDEPEXT_col	{ get; set; }
		public List<stHdrOO4Oindex> PTDEPEXT_idx	{ get; set; }
		public stHdrOO4Otbl			PTDEPEXT_tab	{ get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return PTDEPEXT_tab; }

		public PTDEPEXT()
		{
			// Offsets follow the two-byte-gap pattern. The siType 1 Comment column is lPrec 80
			// plus one, so it takes 81 bytes from 50 to 131. That pushes Deleted to 133 and makes
			// lRecSize 151 + 2 = 153.
			PTDEPEXT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PtDepExt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Visits", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Comment", siType = 1, lPrec = 80, lBegPos = 50, lEndPos = 131, lMaxLen = 81 },
				new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
			};

			var	indexes = new List<stHdrOO4Oindex>();
			// Keyed on PolicyId and Patient (siColId 2 and 3), so lKeyLen is 2 × 10 = 20.
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTDEPEXT", siIdxId = 1, szName = "PTDEPEXT_POLICYIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTDEPEXT", siIdxId = 2, szName = "PTDEPEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			PTDEPEXT_idx = indexes;

			// siPrimaryIdx 1 is the 0-based position of PTDEPEXT_PRIMARY in the index list, not
			// its siIdxId of 2, so reordering the Add calls means changing it too.
			PTDEPEXT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "PTDEPEXT",
				siNumCol = 8,
				lRecSize = 153,
				lBufSize = 186,
				pColumn = PTDEPEXT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTDEPEXT_idx,
			};
		}
	}
}
