/*
 * Describes the fixed record layout of table PTAVAIL: eleven columns with their byte offsets and
 * widths, two indexes, and a header that ties them together with record size and counts. The
 * constructor fills the column list, then the index list, then the header that refers to both.
 * GetTableDefn returns that header. Nothing is read or written here, and every value is fixed at
 * construction.
 */
namespace DbUpgradeUtils.dbCheck705 {
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;

	public class PTAVAIL {

		public List<stHdrOO4Ocol>		PTAVAIL_col { get; set; }
		public List<stHdrOO4Oindex>		PTAVAIL_idx { get; set; }
		public stHdrOO4Otbl				PTAVAIL_tab { get; set; }

		/// <summary>
		/// Returns only the header; callers reach the columns and indexes through its pColumn and
		/// pIndex.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return PTAVAIL_tab; }

		public PTAVAIL() {

			// Columns are in siColId order. Each lMaxLen equals lEndPos minus lBegPos, and each
			// column starts two bytes after the previous one ends. For example, PtAvail spans 0 to
			// 8, so Appointment begins at 10. Moving or resizing one column shifts every later
			// offset and lRecSize in the header.
			this.PTAVAIL_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
                    siColId = 1,
                    szName = "PtAvail",
                    siType = 2,
                    lPrec = 10, 
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10, 
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 3,
                    szName = "Sunday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 20,
                    lEndPos = 45,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 4,
                    szName = "Monday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 47,
                    lEndPos = 72,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 5,
                    szName = "Tuesday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 74,
                    lEndPos = 99,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 6,
                    szName = "Wednesday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 101,
                    lEndPos = 126,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 7,
                    szName = "Thursday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 128,
                    lEndPos = 153,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 8,
                    szName = "Friday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 155,
                    lEndPos = 180,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 9,
                    szName = "Saturday",
                    siType = 96,
                    lPrec = 24, 
                    lBegPos = 182,
                    lEndPos = 207,
                    lMaxLen = 25
                },
				new stHdrOO4Ocol(){
                    siColId = 10,
                    szName = "MinNoticeMode",
                    siType = 2,
                    lPrec = 5, 
                    lBegPos = 209,
                    lEndPos = 217,
                    lMaxLen = 8
                },
				new stHdrOO4Ocol(){
                    siColId = 11,
                    szName = "MinNotice",
                    siType = 2,
                    lPrec = 5, 
                    lBegPos = 219,
                    lEndPos = 227,
                    lMaxLen = 8
                },
            };

			// siColIdxId holds siColId values: 2 is Appointment and 1 is PtAvail. Each key is one
			// column with lPrec 10, and lKeyLen is 10 to match. Only PTAVAIL_PRIMARY is flagged
			// primary and unique.
			this.PTAVAIL_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){ szTableName = "PTAVAIL", siIdxId = 1, szName = "PTAVAIL_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
	            new stHdrOO4Oindex(){ szTableName = "PTAVAIL", siIdxId = 2, szName = "PTAVAIL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
            };

			// Assigned last, after both lists exist, so pColumn and pIndex do not receive null.
			// siNumCol 11 and siNumIdx 2 repeat the list counts and must change with them.
			// lRecSize 229 is the last lEndPos, 227, plus the usual two-byte gap. siPrimaryIdx 1
			// matches the zero-based position of PTAVAIL_PRIMARY in the index list, not its
			// siIdxId of 2.
			this.PTAVAIL_tab = new stHdrOO4Otbl() {
				szTableName = "PTAVAIL",
				siNumCol = 11,
				lRecSize = 229,
				lBufSize = 250,
				pColumn = this.PTAVAIL_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = this.PTAVAIL_idx
			};
		}
	}
}
