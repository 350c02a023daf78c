/*
 * Defines the FIACCESS table layout: five columns, two indexes, and a table record joining them.
 * All are created in the constructor and returned as they are by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
	/// <summary>
	/// table: FIACCESS
	/// </summary>
    public class FIACCESS
    { 
		public List<stHdrOO4Ocol> FIACCESS_col { get; set; }

		public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }

		public stHdrOO4Otbl FIACCESS_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return FIACCESS_tab;
		}

		public FIACCESS()
		{
			FIACCESS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
				new stHdrOO4Ocol() { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
				new stHdrOO4Ocol() { siColId = 5, szName = "CanApprove", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
			};
			List<stHdrOO4Oindex> li = new List<stHdrOO4Oindex>();
			// siColIdxId holds siColId values, not list positions: {2, 3} is FItem and SLevel,
			// giving lKeyLen 10 + 10 = 20.
			li.Add(new stHdrOO4Oindex() {szTableName = "FIACCESS", siIdxId = 1, szName = "FIACCESS_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2, 3}});
			// The primary key adds FormCode ahead of the other two columns: 7 + 2 = 9 bytes, so
			// lKeyLen is 9 + 20 = 29.
			li.Add(new stHdrOO4Oindex() {szTableName = "FIACCESS", siIdxId = 2, szName = "FIACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] {1, 2, 3}});
			FIACCESS_idx = li;
			// siPrimaryIdx is the zero-based list position of the siPrimary index.
			// FIACCESS_PRIMARY is second in li, hence 1, so reordering the Add calls means
			// changing this value too.
			FIACCESS_tab = new stHdrOO4Otbl() { szTableName = "FIACCESS", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = FIACCESS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FIACCESS_idx};
		}
    }
}
