#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712 {
	/// <summary>
	///Represents the strongly named DataTable &apos;BANK&apos;.
	///Documentation: 
	///Stores bank where CyteVia employee uses for their paychecks.
	///</summary>
	public class BANK {

		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BANK_col { get; set; }
		public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BANK_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BANK_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() {
			return BANK_tab;
		}

		public BANK() {
			BANK_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> { 
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Bank", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 96, lPrec = 30L, lBegPos = 42L, lEndPos = 73L, lMaxLen = 31L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 96, lPrec = 30L, lBegPos = 75L, lEndPos = 106L, lMaxLen = 31L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "City", siType = 96, lPrec = 24L, lBegPos = 108L, lEndPos = 133L, lMaxLen = 25L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 96, lPrec = 6L, lBegPos = 135L, lEndPos = 142L, lMaxLen = 7L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 96, lPrec = 15L, lBegPos = 144L, lEndPos = 160L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "AddressOther", siType = 96, lPrec = 15L, lBegPos = 162L, lEndPos = 178L, lMaxLen = 16L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 180L, lEndPos = 188L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "IsEFT", siType = 2, lPrec = 5L, lBegPos = 190L, lEndPos = 198L, lMaxLen = 8L },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "EFTAccNumber", siType = 1, lPrec = 21L, lBegPos = 200L, lEndPos = 222L, lMaxLen = 22L }

			};
			BANK_idx = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> { 
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					szTableName = "BANK",
					siIdxId = 1,
					szName = "BANK_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9L,
					siColIdxId = new short[] {
						1}
		} };
			BANK_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = "BANK",
				siNumCol = 11,
				lRecSize = 224,
				lBufSize = 250,
				pColumn = BANK_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = BANK_idx
			};
		}
	}
}

#pragma warning restore 1591
