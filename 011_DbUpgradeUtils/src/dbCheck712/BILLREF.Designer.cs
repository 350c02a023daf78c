#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BILLREF&apos;.
	///Documentation: 
	///Billing Referral info
	///</summary>
	public class BILLREF {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLREF_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLREF_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLREF_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BILLREF_tab;
		}

		public BILLREF() {
			BILLREF_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Referral", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 10L, lEndPos = 17L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IDNumber", siType = 96, lPrec = 10L, lBegPos = 19L, lEndPos = 30L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2L, lBegPos = 32L, lEndPos = 35L, lMaxLen = 3L }
			};
			BILLREF_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BILLREF",
					siIdxId = 1,
					szName = "BILLREF_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 19L,
					siColIdxId = new short[] {
						1,
						2}
		} };
			BILLREF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BILLREF",
				siNumCol = 4,
				lRecSize = 37,
				lBufSize = 46,
				pColumn = BILLREF_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BILLREF_idx
			};
		}
	}
}

#pragma warning restore 1591
