/*
 * Describes the PTVITALH table as plain data. The constructor fills a list of 17 column records
 * and a list of 3 index records, then builds a table record that points at both lists.
 * GetTableDefn hands back that table record. Nothing is computed: the counts, offsets and sizes
 * are literal values that have to agree with each other by hand.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck706
{
	using dbCheckShared;

	public class PTVITALH
	{
		public List<stHdrOO4Ocol> PTVITALH_col { get; set; }

		public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }

		public stHdrOO4Otbl PTVITALH_tab { get; set; }

		/// <summary>
		/// Returns whatever PTVITALH_tab holds right now. The property has a public setter, so
		/// after construction a caller may have replaced the constructor's record.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return PTVITALH_tab;
		}

		public PTVITALH()
		{
			// Each lBegPos sits two past the previous lEndPos; for example, HeartRate ends at 78
			// and Temperature starts at 80. VitMon is only 7 wide (150 to 157), so Deleted starts
			// at 159 rather than 160. Every later offset therefore depends on the widths before
			// it.
			PTVITALH_col = new List<stHdrOO4Ocol>()
				{
new stHdrOO4Ocol() {siColId = 1, szName = @"PtVitalH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 2, szName = @"PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 3, szName = @"Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 4, szName = @"EntryMode", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 5, szName = @"EntryTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 6, szName = @"Error", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 7, szName = @"Artifact", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 8, szName = @"HeartRate", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 9, szName = @"Temperature", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 10, szName = @"RespRate", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 11, szName = @"SystolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 12, szName = @"DiastolicBP", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 13, szName = @"SpO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 14, szName = @"ECO2", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 15, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
new stHdrOO4Ocol() {siColId = 16, szName = @"VitMon", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
new stHdrOO4Ocol() {siColId = 17, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
				};

			// siColIdxId holds siColId values, not list positions, so {3, 5} selects Appointment
			// and EntryTime. lKeyLen is 10 for each key column in these entries, which gives 20
			// for the two-column key.
			PTVITALH_idx = new List<stHdrOO4Oindex>()
				{
new stHdrOO4Oindex() {szTableName=@"PTVITALH", siIdxId=1, szName=@"PTVITALH_APPTENTRYTIMEKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId= new short[]{3, 5},   },
new stHdrOO4Oindex() {szTableName=@"PTVITALH", siIdxId=2, szName=@"PTVITALH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{1},   },
new stHdrOO4Oindex() {szTableName=@"PTVITALH", siIdxId=3, szName=@"PTVITALH_PTVITALKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{2},   }
				};

			// siNumCol (17), siNumIdx (3) and lRecSize (last lEndPos 167 + 2 = 169) are typed in
			// by hand and must be updated when a column is added. siPrimaryIdx = 1 is the
			// zero-based position of PTVITALH_PRIMARY in the list, not its siIdxId of 2. pColumn
			// and pIndex hold the same list objects as the properties, so a change made through
			// either is seen by both.
			PTVITALH_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTVITALH",
				siNumCol = 17,
				lRecSize = 169,
				lBufSize = 250,
				pColumn = PTVITALH_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex = PTVITALH_idx
			};
		}
	}
}
