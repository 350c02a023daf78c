/*
 * Holds the UHEALHIS table layout as data, built like the other tables here: the constructor fills
 * ten column descriptors and two index descriptors, then a table descriptor that references both
 * lists, and GetTableDefn returns it. Its columns after the first repeat UHEALTH's columns with
 * every position shifted by 10 bytes, which is why lRecSize is 1115 here against 1105 there.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	public class UHEALHIS
  {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UHEALHIS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UHEALHIS_idx { get; set; }
		/// <summary>
		/// The descriptor keeps the list objects assigned in the constructor, so replacing
		/// UHEALHIS_col or UHEALHIS_idx later through their setters does not change what
		/// GetTableDefn returns.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UHEALHIS_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
			return UHEALHIS_tab;
		}

		public UHEALHIS()
    {
			UHEALHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// Positions chain as lEndPos = lBegPos + lMaxLen and the next lBegPos =
					// lEndPos + 2; Note, at lPrec 1000, takes lMaxLen 1001 and ends at 1113.
					siColId = 1,
					szName = "UHealHis",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 2,
					szName = "UHealth",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 3,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 4,
					szName = "Health",
					siType = 96,
					lPrec = 6,
					lBegPos = 30,
					lEndPos = 37,
					lMaxLen = 7
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 5,
					szName = "Category",
					siType = 1,
					lPrec = 30,
					lBegPos = 39,
					lEndPos = 70,
					lMaxLen = 31
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 6,
					szName = "Date",
					siType = 12,
					lPrec = 1,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 7,
					szName = "ExpiryDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 82,
					lEndPos = 90,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 8,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 92,
					lEndPos = 100,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 9,
					szName = "Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 102,
					lEndPos = 110,
					lMaxLen = 8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 10,
					szName = "Note",
					siType = 1,
					lPrec = 1000,
					lBegPos = 112,
					lEndPos = 1113,
					lMaxLen = 1001
				}
			};
			UHEALHIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// lKeyLen 10 is the key column's lMaxLen 8 plus 2; the second entry indexes
					// column 2, UHealth, without uniqueness.
					szTableName = "UHEALHIS",
					siIdxId = 1,
					szName = "UHEALHIS_PRIMARY",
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
					szTableName = "UHEALHIS",
					siIdxId = 2,
					szName = "UHEALHIS_UHEALTH",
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
			// siNumCol and siNumIdx must equal the list counts, and siPrimaryIdx 0 is the list
			// position of the UHEALHIS_PRIMARY entry, not its siIdxId.
			UHEALHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UHEALHIS",
				siNumCol = 10,
				lRecSize = 1115,
				lBufSize = 1158,
				pColumn = UHEALHIS_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = UHEALHIS_idx
			};
		}
	}
}
