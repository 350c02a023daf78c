/*
 * Builds the twelve-column PTCASEH table definition in its constructor: the columns, then two
 * indexes, then a table record that points at both lists and is returned by GetTableDefn. Compared
 * with PTCASE, it adds a leading PtCaseH key column, which shifts every later column down by ten
 * bytes (Audit starts at 126 here instead of 116).
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// *GENCODE: Class for PTCASEH table generated from archinit.sdl on 12-Jul-2024
	/// </summary>
	public class PTCASEH 
	{
		public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
		public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
		public stHdrOO4Otbl PTCASEH_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTCASEH_tab; }
		public PTCASEH()
		{
			// Columns with siType 1 or 96 get an lMaxLen one more than lPrec (CaseType: 6 gives
			// 7). Columns with siType 2 or 12 are 8 bytes whatever their lPrec.
			PTCASEH_col = new List<stHdrOO4Ocol>
			{ 
				new stHdrOO4Ocol() { siColId = 1, szName = "PtCaseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 2, szName = "PtCase", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 4, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 }
				, new stHdrOO4Ocol() { siColId = 5, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 6, szName = "SiteName", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 }
				, new stHdrOO4Ocol() { siColId = 7, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 82, lEndPos = 84, lMaxLen = 2 }
				, new stHdrOO4Ocol() { siColId = 8, szName = "ExamDate", siType = 12, lPrec = 1, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 9, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 10, szName = "CompleteDate", siType = 12, lPrec = 1, lBegPos = 106, lEndPos = 114, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 126, lEndPos = 134, lMaxLen = 8 }

			};
			//PRIMARY index
			List<stHdrOO4Oindex> lstIndx = new List<stHdrOO4Oindex>();
			// Here the primary index is listed first, so PTCASEH_tab sets siPrimaryIdx to 0.
			// Moving this entry would require changing that value.
			lstIndx.Add(new stHdrOO4Oindex()
				{
					szTableName = "PTCASEH"
					, siIdxId = 1
					, szName = "PTCASEH_PRIMARY"
					, siPrimary = 1
					, siUnique = 1
					, siFldsInKey = 1
					, lKeyLen = 10
					, siColIdxId = new short[] { 1 }
				});
			// Non-unique secondary key on column 2, PtCase.
			lstIndx.Add(new stHdrOO4Oindex()
				{
					szTableName = "PTCASEH"
					, siIdxId = 2
					, szName = "PTCASEH_PTCASEKEY"
					, siPrimary = 0
					, siUnique = 0
					, siFldsInKey = 1
					, lKeyLen = 10
					, siColIdxId = new short[] { 2 }
				});
			PTCASEH_idx = lstIndx;
			// siNumCol and siNumIdx repeat the list counts (12 and 2) and must be kept in step
			// with them. lRecSize 136 is Audit's lEndPos of 134 plus 2.
			PTCASEH_tab = new stHdrOO4Otbl()
			{ 
				szTableName = "PTCASEH"
				, siNumCol = 12
				, lRecSize = 136
				, lBufSize = 186
				, pColumn = PTCASEH_col
				, siNumIdx = 2
				, siPrimaryIdx = 0
				, pIndex = PTCASEH_idx
			};
		}
	}
}
