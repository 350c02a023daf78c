using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

		/// <summary>
		/// Expected 7.06 layout of the DISTITEM table. The constructor fills the columns, then the
		/// indexes, then the table record. The table record holds references to both lists, so they
		/// must exist before it is built.
		/// </summary>
		public class DISTITEM
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DISTITEM_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DISTITEM_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DISTITEM_tab {get;set;}

			/// <summary>
			/// Returns the table record built by the constructor. It shares the same column and
			/// index lists as the properties above, so changing those lists also changes what this
			/// returns.
			/// </summary>
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DISTITEM_tab;
			}

			public DISTITEM()
			{
				DISTITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						// Every column entry here and in the other tables keeps lEndPos = lBegPos
						// + lMaxLen. Each next column starts at the previous lEndPos + 2. For
						// example, Provider ends at 0 + 11 = 11 and Template starts at 13.
						// Changing one size means shifting every later column and the table's
						// lRecSize.
						siColId = 1, // Unique identifier of column */
						szName = "Provider", // Column name */
						siType = 96, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 11, // End position of column in buffer */
						lMaxLen = 11 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Template", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 13, // Begin position of column in buffer */
						lEndPos = 20, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "Item", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 22, // Begin position of column in buffer */
						lEndPos = 30, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "Type", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 32, // Begin position of column in buffer */
						lEndPos = 40, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "KitType", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 42, // Begin position of column in buffer */
						lEndPos = 49, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 6, // Unique identifier of column */
						szName = "Sundry", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 51, // Begin position of column in buffer */
						lEndPos = 58, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					}
				};

				DISTITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// lKeyLen is the sum of (lMaxLen + 2) over the key columns. For columns 1,
						// 2 and 3 that is (11 + 2) + (7 + 2) + (8 + 2) = 32.
						szTableName = "DISTITEM", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DISTITEM_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 3, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 32, // Length of key value */
						siColIdxId = new short[] { 1, 2, 3 } // Column identifiers*Variable length** */
					}
				};

				// lRecSize is the last column's lEndPos + 2, so Sundry's 58 + 2 = 60. siNumCol and
				// siNumIdx must match the list counts: 6 columns and 1 index.
				DISTITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DISTITEM", // Name of table */
					siNumCol = 6, // Number of columns in the table */
					lRecSize = 60, // Minimum length of table record (no MEMO fields) */
					lBufSize = 82, // Length of buffer required for table record and table MEMO flag */
					pColumn = DISTITEM_col, // Columns in the table*Variable length** */
					siNumIdx = 1, // Number of indices of the table */
					siPrimaryIdx = 0, // Unique identifier of primary index of table */
					pIndex = DISTITEM_idx // Indices of the table*Variable length** */
				};
			}
		}

		/// <summary>
		/// Expected 7.06 layout of the DMSGSENT table. It has eleven columns, one of which is type
		/// 112, plus a primary index on DMsgId.
		/// </summary>
		public class DMSGSENT
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DMSGSENT_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DMSGSENT_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DMSGSENT_tab {get;set;}

			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DMSGSENT_tab;
			}

			public DMSGSENT()
			{
				DMSGSENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						// The type 1 columns take lPrec + 1 bytes; for example, FromAddr takes 100
						// + 1 = 101 and the 4000-unit texts take 4001. Type 12 (Date) takes 8, and
						// type 112 (ATTACH) takes 484. Positions follow the same +2 gap: FromAddr
						// ends at 121 and ToAddr starts at 123.
						siColId = 1, // Unique identifier of column */
						szName = "DMsgId", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 8, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Date", // Column name */
						siType = 12, // Type of column */
						lPrec = 1, // Number of character units in the column */
						lBegPos = 10, // Begin position of column in buffer */
						lEndPos = 18, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "FromAddr", // Column name */
						siType = 1, // Type of column */
						lPrec = 100, // Number of character units in the column */
						lBegPos = 20, // Begin position of column in buffer */
						lEndPos = 121, // End position of column in buffer */
						lMaxLen = 101 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "ToAddr", // Column name */
						siType = 1, // Type of column */
						lPrec = 4000, // Number of character units in the column */
						lBegPos = 123, // Begin position of column in buffer */
						lEndPos = 4124, // End position of column in buffer */
						lMaxLen = 4001 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "Subject", // Column name */
						siType = 1, // Type of column */
						lPrec = 4000, // Number of character units in the column */
						lBegPos = 4126, // Begin position of column in buffer */
						lEndPos = 8127, // End position of column in buffer */
						lMaxLen = 4001 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 6, // Unique identifier of column */
						szName = "Text", // Column name */
						siType = 1, // Type of column */
						lPrec = 4000, // Number of character units in the column */
						lBegPos = 8129, // Begin position of column in buffer */
						lEndPos = 12130, // End position of column in buffer */
						lMaxLen = 4001 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 7, // Unique identifier of column */
						szName = "ATTACH", // Column name */
						siType = 112, // Type of column */
						lPrec = 1, // Number of character units in the column */
						lBegPos = 12132, // Begin position of column in buffer */
						lEndPos = 12616, // End position of column in buffer */
						lMaxLen = 484 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 8, // Unique identifier of column */
						szName = "Patient", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 12618, // Begin position of column in buffer */
						lEndPos = 12626, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 9, // Unique identifier of column */
						szName = "Audit", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 12628, // Begin position of column in buffer */
						lEndPos = 12636, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 10, // Unique identifier of column */
						szName = "ExternalId", // Column name */
						siType = 1, // Type of column */
						lPrec = 255, // Number of character units in the column */
						lBegPos = 12638, // Begin position of column in buffer */
						lEndPos = 12894, // End position of column in buffer */
						lMaxLen = 256 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 11, // Unique identifier of column */
						szName = "MsgStatus", // Column name */
						siType = 1, // Type of column */
						lPrec = 4000, // Number of character units in the column */
						lBegPos = 12896, // Begin position of column in buffer */
						lEndPos = 16897, // End position of column in buffer */
						lMaxLen = 4001 // Maximum length of column */
					}
				};

				DMSGSENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// The primary key covers only DMsgId, so lKeyLen = 8 + 2 = 10.
						szTableName = "DMSGSENT", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DMSGSENT_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 1, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 10, // Length of key value */
						siColIdxId = new short[] { 1 } // Column identifiers*Variable length** */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						szTableName = "DMSGSENT", // Owner of index (table name) */
						siIdxId = 2, // Unique identifier of index within owner */
						szName = "SYS_IL0000035095C00007$$", // Index name */
						siPrimary = 0, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 0, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 0, // Length of key value */
						siColIdxId = new short[] { } // Column identifiers*Variable length** */
					}
				};

				// lRecSize = 16897 + 2 = 16899, taken from MsgStatus, the last column. siNumIdx
				// counts both index entries, including the one with no key columns.
				DMSGSENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DMSGSENT", // Name of table */
					siNumCol = 11, // Number of columns in the table */
					lRecSize = 16899, // Minimum length of table record (no MEMO fields) */
					lBufSize = 16922, // Length of buffer required for table record and table MEMO flag */
					pColumn = DMSGSENT_col, // Columns in the table*Variable length** */
					siNumIdx = 2, // Number of indices of the table */
					siPrimaryIdx = 0, // Unique identifier of primary index of table */
					pIndex = DMSGSENT_idx // Indices of the table*Variable length** */
				};
			}
		}

		/// <summary>
		/// Expected 7.06 layout of the DOCTEMPL table. It has thirteen columns, with the type 113
		/// TEMPLATE column at position 11, and three indexes.
		/// </summary>
		public class DOCTEMPL
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DOCTEMPL_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DOCTEMPL_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DOCTEMPL_tab {get;set;}

			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DOCTEMPL_tab;
			}

			public DOCTEMPL()
			{
				DOCTEMPL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						// TEMPLATE (type 113) takes 484 bytes, from 143 to 627. The columns after
						// it start at 629, so resizing it moves AddToContact, AtTab and lRecSize.
						siColId = 1, // Unique identifier of column */
						szName = "DocTempl", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 8, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Name", // Column name */
						siType = 96, // Type of column */
						lPrec = 50, // Number of character units in the column */
						lBegPos = 10, // Begin position of column in buffer */
						lEndPos = 61, // End position of column in buffer */
						lMaxLen = 51 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "ReportId", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 63, // Begin position of column in buffer */
						lEndPos = 71, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "CustomId", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 73, // Begin position of column in buffer */
						lEndPos = 81, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "User", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 83, // Begin position of column in buffer */
						lEndPos = 91, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 6, // Unique identifier of column */
						szName = "Date", // Column name */
						siType = 12, // Type of column */
						lPrec = 1, // Number of character units in the column */
						lBegPos = 93, // Begin position of column in buffer */
						lEndPos = 101, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 7, // Unique identifier of column */
						szName = "StationId", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 103, // Begin position of column in buffer */
						lEndPos = 111, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 8, // Unique identifier of column */
						szName = "Type", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 113, // Begin position of column in buffer */
						lEndPos = 121, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 9, // Unique identifier of column */
						szName = "ReqAudit", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 123, // Begin position of column in buffer */
						lEndPos = 131, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 10, // Unique identifier of column */
						szName = "Deleted", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 133, // Begin position of column in buffer */
						lEndPos = 141, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 11, // Unique identifier of column */
						szName = "TEMPLATE", // Column name */
						siType = 113, // Type of column */
						lPrec = 1, // Number of character units in the column */
						lBegPos = 143, // Begin position of column in buffer */
						lEndPos = 627, // End position of column in buffer */
						lMaxLen = 484 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 12, // Unique identifier of column */
						szName = "AddToContact", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 629, // Begin position of column in buffer */
						lEndPos = 637, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 13, // Unique identifier of column */
						szName = "AtTab", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 639, // Begin position of column in buffer */
						lEndPos = 647, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					}
				};

				DOCTEMPL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// For DOCTEMPL_TYPE, the key order 8, 3, 4 (Type, ReportId, CustomId) is
						// part of the expected definition and differs from column order. Each of
						// the three is 8 bytes wide, so lKeyLen = 3 × (8 + 2) = 30.
						szTableName = "DOCTEMPL", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DOCTEMPL_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 1, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 10, // Length of key value */
						siColIdxId = new short[] { 1 } // Column identifiers*Variable length** */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						szTableName = "DOCTEMPL", // Owner of index (table name) */
						siIdxId = 2, // Unique identifier of index within owner */
						szName = "DOCTEMPL_TYPE", // Index name */
						siPrimary = 0, // Is index a primary index? */
						siUnique = 0, // Is index unique? */
						siFldsInKey = 3, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 30, // Length of key value */
						siColIdxId = new short[] { 8, 3, 4 } // Column identifiers*Variable length** */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						szTableName = "DOCTEMPL", // Owner of index (table name) */
						siIdxId = 3, // Unique identifier of index within owner */
						szName = "SYS_IL0000035237C00011$$", // Index name */
						siPrimary = 0, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 0, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 0, // Length of key value */
						siColIdxId = new short[] { } // Column identifiers*Variable length** */
					}
				};

				// lRecSize = 647 + 2 = 649, taken from AtTab. siPrimaryIdx is 0 because
				// DOCTEMPL_PRIMARY is first in the index list.
				DOCTEMPL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DOCTEMPL", // Name of table */
					siNumCol = 13, // Number of columns in the table */
					lRecSize = 649, // Minimum length of table record (no MEMO fields) */
					lBufSize = 714, // Length of buffer required for table record and table MEMO flag */
					pColumn = DOCTEMPL_col, // Columns in the table*Variable length** */
					siNumIdx = 3, // Number of indices of the table */
					siPrimaryIdx = 0, // Unique identifier of primary index of table */
					pIndex = DOCTEMPL_idx // Indices of the table*Variable length** */
				};
			}
		}

		/// <summary>
		/// Expected 7.06 layout of the DRAPPTCD table. It holds an appointment code and provider
		/// key, followed by six Unit and six Time numeric columns and a flag.
		/// </summary>
		public class DRAPPTCD
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DRAPPTCD_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DRAPPTCD_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DRAPPTCD_tab {get;set;}

			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DRAPPTCD_tab;
			}

			public DRAPPTCD()
			{
				DRAPPTCD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						// ApptCode is type 96 with lPrec 15, so it takes 16 bytes (0 to 16).
						// Provider takes 11 (18 to 29). The numeric columns that follow each take
						// 8, with 10 bytes between starts; for example, Unit0 is at 31 and Unit1
						// at 41.
						siColId = 1, // Unique identifier of column */
						szName = "ApptCode", // Column name */
						siType = 96, // Type of column */
						lPrec = 15, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 16, // End position of column in buffer */
						lMaxLen = 16 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Provider", // Column name */
						siType = 96, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 18, // Begin position of column in buffer */
						lEndPos = 29, // End position of column in buffer */
						lMaxLen = 11 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "Unit0", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 31, // Begin position of column in buffer */
						lEndPos = 39, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "Unit1", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 41, // Begin position of column in buffer */
						lEndPos = 49, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "Unit2", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 51, // Begin position of column in buffer */
						lEndPos = 59, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 6, // Unique identifier of column */
						szName = "Unit3", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 61, // Begin position of column in buffer */
						lEndPos = 69, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 7, // Unique identifier of column */
						szName = "Unit4", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 71, // Begin position of column in buffer */
						lEndPos = 79, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 8, // Unique identifier of column */
						szName = "Unit5", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 81, // Begin position of column in buffer */
						lEndPos = 89, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 9, // Unique identifier of column */
						szName = "Time0", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 91, // Begin position of column in buffer */
						lEndPos = 99, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 10, // Unique identifier of column */
						szName = "Time1", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 101, // Begin position of column in buffer */
						lEndPos = 109, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 11, // Unique identifier of column */
						szName = "Time2", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 111, // Begin position of column in buffer */
						lEndPos = 119, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 12, // Unique identifier of column */
						szName = "Time3", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 121, // Begin position of column in buffer */
						lEndPos = 129, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 13, // Unique identifier of column */
						szName = "Time4", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 131, // Begin position of column in buffer */
						lEndPos = 139, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 14, // Unique identifier of column */
						szName = "Time5", // Column name */
						siType = 2, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 141, // Begin position of column in buffer */
						lEndPos = 149, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 15, // Unique identifier of column */
						szName = "PrimaryExclusive", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 151, // Begin position of column in buffer */
						lEndPos = 159, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					}
				};

				DRAPPTCD_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// The primary key is (ApptCode, Provider), giving lKeyLen = (16 + 2) + (11
						// + 2) = 31.
						szTableName = "DRAPPTCD", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DRAPPTCD_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 2, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 31, // Length of key value */
						siColIdxId = new short[] { 1, 2 } // Column identifiers*Variable length** */
					}
				};

				// lRecSize = 159 + 2 = 161, taken from PrimaryExclusive. siNumCol is 15, matching
				// the list.
				DRAPPTCD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DRAPPTCD", // Name of table */
					siNumCol = 15, // Number of columns in the table */
					lRecSize = 161, // Minimum length of table record (no MEMO fields) */
					lBufSize = 242, // Length of buffer required for table record and table MEMO flag */
					pColumn = DRAPPTCD_col, // Columns in the table*Variable length** */
					siNumIdx = 1, // Number of indices of the table */
					siPrimaryIdx = 0, // Unique identifier of primary index of table */
					pIndex = DRAPPTCD_idx // Indices of the table*Variable length** */
				};
			}
		}

		/// <summary>
		/// Expected 7.06 layout of the DREASON table. It has five columns and a single-column
		/// primary index.
		/// </summary>
		public class DREASON
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DREASON_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DREASON_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DREASON_tab {get;set;}

			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DREASON_tab;
			}

			public DREASON()
			{
				DREASON_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 1, // Unique identifier of column */
						szName = "DReason", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 7, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Description", // Column name */
						siType = 96, // Type of column */
						lPrec = 30, // Number of character units in the column */
						lBegPos = 9, // Begin position of column in buffer */
						lEndPos = 40, // End position of column in buffer */
						lMaxLen = 31 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "IsChargeable", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 42, // Begin position of column in buffer */
						lEndPos = 50, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "DICharge", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 52, // Begin position of column in buffer */
						lEndPos = 59, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "RefundCode", // Column name */
						siType = 96, // Type of column */
						lPrec = 6, // Number of character units in the column */
						lBegPos = 61, // Begin position of column in buffer */
						lEndPos = 68, // End position of column in buffer */
						lMaxLen = 7 // Maximum length of column */
					}
				};

				DREASON_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// The key is DReason alone, at 7 bytes, so lKeyLen = 7 + 2 = 9.
						szTableName = "DREASON", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DREASON_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 1, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 9, // Length of key value */
						siColIdxId = new short[] { 1 } // Column identifiers*Variable length** */
					}
				};

				// lRecSize = 68 + 2 = 70, taken from RefundCode.
				DREASON_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DREASON", // Name of table */
					siNumCol = 5, // Number of columns in the table */
					lRecSize = 70, // Minimum length of table record (no MEMO fields) */
					lBufSize = 82, // Length of buffer required for table record and table MEMO flag */
					pColumn = DREASON_col, // Columns in the table*Variable length** */
					siNumIdx = 1, // Number of indices of the table */
					siPrimaryIdx = 0, // Unique identifier of primary index of table */
					pIndex = DREASON_idx // Indices of the table*Variable length** */
				};
			}
		}

		/// <summary>
		/// Expected 7.06 layout of the DRUG table. It has eighteen columns, including the type 113
		/// PRINTCONTENT column and a 4001-byte SideEffects text. Unlike the other tables, its
		/// primary index is not first in the index list.
		/// </summary>
		public class DRUG
		{
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DRUG_col {get;set;}
			public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DRUG_idx {get;set;}
			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DRUG_tab {get;set;}

			public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
			{
				return DRUG_tab;
			}

			public DRUG()
			{
				DRUG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						// Drug (type 96, lPrec 10) takes 11 bytes. Description (type 1, lPrec 100)
						// takes 101, from 13 to 114. PRINTCONTENT takes 484, from 404 to 888.
						siColId = 1, // Unique identifier of column */
						szName = "Drug", // Column name */
						siType = 96, // Type of column */
						lPrec = 10, // Number of character units in the column */
						lBegPos = 0, // Begin position of column in buffer */
						lEndPos = 11, // End position of column in buffer */
						lMaxLen = 11 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 2, // Unique identifier of column */
						szName = "Description", // Column name */
						siType = 1, // Type of column */
						lPrec = 100, // Number of character units in the column */
						lBegPos = 13, // Begin position of column in buffer */
						lEndPos = 114, // End position of column in buffer */
						lMaxLen = 101 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 3, // Unique identifier of column */
						szName = "Inactive", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 116, // Begin position of column in buffer */
						lEndPos = 124, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 4, // Unique identifier of column */
						szName = "DoseRequired", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 126, // Begin position of column in buffer */
						lEndPos = 134, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 5, // Unique identifier of column */
						szName = "BlockPrint", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 136, // Begin position of column in buffer */
						lEndPos = 144, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 6, // Unique identifier of column */
						szName = "FilePath", // Column name */
						siType = 1, // Type of column */
						lPrec = 255, // Number of character units in the column */
						lBegPos = 146, // Begin position of column in buffer */
						lEndPos = 402, // End position of column in buffer */
						lMaxLen = 256 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 7, // Unique identifier of column */
						szName = "PRINTCONTENT", // Column name */
						siType = 113, // Type of column */
						lPrec = 1, // Number of character units in the column */
						lBegPos = 404, // Begin position of column in buffer */
						lEndPos = 888, // End position of column in buffer */
						lMaxLen = 484 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 8, // Unique identifier of column */
						szName = "NumericQty", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 890, // Begin position of column in buffer */
						lEndPos = 898, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 9, // Unique identifier of column */
						szName = "MinQty", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 900, // Begin position of column in buffer */
						lEndPos = 908, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 10, // Unique identifier of column */
						szName = "MaxQty", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 910, // Begin position of column in buffer */
						lEndPos = 918, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 11, // Unique identifier of column */
						szName = "MinRefill", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 920, // Begin position of column in buffer */
						lEndPos = 928, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 12, // Unique identifier of column */
						szName = "MaxRefill", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 930, // Begin position of column in buffer */
						lEndPos = 938, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 13, // Unique identifier of column */
						szName = "ControlledSubstance", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 940, // Begin position of column in buffer */
						lEndPos = 948, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 14, // Unique identifier of column */
						szName = "CSSchedule", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 950, // Begin position of column in buffer */
						lEndPos = 958, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 15, // Unique identifier of column */
						szName = "Narcotic", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 960, // Begin position of column in buffer */
						lEndPos = 968, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 16, // Unique identifier of column */
						szName = "SideEffects", // Column name */
						siType = 1, // Type of column */
						lPrec = 4000, // Number of character units in the column */
						lBegPos = 970, // Begin position of column in buffer */
						lEndPos = 4971, // End position of column in buffer */
						lMaxLen = 4001 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 17, // Unique identifier of column */
						szName = "Formulary", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 4973, // Begin position of column in buffer */
						lEndPos = 4981, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
					{
						siColId = 18, // Unique identifier of column */
						szName = "AllowRefills", // Column name */
						siType = 2, // Type of column */
						lPrec = 5, // Number of character units in the column */
						lBegPos = 4983, // Begin position of column in buffer */
						lEndPos = 4991, // End position of column in buffer */
						lMaxLen = 8 // Maximum length of column */
					}
				};

				DRUG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
				{
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						// DRUG_DESCRIPTION is neither primary nor unique, so duplicate
						// descriptions are allowed. Its key is Description alone: 101 + 2 = 103.
						szTableName = "DRUG", // Owner of index (table name) */
						siIdxId = 1, // Unique identifier of index within owner */
						szName = "DRUG_DESCRIPTION", // Index name */
						siPrimary = 0, // Is index a primary index? */
						siUnique = 0, // Is index unique? */
						siFldsInKey = 1, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 103, // Length of key value */
						siColIdxId = new short[] { 2 } // Column identifiers*Variable length** */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						szTableName = "DRUG", // Owner of index (table name) */
						siIdxId = 2, // Unique identifier of index within owner */
						szName = "DRUG_PRIMARY", // Index name */
						siPrimary = 1, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 1, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 13, // Length of key value */
						siColIdxId = new short[] { 1 } // Column identifiers*Variable length** */
					},
					new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
					{
						szTableName = "DRUG", // Owner of index (table name) */
						siIdxId = 3, // Unique identifier of index within owner */
						szName = "SYS_IL0000035193C00007$$", // Index name */
						siPrimary = 0, // Is index a primary index? */
						siUnique = 1, // Is index unique? */
						siFldsInKey = 0, // Number of fields in key (Min. 1, Max. */
						lKeyLen = 0, // Length of key value */
						siColIdxId = new short[] { } // Column identifiers*Variable length** */
					}
				};

				// siPrimaryIdx is 1 because DRUG_PRIMARY sits at zero-based position 1 in
				// DRUG_idx. Reordering that list without updating this value would point at
				// DRUG_DESCRIPTION instead.
				DRUG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
				{
					szTableName = "DRUG", // Name of table */
					siNumCol = 18, // Number of columns in the table */
					lRecSize = 4993, // Minimum length of table record (no MEMO fields) */
					lBufSize = 5066, // Length of buffer required for table record and table MEMO flag */
					pColumn = DRUG_col, // Columns in the table*Variable length** */
					siNumIdx = 3, // Number of indices of the table */
					siPrimaryIdx = 1, // Unique identifier of primary index of table */
					pIndex = DRUG_idx // Indices of the table*Variable length** */
				};
			}
		}
}
