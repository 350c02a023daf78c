/*
 * Hard-codes the expected layout of nine tables, HOLIDAY through IDEFFORM, with one class per
 * table. Each constructor fills a column list and an index list, then builds a table header whose
 * pColumn and pIndex point at those same two lists. Callers construct a class and read the header
 * through GetTableDefn. No state is shared between the classes, and each instance builds fresh
 * lists. Inside every constructor the header must be assembled last, because it reads the two list
 * properties at that moment and would capture null if built earlier.
 */
namespace DbUpgradeUtils.dbCheck710 {
	using System.Collections.Generic;
	using DbUpgradeUtils.dbCheckShared;

	public class HOLIDAY {
		public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
		public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
		public stHdrOO4Otbl HOLIDAY_tab { get; set; }

		/// <summary>
		/// Returns whatever HOLIDAY_tab currently holds; since the property has a public setter, a
		/// caller that reassigns it changes what this returns.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return HOLIDAY_tab;
		}

		public HOLIDAY() {
			// Columns come first, then indexes, then the header; the header takes the list
			// references as they stand, so this order matters.
			HOLIDAY_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // Offsets follow a fixed pattern: lEndPos = lBegPos + lMaxLen, and the next
					 // column starts two past the previous lEndPos. For example, Id spans 0..8,
					 // Clinic 10..18 and Description 20..51. Widening or inserting a column means
					 // shifting every later lBegPos/lEndPos and lRecSize.
					 siColId = 1
					 ,szName = "Id"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "Clinic"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 10
					 ,lEndPos = 18
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "Description"
					 ,siType = 96
					 ,lPrec = 30
					 ,lBegPos = 20
					 ,lEndPos = 51
					 ,lMaxLen = 31
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "StartDate"
					 ,siType = 12
					 ,lPrec = 1
					 ,lBegPos = 53
					 ,lEndPos = 61
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 5
					 ,szName = "EndDate"
					 ,siType = 12
					 ,lPrec = 1
					 ,lBegPos = 63
					 ,lEndPos = 71
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 6
					 ,szName = "PartialDay"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 73
					 ,lEndPos = 81
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 7
					 ,szName = "StartTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 83
					 ,lEndPos = 91
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 8
					 ,szName = "EndTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 93
					 ,lEndPos = 101
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 9
					 ,szName = "DisplayDesc"
					 ,siType = 1
					 ,lPrec = 30
					 ,lBegPos = 103
					 ,lEndPos = 134
					 ,lMaxLen = 31
				}
			};
			// siColIdxId holds siColId values, not list positions, so { 2,4 } keys on Clinic then
			// StartDate. siFldsInKey must equal the array length. lKeyLen adds lMaxLen + 2 for
			// each key column: (8+2)+(8+2) = 20.
			HOLIDAY_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "HOLIDAY" 
				 ,siIdxId = 1
				 ,szName = "HOLIDAY_CLINIC"
				 ,siPrimary = 0
				 ,siUnique = 0
				 ,siFldsInKey = 2
				 ,lKeyLen = 20
				 ,siColIdxId = new short[] { 2,4 }
				}
				,new stHdrOO4Oindex{
				  szTableName = "HOLIDAY" 
				 ,siIdxId = 2
				 ,szName = "HOLIDAY_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 1
				 ,lKeyLen = 10
				 ,siColIdxId = new short[] { 1 }
				}
			};

			// siNumCol 9 and siNumIdx 2 mirror the list counts. lRecSize 136 is the last lEndPos
			// (134) plus 2. lBufSize 174 is set by hand and not derived from the lists here.
			// siPrimaryIdx 1 is the zero-based position of HOLIDAY_PRIMARY in HOLIDAY_idx, so
			// reordering the index list requires changing it.
			HOLIDAY_tab = new stHdrOO4Otbl{
				 szTableName = "HOLIDAY"
				 ,siNumCol = 9
				 ,lRecSize = 136
				 ,lBufSize = 174
				 ,pColumn = HOLIDAY_col
				 ,siNumIdx = 2
				 ,siPrimaryIdx = 1
				 , pIndex = HOLIDAY_idx
			};
		}
	}
	/// <summary>
	/// Same shape as HOLIDAY: three public lists/header plus a constructor that fills them and a
	/// getter for the header.
	/// </summary>
	public class IACCESS {
		public List<stHdrOO4Ocol> IACCESS_col { get; set; }
		public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
		public stHdrOO4Otbl IACCESS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IACCESS_tab;
		}

		public IACCESS() {
			IACCESS_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // Every column here is siType 2 with lMaxLen 8, whatever its lPrec (10 or 5),
					 // so the offsets step by 10: 0, 10, 20, 30.
					 siColId = 1
					 ,szName = "iUser"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "RespiUser"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 10
					 ,lEndPos = 18
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "Deleted"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 20
					 ,lEndPos = 28
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "Audit"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 30
					 ,lEndPos = 38
					 ,lMaxLen = 8
				}
			};
			// A single composite primary key over iUser and RespiUser (siColId 1 and 2); lKeyLen
			// is (8+2)+(8+2) = 20.
			IACCESS_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IACCESS" 
				 ,siIdxId = 1
				 ,szName = "IACCESS_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 2
				 ,lKeyLen = 20
				 ,siColIdxId = new short[] { 1,2 }
				}
			};

			// lRecSize 40 is the last lEndPos 38 plus 2. siPrimaryIdx 0 refers to the only entry
			// in IACCESS_idx.
			IACCESS_tab = new stHdrOO4Otbl{
				 szTableName = "IACCESS"
				 ,siNumCol = 4
				 ,lRecSize = 40
				 ,lBufSize = 58
				 ,pColumn = IACCESS_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IACCESS_idx
			};
		}
	}
	public class IACCESSH {
		public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
		public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
		public stHdrOO4Otbl IACCESSH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IACCESSH_tab;
		}

		/// <summary>
		/// Same columns as IACCESS with iAccessH added in front, so each shared column sits 10
		/// positions later.
		/// </summary>
		public IACCESSH() {
			IACCESSH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 siColId = 1
					 ,szName = "iAccessH"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "iUser"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 10
					 ,lEndPos = 18
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "RespiUser"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 20
					 ,lEndPos = 28
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "Deleted"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 30
					 ,lEndPos = 38
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 5
					 ,szName = "Audit"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 40
					 ,lEndPos = 48
					 ,lMaxLen = 8
				}
			};
			// Unlike IACCESS, the primary key covers only the leading iAccessH column: lKeyLen 8 +
			// 2 = 10.
			IACCESSH_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IACCESSH" 
				 ,siIdxId = 1
				 ,szName = "IACCESSH_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 1
				 ,lKeyLen = 10
				 ,siColIdxId = new short[] { 1 }
				}
			};

			// lRecSize 50 = last lEndPos 48 + 2; siNumCol 5 must track the five entries above.
			IACCESSH_tab = new stHdrOO4Otbl{
				 szTableName = "IACCESSH"
				 ,siNumCol = 5
				 ,lRecSize = 50
				 ,lBufSize = 74
				 ,pColumn = IACCESSH_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IACCESSH_idx
			};
		}
	}
	public class IAGREE {
		public List<stHdrOO4Ocol> IAGREE_col { get; set; }
		public List<stHdrOO4Oindex> IAGREE_idx { get; set; }
		public stHdrOO4Otbl IAGREE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IAGREE_tab;
		}

		/// <summary>
		/// Columns follow the same offset rule; DATEAGREED uses siType 12 with lPrec 1 and lMaxLen
		/// 8, the same shape as HOLIDAY's date columns.
		/// </summary>
		public IAGREE() {
			IAGREE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 siColId = 1
					 ,szName = "IAGREEDID"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "IUSER"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 10
					 ,lEndPos = 18
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "DATEAGREED"
					 ,siType = 12
					 ,lPrec = 1
					 ,lBegPos = 20
					 ,lEndPos = 28
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "TIMEAGREED"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 30
					 ,lEndPos = 38
					 ,lMaxLen = 8
				}
			};
			// The primary index is named IAGREE_PK rather than the _PRIMARY form used elsewhere;
			// callers matching on szName must use it as written.
			IAGREE_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IAGREE" 
				 ,siIdxId = 1
				 ,szName = "IAGREE_PK"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 1
				 ,lKeyLen = 10
				 ,siColIdxId = new short[] { 1 }
				}
			};

			// lRecSize 40 = last lEndPos 38 + 2, with the single index at position 0.
			IAGREE_tab = new stHdrOO4Otbl{
				 szTableName = "IAGREE"
				 ,siNumCol = 4
				 ,lRecSize = 40
				 ,lBufSize = 58
				 ,pColumn = IAGREE_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IAGREE_idx
			};
		}
	}
	public class IDEALDET {
		public List<stHdrOO4Ocol> IDEALDET_col { get; set; }
		public List<stHdrOO4Oindex> IDEALDET_idx { get; set; }
		public stHdrOO4Otbl IDEALDET_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IDEALDET_tab;
		}

		public IDEALDET() {
			IDEALDET_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // For siType 96 columns lMaxLen is lPrec + 1 (ApptCode: 15 becomes 16),
					 // whereas siType 2 columns stay at 8.
					 siColId = 1
					 ,szName = "IdealSchId"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "ApptCode"
					 ,siType = 96
					 ,lPrec = 15
					 ,lBegPos = 10
					 ,lEndPos = 26
					 ,lMaxLen = 16
				}
			};
			// The key covers both columns: (8+2)+(16+2) = 28, which equals lRecSize because no
			// column lies outside the key.
			IDEALDET_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IDEALDET" 
				 ,siIdxId = 1
				 ,szName = "IDEALDET_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 2
				 ,lKeyLen = 28
				 ,siColIdxId = new short[] { 1,2 }
				}
			};

			// lRecSize 28 = last lEndPos 26 + 2. lBufSize 30 is set by hand.
			IDEALDET_tab = new stHdrOO4Otbl{
				 szTableName = "IDEALDET"
				 ,siNumCol = 2
				 ,lRecSize = 28
				 ,lBufSize = 30
				 ,pColumn = IDEALDET_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IDEALDET_idx
			};
		}
	}
	public class IDEALIT {
		public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
		public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
		public stHdrOO4Otbl IDEALIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IDEALIT_tab;
		}

		public IDEALIT() {
			IDEALIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // IdealTmp has the same type, precision and width (96, 6, 7) as the key
					 // column of IDEALTMP.
					 siColId = 1
					 ,szName = "IdealTmp"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 0
					 ,lEndPos = 7
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "ApptCode"
					 ,siType = 96
					 ,lPrec = 15
					 ,lBegPos = 9
					 ,lEndPos = 25
					 ,lMaxLen = 16
				}
			};
			// Composite key over IdealTmp and ApptCode: (7+2)+(16+2) = 27, again equal to
			// lRecSize.
			IDEALIT_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IDEALIT" 
				 ,siIdxId = 1
				 ,szName = "IDEALIT_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 2
				 ,lKeyLen = 27
				 ,siColIdxId = new short[] { 1,2 }
				}
			};

			// lRecSize 27 = last lEndPos 25 + 2. siNumIdx 1 matches the single index.
			IDEALIT_tab = new stHdrOO4Otbl{
				 szTableName = "IDEALIT"
				 ,siNumCol = 2
				 ,lRecSize = 27
				 ,lBufSize = 30
				 ,pColumn = IDEALIT_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IDEALIT_idx
			};
		}
	}
	public class IDEALSCH {
		public List<stHdrOO4Ocol> IDEALSCH_col { get; set; }
		public List<stHdrOO4Oindex> IDEALSCH_idx { get; set; }
		public stHdrOO4Otbl IDEALSCH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IDEALSCH_tab;
		}

		public IDEALSCH() {
			IDEALSCH_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // Sixteen columns that alternate between siType 2 (width 8) and siType 96
					 // (width 7), so offsets advance by 10 or 9. For example, Preferred runs
					 // 40..47 and Restricted1 starts at 49.
					 siColId = 1
					 ,szName = "Id"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 0
					 ,lEndPos = 8
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "WschitemId"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 10
					 ,lEndPos = 18
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "StartTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 20
					 ,lEndPos = 28
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "EndTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 30
					 ,lEndPos = 38
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 5
					 ,szName = "Preferred"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 40
					 ,lEndPos = 47
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 6
					 ,szName = "Restricted1"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 49
					 ,lEndPos = 56
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 7
					 ,szName = "Restricted2"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 58
					 ,lEndPos = 65
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 8
					 ,szName = "Restricted3"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 67
					 ,lEndPos = 74
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 9
					 ,szName = "Restricted4"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 76
					 ,lEndPos = 83
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 10
					 ,szName = "Deleted"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 85
					 ,lEndPos = 93
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 11
					 ,szName = "AuditId"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 95
					 ,lEndPos = 103
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 12
					 ,szName = "Enforced"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 105
					 ,lEndPos = 113
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 13
					 ,szName = "MaxWaitDays"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 115
					 ,lEndPos = 123
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 14
					 ,szName = "HoldTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 125
					 ,lEndPos = 133
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 15
					 ,szName = "ReleaseDays"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 135
					 ,lEndPos = 143
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 16
					 ,szName = "ReleaseTime"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 145
					 ,lEndPos = 153
					 ,lMaxLen = 8
				}
			};
			// The primary key on Id is listed first, so siPrimaryIdx below is 0. The second index
			// on WschitemId is neither primary nor unique, and its lKeyLen is 8 + 2 = 10.
			IDEALSCH_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IDEALSCH" 
				 ,siIdxId = 1
				 ,szName = "IDEALSCH_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 1
				 ,lKeyLen = 10
				 ,siColIdxId = new short[] { 1 }
				}
				,new stHdrOO4Oindex{
				  szTableName = "IDEALSCH" 
				 ,siIdxId = 2
				 ,szName = "IDEALSCH_WSCHITEMID"
				 ,siPrimary = 0
				 ,siUnique = 0
				 ,siFldsInKey = 1
				 ,lKeyLen = 10
				 ,siColIdxId = new short[] { 2 }
				}
			};

			// siNumCol 16 and siNumIdx 2 must match the lists. lRecSize 155 is the last lEndPos
			// 153 plus 2.
			IDEALSCH_tab = new stHdrOO4Otbl{
				 szTableName = "IDEALSCH"
				 ,siNumCol = 16
				 ,lRecSize = 155
				 ,lBufSize = 226
				 ,pColumn = IDEALSCH_col
				 ,siNumIdx = 2
				 ,siPrimaryIdx = 0
				 , pIndex = IDEALSCH_idx
			};
		}
	}
	public class IDEALTMP {
		public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
		public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
		public stHdrOO4Otbl IDEALTMP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IDEALTMP_tab;
		}

		public IDEALTMP() {
			IDEALTMP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // Both columns are siType 96, so lMaxLen is lPrec + 1: 6 becomes 7 and 30
					 // becomes 31.
					 siColId = 1
					 ,szName = "IdealTmp"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 0
					 ,lEndPos = 7
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "Description"
					 ,siType = 96
					 ,lPrec = 30
					 ,lBegPos = 9
					 ,lEndPos = 40
					 ,lMaxLen = 31
				}
			};
			// The key covers IdealTmp only: lKeyLen 7 + 2 = 9.
			IDEALTMP_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IDEALTMP" 
				 ,siIdxId = 1
				 ,szName = "IDEALTMP_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 1
				 ,lKeyLen = 9
				 ,siColIdxId = new short[] { 1 }
				}
			};

			// lRecSize 42 = Description's lEndPos 40 + 2. lBufSize 46 is set by hand.
			IDEALTMP_tab = new stHdrOO4Otbl{
				 szTableName = "IDEALTMP"
				 ,siNumCol = 2
				 ,lRecSize = 42
				 ,lBufSize = 46
				 ,pColumn = IDEALTMP_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IDEALTMP_idx
			};
		}
	}
	public class IDEFFORM {
		public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
		public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
		public stHdrOO4Otbl IDEFFORM_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return IDEFFORM_tab;
		}

		public IDEFFORM() {
			IDEFFORM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{
					 // The two siType 96 key columns come first at width 7 each, followed by two
					 // siType 2 columns at width 8.
					 siColId = 1
					 ,szName = "PatType"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 0
					 ,lEndPos = 7
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 2
					 ,szName = "FormCode"
					 ,siType = 96
					 ,lPrec = 6
					 ,lBegPos = 9
					 ,lEndPos = 16
					 ,lMaxLen = 7
				},
				new stHdrOO4Ocol{
					 siColId = 3
					 ,szName = "Access"
					 ,siType = 2
					 ,lPrec = 5
					 ,lBegPos = 18
					 ,lEndPos = 26
					 ,lMaxLen = 8
				},
				new stHdrOO4Ocol{
					 siColId = 4
					 ,szName = "Order"
					 ,siType = 2
					 ,lPrec = 10
					 ,lBegPos = 28
					 ,lEndPos = 36
					 ,lMaxLen = 8
				}
			};
			// Composite primary key on PatType then FormCode: (7+2)+(7+2) = 18.
			IDEFFORM_idx = new List<stHdrOO4Oindex> {
				new stHdrOO4Oindex{
				  szTableName = "IDEFFORM" 
				 ,siIdxId = 1
				 ,szName = "IDEFFORM_PRIMARY"
				 ,siPrimary = 1
				 ,siUnique = 1
				 ,siFldsInKey = 2
				 ,lKeyLen = 18
				 ,siColIdxId = new short[] { 1,2 }
				}
			};

			// lRecSize 38 = Order's lEndPos 36 + 2. siPrimaryIdx 0 selects the single index.
			IDEFFORM_tab = new stHdrOO4Otbl{
				 szTableName = "IDEFFORM"
				 ,siNumCol = 4
				 ,lRecSize = 38
				 ,lBufSize = 50
				 ,pColumn = IDEFFORM_col
				 ,siNumIdx = 1
				 ,siPrimaryIdx = 0
				 , pIndex = IDEFFORM_idx
			};
		}
	}
}
