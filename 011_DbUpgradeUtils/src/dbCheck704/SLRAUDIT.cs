/*
 * Defines the SLRAUDIT table: ten columns, including two 200-character text columns, and four
 * indexes, one of which is the primary key. The constructor fills the column list, then the index
 * list, and finally the table header that refers to both. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	public class SLRAUDIT
	{
		public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
		public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
		public stHdrOO4Otbl SLRAUDIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return SLRAUDIT_tab; }

		public SLRAUDIT()
		{
			// IDDesc and SubIDDesc take 201 bytes each (lPrec 200 plus one). This pushes SubIDNo
			// to start at 253 and OldVal at 466.
			SLRAUDIT_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "SLRAudit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "IDNo", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "IDDesc", siType = 1, lPrec = 200, lBegPos = 50, lEndPos = 251, lMaxLen = 201 }, new stHdrOO4Ocol() { siColId = 7, szName = "SubIDNo", siType = 2, lPrec = 10, lBegPos = 253, lEndPos = 261, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 8, szName = "SubIDDesc", siType = 1, lPrec = 200, lBegPos = 263, lEndPos = 464, lMaxLen = 201 }, new stHdrOO4Ocol() { siColId = 9, szName = "OldVal", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 10, szName = "NewVal", siType = 2, lPrec = 5, lBegPos = 476, lEndPos = 484, lMaxLen = 8 } };
			List<stHdrOO4Oindex> Indexarray = new List<stHdrOO4Oindex>();
			// The index on IDDesc has lKeyLen 203, which is the column's 201 bytes plus two.
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 1, szName = "SLRAUDIT_IDDESC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 203, siColIdxId = new short[] { 6 } });
			// The primary key is the second entry in the list, which is why siPrimaryIdx below is
			// 1 rather than 0.
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 2, szName = "SLRAUDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 3, szName = "SLRAUDIT_SROLE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			// This three-column key over Type, IDNo and SubIDNo has length 3 × (8 + 2) = 30.
			Indexarray.Add(new stHdrOO4Oindex() { szTableName = "SLRAUDIT", siIdxId = 4, szName = "SLRAUDIT_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 4, 5, 7 } });
			SLRAUDIT_idx = Indexarray;
			// lRecSize 486 is NewVal's end, 484, plus two. siNumIdx must match the four entries
			// added above.
			SLRAUDIT_tab = new stHdrOO4Otbl() { szTableName = "SLRAUDIT", siNumCol = 10, lRecSize = 486, lBufSize = 522, pColumn = SLRAUDIT_col, siNumIdx = 4, siPrimaryIdx = 1, pIndex = SLRAUDIT_idx };
		}
	}
}
