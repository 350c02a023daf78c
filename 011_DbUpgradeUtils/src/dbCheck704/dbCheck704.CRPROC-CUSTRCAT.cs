/*
 * Describes nine fixed table layouts as in-memory metadata. Each class's constructor builds a
 * column list, then an index list, then a table header that takes both lists, and GetTableDefn
 * returns that header. Column entries give a name, a DbType2i type, a precision and byte
 * positions. Each column starts two bytes after the previous one ends, and the header's lRecSize
 * is the last lEndPos plus two. Index entries name their key columns by siColId, and siPrimaryIdx
 * is the zero-based position of the primary index in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
	/// <summary>
	/// Two-column layout in which both columns form the unique primary key.
	/// </summary>
	public class CRPROC
	{
		/// <summary>
		/// All three properties have public setters, so GetTableDefn returns whatever CRPROC_tab
		/// holds at call time, not necessarily the header the constructor built.
		/// </summary>
		public List<stHdrOO4Ocol> CRPROC_col { get; set; }
		public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
		public stHdrOO4Otbl CRPROC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CRPROC_tab;
		}
		public CRPROC()
		{
			// Each CR_INT column gets lMaxLen 8 whatever its lPrec, and each string column gets
			// lPrec plus one. lEndPos is lBegPos plus lMaxLen, and the next column starts two
			// bytes later. Here ConsReq spans 0 to 8, and Procedure (lPrec 7, so 8 bytes) spans 10
			// to 18.
			CRPROC_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = DbType2i.CR_BSTRING, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			};
			// lKeyLen adds lMaxLen plus two for each key column: 8 + 2 for ConsReq and 8 + 2 for
			// Procedure gives 20. siColIdxId holds siColId values rather than list positions, and
			// its length matches siFldsInKey.
			CRPROC_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CRPROC",siIdxId=1,szName= "CRPROC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20, siColIdxId = new []{(Int16)1, (Int16)2}
				}
			};

			// Both lists must be assigned before this initializer reads them; if the header were
			// built first, it would receive null lists. lRecSize is Procedure's end 18 plus two.
			// lBufSize is a literal here and is not computed from the columns.
			CRPROC_tab = new stHdrOO4Otbl
			{
				szTableName = "CRPROC",
				siNumCol = 2,
				lRecSize = 20,
				lBufSize = 22,
				pColumn = CRPROC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CRPROC_idx
			};
		}
	}

	/// <summary>
	/// Same two-column primary-key pattern, with a one-character string as the second key column.
	/// </summary>
	public class CRPTYPE
	{
		public List<stHdrOO4Ocol> CRPTYPE_col { get; set; }
		public List<stHdrOO4Oindex> CRPTYPE_idx { get; set; }
		public stHdrOO4Otbl CRPTYPE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CRPTYPE_tab;
		}
		public CRPTYPE()
		{
			// ProvType has lPrec 1, so lMaxLen is 2 and it runs from 10 to 12, giving lRecSize 12
			// + 2 = 14.
			CRPTYPE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "ProvType", siType = DbType2i.CR_BSTRING, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
			};
			// The key is 8 + 2 for ConsReq plus 2 + 2 for ProvType, which is 14. This equals the
			// record size because every column is in the key.
			CRPTYPE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CRPTYPE",siIdxId=1,szName= "CRPTYPE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=14, siColIdxId = new []{(Int16)1, (Int16)2}
				}
			};

			// Unlike the other layouts, lBufSize equals lRecSize here.
			CRPTYPE_tab = new stHdrOO4Otbl
			{
				szTableName = "CRPTYPE",
				siNumCol = 2,
				lRecSize = 14,
				lBufSize = 14,
				pColumn = CRPTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CRPTYPE_idx
			};
		}
	}

	/// <summary>
	/// Three integer columns; the key covers only the first two.
	/// </summary>
	public class CTBLACC
	{
		public List<stHdrOO4Ocol> CTBLACC_col { get; set; }
		public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }
		public stHdrOO4Otbl CTBLACC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CTBLACC_tab;
		}
		public CTBLACC()
		{
			// Access has lPrec 5 but keeps the 8-byte integer width, so columns start at 0, 10 and
			// 20.
			CTBLACC_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			};
			// Access lies outside the key, so lKeyLen is 20 while the record is 30.
			CTBLACC_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CTBLACC",siIdxId=1,szName= "CTBLACC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20, siColIdxId = new []{(Int16)1, (Int16)2}
				}
			};

			CTBLACC_tab = new stHdrOO4Otbl
			{
				szTableName = "CTBLACC",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = CTBLACC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CTBLACC_idx
			};
		}
	}

	/// <summary>
	/// Six-column layout keyed on its first integer column.
	/// </summary>
	public class CTBLFILE
	{
		public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
		public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
		public stHdrOO4Otbl CTBLFILE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CTBLFILE_tab;
		}
		public CTBLFILE()
		{
			// SchemaName and DisplayName hold 30 characters in 31 bytes, and DisplayPrefix holds
			// 10 in 11. SchemaName ends at 41 and FileType starts at 43; the pattern continues
			// until Inactive ends at 107.
			CTBLFILE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "SchemaName", siType = DbType2i.CR_CSTRING, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "FileType", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "DisplayName", siType = DbType2i.CR_CSTRING, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 5, szName = "DisplayPrefix", siType = DbType2i.CR_CSTRING, lPrec = 10, lBegPos = 86, lEndPos = 97, lMaxLen = 11 },
				new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
			};
			// The single-column key on CTblFile is 8 + 2 = 10.
			CTBLFILE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CTBLFILE",siIdxId=1,szName= "CTBLFILE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new []{(Int16)1}
				}
			};

			// lRecSize 109 is Inactive's end, 107, plus two.
			CTBLFILE_tab = new stHdrOO4Otbl
			{
				szTableName = "CTBLFILE",
				siNumCol = 6,
				lRecSize = 109,
				lBufSize = 122,
				pColumn = CTBLFILE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CTBLFILE_idx
			};
		}
	}

	/// <summary>
	/// Eight columns with two indexes, where the primary index is not first in the list.
	/// </summary>
	public class CTBLFLD
	{
		public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
		public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
		public stHdrOO4Otbl CTBLFLD_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CTBLFLD_tab;
		}
		public CTBLFLD()
		{
			// CTblFile here has the same type, precision and width as column 1 of CTBLFILE. The
			// two-byte gaps place DisplayName's 51 bytes at 73 to 124.
			CTBLFLD_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "CTblFld", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "CTblFile", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "FieldId", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "FieldName", siType = DbType2i.CR_CSTRING, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 5, szName = "FieldType", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "DisplayName", siType = DbType2i.CR_CSTRING, lPrec = 50, lBegPos = 73, lEndPos = 124, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "MapToField", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8 }
			};
			// The first entry is a non-unique index on CTblFile then FieldId, 10 + 10 = 20. The
			// unique primary index on CTblFld alone comes second.
			CTBLFLD_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CTBLFLD",siIdxId=1,szName= "CTBLFLD_CTBLFILEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20, siColIdxId = new []{(Int16)2, (Int16)3}
				},
				new stHdrOO4Oindex {szTableName= "CTBLFLD",siIdxId=2,szName= "CTBLFLD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new []{(Int16)1}
				}
			};

			// siPrimaryIdx is 1 because the primary index sits at list position 1, while its
			// siIdxId is 2. siNumCol and siNumIdx are literals that match the list counts, so
			// adding a column or an index means updating them by hand.
			CTBLFLD_tab = new stHdrOO4Otbl
			{
				szTableName = "CTBLFLD",
				siNumCol = 8,
				lRecSize = 146,
				lBufSize = 178,
				pColumn = CTBLFLD_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CTBLFLD_idx
			};
		}
	}

	/// <summary>
	/// Five-column layout whose key combines an integer and a short string.
	/// </summary>
	public class CUSTCODE
	{
		public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
		public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
		public stHdrOO4Otbl CUSTCODE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CUSTCODE_tab;
		}
		public CUSTCODE()
		{
			// Code and Description are CR_BSTRING columns, while the CTBLFILE strings are
			// CR_CSTRING; both kinds use lPrec plus one bytes.
			CUSTCODE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = DbType2i.CR_BSTRING, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = DbType2i.CR_BSTRING, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 4, szName = "Default", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
			};
			// The key mixes an integer and a string: Type gives 8 + 2, and Code (lPrec 6, 7 bytes)
			// gives 7 + 2, for a total of 19.
			CUSTCODE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CUSTCODE",siIdxId=1,szName= "CUSTCODE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19, siColIdxId = new []{(Int16)1, (Int16)2}
				}
			};

			// Inactive ends at 70, so lRecSize is 72.
			CUSTCODE_tab = new stHdrOO4Otbl
			{
				szTableName = "CUSTCODE",
				siNumCol = 5,
				lRecSize = 72,
				lBufSize = 90,
				pColumn = CUSTCODE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CUSTCODE_idx
			};
		}
	}

	/// <summary>
	/// Seven columns with a non-unique three-column lookup index and a primary key on the last
	/// column.
	/// </summary>
	public class CUSTEVNT
	{
		public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
		public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
		public stHdrOO4Otbl CUSTEVNT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CUSTEVNT_tab;
		}
		public CUSTEVNT()
		{
			// Key1 and Key2 both use 8-byte integer slots despite different precisions. CustEvnt
			// comes last, at 159 to 167.
			CUSTEVNT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "EventType", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = DbType2i.CR_CSTRING, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 3, szName = "PrimaryTable", siType = DbType2i.CR_CSTRING, lPrec = 20, lBegPos = 63, lEndPos = 84, lMaxLen = 21 },
				new stHdrOO4Ocol { siColId = 4, szName = "PrimaryKey", siType = DbType2i.CR_CSTRING, lPrec = 50, lBegPos = 86, lEndPos = 137, lMaxLen = 51 },
				new stHdrOO4Ocol { siColId = 5, szName = "Key1", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "Key2", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "CustEvnt", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
			};
			// EVENTKEY lists EventType, Key1 and Key2 in key order and skips the string columns
			// between them; three integers give 30. CUSTEVNT_PK is on CustEvnt alone.
			CUSTEVNT_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CUSTEVNT",siIdxId=1,szName= "CUSTEVNT_EVENTKEY",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30, siColIdxId = new []{(Int16)1, (Int16)5, (Int16)6}
				},
				new stHdrOO4Oindex {szTableName= "CUSTEVNT",siIdxId=2,szName= "CUSTEVNT_PK",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new []{(Int16)7}
				}
			};

			// The primary index is second in the list, so siPrimaryIdx is 1.
			CUSTEVNT_tab = new stHdrOO4Otbl
			{
				szTableName = "CUSTEVNT",
				siNumCol = 7,
				lRecSize = 169,
				lBufSize = 194,
				pColumn = CUSTEVNT_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = CUSTEVNT_idx
			};
		}
	}

	/// <summary>
	/// Five-column layout with one very wide string column.
	/// </summary>
	public class CUSTMSG
	{
		public List<stHdrOO4Ocol> CUSTMSG_col { get; set; }
		public List<stHdrOO4Oindex> CUSTMSG_idx { get; set; }
		public stHdrOO4Otbl CUSTMSG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CUSTMSG_tab;
		}
		public CUSTMSG()
		{
			// Message holds 4000 characters in 4001 bytes, from 20 to 4021. This pushes LANGCD to
			// start at 4023 and MessageType to end at 4040.
			CUSTMSG_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "MessageId", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "ProfileId", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Message", siType = DbType2i.CR_CSTRING, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001 },
				new stHdrOO4Ocol { siColId = 4, szName = "LANGCD", siType = DbType2i.CR_BSTRING, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7 },
				new stHdrOO4Ocol { siColId = 5, szName = "MessageType", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8 }
			};
			CUSTMSG_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CUSTMSG",siIdxId=1,szName= "CUSTMSG_PK",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new []{(Int16)1}
				}
			};

			// lRecSize is 4040 + 2 = 4042, the largest record among these layouts.
			CUSTMSG_tab = new stHdrOO4Otbl
			{
				szTableName = "CUSTMSG",
				siNumCol = 5,
				lRecSize = 4042,
				lBufSize = 4058,
				pColumn = CUSTMSG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CUSTMSG_idx
			};
		}
	}

	/// <summary>
	/// Four-column layout keyed on its first integer column.
	/// </summary>
	public class CUSTRCAT
	{
		public List<stHdrOO4Ocol> CUSTRCAT_col { get; set; }
		public List<stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
		public stHdrOO4Otbl CUSTRCAT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return CUSTRCAT_tab;
		}
		public CUSTRCAT()
		{
			// Description holds 30 characters in 31 bytes and spans 10 to 41, so Order starts at
			// 43 and Inactive ends at 61.
			CUSTRCAT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol { siColId = 1, szName = "CustRCat", siType = DbType2i.CR_INT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = DbType2i.CR_CSTRING, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = DbType2i.CR_INT, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
			};
			// Only CustRCat is in the key: 8 + 2 = 10.
			CUSTRCAT_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex {szTableName= "CUSTRCAT",siIdxId=1,szName= "CUSTRCAT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId = new []{(Int16)1}
				}
			};

			// lRecSize is 61 + 2 = 63. Inserting a column would shift every later lBegPos and
			// lEndPos as well as this value, since none of them are computed.
			CUSTRCAT_tab = new stHdrOO4Otbl
			{
				szTableName = "CUSTRCAT",
				siNumCol = 4,
				lRecSize = 63,
				lBufSize = 74,
				pColumn = CUSTRCAT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = CUSTRCAT_idx
			};
		}
	}
}
