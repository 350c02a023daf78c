/*
 * Defines the 19-column CLINIC table with two indexes: a non-unique one on Import and the primary
 * one on Clinic. The constructor fills the column list, then the index list, then a header that
 * references both and carries their counts. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711{
	public class CLINIC{
		public List<stHdrOO4Ocol> CLINIC_col{ get; set; }
		public List<stHdrOO4Oindex> CLINIC_idx { get; set; }
		public stHdrOO4Otbl CLINIC_tab { get; set; }	

		public stHdrOO4Otbl GetTableDefn() {
			return CLINIC_tab;
		}

		public CLINIC() {

			// Columns sit back to back with a two-position gap. Each lBegPos is the previous
			// lEndPos plus two, and lEndPos is lBegPos plus lMaxLen, as in Provider from 113 to
			// 124 with lMaxLen 11. siType 2 columns take 8 positions whether lPrec is 5 or 10,
			// while siType 96 columns take lPrec plus one.
			CLINIC_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
				new stHdrOO4Ocol() { siColId = 3, szName = "UseInstSch", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 4, szName = "Selectable", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 5, szName = "AutoCheckIn", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 6, szName = "CancelCharge", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 7, szName = "FailCharge", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 8, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 9, szName = "UseApptProvider", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 10, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 113, lEndPos = 124, lMaxLen = 11},
				new stHdrOO4Ocol() { siColId = 11, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 126, lEndPos = 133, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 12, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 135, lEndPos = 142, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 13, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 144, lEndPos = 151, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 14, szName = "StartChkMethod", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 15, szName = "Import", siType = 96, lPrec = 10, lBegPos = 163, lEndPos = 174, lMaxLen = 11},
				new stHdrOO4Ocol() { siColId = 16, szName = "StartChkTxConsent", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 17, szName = "CustomLocation", siType = 96, lPrec = 6, lBegPos = 186, lEndPos = 193, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 18, szName = "RulesOffset", siType = 2, lPrec = 10, lBegPos = 195, lEndPos = 203, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 19, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 205, lEndPos = 213, lMaxLen = 8}};

			// siColIdxId holds siColId values, so 15 is Import. Its lKeyLen 13 is Import's lMaxLen
			// 11 plus two, and the primary key's 10 is Clinic's 8 plus two.
			CLINIC_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex(){szTableName = "CLINIC", siIdxId = 1, szName = "CLINIC_IMPORT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new Int16[] { 15}},
				new stHdrOO4Oindex(){szTableName = "CLINIC", siIdxId = 2, szName = "CLINIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1}}};
			// siPrimaryIdx 1 is the zero-based list position of CLINIC_PRIMARY, whose siIdxId is
			// 2, so it must stay in step with the index list order. siNumCol and siNumIdx repeat
			// the list counts, 19 and 2, and lRecSize 215 is the last lEndPos 213 plus two.
			CLINIC_tab = new stHdrOO4Otbl() { szTableName = "CLINIC", siNumCol = 19, lRecSize = 215, lBufSize = 290, pColumn = CLINIC_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLINIC_idx };
		}
	}
}
