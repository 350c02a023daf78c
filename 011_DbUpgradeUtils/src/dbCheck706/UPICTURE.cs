/*
 * Holds the UPICTURE table layout: three columns, two index entries and a table descriptor that
 * GetTableDefn returns. Unlike the other tables here, the primary index is not the first entry, so
 * siPrimaryIdx is 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class UPICTURE
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UPICTURE_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UPICTURE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UPICTURE_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return UPICTURE_tab;
		}

		public UPICTURE()
    {
			UPICTURE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// PICTURE's lPrec is 1 yet its lMaxLen is 484; positions use lMaxLen, so it
					// spans 45–529 and lRecSize is 531.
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
					szName = "FileExt",
					siType = 1,
					lPrec = 32,
					lBegPos = 10,
					lEndPos = 43,
					lMaxLen = 33
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 3,
					szName = "PICTURE",
					siType = 113,
					lPrec = 1,
					lBegPos = 45,
					lEndPos = 529,
					lMaxLen = 484
				}
			};
			UPICTURE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// This entry lists no key columns: siFldsInKey and lKeyLen are 0 and
					// siColIdxId is empty, so siColIdxId[0] does not exist for it.
					szTableName = "UPICTURE",
					siIdxId = 1,
					szName = "SYS_IL0000035255C00003$$",
					siPrimary = 0,
					siUnique = 1,
					siFldsInKey = 0,
					lKeyLen = 0,
					siColIdxId = new short[0]
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					szTableName = "UPICTURE",
					siIdxId = 2,
					szName = "UPICTURE_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[]
					{
						1
					}
				}
			};
			// siPrimaryIdx is a zero-based list position: 1 selects UPICTURE_PRIMARY, whose
			// siIdxId is 2.
			UPICTURE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "UPICTURE",
				siNumCol = 3,
				lRecSize = 531,
				lBufSize = 534,
				pColumn = UPICTURE_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = UPICTURE_idx
			};
		}
	}
}
