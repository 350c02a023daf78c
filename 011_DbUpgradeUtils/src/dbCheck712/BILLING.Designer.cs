#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BILLING&apos;.
	///Documentation: 
	///Billing
	///</summary>
	public class BILLING {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BILLING_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BILLING_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BILLING_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BILLING_tab;
		}

		public BILLING() {
			BILLING_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Company", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Producer", siType = 96, lPrec = 10L, lBegPos = 9L, lEndPos = 20L, lMaxLen = 11L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Number", siType = 96, lPrec = 15L, lBegPos = 22L, lEndPos = 38L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Group", siType = 96, lPrec = 15L, lBegPos = 40L, lEndPos = 56L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AssignOverride", siType = 2, lPrec = 5L, lBegPos = 58L, lEndPos = 66L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "NetworkId", siType = 1, lPrec = 15L, lBegPos = 68L, lEndPos = 84L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "IsApproved", siType = 2, lPrec = 5L, lBegPos = 86L, lEndPos = 94L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Qualifier", siType = 1, lPrec = 2L, lBegPos = 96L, lEndPos = 99L, lMaxLen = 3L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "GroupIdQual", siType = 1, lPrec = 2L, lBegPos = 101L, lEndPos = 104L, lMaxLen = 3L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "NetworkIdQual", siType = 1, lPrec = 2L, lBegPos = 106L, lEndPos = 109L, lMaxLen = 3L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "BillingName", siType = 2, lPrec = 5L, lBegPos = 111L, lEndPos = 119L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "NameQual", siType = 2, lPrec = 5L, lBegPos = 121L, lEndPos = 129L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ClaimLast", siType = 1, lPrec = 40L, lBegPos = 131L, lEndPos = 172L, lMaxLen = 41L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ClaimFirst", siType = 1, lPrec = 30L, lBegPos = 174L, lEndPos = 205L, lMaxLen = 31L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "EDIOfficeId", siType = 96, lPrec = 7L, lBegPos = 207L, lEndPos = 215L, lMaxLen = 8L }
			};
			BILLING_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BILLING",
					siIdxId = 1,
					szName = "BILLING_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 22L,
					siColIdxId = new short[] {
						1,
						2}
		} };
			BILLING_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BILLING",
				siNumCol = 15,
				lRecSize = 217,
				lBufSize = 262,
				pColumn = BILLING_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BILLING_idx
			};
		}
	}
}

#pragma warning restore 1591
