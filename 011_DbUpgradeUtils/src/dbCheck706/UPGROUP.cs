/*
 * Holds the UPGROUP table layout: a User column and a PGroup column, a composite primary index on
 * both, and a table descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class UPGROUP
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UPGROUP_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UPGROUP_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UPGROUP_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return UPGROUP_tab;
		}

		public UPGROUP()
    {
			UPGROUP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// The columns are UMEMBER's in reverse order, User 0–8 first and then PGroup
					// 10–17, so lRecSize is 19 as there.
					siColId = 1,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 2,
					szName = "PGroup",
					siType = 96,
					lPrec = 6,
					lBegPos = 10,
					lEndPos = 17,
					lMaxLen = 7
				}
			};
			UPGROUP_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// Key order follows siColIdxId {1, 2}, User then PGroup; lKeyLen 19 = (8 + 2)
					// + (7 + 2).
					szTableName = "UPGROUP",
					siIdxId = 1,
					szName = "UPGROUP_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 19,
					siColIdxId = new short[]
					{
						1,
						2
					}
				}
			};
			// lBufSize is 22 here but 26 in UMEMBER despite the same record size, so it cannot be
			// derived from lRecSize.
			UPGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UPGROUP",
				siNumCol = 2,
				lRecSize = 19,
				lBufSize = 22,
				pColumn = UPGROUP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = UPGROUP_idx
			};
		}
	}
}
