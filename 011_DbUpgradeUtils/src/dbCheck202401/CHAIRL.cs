/*
 * Defines the seven-column CHAIRL table layout with a unique primary index on GroupLayout and
 * Chair, and returns it through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CHAIRL
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CHAIRL_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CHAIRL_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CHAIRL_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CHAIRL_tab;
		}

		public CHAIRL()
		{
			// Offsets turn odd after the 7-byte Discipline column: it ends at 27, so Group starts
			// at 29, and Producer (lMaxLen 11) ends at 49, which puts User at 51.
			CHAIRL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=1, szName="GroupLayout", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Chair", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Discipline", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Group", siType=96, lPrec=6, lBegPos=29, lEndPos=36, lMaxLen=7},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Producer", siType=96, lPrec=10, lBegPos=38, lEndPos=49, lMaxLen=11},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=6, szName="User", siType=2, lPrec=10, lBegPos=51, lEndPos=59, lMaxLen=8},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId=7, szName="WSchItemId", siType=2, lPrec=10, lBegPos=61, lEndPos=69, lMaxLen=8},
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The composite key uses columns 1 and 2, each 8 bytes, so lKeyLen is 2 × (8 + 2) =
			// 20.
			indexList.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="CHAIRL", siIdxId=1, szName="CHAIRL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2}});
			CHAIRL_idx = indexList;
			// lRecSize 71 is WSchItemId's lEndPos 69 plus 2; lBufSize 98 is stated here, not
			// computed from the columns.
			CHAIRL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName = "CHAIRL", siNumCol = 7, lRecSize = 71, lBufSize = 98, pColumn = CHAIRL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CHAIRL_idx};
		}
	}
}
