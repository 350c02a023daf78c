#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;AX_UPGRADE_RUNONCE&apos;.
	///Documentation: 
	///For upgrade processes that only apply to development databases.
	///</summary>
	public class AX_UPGRADE_RUNONCE {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return AX_UPGRADE_RUNONCE_tab;
		}

		public AX_UPGRADE_RUNONCE() {
			AX_UPGRADE_RUNONCE_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ScriptId", siType = 2, lPrec = 5L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L }

			};
			AX_UPGRADE_RUNONCE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "AX_UPGRADE_RUNONCE",
				siNumCol = 1,
				lRecSize = 10,
				lBufSize = 10,
				pColumn = AX_UPGRADE_RUNONCE_col,
				siNumIdx = 0,
				siPrimaryIdx = 0,
				pIndex = null
			};
		}
	}
}

#pragma warning restore 1591
