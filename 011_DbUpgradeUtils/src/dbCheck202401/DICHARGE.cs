/*
 * Builds a fixed description of the DICHARGE table: four columns with their byte positions, one
 * unique primary index on the first column, and a table header that points to both lists. The
 * constructor fills all of it, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class DICHARGE
	{
		public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
		public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
		public stHdrOO4Otbl DICHARGE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.DICHARGE_tab;
		}

		public DICHARGE()
		{
			// Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
			// minus lBegPos. For example, Description runs from 19 to 50, so its lMaxLen is 31.
			this.DICHARGE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "DICharge", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 4, szName = "AffectReceipts", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
			};
			this.DICHARGE_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex { szTableName = "DICHARGE", siIdxId = 1, szName = "DICHARGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }}
			};
			this.DICHARGE_tab = new stHdrOO4Otbl
			{
				szTableName = "DICHARGE",
				siNumCol = 4,
				lRecSize = 62,
				lBufSize = 74,
				pColumn = this.DICHARGE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = this.DICHARGE_idx
			};

		}
	}
}
