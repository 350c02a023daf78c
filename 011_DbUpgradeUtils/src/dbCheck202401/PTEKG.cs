/*
 * Holds the PTEKG table schema as literal data: seven columns, two indexes and a header built from
 * them, returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;




namespace DbUpgradeUtils.dbCheck202401
{
	public class PTEKG
	{
		public List<stHdrOO4Ocol>	PTEKG_col	{ get; set; }
		public List<stHdrOO4Oindex> PTEKG_idx	{ get; set; }
		public stHdrOO4Otbl			PTEKG_tab	{ get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return PTEKG_tab; }

		public PTEKG()
		{
			// VitMon is siType 96 with lPrec 6, so it takes 7 bytes (60–67), and lRecSize is 67 +
			// 2 = 69.
			PTEKG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PtEKG", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "StartTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Length", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 }
			};

			var	indexes = new List<stHdrOO4Oindex>();
			// Combines Appointment and StartTime (siColId 2 and 3). Both are 8-byte columns, so
			// lKeyLen is 2 × 10 = 20.
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTEKG", siIdxId = 1, szName = "PTEKG_APPTSTARTTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTEKG", siIdxId = 2, szName = "PTEKG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

			PTEKG_idx = indexes;

			// siPrimaryIdx 1 points at PTEKG_PRIMARY by its 0-based place in the index list.
			// siNumCol 7 and siNumIdx 2 restate the list counts and must change with them.
			PTEKG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "PTEKG",
				siNumCol = 7,
				lRecSize = 69,
				lBufSize = 102,
				pColumn = PTEKG_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTEKG_idx,
			};
		}
	}
}
