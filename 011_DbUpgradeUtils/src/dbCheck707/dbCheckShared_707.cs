/*
 * Holds hard-coded definitions of eight tables: their columns, their indexes and a table header
 * that ties the two together. Each class builds its column list first, then its index list, then a
 * header whose pColumn and pIndex point at those lists. GetTableDefn hands that header to callers.
 * Nothing is read from a database here; every count, position and size is a literal. The literals
 * follow one arithmetic pattern, so a change to any column's width or position has to be carried
 * through to every later column and to lRecSize.
 */
using System;
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTEVNT table: seven columns, a three-column non-unique index and a
	/// single-column primary key. The parameterless constructor fills every property, so a new
	/// instance is ready for GetTableDefn at once.
	/// </summary>
	public class CUSTEVNT
    {
		/// <summary>
		/// Column entries carry a one-based siColId, and the index entries below refer to columns
		/// by that id rather than by list position.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTEVNT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTEVNT_tab { get; set; }


		/// <summary>
		/// Returns whatever CUSTEVNT_tab holds at the moment. Right after construction, that is the
		/// header built at the end of the constructor.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTEVNT_tab;
		}

		public CUSTEVNT()
		{
			// Layout rule seen across these tables: a siType 2 column takes 8 bytes whatever its
			// lPrec, and a siType 1 column takes lPrec+1. lEndPos = lBegPos + lMaxLen, and the
			// next column starts at lEndPos + 2. For example, Description starts at 10 with 50+1 =
			// 51 bytes, ends at 61, and PrimaryTable starts at 63. Key1 (lPrec 10) and Key2 (lPrec
			// 5) both get 8 bytes, so lPrec does not affect that width.
			CUSTEVNT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "PrimaryTable", siType = 1, lPrec = 20, lBegPos = 63, lEndPos = 84, lMaxLen = 21 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "PrimaryKey", siType = 1, lPrec = 50, lBegPos = 86, lEndPos = 137, lMaxLen = 51 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "Key1", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "Key2", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "CustEvnt", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
			};
			// siColIdxId {1, 5, 6} names EventType, Key1 and Key2 by siColId. Every index shown
			// has lKeyLen = 10 × siFldsInKey, so this one has 3 × 10 = 30 and the primary key has
			// 10.
			CUSTEVNT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTEVNT", siIdxId = 1, szName = "CUSTEVNT_EVENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{ 1, 5, 6 } },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTEVNT", siIdxId = 2, szName = "CUSTEVNT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 7 } },
			};
			// Must come after both lists are built, or pColumn and pIndex would take null.
			// siPrimaryIdx = 1 is the zero-based position of CUSTEVNT_PK in CUSTEVNT_idx, even
			// though that index's siIdxId is 2. lRecSize 169 is the last column's lEndPos 167 plus
			// 2. siNumCol and siNumIdx must match the list counts (7 and 2).
			CUSTEVNT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTEVNT", siNumCol = 7, lRecSize = 169, lBufSize = 194, pColumn = CUSTEVNT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CUSTEVNT_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTMSG table: five columns with one primary key on MessageId.
	/// </summary>
	public class CUSTMSG
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTMSG_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTMSG_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTMSG_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTMSG_tab;
		}

		public CUSTMSG()
		{
			// Message follows the lPrec+1 rule: 4000+1 = 4001 bytes, from 20 to 4021. The siType
			// 96 column LANGCD takes lPrec+1 = 7 bytes (4023 to 4030), and MessageType then starts
			// at 4032.
			CUSTMSG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "MessageId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "ProfileId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Message", siType = 1, lPrec = 4000, lBegPos = 20, lEndPos = 4021, lMaxLen = 4001 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "LANGCD", siType = 96, lPrec = 6, lBegPos = 4023, lEndPos = 4030, lMaxLen = 7 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "MessageType", siType = 2, lPrec = 5, lBegPos = 4032, lEndPos = 4040, lMaxLen = 8 },
			};
			CUSTMSG_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTMSG", siIdxId = 1, szName = "CUSTMSG_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
			};
			// Here the primary key is the first index, so siPrimaryIdx is 0. lRecSize 4042 =
			// MessageType's lEndPos 4040 + 2.
			CUSTMSG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTMSG", siNumCol = 5, lRecSize = 4042, lBufSize = 4058, pColumn = CUSTMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTMSG_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTRCAT table: four columns keyed on CustRCat. That column name also
	/// appears as column 11 of CUSTRPT.
	/// </summary>
	public class CUSTRCAT
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTRCAT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTRCAT_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTRCAT_tab;
		}

		public CUSTRCAT()
		{
			// Only 8-byte and lPrec+1 columns appear here. Description (lPrec 30) spans 10 to 41,
			// and Order starts at 43.
			CUSTRCAT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "CustRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
			};
			CUSTRCAT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTRCAT", siIdxId = 1, szName = "CUSTRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
			};
			// lRecSize 63 = Inactive's lEndPos 61 + 2. lBufSize is a separate literal and is
			// larger than lRecSize in every table in this file.
			CUSTRCAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTRCAT", siNumCol = 4, lRecSize = 63, lBufSize = 74, pColumn = CUSTRCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTRCAT_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTRPT table: fourteen columns, a primary key and a second index with no
	/// key columns.
	/// </summary>
	public class CUSTRPT
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTRPT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTRPT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTRPT_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTRPT_tab;
		}

		public CUSTRPT()
		{
			// CONTENT has siType 113 with lPrec 1 but takes 484 bytes, so its width comes from the
			// type, not from lPrec: 331 + 484 = 815, and Type starts at 817. Note, with lPrec
			// 4000, takes 4001 bytes from 837 to 4838.
			CUSTRPT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "CustRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 43, lEndPos = 299, lMaxLen = 256 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 301, lEndPos = 309, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "IsCrystal", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "PassUser", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 817, lEndPos = 825, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 9, szName = "Order", siType = 2, lPrec = 5, lBegPos = 827, lEndPos = 835, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 10, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 837, lEndPos = 4838, lMaxLen = 4001 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 11, szName = "CustRCat", siType = 2, lPrec = 10, lBegPos = 4840, lEndPos = 4848, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 12, szName = "PtAttachType", siType = 2, lPrec = 5, lBegPos = 4850, lEndPos = 4858, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 13, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 4860, lEndPos = 4867, lMaxLen = 7 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 14, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 4869, lEndPos = 4877, lMaxLen = 8 },
			};
			// The second entry has siFldsInKey 0, an empty siColIdxId array and lKeyLen 0. This
			// still fits the 10-bytes-per-field rule, but code that reads siColIdxId[0] will fail
			// on it.
			CUSTRPT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTRPT", siIdxId = 1, szName = "CUSTRPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTRPT", siIdxId = 2, szName = "SYS_IL0000035231C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{ } },
			};
			// siNumIdx counts both entries, including the one with no key columns. lRecSize 4879 =
			// AtTab's lEndPos 4877 + 2.
			CUSTRPT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTRPT", siNumCol = 14, lRecSize = 4879, lBufSize = 4930, pColumn = CUSTRPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = CUSTRPT_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTTEXT table: three columns keyed on CustText.
	/// </summary>
	public class CUSTTEXT
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTTEXT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTTEXT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTTEXT_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTTEXT_tab;
		}

		public CUSTTEXT()
		{
			// Text is an lPrec+1 column: 500+1 = 501 bytes from 20 to 521.
			CUSTTEXT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "CustText", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Text", siType = 1, lPrec = 500, lBegPos = 20, lEndPos = 521, lMaxLen = 501 },
			};
			CUSTTEXT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTTEXT", siIdxId = 1, szName = "CUSTTEXT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
			};
			// lRecSize 523 = 521 + 2, and siNumCol 3 matches the three entries above.
			CUSTTEXT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTTEXT", siNumCol = 3, lRecSize = 523, lBufSize = 530, pColumn = CUSTTEXT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTEXT_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUSTTYPE table: five columns keyed on Type.
	/// </summary>
	public class CUSTTYPE
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUSTTYPE_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUSTTYPE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUSTTYPE_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUSTTYPE_tab;
		}

		public CUSTTYPE()
		{
			// The siType 96 Description column takes lPrec+1 = 21 bytes (10 to 31), so
			// Validatefield starts at 33.
			CUSTTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Description", siType = 96, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "Validatefield", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "RequiredField", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "IsLocation", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
			};
			CUSTTYPE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUSTTYPE", siIdxId = 1, szName = "CUSTTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
			};
			// CUSTTYPE has the same lRecSize as CUSTRCAT (63) but a different lBufSize (82 against
			// 74), so lBufSize cannot be worked out from lRecSize alone.
			CUSTTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUSTTYPE", siNumCol = 5, lRecSize = 63, lBufSize = 82, pColumn = CUSTTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CUSTTYPE_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CUST_QRY table: seven columns and three indexes, one of them with no key
	/// columns.
	/// </summary>
	public class CUST_QRY
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CUST_QRY_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CUST_QRY_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CUST_QRY_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CUST_QRY_tab;
		}

		public CUST_QRY()
		{
			// CUST_QRY_DATA is another siType 113 column with a fixed 484 bytes (73 to 557).
			// CreateDate has siType 12 with lPrec 1 and takes 8 bytes (772 to 780).
			CUST_QRY_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "CUST_QRY_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "CUST_QRY_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "CUST_QRY_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "CUST_QRY_DATA", siType = 113, lPrec = 1, lBegPos = 73, lEndPos = 557, lMaxLen = 484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "CUST_QRY_Comment", siType = 1, lPrec = 200, lBegPos = 559, lEndPos = 760, lMaxLen = 201 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 6, szName = "CreateUser", siType = 2, lPrec = 10, lBegPos = 762, lEndPos = 770, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 7, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 772, lEndPos = 780, lMaxLen = 8 },
			};
			// Index CUST_QRY_Type has the same name as column 2, so any lookup by name must keep
			// columns and indexes apart. Its siColIdxId {2} points at that column by id.
			CUST_QRY_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUST_QRY", siIdxId = 1, szName = "CUST_QRY_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUST_QRY", siIdxId = 2, szName = "CUST_QRY_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CUST_QRY", siIdxId = 3, szName = "SYS_IL0000035234C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{ } },
			};
			// siNumIdx 3 counts the zero-field third index. lRecSize 782 = CreateDate's lEndPos
			// 780 + 2.
			CUST_QRY_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CUST_QRY", siNumCol = 7, lRecSize = 782, lBufSize = 810, pColumn = CUST_QRY_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = CUST_QRY_idx };
			}
    };

}

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Definition of the CVGPROC table: three columns, all of them in the single primary key.
	/// </summary>
	public class CVGPROC
    {
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CVGPROC_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CVGPROC_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CVGPROC_tab { get; set; }


		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return CVGPROC_tab;
		}

		public CVGPROC()
		{
			// Procedure is siType 96 with lPrec 7 and takes 8 bytes (0 to 8), following lPrec+1.
			// The two siType 2 columns follow at 10 and 20.
			CVGPROC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
			};
			// A composite key over siColId 1, 2 and 3, in that order, with lKeyLen 3 × 10 = 30.
			CVGPROC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){ szTableName = "CVGPROC", siIdxId = 1, szName = "CVGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[]{ 1, 2, 3 } },
			};
			// lRecSize 30 = PolIns's lEndPos 28 + 2. Here it equals the key length only because
			// every column belongs to the key.
			CVGPROC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName = "CVGPROC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = CVGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CVGPROC_idx };
			}
    };

}
