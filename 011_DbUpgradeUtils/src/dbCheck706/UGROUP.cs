/*
 * Holds the UGROUP table layout as data: the constructor fills a column list and an index list,
 * then a table descriptor pointing at both, which GetTableDefn returns. Counts and sizes are
 * literals that must be edited in step with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class UGROUP
  {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UGROUP_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UGROUP_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UGROUP_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
			return UGROUP_tab;
		}

		public UGROUP()
    {
			UGROUP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// Each column spans lBegPos to lBegPos + lMaxLen and the next starts 2 bytes
					// later (UGroup 0–7, Description 9–40), so lRecSize 42 is the last lEndPos
					// plus 2.
					siColId = 1,
					szName = "UGroup",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31
				}
			};
			UGROUP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// lKeyLen 9 is UGroup's lMaxLen 7 plus 2.
					szTableName = "UGROUP",
					siIdxId = 1,
					szName = "UGROUP_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[]
					{
						1
					}
				}
			};
			UGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UGROUP",
				siNumCol = 2,
				lRecSize = 42,
				lBufSize = 46,
				pColumn = UGROUP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = UGROUP_idx
			};
		}
	}
}
