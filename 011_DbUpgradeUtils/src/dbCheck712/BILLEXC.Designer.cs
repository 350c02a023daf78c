#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BILLEXC&apos;.
	///Documentation: 
	///For billing components. Standard practices and the like
	///</summary>
	public class BILLEXC {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLEXC_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLEXC_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLEXC_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BILLEXC_tab;
		}

		public BILLEXC() {
			BILLEXC_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Practice", siType = 2, lPrec = 5L, lBegPos = 9L, lEndPos = 17L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1L, lBegPos = 19L, lEndPos = 21L, lMaxLen = 2L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec = 15L, lBegPos = 23L, lEndPos = 39L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "BillDoctor", siType = 96, lPrec = 10L, lBegPos = 41L, lEndPos = 52L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 54L, lEndPos = 65L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PrintOnClaim", siType = 2, lPrec = 5L, lBegPos = 67L, lEndPos = 75L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "ApplyAny", siType = 2, lPrec = 5L, lBegPos = 77L, lEndPos = 85L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Rank", siType = 2, lPrec = 5L, lBegPos = 87L, lEndPos = 95L, lMaxLen = 8L }
			};
			BILLEXC_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BILLEXC",
					siIdxId = 1,
					szName = "BILLEXC_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 5,
					lKeyLen = 54L,
					siColIdxId = new short[] {
						1,
						2,
						6,
						3,
						4}
		} };
			BILLEXC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BILLEXC",
				siNumCol = 9,
				lRecSize = 97,
				lBufSize = 130,
				pColumn = BILLEXC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BILLEXC_idx
			};
		}
	}
}

#pragma warning restore 1591
