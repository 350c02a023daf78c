/*
 * Holds the UHEALTH table layout as data: the constructor builds nine column descriptors, a
 * primary index on UHealth and a non-unique index on User, then a table descriptor referencing
 * both lists, which GetTableDefn returns. The counts and sizes are literals not derived from the
 * lists, so any column change means updating positions, lRecSize and siNumCol by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class UHEALTH
  {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UHEALTH_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UHEALTH_idx { get; set; }
		/// <summary>
		/// Assigned last in the constructor, after both lists exist, because it captures their
		/// references in pColumn and pIndex; built any earlier, those would hold null.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UHEALTH_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
			return UHEALTH_tab;
		}

		public UHEALTH()
    {
			UHEALTH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// Health begins at 20 and ends at 27 (lMaxLen 7), so Category begins at 29;
					// each gap between columns is 2 bytes, and lRecSize 1105 is Note's lEndPos
					// 1103 plus 2.
					siColId = 1,
					szName = "UHealth",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 2,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 3,
					szName = "Health",
					siType = 96,
					lPrec = 6,
					lBegPos = 20,
					lEndPos = 27,
					lMaxLen = 7
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Category",
					siType = 1,
					lPrec = 30,
					lBegPos = 29,
					lEndPos = 60,
					lMaxLen = 31
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 5,
					szName = "Date",
					siType = 12,
					lPrec = 1,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 6,
					szName = "ExpiryDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 7,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 82,
					lEndPos = 90,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 8,
					szName = "Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 92,
					lEndPos = 100,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 9,
					szName = "Note",
					siType = 1,
					lPrec = 1000,
					lBegPos = 102,
					lEndPos = 1103,
					lMaxLen = 1001
				}
			};
			UHEALTH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// siColIdxId holds siColId values: {1} keys UHealth and {2} in the next entry
					// keys User; lKeyLen 10 is lMaxLen 8 plus 2.
					szTableName = "UHEALTH",
					siIdxId = 1,
					szName = "UHEALTH_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[]
					{
						1
					}
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					szTableName = "UHEALTH",
					siIdxId = 2,
					szName = "UHEALTH_USER",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[]
					{
						2
					}
				}
			};
			// lBufSize 1142 is given as is; nothing in the column list yields it.
			UHEALTH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UHEALTH",
				siNumCol = 9,
				lRecSize = 1105,
				lBufSize = 1142,
				pColumn = UHEALTH_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = UHEALTH_idx
			};
		}
	}
}
