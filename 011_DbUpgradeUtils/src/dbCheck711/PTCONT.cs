/*
 * Builds the PTCONT table layout: twelve fixed-offset columns, a non-unique Patient index and a
 * unique primary index on Contact, all collected into the table record that GetTableDefn returns.
 * Everything is assigned in the constructor, so GetTableDefn returns null only if PTCONT_tab is
 * later set to null.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// *GENCODE: Class for PTCONT table generated from archinit.sdl on 12-Jul-2024
	/// </summary>
	public class PTCONT 
	{
		/// <summary>
		/// pColumn in PTCONT_tab keeps the constructor's list even if this property is reassigned.
		/// </summary>
		public List<stHdrOO4Ocol> PTCONT_col { get; set; }
		public List<stHdrOO4Oindex> PTCONT_idx { get; set; }
		public stHdrOO4Otbl PTCONT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return PTCONT_tab; }
		public PTCONT()
		{
			// Offsets run in siColId order with two bytes between columns. Inserting a column here
			// means shifting every later lBegPos and lEndPos, and the table's lRecSize, to match.
			PTCONT_col = new List<stHdrOO4Ocol>
			{ 
				new stHdrOO4Ocol() { siColId = 1, szName = "Contact", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 }
				, new stHdrOO4Ocol() { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 9, szName = "NoteCode", siType = 96, lPrec = 6, lBegPos = 4073, lEndPos = 4080, lMaxLen = 7 }
				, new stHdrOO4Ocol() { siColId = 10, szName = "ContactDate", siType = 12, lPrec = 1, lBegPos = 4082, lEndPos = 4090, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 11, szName = "ContactTime", siType = 2, lPrec = 10, lBegPos = 4092, lEndPos = 4100, lMaxLen = 8 }
				, new stHdrOO4Ocol() { siColId = 12, szName = "ContactUser", siType = 2, lPrec = 10, lBegPos = 4102, lEndPos = 4110, lMaxLen = 8 }

			};
			//PRIMARY index
			List<stHdrOO4Oindex> lstIndx = new List<stHdrOO4Oindex>();
			// siColIdxId { 2 } names the Patient column by its siColId, not by zero-based list
			// position, which would be Date.
			lstIndx.Add(new stHdrOO4Oindex()
				{
					szTableName = "PTCONT"
					, siIdxId = 1
					, szName = "PTCONT_PATIENTKEY"
					, siPrimary = 0
					, siUnique = 0
					, siFldsInKey = 1
					, lKeyLen = 10
					, siColIdxId = new short[] { 2 }
				});
			lstIndx.Add(new stHdrOO4Oindex()
				{
					szTableName = "PTCONT"
					, siIdxId = 2
					, szName = "PTCONT_PRIMARY"
					, siPrimary = 1
					, siUnique = 1
					, siFldsInKey = 1
					, lKeyLen = 10
					, siColIdxId = new short[] { 1 }
				});
			PTCONT_idx = lstIndx;
			// PTCONT_PRIMARY is the second entry in pIndex, hence siPrimaryIdx 1. lRecSize 4112 is
			// ContactUser's lEndPos of 4110 plus 2, and siNumCol 12 matches the length of the
			// column list.
			PTCONT_tab = new stHdrOO4Otbl()
			{ 
				szTableName = "PTCONT"
				, siNumCol = 12
				, lRecSize = 4112
				, lBufSize = 4162
				, pColumn = PTCONT_col
				, siNumIdx = 2
				, siPrimaryIdx = 1
				, pIndex = PTCONT_idx
			};
		}
	}
}
