/*
 * Holds the PTDEPEND table schema as literal data. The constructor fills the column list first,
 * then the index list, then a header that points at both, and GetTableDefn returns that header. No
 * value here is computed, so counts, offsets and key lengths must be kept consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;




namespace DbUpgradeUtils.dbCheck202401
{
	public class PTDEPEND
	{
		public List<stHdrOO4Ocol>	PTDEPEND_col	{ get; set; }
		public List<stHdrOO4Oindex> PTDEPEND_idx	{ get; set; }
		public stHdrOO4Otbl			PTDEPEND_tab	{ get; set; }
		
		public stHdrOO4Otbl GetTableDefn() { return PTDEPEND_tab; }

		public PTDEPEND()
		{
			// Each column spans lBegPos to lEndPos (lMaxLen bytes), and the next column starts two
			// bytes later: PolicyId is 0–8 and Patient is 10–18. Widening or inserting a column
			// shifts every later offset and lRecSize. Columns with siType 1 or 96 are lPrec plus
			// one wide (Number: 15 → 16). Columns with siType 2 or 12 are 8 wide whatever lPrec
			// is.
			PTDEPEND_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 20, lEndPos = 36, lMaxLen = 16 },
				new stHdrOO4Ocol { siColId = 4, szName = "IsCovered", siType = 2, lPrec = 5, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Relation", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "HasPatientLimit", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "PatientLimit", siType = 2, lPrec = 0, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "PatientDeduct", siType = 2, lPrec = 0, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "LimitBalance", siType = 2, lPrec = 0, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 10, szName = "DeductBalance", siType = 2, lPrec = 0, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 11, szName = "Date", siType = 12, lPrec = 1, lBegPos = 108, lEndPos = 116, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 12, szName = "Time", siType = 2, lPrec = 10, lBegPos = 118, lEndPos = 126, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 13, szName = "User", siType = 2, lPrec = 10, lBegPos = 128, lEndPos = 136, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 14, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 138, lEndPos = 146, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 148, lEndPos = 156, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 16, szName = "BillOrder", siType = 2, lPrec = 5, lBegPos = 158, lEndPos = 166, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 17, szName = "VisitBalance", siType = 2, lPrec = 5, lBegPos = 168, lEndPos = 176, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 18, szName = "MedicaidCoPay", siType = 2, lPrec = 5, lBegPos = 178, lEndPos = 186, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 19, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 188, lEndPos = 196, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 20, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 198, lEndPos = 206, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 21, szName = "CardVerNo", siType = 1, lPrec = 2, lBegPos = 208, lEndPos = 211, lMaxLen = 3 },
				new stHdrOO4Ocol { siColId = 22, szName = "CorrectStatus", siType = 2, lPrec = 5, lBegPos = 213, lEndPos = 221, lMaxLen = 8 }
			};

			// siColIdxId lists 1-based siColId values. lKeyLen counts 10 per key column, the
			// 8-byte value plus its 2-byte gap: Patient alone gives 10, and PolicyId with Patient
			// gives 20.
			var	indexes = new List<stHdrOO4Oindex>();
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTDEPEND", siIdxId = 1, szName = "PTDEPEND_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			indexes.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTDEPEND", siIdxId = 2, szName = "PTDEPEND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

			PTDEPEND_idx = indexes;

			// Built last because pColumn and pIndex read the properties set above, which would
			// still be null before them. siNumCol and siNumIdx repeat the list counts. lRecSize is
			// the last lEndPos, 221, plus 2. siPrimaryIdx 1 is the 0-based list position of
			// PTDEPEND_PRIMARY, whose siIdxId is 2.
			PTDEPEND_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "PTDEPEND",
				siNumCol = 22,
				lRecSize = 223,
				lBufSize = 338,
				pColumn = PTDEPEND_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTDEPEND_idx,
			};
		}
	}
}
