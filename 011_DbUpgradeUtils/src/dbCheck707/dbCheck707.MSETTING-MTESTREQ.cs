/*
 * Builds fixed in-memory definitions of six tables, one class per table, from the dbCheckShared
 * header types. Each constructor fills a column list, then an index list, then a table record that
 * is given both lists and the counts and sizes derived from them. GetTableDefn hands that record
 * out. The classes share no state and take no input, so every new instance rebuilds the same
 * constants. One layout rule fixes every offset, record size and key length below: each column
 * takes its lMaxLen plus two bytes.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Every table class below follows this pattern. Changing a column's lMaxLen means recomputing
	/// every later lBegPos and lEndPos, the table's lRecSize, and the lKeyLen of any index that
	/// uses that column.
	/// </summary>
	public class MSETTING
	{
		/// <summary>
		/// Columns in row order, with siColId counting up from 1 without gaps. Index definitions
		/// refer to columns by these ids, not by list position.
		/// </summary>
		public List<stHdrOO4Ocol> MSETTING_col { get; set; }
		/// <summary>
		/// Indexes, whose siIdxId counts from 1. The table record's siPrimaryIdx instead holds the
		/// zero-based position of the primary entry in this list.
		/// </summary>
		public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
		/// <summary>
		/// Table record built last in the constructor from the two lists above and the values
		/// derived from them.
		/// </summary>
		public stHdrOO4Otbl MSETTING_tab { get; set; }
		/// <summary>
		/// Returns whatever MSETTING_tab holds at call time. That is the constructor's record
		/// unless the public setter has been used since.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSETTING_tab;
		}
		/// <summary>
		/// Order matters here: both lists must be assigned before the table record is built. The
		/// record reads the current values of both properties, and they are null until set.
		/// </summary>
		public MSETTING()
		{
			MSETTING_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// Layout rule: lEndPos = lBegPos + lMaxLen, and the next column starts at
					// lEndPos + 2. For User, 0 + 8 = 8, so Key starts at 10 and ends at 10 + 256 =
					// 266. The siType 1 columns have lMaxLen = lPrec + 1 (255 gives 256, 4000
					// gives 4001), while the siType 2 columns have lMaxLen 8 whether lPrec is 10
					// or 5.
					siColId = 1
					,szName = "User"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "Key"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 10
					,lEndPos = 266
					,lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "Value"
					,siType = 1 
					,lPrec = 4000
					,lBegPos = 268
					,lEndPos = 4269
					,lMaxLen = 4001
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "Description"
					,siType = 1 
					,lPrec = 4000
					,lBegPos = 4271
					,lEndPos = 8272
					,lMaxLen = 4001
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "SettingType"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 8274
					,lEndPos = 8282
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "ShortDescription"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 8284
					,lEndPos = 8540
					,lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "DefaultValue"
					,siType = 1 
					,lPrec = 4000
					,lBegPos = 8542
					,lEndPos = 12543
					,lMaxLen = 4001
				},
				new stHdrOO4Ocol()
				{
					siColId = 8
					,szName = "Rules"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 12545
					,lEndPos = 12801
					,lMaxLen = 256
				}
			};
			MSETTING_idx = new List<stHdrOO4Oindex>();
			// Composite primary key over User and Key. lKeyLen adds lMaxLen + 2 for each key
			// column: (8 + 2) + (256 + 2) = 268. siFldsInKey must equal the length of siColIdxId.
			MSETTING_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MSETTING"
					,siIdxId = 1
					,szName = "MSETTING_PK"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 2
					,lKeyLen = 268
					,siColIdxId =  new short[] // CA1819
					{
						1
						,2
					}
				}
			);
			// lRecSize is the last lEndPos plus 2 (12801 + 2 = 12803), and siNumCol and siNumIdx
			// repeat the list counts (8 and 1). siPrimaryIdx 0 selects the first MSETTING_idx
			// entry. lBufSize is a separate literal, larger than lRecSize in each table here.
			MSETTING_tab = new stHdrOO4Otbl()
			{
				szTableName = "MSETTING"
					,siNumCol = 8
					,lRecSize = 12803
					,lBufSize = 12814
					,pColumn = MSETTING_col
					,siNumIdx = 1
					,siPrimaryIdx = 0
					,pIndex = MSETTING_idx
				};
		}

	}
}
namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Same pattern as MSETTING, but with eight short columns, so the record is only 126 bytes.
	/// </summary>
	public class MSGEVENT
	{
		public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
		public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
		public stHdrOO4Otbl MSGEVENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSGEVENT_tab;
		}
		public MSGEVENT()
		{
			MSGEVENT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// Each siType 2 column takes 10 bytes of layout (8 + 2), so Order begins at 10
					// and Description at 20. Description (siType 1, lPrec 30) gets lMaxLen 31 and
					// spans 20 to 51, so TriggerName starts at 53.
					siColId = 1
					,szName = "MsgEvent"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "Order"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 10
					,lEndPos = 18
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "Description"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 20
					,lEndPos = 51
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "TriggerName"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 53
					,lEndPos = 84
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "Inactive"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 86
					,lEndPos = 94
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "IsPriority"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 96
					,lEndPos = 104
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "SendEMail"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 106
					,lEndPos = 114
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 8
					,szName = "EMailType"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 116
					,lEndPos = 124
					,lMaxLen = 8
				}
			};
			MSGEVENT_idx = new List<stHdrOO4Oindex>();
			// Single-column primary key on MsgEvent: lKeyLen = 8 + 2 = 10.
			MSGEVENT_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MSGEVENT"
					,siIdxId = 1
					,szName = "MSGEVENT_PRIMARY"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						1
					}
				}
			);
			// lRecSize = 124 + 2 = 126, following EMailType's lEndPos.
			MSGEVENT_tab = new stHdrOO4Otbl()
			{
				szTableName = "MSGEVENT"
					,siNumCol = 8
					,lRecSize = 126
					,lBufSize = 162
					,pColumn = MSGEVENT_col
					,siNumIdx = 1
					,siPrimaryIdx = 0
					,pIndex = MSGEVENT_idx
				};
		}

	}
}
namespace DbUpgradeUtils.dbCheck707
{
	public class MSGSENT
	{
		public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
		public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
		public stHdrOO4Otbl MSGSENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSGSENT_tab;
		}
		public MSGSENT()
		{
			// UGroup is a siType 96 column whose lMaxLen is lPrec + 1 (6 gives 7). Its stride is
			// therefore 9 rather than 10, and Status starts at 20 + 9 = 29.
			MSGSENT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1
					,szName = "Message"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "User"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 10
					,lEndPos = 18
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "UGroup"
					,siType = 96 
					,lPrec = 6
					,lBegPos = 20
					,lEndPos = 27
					,lMaxLen = 7
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "Status"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 29
					,lEndPos = 37
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "UMsgFld"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 39
					,lEndPos = 47
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "RecType"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 49
					,lEndPos = 57
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "EMailStatus"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 59
					,lEndPos = 67
					,lMaxLen = 8
				}
			};
			MSGSENT_idx = new List<stHdrOO4Oindex>();
			// Primary key over Message, User and UGroup: (8 + 2) + (8 + 2) + (7 + 2) = 29.
			MSGSENT_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MSGSENT"
					,siIdxId = 1
					,szName = "MSGSENT_PRIMARY"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 3
					,lKeyLen = 29
					,siColIdxId =  new short[] // CA1819
					{
						1
						,2
						,3
					}
				}
			);
			// Non-unique secondary index on User alone, with siPrimary and siUnique both 0.
			MSGSENT_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MSGSENT"
					,siIdxId = 2
					,szName = "MSGSENT_USER"
					,siPrimary = 0
					,siUnique = 0
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						2
					}
				}
			);
			// Key order here is User, Status, Message, not column order, because siColIdxId lists
			// siColId values in key order. lKeyLen = 10 + 10 + 10 = 30.
			MSGSENT_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MSGSENT"
					,siIdxId = 3
					,szName = "MSGSENT_USERSTATUSMSGKEY"
					,siPrimary = 0
					,siUnique = 0
					,siFldsInKey = 3
					,lKeyLen = 30
					,siColIdxId =  new short[] // CA1819
					{
						2
						,4
						,1
					}
				}
			);
			// Three indexes with the primary one added first, so siPrimaryIdx is 0. lRecSize = 67
			// + 2 = 69.
			MSGSENT_tab = new stHdrOO4Otbl()
			{
				szTableName = "MSGSENT"
					,siNumCol = 7
					,lRecSize = 69
					,lBufSize = 98
					,pColumn = MSGSENT_col
					,siNumIdx = 3
					,siPrimaryIdx = 0
					,pIndex = MSGSENT_idx
				};
		}

	}
}
namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Same pattern: one siType 2 id column followed by eight siType 1 columns, keyed on the id
	/// alone.
	/// </summary>
	public class MTESTLAB
	{
		public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
		public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
		public stHdrOO4Otbl MTESTLAB_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTLAB_tab;
		}
		public MTESTLAB()
		{
			MTESTLAB_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// Each siType 1 column spans lPrec + 1 bytes plus the 2-byte gap. City (lPrec
					// 24) runs 334 to 359, and Province (lPrec 6) runs 361 to 368.
					siColId = 1
					,szName = "MTestLab"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "Name"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 10
					,lEndPos = 266
					,lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "Address1"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 268
					,lEndPos = 299
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "Address2"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 301
					,lEndPos = 332
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "City"
					,siType = 1 
					,lPrec = 24
					,lBegPos = 334
					,lEndPos = 359
					,lMaxLen = 25
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "Province"
					,siType = 1 
					,lPrec = 6
					,lBegPos = 361
					,lEndPos = 368
					,lMaxLen = 7
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "Postal"
					,siType = 1 
					,lPrec = 15
					,lBegPos = 370
					,lEndPos = 386
					,lMaxLen = 16
				},
				new stHdrOO4Ocol()
				{
					siColId = 8
					,szName = "Country"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 388
					,lEndPos = 419
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 9
					,szName = "AddressOther"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 421
					,lEndPos = 452
					,lMaxLen = 31
				}
			};
			MTESTLAB_idx = new List<stHdrOO4Oindex>();
			// Primary key on MTestLab: lKeyLen = 8 + 2 = 10.
			MTESTLAB_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTLAB"
					,siIdxId = 1
					,szName = "MTESTLAB_PRIMARY"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						1
					}
				}
			);
			// lRecSize = 452 + 2 = 454, from AddressOther's lEndPos.
			MTESTLAB_tab = new stHdrOO4Otbl()
			{
				szTableName = "MTESTLAB"
					,siNumCol = 9
					,lRecSize = 454
					,lBufSize = 474
					,pColumn = MTESTLAB_col
					,siNumIdx = 1
					,siPrimaryIdx = 0
					,pIndex = MTESTLAB_idx
				};
		}

	}
}
namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Same pattern, except that the primary index is not the first entry in its list.
	/// </summary>
	public class MTESTORD
	{
		public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
		public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
		public stHdrOO4Otbl MTESTORD_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTORD_tab;
		}
		public MTESTORD()
		{
			MTESTORD_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1
					,szName = "MTestOrd"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "Patient"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 10
					,lEndPos = 18
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "OrderNumber"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 20
					,lEndPos = 276
					,lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "OrderProviderNPI"
					,siType = 1 
					,lPrec = 10
					,lBegPos = 278
					,lEndPos = 289
					,lMaxLen = 11
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "OrderProviderLast"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 291
					,lEndPos = 322
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "OrderProviderFirst"
					,siType = 1 
					,lPrec = 30
					,lBegPos = 324
					,lEndPos = 355
					,lMaxLen = 31
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "Audit"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 357
					,lEndPos = 365
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 8
					,szName = "Deleted"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 367
					,lEndPos = 375
					,lMaxLen = 8
				}
			};
			MTESTORD_idx = new List<stHdrOO4Oindex>();
			// Non-unique index on OrderNumber: lKeyLen = 256 + 2 = 258.
			MTESTORD_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTORD"
					,siIdxId = 1
					,szName = "MTESTORD_ORDERNUMBERKEY"
					,siPrimary = 0
					,siUnique = 0
					,siFldsInKey = 1
					,lKeyLen = 258
					,siColIdxId =  new short[] // CA1819
					{
						3
					}
				}
			);
			// Non-unique index on Patient: lKeyLen = 8 + 2 = 10.
			MTESTORD_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTORD"
					,siIdxId = 2
					,szName = "MTESTORD_PATIENTKEY"
					,siPrimary = 0
					,siUnique = 0
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						2
					}
				}
			);
			// The primary key is added third, so it sits at zero-based list position 2.
			MTESTORD_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTORD"
					,siIdxId = 3
					,szName = "MTESTORD_PRIMARY"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						1
					}
				}
			);
			// siPrimaryIdx = 2 must match the list position of MTESTORD_PRIMARY. Reordering the
			// Add calls above means changing it too, or it selects a non-unique index. lRecSize =
			// 375 + 2 = 377.
			MTESTORD_tab = new stHdrOO4Otbl()
			{
				szTableName = "MTESTORD"
					,siNumCol = 8
					,lRecSize = 377
					,lBufSize = 402
					,pColumn = MTESTORD_col
					,siNumIdx = 3
					,siPrimaryIdx = 2
					,pIndex = MTESTORD_idx
				};
		}

	}
}
namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Same pattern, with the widest mix of siType values among these tables: 2, 96, 12 and 1.
	/// </summary>
	public class MTESTREQ
	{
		public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
		public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
		public stHdrOO4Otbl MTESTREQ_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTREQ_tab;
		}
		public MTESTREQ()
		{
			MTESTREQ_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// LOINC (siType 96, lPrec 7) gets lMaxLen 8 = lPrec + 1, while RequestDateTime
					// (siType 12) has lPrec 1 yet lMaxLen 8. Offsets still follow the stride:
					// LOINC ends at 30 + 8 = 38, RequestDateTime starts at 40 and ends at 48, and
					// Status starts at 50.
					siColId = 1
					,szName = "MTestReq"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 0
					,lEndPos = 8
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2
					,szName = "MTestOrd"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 10
					,lEndPos = 18
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3
					,szName = "RequestNumber"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 20
					,lEndPos = 28
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4
					,szName = "LOINC"
					,siType = 96 
					,lPrec = 7
					,lBegPos = 30
					,lEndPos = 38
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5
					,szName = "RequestDateTime"
					,siType = 12 
					,lPrec = 1
					,lBegPos = 40
					,lEndPos = 48
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6
					,szName = "Status"
					,siType = 1 
					,lPrec = 15
					,lBegPos = 50
					,lEndPos = 66
					,lMaxLen = 16
				},
				new stHdrOO4Ocol()
				{
					siColId = 7
					,szName = "RelevantClinicalInfo"
					,siType = 1 
					,lPrec = 255
					,lBegPos = 68
					,lEndPos = 324
					,lMaxLen = 256
				},
				new stHdrOO4Ocol()
				{
					siColId = 8
					,szName = "Note"
					,siType = 1 
					,lPrec = 4000
					,lBegPos = 326
					,lEndPos = 4327
					,lMaxLen = 4001
				},
				new stHdrOO4Ocol()
				{
					siColId = 9
					,szName = "Audit"
					,siType = 2 
					,lPrec = 10
					,lBegPos = 4329
					,lEndPos = 4337
					,lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 10
					,szName = "Deleted"
					,siType = 2 
					,lPrec = 5
					,lBegPos = 4339
					,lEndPos = 4347
					,lMaxLen = 8
				}
			};
			MTESTREQ_idx = new List<stHdrOO4Oindex>();
			// Non-unique index on column 2, MTestOrd: lKeyLen = 8 + 2 = 10.
			MTESTREQ_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTREQ"
					,siIdxId = 1
					,szName = "MTESTREQ_MTESTORDKEY"
					,siPrimary = 0
					,siUnique = 0
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						2
					}
				}
			);
			// Primary key on column 1, added second and therefore at list position 1.
			MTESTREQ_idx.Add(new stHdrOO4Oindex()
				{
					szTableName = "MTESTREQ"
					,siIdxId = 2
					,szName = "MTESTREQ_PRIMARY"
					,siPrimary = 1
					,siUnique = 1
					,siFldsInKey = 1
					,lKeyLen = 10
					,siColIdxId =  new short[] // CA1819
					{
						1
					}
				}
			);
			// siPrimaryIdx = 1 points at MTESTREQ_PRIMARY, and lRecSize = 4347 + 2 = 4349.
			MTESTREQ_tab = new stHdrOO4Otbl()
			{
				szTableName = "MTESTREQ"
					,siNumCol = 10
					,lRecSize = 4349
					,lBufSize = 4378
					,pColumn = MTESTREQ_col
					,siNumIdx = 2
					,siPrimaryIdx = 1
					,pIndex = MTESTREQ_idx
				};
		}

	}
}
