/*
 * Holds the UMEMBER table layout, pairing a UGroup column shaped like UGROUP's key with a User
 * column; the constructor builds the columns, one composite primary index and the table descriptor
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class UMEMBER
  {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UMEMBER_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UMEMBER_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UMEMBER_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
			return UMEMBER_tab;
		}

		public UMEMBER()
    {
			UMEMBER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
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
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 9,
					lEndPos = 17,
					lMaxLen = 8
				}
			};
			UMEMBER_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// The two-column key sums each column's lMaxLen plus 2: (7 + 2) + (8 + 2) =
					// 19, which here equals lRecSize.
					szTableName = "UMEMBER",
					siIdxId = 1,
					szName = "UMEMBER_PRIMARY",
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
			// siPrimaryIdx 0 points at the only index entry; siNumCol 2 and siNumIdx 1 match the
			// list counts.
			UMEMBER_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UMEMBER",
				siNumCol = 2,
				lRecSize = 19,
				lBufSize = 26,
				pColumn = UMEMBER_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = UMEMBER_idx
			};
		}
	}
}
