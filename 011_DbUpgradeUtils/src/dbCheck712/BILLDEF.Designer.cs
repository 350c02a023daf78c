#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BILLDEF&apos;.
	///Documentation: 
	///The table for the new BILLDEF interface for 705. Used when necessary by CBILLDEF
	///</summary>
	public class BILLDEF {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLDEF_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLDEF_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLDEF_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BILLDEF_tab;
		}

		public BILLDEF() {
			BILLDEF_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 9L, lEndPos = 11L, lMaxLen = 2L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "BillDoctor", siType = 96, lPrec = 10L, lBegPos = 13L, lEndPos = 24L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 26L, lEndPos = 34L, lMaxLen = 8L }
			};
			BILLDEF_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BILLDEF",
					siIdxId = 1,
					szName = "BILLDEF_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 13L,
					siColIdxId = new short[] {
						1,
						2}
		} };
			BILLDEF_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BILLDEF",
				siNumCol = 4,
				lRecSize = 36,
				lBufSize = 42,
				pColumn = BILLDEF_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BILLDEF_idx
			};
		}
	}
}

#pragma warning restore 1591
