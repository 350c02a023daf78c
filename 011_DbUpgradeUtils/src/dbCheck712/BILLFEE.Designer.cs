#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BILLFEE&apos;.
	///Documentation: 
	///For billing OVERRIDES!
	///</summary>
	public class BILLFEE {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLFEE_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLFEE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLFEE_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BILLFEE_tab;
		}

		public BILLFEE() {
			BILLFEE_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 9L, lEndPos = 11L, lMaxLen = 2L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10L, lBegPos = 13L, lEndPos = 24L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "BillOverride", siType = 2, lPrec = 5L, lBegPos = 26L, lEndPos = 34L, lMaxLen = 8L }
			};
			BILLFEE_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BILLFEE",
					siIdxId = 1,
					szName = "BILLFEE_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 13L,
					siColIdxId = new short[] {
						1,
						2}
		} };
			BILLFEE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BILLFEE",
				siNumCol = 4,
				lRecSize = 36,
				lBufSize = 42,
				pColumn = BILLFEE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BILLFEE_idx
			};
		}
	}
}

#pragma warning restore 1591
