/*
 * Builds a fixed description of the ATTYPE table in the constructor: a column list, a one-entry
 * index list, and a table record that points at both lists. GetTableDefn hands that record back.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	public class ATTYPE
	{
		public List<stHdrOO4Ocol> ATTYPE_col { get; set; }
		public List<stHdrOO4Oindex> ATTYPE_idx { get; set; }
		public stHdrOO4Otbl ATTYPE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return ATTYPE_tab;
		}
		public ATTYPE()
		{
			// Each column starts two positions after the previous one ends, and lMaxLen is lEndPos
			// minus lBegPos, so Stored runs from 10 to 18 with length 8.
			ATTYPE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Stored", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "AtSect", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
			};
			ATTYPE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "ATTYPE", siIdxId = 1, szName = "ATTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
			};
			// lRecSize 40 is the last column's lEndPos of 38 plus 2, and siPrimaryIdx 0 picks the
			// only index entry.
			ATTYPE_tab = new stHdrOO4Otbl()
			{
				szTableName = "ATTYPE",
				siNumCol = 4,
				lRecSize = 40,
				lBufSize = 58,
				pColumn = ATTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = ATTYPE_idx
			};

		}
	}
}
