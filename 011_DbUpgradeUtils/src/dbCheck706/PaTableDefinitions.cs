using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	/*
		CREATE TABLE OVERDUE (
			Overdue nvarchar(7) NULL,
			[Description] nvarchar(51) NULL,
			FunctionName nvarchar(51) NULL,
			[Limit] decimal(10,0) NULL,
			Period decimal(5,0) NULL,
			Active decimal(5,0) NULL,
			PerProducer decimal(5,0) NULL,
			AffectPatAssign decimal(5,0) NULL,
			MsgOnLimit nvarchar(7) NULL,
			MsgOnExtension nvarchar(7) NULL,
			MsgFrequency decimal(10,0) NULL,
			MsgPeriod decimal(5,0) NULL,
			PRIMARY KEY (Overdue)
		);
		CREATE UNIQUE INDEX OVERDUE_PRIMARY ON OVERDUE (Overdue);
	*/
	public class OVERDUE
	{
		/// <summary>
		/// Ordered column definitions; each entry's siColId is its 1-based position in this list,
		/// and index entries refer to columns by that siColId.
		/// </summary>
		public List<stHdrOO4Ocol> OVERDUE_col { get; set; }
		public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }
		public stHdrOO4Otbl OVERDUE_tab { get; set; }
		/// <summary>
		/// Returns the table definition built in the constructor; it holds the same column and
		/// index lists as the properties, so editing those lists after construction also changes
		/// what this returns.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return OVERDUE_tab;
		}
		public OVERDUE()
		{
			// Each column starts 2 bytes past the previous column's lEndPos, and lEndPos is
			// lBegPos plus lMaxLen. For example, Overdue covers 0..7, so Description starts at 9
			// and ends at 9 + 51 = 60. Changing one width shifts every later lBegPos and lEndPos
			// and also lRecSize.
			OVERDUE_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="Overdue",siType=(short)96,lPrec=(long)6,lBegPos=(long)0,lEndPos=(long)7,lMaxLen=(long)7},
			new stHdrOO4Ocol(){siColId=(short)2,szName="Description",siType=(short)96,lPrec=(long)50,lBegPos=(long)9,lEndPos=(long)60,lMaxLen=(long)51},
			new stHdrOO4Ocol(){siColId=(short)3,szName="FunctionName",siType=(short)96,lPrec=(long)50,lBegPos=(long)62,lEndPos=(long)113,lMaxLen=(long)51},
			new stHdrOO4Ocol(){siColId=(short)4,szName="Limit",siType=(short)2,lPrec=(long)10,lBegPos=(long)115,lEndPos=(long)123,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)5,szName="Period",siType=(short)2,lPrec=(long)5,lBegPos=(long)125,lEndPos=(long)133,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)6,szName="Active",siType=(short)2,lPrec=(long)5,lBegPos=(long)135,lEndPos=(long)143,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)7,szName="PerProducer",siType=(short)2,lPrec=(long)5,lBegPos=(long)145,lEndPos=(long)153,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)8,szName="AffectPatAssign",siType=(short)2,lPrec=(long)5,lBegPos=(long)155,lEndPos=(long)163,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)9,szName="MsgOnLimit",siType=(short)96,lPrec=(long)6,lBegPos=(long)165,lEndPos=(long)172,lMaxLen=(long)7},
			new stHdrOO4Ocol(){siColId=(short)10,szName="MsgOnExtension",siType=(short)96,lPrec=(long)6,lBegPos=(long)174,lEndPos=(long)181,lMaxLen=(long)7},
			new stHdrOO4Ocol(){siColId=(short)11,szName="MsgFrequency",siType=(short)2,lPrec=(long)10,lBegPos=(long)183,lEndPos=(long)191,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)12,szName="MsgPeriod",siType=(short)2,lPrec=(long)5,lBegPos=(long)193,lEndPos=(long)201,lMaxLen=(long)8}};
			// The key length is the key column's lMaxLen plus 2: Overdue is 7 wide, so lKeyLen is
			// 9.
			OVERDUE_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="OVERDUE", siIdxId=(short)1, szName="OVERDUE_PRIMARY", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)9, siColIdxId=new short[] {1}}};
			// lRecSize is the last column's lEndPos plus 2 (201 + 2 = 203). siNumCol and siNumIdx
			// must equal the counts of OVERDUE_col and OVERDUE_idx. siPrimaryIdx is the 0-based
			// position of the primary index in OVERDUE_idx.
			OVERDUE_tab = new stHdrOO4Otbl(){szTableName="OVERDUE", siNumCol=(short)12, lRecSize=(long)203, lBufSize=(long)258, pColumn=OVERDUE_col, siNumIdx=(short)1, siPrimaryIdx=(short)0, pIndex=OVERDUE_idx};
		}
	}

	/*
		CREATE TABLE PACCDA (
			PaccdaId decimal(5,0) NULL,
			Patient decimal(10,0) NULL,
			[Date] date NULL,
			[User] decimal(10,0) NULL,
			ActionType decimal(5,0) NULL,
			PRIMARY KEY (PaccdaId)
		);
		CREATE UNIQUE INDEX PACCDA_PK ON PACCDA (PaccdaId);
	*/
	public class PACCDA
	{
		public List<stHdrOO4Ocol> PACCDA_col { get; set; }
		public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
		public stHdrOO4Otbl PACCDA_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PACCDA_tab;
		}
		public PACCDA()
		{
			// The numeric and date columns here are all 8 wide. Each one starts 2 past the
			// previous end, so the Date column at 20..28 follows Patient at 10..18.
			PACCDA_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="PaccdaId",siType=(short)2,lPrec=(long)5,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="Patient",siType=(short)2,lPrec=(long)10,lBegPos=(long)10,lEndPos=(long)18,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)3,szName="Date",siType=(short)12,lPrec=(long)1,lBegPos=(long)20,lEndPos=(long)28,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)4,szName="User",siType=(short)2,lPrec=(long)10,lBegPos=(long)30,lEndPos=(long)38,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)5,szName="ActionType",siType=(short)2,lPrec=(long)5,lBegPos=(long)40,lEndPos=(long)48,lMaxLen=(long)8}};
			// The 8-wide numeric key gives lKeyLen 8 + 2 = 10. The same value appears on every
			// numeric primary key in this file.
			PACCDA_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PACCDA", siIdxId=(short)1, szName="PACCDA_PK", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}}};
			// lRecSize is the ActionType end of 48 plus 2, which gives 50. Keep it in step with
			// the column list.
			PACCDA_tab = new stHdrOO4Otbl(){szTableName="PACCDA", siNumCol=(short)5, lRecSize=(long)50, lBufSize=(long)74, pColumn=PACCDA_col, siNumIdx=(short)1, siPrimaryIdx=(short)0, pIndex=PACCDA_idx};
		}
	}

	/*
		CREATE TABLE PAFILES (
			PAFILESID decimal(10,0) NOT NULL,
			FILEBLOB BLOB NULL,
			FILEMIME nvarchar(51) NULL,
			CREATEDATE datetime NULL,
			FILENAME nvarchar(201) NULL,
			DIMENSION nvarchar(51) NULL,
			PRIMARY KEY (PAFILESID)
		);
		CREATE UNIQUE INDEX PAFILES_PRIMARY ON PAFILES (PAFILESID);
		CREATE UNIQUE INDEX SYS_IL0000035180C00002$$ ON PAFILES ();
	*/
	public class PAFILES
	{
		public List<stHdrOO4Ocol> PAFILES_col { get; set; }
		public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
		public stHdrOO4Otbl PAFILES_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PAFILES_tab;
		}
		public PAFILES()
		{
			// FILEBLOB is 484 wide (10..494), so FILEMIME starts at 494 + 2 = 496. The
			// large-object types 113 here and 112 in PANAVCONTENT use this same 484 width.
			PAFILES_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="PAFILESID",siType=(short)2,lPrec=(long)0,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="FILEBLOB",siType=(short)113,lPrec=(long)1,lBegPos=(long)10,lEndPos=(long)494,lMaxLen=(long)484},
			new stHdrOO4Ocol(){siColId=(short)3,szName="FILEMIME",siType=(short)1,lPrec=(long)50,lBegPos=(long)496,lEndPos=(long)547,lMaxLen=(long)51},
			new stHdrOO4Ocol(){siColId=(short)4,szName="CREATEDATE",siType=(short)0,lPrec=(long)11,lBegPos=(long)549,lEndPos=(long)561,lMaxLen=(long)12},
			new stHdrOO4Ocol(){siColId=(short)5,szName="FILENAME",siType=(short)1,lPrec=(long)200,lBegPos=(long)563,lEndPos=(long)764,lMaxLen=(long)201},
			new stHdrOO4Ocol(){siColId=(short)6,szName="DIMENSION",siType=(short)1,lPrec=(long)50,lBegPos=(long)766,lEndPos=(long)817,lMaxLen=(long)51}};
			// The second entry has no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId
			// is empty. These three must stay consistent with each other. Its name is kept exactly
			// as the live database reports it, because the definitions are matched against the
			// database by name.
			PAFILES_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAFILES", siIdxId=(short)1, szName="PAFILES_PRIMARY", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}},
			new stHdrOO4Oindex(){szTableName="PAFILES", siIdxId=(short)2, szName="SYS_IL0000035180C00002$$", siPrimary=(short)0, siUnique=(short)1, siFldsInKey=(short)0, lKeyLen=(long)0, siColIdxId=new short[] {}}};
			// siNumIdx is 2 to count both index entries, including the one with no keys.
			// siPrimaryIdx 0 points at PAFILES_PRIMARY, the first entry. lRecSize is 817 + 2 =
			// 819.
			PAFILES_tab = new stHdrOO4Otbl(){szTableName="PAFILES", siNumCol=(short)6, lRecSize=(long)819, lBufSize=(long)834, pColumn=PAFILES_col, siNumIdx=(short)2, siPrimaryIdx=(short)0, pIndex=PAFILES_idx};
		}
	}

	/*
		CREATE TABLE PANAV (
			PANAVID decimal(10,0) NOT NULL,
			PANAVNAME nvarchar(257) NULL,
			PANAVACTIVE decimal(38,1) NULL,
			PANAVAUTH decimal(38,1) NULL,
			PANAVPRIORITY decimal(10,0) NULL,
			PATEMPLATEID_FK decimal(10,0) NULL,
			PAPARENTID decimal(10,0) NULL,
			"Type" decimal(10,0) NULL,
			PANAVHIDERES decimal(38,1) NULL,
			PANAVFIRSTACCESS decimal(38,1) NULL,
			PRIMARY KEY (PANAVID)
		);
		CREATE UNIQUE INDEX PANAV_PK ON PANAV (PANAVID);
	*/
	public class PANAV
	{
		public List<stHdrOO4Ocol> PANAV_col { get; set; }
		public List<stHdrOO4Oindex> PANAV_idx { get; set; }
		public stHdrOO4Otbl PANAV_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PANAV_tab;
		}
		public PANAV()
		{
			// PANAVNAME is 257 wide with lPrec 256. For the text columns in this file, lPrec is
			// lMaxLen minus 1.
			PANAV_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="PANAVID",siType=(short)2,lPrec=(long)0,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="PANAVNAME",siType=(short)1,lPrec=(long)256,lBegPos=(long)10,lEndPos=(long)267,lMaxLen=(long)257},
			new stHdrOO4Ocol(){siColId=(short)3,szName="PANAVACTIVE",siType=(short)2,lPrec=(long)38,lBegPos=(long)269,lEndPos=(long)277,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)4,szName="PANAVAUTH",siType=(short)2,lPrec=(long)38,lBegPos=(long)279,lEndPos=(long)287,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)5,szName="PANAVPRIORITY",siType=(short)2,lPrec=(long)0,lBegPos=(long)289,lEndPos=(long)297,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)6,szName="PATEMPLATEID_FK",siType=(short)2,lPrec=(long)0,lBegPos=(long)299,lEndPos=(long)307,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)7,szName="PAPARENTID",siType=(short)2,lPrec=(long)0,lBegPos=(long)309,lEndPos=(long)317,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)8,szName="Type",siType=(short)2,lPrec=(long)0,lBegPos=(long)319,lEndPos=(long)327,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)9,szName="PANAVHIDERES",siType=(short)2,lPrec=(long)38,lBegPos=(long)329,lEndPos=(long)337,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)10,szName="PANAVFIRSTACCESS",siType=(short)2,lPrec=(long)38,lBegPos=(long)339,lEndPos=(long)347,lMaxLen=(long)8}};
			// A single primary index on PANAVID (siColId 1); lKeyLen is 8 + 2 = 10.
			PANAV_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PANAV", siIdxId=(short)1, szName="PANAV_PK", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}}};
			// lRecSize is the last end of 347 plus 2, which gives 349. siNumCol is 10 to match the
			// ten column entries.
			PANAV_tab = new stHdrOO4Otbl(){szTableName="PANAV", siNumCol=(short)10, lRecSize=(long)349, lBufSize=(long)394, pColumn=PANAV_col, siNumIdx=(short)1, siPrimaryIdx=(short)0, pIndex=PANAV_idx};
		}
	}

	/*
		CREATE TABLE PANAVCONTENT (
			PANAVCONTENTID decimal(10,0) NOT NULL,
			PANAVID_FK decimal(10,0) NOT NULL,
			PANAVCONTENTNAME nvarchar(51) NULL,
			PANAVCONTENTTYPE decimal(10,0) NULL,
			PANAVCONTENT CLOB NULL,
			PRIMARY KEY (PANAVCONTENTID)
		);
		CREATE UNIQUE INDEX PANAVCONTENT_PRIMARY ON PANAVCONTENT (PANAVCONTENTID);
		CREATE UNIQUE INDEX SYS_IL0000035177C00005$$ ON PANAVCONTENT ();
	*/
	public class PANAVCONTENT
	{
		public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
		public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
		public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PANAVCONTENT_tab;
		}
		public PANAVCONTENT()
		{
			// PANAVCONTENT uses the 484-wide type 112, at 83..567, and is the last column. This
			// makes lRecSize 567 + 2 = 569.
			PANAVCONTENT_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="PANAVCONTENTID",siType=(short)2,lPrec=(long)0,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="PANAVID_FK",siType=(short)2,lPrec=(long)0,lBegPos=(long)10,lEndPos=(long)18,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)3,szName="PANAVCONTENTNAME",siType=(short)1,lPrec=(long)50,lBegPos=(long)20,lEndPos=(long)71,lMaxLen=(long)51},
			new stHdrOO4Ocol(){siColId=(short)4,szName="PANAVCONTENTTYPE",siType=(short)2,lPrec=(long)0,lBegPos=(long)73,lEndPos=(long)81,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)5,szName="PANAVCONTENT",siType=(short)112,lPrec=(long)1,lBegPos=(long)83,lEndPos=(long)567,lMaxLen=(long)484}};
			// As in PAFILES, the second entry is a keyless unique index. It is listed with zero
			// fields and an empty column array.
			PANAVCONTENT_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PANAVCONTENT", siIdxId=(short)1, szName="PANAVCONTENT_PRIMARY", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}},
			new stHdrOO4Oindex(){szTableName="PANAVCONTENT", siIdxId=(short)2, szName="SYS_IL0000035177C00005$$", siPrimary=(short)0, siUnique=(short)1, siFldsInKey=(short)0, lKeyLen=(long)0, siColIdxId=new short[] {}}};
			// siNumIdx counts both entries in PANAVCONTENT_idx, and siPrimaryIdx 0 selects
			// PANAVCONTENT_PRIMARY.
			PANAVCONTENT_tab = new stHdrOO4Otbl(){szTableName="PANAVCONTENT", siNumCol=(short)5, lRecSize=(long)569, lBufSize=(long)590, pColumn=PANAVCONTENT_col, siNumIdx=(short)2, siPrimaryIdx=(short)0, pIndex=PANAVCONTENT_idx};
		}
	}

	/*
		CREATE TABLE PAPASRES (
			PasResId decimal(10,0) NOT NULL,
			PatientId decimal(10,0) NOT NULL,
			UserName nvarchar(101) NULL,
			First nvarchar(31) NULL,
			Birth date NULL,
			Email nvarchar(101) NULL,
			RequestDateTime date NULL,
			ExpiryDateTime date NULL,
			Error decimal(5,0) NULL,
			ProcessType decimal(5,0) NULL,
			PRIMARY KEY (PasResId)
		);
		CREATE UNIQUE INDEX PAPASRES_PK ON PAPASRES (PasResId);
	*/
	public class PAPASRES
	{
		public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
		public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
		public stHdrOO4Otbl PAPASRES_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PAPASRES_tab;
		}
		public PAPASRES()
		{
			// The text columns follow lPrec = lMaxLen - 1. For example, UserName is 101 wide with
			// lPrec 100, and First is 31 wide with lPrec 30. The three date columns are each 8
			// wide.
			PAPASRES_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="PasResId",siType=(short)2,lPrec=(long)10,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="PatientId",siType=(short)2,lPrec=(long)10,lBegPos=(long)10,lEndPos=(long)18,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)3,szName="UserName",siType=(short)1,lPrec=(long)100,lBegPos=(long)20,lEndPos=(long)121,lMaxLen=(long)101},
			new stHdrOO4Ocol(){siColId=(short)4,szName="First",siType=(short)96,lPrec=(long)30,lBegPos=(long)123,lEndPos=(long)154,lMaxLen=(long)31},
			new stHdrOO4Ocol(){siColId=(short)5,szName="Birth",siType=(short)12,lPrec=(long)1,lBegPos=(long)156,lEndPos=(long)164,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)6,szName="Email",siType=(short)1,lPrec=(long)100,lBegPos=(long)166,lEndPos=(long)267,lMaxLen=(long)101},
			new stHdrOO4Ocol(){siColId=(short)7,szName="RequestDateTime",siType=(short)12,lPrec=(long)1,lBegPos=(long)269,lEndPos=(long)277,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)8,szName="ExpiryDateTime",siType=(short)12,lPrec=(long)1,lBegPos=(long)279,lEndPos=(long)287,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)9,szName="Error",siType=(short)2,lPrec=(long)5,lBegPos=(long)289,lEndPos=(long)297,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)10,szName="ProcessType",siType=(short)2,lPrec=(long)5,lBegPos=(long)299,lEndPos=(long)307,lMaxLen=(long)8}};
			// The primary key on PasResId has lKeyLen 8 + 2 = 10.
			PAPASRES_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAPASRES", siIdxId=(short)1, szName="PAPASRES_PK", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}}};
			// lRecSize is the ProcessType end of 307 plus 2, which gives 309.
			PAPASRES_tab = new stHdrOO4Otbl(){szTableName="PAPASRES", siNumCol=(short)10, lRecSize=(long)309, lBufSize=(long)346, pColumn=PAPASRES_col, siNumIdx=(short)1, siPrimaryIdx=(short)0, pIndex=PAPASRES_idx};
		}
	}

	/*
		CREATE TABLE PAT2HIS (
			Pat2His decimal(10,0) NOT NULL,
			HistoryType decimal(5,0) NULL,
			Auto decimal(10,0) NULL,
			ChartId nvarchar(16) NULL,
			LastName nvarchar(32) NULL,
			FirstName nvarchar(32) NULL,
			MidName nvarchar(32) NULL,
			Status decimal(10,0) NULL,
			"User" decimal(10,0) NULL,
			PtxPId decimal(10,0) NULL,
			ToothState nvarchar(33) NULL,
			PermanentState nvarchar(33) NULL,
			PrimaryState nvarchar(33) NULL,
			"Date" date NULL,
			StationId decimal(10,0) NULL,
			PRIMARY KEY (Pat2His)
		);
		CREATE INDEX PAT2HIS_AUTO ON PAT2HIS (Auto);
		CREATE UNIQUE INDEX PAT2HIS_PRIMARY ON PAT2HIS (Pat2His);
	*/
	public class PAT2HIS
	{
		public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
		public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
		public stHdrOO4Otbl PAT2HIS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return PAT2HIS_tab;
		}
		public PAT2HIS()
		{
			// Column order must follow siColId 1..15. PAT2HIS_AUTO refers to Auto as siColId 3, so
			// reordering this list without updating that index would point the index at the wrong
			// column.
			PAT2HIS_col = new List<stHdrOO4Ocol>() {
			new stHdrOO4Ocol(){siColId=(short)1,szName="Pat2His",siType=(short)2,lPrec=(long)10,lBegPos=(long)0,lEndPos=(long)8,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)2,szName="HistoryType",siType=(short)2,lPrec=(long)5,lBegPos=(long)10,lEndPos=(long)18,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)3,szName="Auto",siType=(short)2,lPrec=(long)10,lBegPos=(long)20,lEndPos=(long)28,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)4,szName="ChartId",siType=(short)96,lPrec=(long)15,lBegPos=(long)30,lEndPos=(long)46,lMaxLen=(long)16},
			new stHdrOO4Ocol(){siColId=(short)5,szName="LastName",siType=(short)96,lPrec=(long)31,lBegPos=(long)48,lEndPos=(long)80,lMaxLen=(long)32},
			new stHdrOO4Ocol(){siColId=(short)6,szName="FirstName",siType=(short)96,lPrec=(long)31,lBegPos=(long)82,lEndPos=(long)114,lMaxLen=(long)32},
			new stHdrOO4Ocol(){siColId=(short)7,szName="MidName",siType=(short)96,lPrec=(long)31,lBegPos=(long)116,lEndPos=(long)148,lMaxLen=(long)32},
			new stHdrOO4Ocol(){siColId=(short)8,szName="Status",siType=(short)2,lPrec=(long)10,lBegPos=(long)150,lEndPos=(long)158,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)9,szName="User",siType=(short)2,lPrec=(long)10,lBegPos=(long)160,lEndPos=(long)168,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)10,szName="PtxPId",siType=(short)2,lPrec=(long)10,lBegPos=(long)170,lEndPos=(long)178,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)11,szName="ToothState",siType=(short)96,lPrec=(long)32,lBegPos=(long)180,lEndPos=(long)213,lMaxLen=(long)33},
			new stHdrOO4Ocol(){siColId=(short)12,szName="PermanentState",siType=(short)96,lPrec=(long)32,lBegPos=(long)215,lEndPos=(long)248,lMaxLen=(long)33},
			new stHdrOO4Ocol(){siColId=(short)13,szName="PrimaryState",siType=(short)96,lPrec=(long)32,lBegPos=(long)250,lEndPos=(long)283,lMaxLen=(long)33},
			new stHdrOO4Ocol(){siColId=(short)14,szName="Date",siType=(short)12,lPrec=(long)1,lBegPos=(long)285,lEndPos=(long)293,lMaxLen=(long)8},
			new stHdrOO4Ocol(){siColId=(short)15,szName="StationId",siType=(short)2,lPrec=(long)10,lBegPos=(long)295,lEndPos=(long)303,lMaxLen=(long)8}};
			// The non-unique Auto index comes first here, so the primary index is the second
			// entry. siColIdxId {3} names Auto by its siColId, not by its list position.
			PAT2HIS_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAT2HIS", siIdxId=(short)1, szName="PAT2HIS_AUTO", siPrimary=(short)0, siUnique=(short)0, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {3}},
			new stHdrOO4Oindex(){szTableName="PAT2HIS", siIdxId=(short)2, szName="PAT2HIS_PRIMARY", siPrimary=(short)1, siUnique=(short)1, siFldsInKey=(short)1, lKeyLen=(long)10, siColIdxId=new short[] {1}}};
			// siPrimaryIdx is 1 because PAT2HIS_PRIMARY is at 0-based position 1 in PAT2HIS_idx.
			// If the index entries are reordered, this value must change with them. lRecSize is
			// 303 + 2 = 305.
			PAT2HIS_tab = new stHdrOO4Otbl(){szTableName="PAT2HIS", siNumCol=(short)15, lRecSize=(long)305, lBufSize=(long)354, pColumn=PAT2HIS_col, siNumIdx=(short)2, siPrimaryIdx=(short)1, pIndex=PAT2HIS_idx};
		}
	}
}
