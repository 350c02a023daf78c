#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	
	using System;
	
	
	/// <summary>
	///Represents the strongly named DataTable &apos;AX_UPGRADE_XLTABLE&apos;.
	///Documentation: 
	///Upgrade XLTABLEs!
	///</summary>
	public class AX_UPGRADE_XLTABLE {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AX_UPGRADE_XLTABLE_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AX_UPGRADE_XLTABLE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AX_UPGRADE_XLTABLE_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return AX_UPGRADE_XLTABLE_tab;
		}

		public AX_UPGRADE_XLTABLE() {
			AX_UPGRADE_XLTABLE_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "TableName", siType = 1, lPrec = 255L, lBegPos = 0L, lEndPos = 256L, lMaxLen = 256L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "State", siType = 2, lPrec = 5L, lBegPos = 258L, lEndPos = 266L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "DateTime", siType = 12, lPrec = 1L, lBegPos = 268L, lEndPos = 276L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "InsertClause", siType = 1, lPrec = 255L, lBegPos = 278L, lEndPos = 534L, lMaxLen = 256L }

			};
			AX_UPGRADE_XLTABLE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "AX_UPGRADE_XLTABLE",
				siNumCol = 4,
				lRecSize = 536,
				lBufSize = 550,
				pColumn = AX_UPGRADE_XLTABLE_col,
				siNumIdx = 0,
				siPrimaryIdx = 0,
				pIndex = null
			};
		}
	}
}

#pragma warning restore 1591
