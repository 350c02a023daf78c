/*
 * Holds the USERNOTIFYLOG table layout: two text columns and a MessageId column, a primary key
 * over the first two, and a table descriptor returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
	public class USERNOTIFYLOG
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> USERNOTIFYLOG_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> USERNOTIFYLOG_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl USERNOTIFYLOG_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return USERNOTIFYLOG_tab;
		}

		public USERNOTIFYLOG()
    {
			USERNOTIFYLOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					// ExternalApplication and ExternalId each have lPrec 50 and lMaxLen 51; with
					// the 2-byte gaps they occupy 0–51 and 53–104, and MessageId ends at 114,
					// giving lRecSize 116.
					siColId = 1,
					szName = "ExternalApplication",
					siType = 1,
					lPrec = 50,
					lBegPos = 0,
					lEndPos = 51,
					lMaxLen = 51
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 2,
					szName = "ExternalId",
					siType = 1,
					lPrec = 50,
					lBegPos = 53,
					lEndPos = 104,
					lMaxLen = 51
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
				{
					siColId = 3,
					szName = "MessageId",
					siType = 2,
					lPrec = 10,
					lBegPos = 106,
					lEndPos = 114,
					lMaxLen = 8
				}
			};
			USERNOTIFYLOG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
				{
					// lKeyLen 106 = (51 + 2) + (51 + 2) for the two key columns; MessageId is not
					// in any index.
					szTableName = "USERNOTIFYLOG",
					siIdxId = 1,
					szName = "USERNOTIFYLOG_PK",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 106,
					siColIdxId = new short[]
					{
						1,
						2
					}
				}
			};
			// siNumCol 3 and siNumIdx 1 are literal counts that must follow the list sizes.
			USERNOTIFYLOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "USERNOTIFYLOG",
				siNumCol = 3,
				lRecSize = 116,
				lBufSize = 122,
				pColumn = USERNOTIFYLOG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = USERNOTIFYLOG_idx
			};
		}
	}
}
