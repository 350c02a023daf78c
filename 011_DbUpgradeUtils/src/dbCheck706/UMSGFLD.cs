/*
 * Holds the UMSGFLD table layout as data: four columns, a unique primary index on UMsgFld and a
 * non-unique one on User, all wired into a table descriptor that GetTableDefn returns. The
 * constructor must build both lists before the descriptor, because the descriptor stores the list
 * references as they are at that moment.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
  public class UMSGFLD
  {
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> UMSGFLD_col { get; set; }
    public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> UMSGFLD_idx { get; set; }
    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl UMSGFLD_tab { get; set; }

    public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
      return UMSGFLD_tab;
    }

    public UMSGFLD()
    {
      UMSGFLD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// FolderType, at lPrec 5, still takes lMaxLen 8 like the lPrec 10 columns of
					// the same siType; it spans 53–61, giving lRecSize 63.
					siColId = 1,
					szName = "UMsgFld",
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
					szName = "Folder",
					siType = 1,
					lPrec = 30,
					lBegPos = 20,
					lEndPos = 51,
					lMaxLen = 31
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 4,
					szName = "FolderType",
					siType = 2,
					lPrec = 5,
					lBegPos = 53,
					lEndPos = 61,
					lMaxLen = 8
				}
			};
      UMSGFLD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// siFldsInKey, lKeyLen and siColIdxId are set independently; here one key
					// column of lMaxLen 8 gives lKeyLen 10.
					szTableName = "UMSGFLD",
					siIdxId = 1,
					szName = "UMSGFLD_PRIMARY",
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
					szTableName = "UMSGFLD",
					siIdxId = 2,
					szName = "UMSGFLD_USER",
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
      // siNumIdx 2 counts both index entries, and siPrimaryIdx 0 selects the first one.
      UMSGFLD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
      {
        szTableName = "UMSGFLD",
        siNumCol = 4,
        lRecSize = 63,
        lBufSize = 74,
        pColumn = UMSGFLD_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = UMSGFLD_idx
      };
    }
  }
}
