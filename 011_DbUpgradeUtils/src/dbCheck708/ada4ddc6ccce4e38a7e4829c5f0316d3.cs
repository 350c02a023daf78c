/*
 * Describes the stored layout of nine database tables as in-memory metadata, one class per table.
 * Each constructor builds a list of column descriptors, builds a list of index descriptors where
 * the table has any, and then builds a table descriptor that holds both lists along with column
 * and index counts and record and buffer sizes. GetTableDefn hands out that table descriptor, so a
 * caller only needs to construct a class and call it to get the full definition. Instances share
 * no state with each other, because each construction builds fresh lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708 {
	// TABLE INFO FOR AXIUM_API_ERR_LOG
	public class AXIUM_API_ERR_LOG {
		/// <summary>
		/// Column descriptors are kept in column-id order. The table descriptor keeps a reference
		/// to this same list, so adding or editing entries here changes what GetTableDefn reports,
		/// but assigning a new list to the property after construction does not.
		/// </summary>
		public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }
		public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }
		/// <summary>
		/// This is built last in the constructor because it points at the column and index lists,
		/// which must already exist when it is created.
		/// </summary>
		public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }

		/// <summary>
		/// Returns the descriptor built by the constructor, or whatever was assigned to the
		/// property later; nothing is recomputed here.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return AXIUM_API_ERR_LOG_tab; }

		public AXIUM_API_ERR_LOG() {
			// Offsets follow one layout rule: a column occupies lMaxLen bytes from lBegPos to
			// lEndPos, and the next column starts two bytes after lEndPos. For example, Id spans 0
			// to 8, so AxiumApiLogId begins at 10. Application has lPrec 255 and lMaxLen 256, so
			// it ends at 30 + 256 = 286.
			AXIUM_API_ERR_LOG_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="AxiumApiLogId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=3, szName="DateTime", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="Application", siType=1, lPrec=255, lBegPos=30, lEndPos=286, lMaxLen=256 },
					new stHdrOO4Ocol() { siColId=5, szName="ERROR", siType=112, lPrec=1, lBegPos=288, lEndPos=772, lMaxLen=484 } };
			// Key length adds two bytes to the length of each key column, so the primary key on
			// column 1 (lMaxLen 8) gives lKeyLen 10. The second entry has no key columns and a
			// zero key length, yet it still counts toward siNumIdx.
			AXIUM_API_ERR_LOG_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AXIUM_API_ERR_LOG", siIdxId=1, szName="AXIUM_API_ERR_LOG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } },
					new stHdrOO4Oindex(){ szTableName="AXIUM_API_ERR_LOG", siIdxId=2, szName="SYS_IL0000874833C00005$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short[] {  } } };
			// lRecSize is the last column's lEndPos plus two, here 772 + 2 = 774. siNumCol and
			// siNumIdx are written out separately from the lists, so they match the list counts
			// only as long as both are edited together.
			AXIUM_API_ERR_LOG_tab = new stHdrOO4Otbl() { szTableName = "AXIUM_API_ERR_LOG", siNumCol = 5, lRecSize = 774, lBufSize = 790, pColumn = AXIUM_API_ERR_LOG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = AXIUM_API_ERR_LOG_idx };
		} // AXIUM_API_ERR_LOG
	} // class

	// TABLE INFO FOR AXIUM_API_LOG
	public class AXIUM_API_LOG {
		public List<stHdrOO4Ocol> AXIUM_API_LOG_col { get; set; }
		public List<stHdrOO4Oindex> AXIUM_API_LOG_idx { get; set; }
		public stHdrOO4Otbl AXIUM_API_LOG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AXIUM_API_LOG_tab; }

		public AXIUM_API_LOG() {
			// The same layout rule applies here: Url, with lPrec 4000, takes 4001 bytes from 298
			// to 4299, and BODY starts two bytes later at 4301.
			AXIUM_API_LOG_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="SessionId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=3, szName="ParentId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="DateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=5, szName="Source", siType=1, lPrec=255, lBegPos=40, lEndPos=296, lMaxLen=256 },
					new stHdrOO4Ocol() { siColId=6, szName="Url", siType=1, lPrec=4000, lBegPos=298, lEndPos=4299, lMaxLen=4001 },
					new stHdrOO4Ocol() { siColId=7, szName="BODY", siType=112, lPrec=1, lBegPos=4301, lEndPos=4785, lMaxLen=484 } };
			// As in AXIUM_API_ERR_LOG, there is one primary key on Id with lKeyLen 8 + 2 = 10,
			// plus an entry that lists no key columns.
			AXIUM_API_LOG_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AXIUM_API_LOG", siIdxId=1, szName="AXIUM_API_LOG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } },
					new stHdrOO4Oindex(){ szTableName="AXIUM_API_LOG", siIdxId=2, szName="SYS_IL0000874745C00007$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short[] {  } } };
			// lRecSize 4787 is BODY's end offset 4785 plus two.
			AXIUM_API_LOG_tab = new stHdrOO4Otbl() { szTableName = "AXIUM_API_LOG", siNumCol = 7, lRecSize = 4787, lBufSize = 4814, pColumn = AXIUM_API_LOG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = AXIUM_API_LOG_idx };
		} // AXIUM_API_LOG
	} // class

	// TABLE INFO FOR AXVEKTIS
	public class AXVEKTIS {
		public List<stHdrOO4Ocol> AXVEKTIS_col { get; set; }
		public List<stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
		public stHdrOO4Otbl AXVEKTIS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AXVEKTIS_tab; }

		public AXVEKTIS() {
			// Character columns (siType 1) take one byte more than their precision, so VATId with
			// lPrec 14 has lMaxLen 15. Columns with siType 2 take 8 bytes whatever their
			// precision.
			AXVEKTIS_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="MessageFormat", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=3, szName="MessageFormatVer", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="MessageFormatSubVer", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=5, szName="InfoSystemId", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=6, szName="InfoSystemVer", siType=1, lPrec=10, lBegPos=50, lEndPos=61, lMaxLen=11 },
					new stHdrOO4Ocol() { siColId=7, szName="ServiceCode", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=8, szName="PaymentSendTo", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=9, szName="VATId", siType=1, lPrec=14, lBegPos=83, lEndPos=98, lMaxLen=15 },
					new stHdrOO4Ocol() { siColId=10, szName="CurrencyCode", siType=1, lPrec=5, lBegPos=100, lEndPos=106, lMaxLen=6 },
					new stHdrOO4Ocol() { siColId=11, szName="AutoUpdateBank", siType=2, lPrec=5, lBegPos=108, lEndPos=116, lMaxLen=8 } };
			AXVEKTIS_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AXVEKTIS", siIdxId=1, szName="AXVEKTIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } } };
			// lRecSize is AutoUpdateBank's end offset 116 plus two, giving 118.
			AXVEKTIS_tab = new stHdrOO4Otbl() { szTableName = "AXVEKTIS", siNumCol = 11, lRecSize = 118, lBufSize = 162, pColumn = AXVEKTIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AXVEKTIS_idx };
		} // AXVEKTIS
	} // class

	// TABLE INFO FOR AXVESPEC
	public class AXVESPEC {
		public List<stHdrOO4Ocol> AXVESPEC_col { get; set; }
		public List<stHdrOO4Oindex> AXVESPEC_idx { get; set; }
		public stHdrOO4Otbl AXVESPEC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AXVESPEC_tab; }

		public AXVESPEC() {
			// Code uses siType 96 but follows the same length rule as the character columns, so
			// lPrec 10 gives lMaxLen 11.
			AXVESPEC_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Code", siType=96, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11 },
					new stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=150, lBegPos=13, lEndPos=164, lMaxLen=151 } };
			// The key length for the single key column Code is its lMaxLen 11 plus two, giving 13.
			AXVESPEC_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AXVESPEC", siIdxId=1, szName="AXVESPEC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=13, siColIdxId=new short[] { 1 } } };
			AXVESPEC_tab = new stHdrOO4Otbl() { szTableName = "AXVESPEC", siNumCol = 2, lRecSize = 166, lBufSize = 170, pColumn = AXVESPEC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AXVESPEC_idx };
		} // AXVESPEC
	} // class

	// TABLE INFO FOR AX_LOG
	public class AX_LOG {
		public List<stHdrOO4Ocol> AX_LOG_col { get; set; }
		public List<stHdrOO4Oindex> AX_LOG_idx { get; set; }
		public stHdrOO4Otbl AX_LOG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AX_LOG_tab; }

		public AX_LOG() {
			// The siType 2 columns here carry lPrec 0 yet still take 8 bytes. DateTime has siType
			// 0 with lPrec 11 and lMaxLen 12, one more than its precision.
			AX_LOG_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="LogId", siType=2, lPrec=0, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="LogSetId", siType=2, lPrec=0, lBegPos=10, lEndPos=18, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=3, szName="DateTime", siType=0, lPrec=11, lBegPos=20, lEndPos=32, lMaxLen=12 },
					new stHdrOO4Ocol() { siColId=4, szName="Source", siType=1, lPrec=255, lBegPos=34, lEndPos=290, lMaxLen=256 },
					new stHdrOO4Ocol() { siColId=5, szName="Request", siType=1, lPrec=50, lBegPos=292, lEndPos=343, lMaxLen=51 },
					new stHdrOO4Ocol() { siColId=6, szName="User", siType=2, lPrec=0, lBegPos=345, lEndPos=353, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=7, szName="StationId", siType=2, lPrec=0, lBegPos=355, lEndPos=363, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=8, szName="Log", siType=1, lPrec=4000, lBegPos=365, lEndPos=4366, lMaxLen=4001 } };
			// The only index is not flagged primary (siPrimary 0), but it is unique on LogId.
			// siPrimaryIdx in the table descriptor is still 0, as it is in every class here,
			// including those without a primary-flagged index.
			AX_LOG_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AX_LOG", siIdxId=1, szName="AX_LOG_INDEX", siPrimary=0, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } } };
			AX_LOG_tab = new stHdrOO4Otbl() { szTableName = "AX_LOG", siNumCol = 8, lRecSize = 4368, lBufSize = 4398, pColumn = AX_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AX_LOG_idx };
		} // AX_LOG
	} // class

	// TABLE INFO FOR AX_MAP
	public class AX_MAP {
		public List<stHdrOO4Ocol> AX_MAP_col { get; set; }
		public List<stHdrOO4Oindex> AX_MAP_idx { get; set; }
		public stHdrOO4Otbl AX_MAP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AX_MAP_tab; }

		public AX_MAP() {
			AX_MAP_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Audit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="TableName", siType=1, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31 },
					new stHdrOO4Ocol() { siColId=3, szName="SourceId", siType=2, lPrec=10, lBegPos=43, lEndPos=51, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="TargetId", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=5, szName="SourceCode", siType=1, lPrec=50, lBegPos=63, lEndPos=114, lMaxLen=51 },
					new stHdrOO4Ocol() { siColId=6, szName="TargetCode", siType=1, lPrec=50, lBegPos=116, lEndPos=167, lMaxLen=51 } };
			// siColIdxId lists column ids in key order, which need not match column order; here
			// the order is Audit, SourceId, then TableName. lKeyLen sums each key column's lMaxLen
			// plus two: (8 + 2) + (8 + 2) + (31 + 2) = 53.
			AX_MAP_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AX_MAP", siIdxId=1, szName="AX_MAP_SOURCEID", siPrimary=0, siUnique=1, siFldsInKey=3, lKeyLen=53, siColIdxId=new short[] { 1, 3, 2 } } };
			AX_MAP_tab = new stHdrOO4Otbl() { szTableName = "AX_MAP", siNumCol = 6, lRecSize = 169, lBufSize = 186, pColumn = AX_MAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AX_MAP_idx };
		} // AX_MAP
	} // class

	// TABLE INFO FOR AX_SETTING
	public class AX_SETTING {
		public List<stHdrOO4Ocol> AX_SETTING_col { get; set; }
		public List<stHdrOO4Oindex> AX_SETTING_idx { get; set; }
		public stHdrOO4Otbl AX_SETTING_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AX_SETTING_tab; }

		public AX_SETTING() {
			// Key is the only column in the unique index. The two 4001-byte columns make this the
			// widest record in the file, at 8304 bytes.
			AX_SETTING_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="axSetting", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=2, szName="Key", siType=1, lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256 },
					new stHdrOO4Ocol() { siColId=3, szName="SettingType", siType=2, lPrec=5, lBegPos=268, lEndPos=276, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="axSettingGrp", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=5, szName="Priority", siType=2, lPrec=5, lBegPos=288, lEndPos=296, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=6, szName="Value", siType=1, lPrec=4000, lBegPos=298, lEndPos=4299, lMaxLen=4001 },
					new stHdrOO4Ocol() { siColId=7, szName="Description", siType=1, lPrec=4000, lBegPos=4301, lEndPos=8302, lMaxLen=4001 } };
			// Key's lMaxLen of 256 plus two gives lKeyLen 258.
			AX_SETTING_idx = new List<stHdrOO4Oindex> { 
				new stHdrOO4Oindex(){ szTableName="AX_SETTING", siIdxId=1, szName="AX_SETTING_KEY", siPrimary=0, siUnique=1, siFldsInKey=1, lKeyLen=258, siColIdxId=new short[] { 2 } } };
			AX_SETTING_tab = new stHdrOO4Otbl() { szTableName = "AX_SETTING", siNumCol = 7, lRecSize = 8304, lBufSize = 8322, pColumn = AX_SETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = AX_SETTING_idx };
		} // AX_SETTING
	} // class

	// TABLE INFO FOR AX_UPGRADE
	public class AX_UPGRADE {
		public List<stHdrOO4Ocol> AX_UPGRADE_col { get; set; }
		public List<stHdrOO4Oindex> AX_UPGRADE_idx { get; set; }
		public stHdrOO4Otbl AX_UPGRADE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AX_UPGRADE_tab; }

		public AX_UPGRADE() {
			// No index list is built, so AX_UPGRADE_idx stays null, and the table descriptor
			// carries pIndex null with siNumIdx 0. Callers reading either of these must handle
			// null.
			AX_UPGRADE_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="Module", siType=1, lPrec=20, lBegPos=0, lEndPos=21, lMaxLen=21 },
					new stHdrOO4Ocol() { siColId=2, szName="Major", siType=2, lPrec=2, lBegPos=23, lEndPos=31, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=3, szName="Minor", siType=2, lPrec=2, lBegPos=33, lEndPos=41, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=4, szName="Patch", siType=2, lPrec=2, lBegPos=43, lEndPos=51, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=5, szName="Build", siType=2, lPrec=5, lBegPos=53, lEndPos=61, lMaxLen=8 },
					new stHdrOO4Ocol() { siColId=6, szName="Timestamp", siType=12, lPrec=1, lBegPos=63, lEndPos=71, lMaxLen=8 } };
			// lRecSize 73 is Timestamp's end offset 71 plus two.
			AX_UPGRADE_tab = new stHdrOO4Otbl() { szTableName = "AX_UPGRADE", siNumCol = 6, lRecSize = 73, lBufSize = 106, pColumn = AX_UPGRADE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
		} // AX_UPGRADE
	} // class

	// TABLE INFO FOR AX_UPGRADE_RUNONCE
	public class AX_UPGRADE_RUNONCE {
		public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
		public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }
		public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() { return AX_UPGRADE_RUNONCE_tab; }

		public AX_UPGRADE_RUNONCE() {
			// There is a single numeric column. As in AX_UPGRADE there are no indexes, so
			// AX_UPGRADE_RUNONCE_idx and pIndex both stay null.
			AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>() { 
				new stHdrOO4Ocol() { siColId=1, szName="ScriptId", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8 } };
			// lRecSize 10 is ScriptId's end offset 8 plus two. Here lBufSize equals lRecSize,
			// unlike in the other tables.
			AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl() { szTableName = "AX_UPGRADE_RUNONCE", siNumCol = 1, lRecSize = 10, lBufSize = 10, pColumn = AX_UPGRADE_RUNONCE_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
		} // AX_UPGRADE_RUNONCE
	} // class


} // namespace
