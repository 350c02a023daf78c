/*
 * Builds, in the constructor, a fixed in-memory description of the FAPTWATCH table: four column
 * records, two index records, and one table record that points at both lists. GetTableDefn then
 * hands out that table record unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// table: FAPTWATCH
	/// </summary>
    public class FAPTWATCH
    {
		public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }

		public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }

		public stHdrOO4Otbl FAPTWATCH_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return FAPTWATCH_tab;
		}

		public FAPTWATCH()
		{
			// Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
			// two bytes later. For example, Id runs from 0 to 8 and Appointment starts at 10.
			FAPTWATCH_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 3, szName = "Instructor", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
			};
			List<stHdrOO4Oindex> li = new List<stHdrOO4Oindex>();
			li.Add(new stHdrOO4Oindex() {szTableName = "FAPTWATCH", siIdxId = 1, szName = "FAPTWATCH_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
			// lKeyLen adds lMaxLen plus two for each key column: Instructor and Date are 8 bytes
			// each, so 10 + 10 = 20.
			li.Add(new stHdrOO4Oindex() {szTableName = "FAPTWATCH", siIdxId = 2, szName = "FAPTWATCH_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {3, 4}});
			FAPTWATCH_idx = li;
			// lRecSize 40 is Date's end, 38, plus the two-byte gap.
			FAPTWATCH_tab = new stHdrOO4Otbl() { szTableName = "FAPTWATCH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = FAPTWATCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FAPTWATCH_idx};
		}
    }
}
