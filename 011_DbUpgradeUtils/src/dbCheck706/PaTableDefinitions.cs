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
			new stHdrOO4Ocol(){siColId=1,szName="Overdue",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
			new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=50,lBegPos=9,lEndPos=60,lMaxLen=51},
			new stHdrOO4Ocol(){siColId=3,szName="FunctionName",siType=96,lPrec=50,lBegPos=62,lEndPos=113,lMaxLen=51},
			new stHdrOO4Ocol(){siColId=4,szName="Limit",siType=2,lPrec=10,lBegPos=115,lEndPos=123,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=5,szName="Period",siType=2,lPrec=5,lBegPos=125,lEndPos=133,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=6,szName="Active",siType=2,lPrec=5,lBegPos=135,lEndPos=143,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=7,szName="PerProducer",siType=2,lPrec=5,lBegPos=145,lEndPos=153,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=8,szName="AffectPatAssign",siType=2,lPrec=5,lBegPos=155,lEndPos=163,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=9,szName="MsgOnLimit",siType=96,lPrec=6,lBegPos=165,lEndPos=172,lMaxLen=7},
			new stHdrOO4Ocol(){siColId=10,szName="MsgOnExtension",siType=96,lPrec=6,lBegPos=174,lEndPos=181,lMaxLen=7},
			new stHdrOO4Ocol(){siColId=11,szName="MsgFrequency",siType=2,lPrec=10,lBegPos=183,lEndPos=191,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=12,szName="MsgPeriod",siType=2,lPrec=5,lBegPos=193,lEndPos=201,lMaxLen=8}};
			// The key length is the key column's lMaxLen plus 2: Overdue is 7 wide, so lKeyLen is
			// 9.
			OVERDUE_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="OVERDUE", siIdxId=1, szName="OVERDUE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}}};
			// lRecSize is the last column's lEndPos plus 2 (201 + 2 = 203). siNumCol and siNumIdx
			// must equal the counts of OVERDUE_col and OVERDUE_idx. siPrimaryIdx is the 0-based
			// position of the primary index in OVERDUE_idx.
			OVERDUE_tab = new stHdrOO4Otbl(){szTableName="OVERDUE", siNumCol=12, lRecSize=203, lBufSize=258, pColumn=OVERDUE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=OVERDUE_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="PaccdaId",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=4,szName="User",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=5,szName="ActionType",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}};
			// The 8-wide numeric key gives lKeyLen 8 + 2 = 10. The same value appears on every
			// numeric primary key in this file.
			PACCDA_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PACCDA", siIdxId=1, szName="PACCDA_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
			// lRecSize is the ActionType end of 48 plus 2, which gives 50. Keep it in step with
			// the column list.
			PACCDA_tab = new stHdrOO4Otbl(){szTableName="PACCDA", siNumCol=5, lRecSize=50, lBufSize=74, pColumn=PACCDA_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PACCDA_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="PAFILESID",siType=2,lPrec=0,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="FILEBLOB",siType=113,lPrec=1,lBegPos=10,lEndPos=494,lMaxLen=484},
			new stHdrOO4Ocol(){siColId=3,szName="FILEMIME",siType=1,lPrec=50,lBegPos=496,lEndPos=547,lMaxLen=51},
			new stHdrOO4Ocol(){siColId=4,szName="CREATEDATE",siType=0,lPrec=11,lBegPos=549,lEndPos=561,lMaxLen=12},
			new stHdrOO4Ocol(){siColId=5,szName="FILENAME",siType=1,lPrec=200,lBegPos=563,lEndPos=764,lMaxLen=201},
			new stHdrOO4Ocol(){siColId=6,szName="DIMENSION",siType=1,lPrec=50,lBegPos=766,lEndPos=817,lMaxLen=51}};
			// The second entry has no key columns: siFldsInKey is 0, lKeyLen is 0 and siColIdxId
			// is empty. These three must stay consistent with each other. Its name is kept exactly
			// as the live database reports it, because the definitions are matched against the
			// database by name.
			PAFILES_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAFILES", siIdxId=1, szName="PAFILES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}},
			new stHdrOO4Oindex(){szTableName="PAFILES", siIdxId=2, szName="SYS_IL0000035180C00002$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short[] {}}};
			// siNumIdx is 2 to count both index entries, including the one with no keys.
			// siPrimaryIdx 0 points at PAFILES_PRIMARY, the first entry. lRecSize is 817 + 2 =
			// 819.
			PAFILES_tab = new stHdrOO4Otbl(){szTableName="PAFILES", siNumCol=6, lRecSize=819, lBufSize=834, pColumn=PAFILES_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PAFILES_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="PANAVID",siType=2,lPrec=0,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="PANAVNAME",siType=1,lPrec=256,lBegPos=10,lEndPos=267,lMaxLen=257},
			new stHdrOO4Ocol(){siColId=3,szName="PANAVACTIVE",siType=2,lPrec=38,lBegPos=269,lEndPos=277,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=4,szName="PANAVAUTH",siType=2,lPrec=38,lBegPos=279,lEndPos=287,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=5,szName="PANAVPRIORITY",siType=2,lPrec=0,lBegPos=289,lEndPos=297,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=6,szName="PATEMPLATEID_FK",siType=2,lPrec=0,lBegPos=299,lEndPos=307,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=7,szName="PAPARENTID",siType=2,lPrec=0,lBegPos=309,lEndPos=317,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=8,szName="Type",siType=2,lPrec=0,lBegPos=319,lEndPos=327,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=9,szName="PANAVHIDERES",siType=2,lPrec=38,lBegPos=329,lEndPos=337,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=10,szName="PANAVFIRSTACCESS",siType=2,lPrec=38,lBegPos=339,lEndPos=347,lMaxLen=8}};
			// A single primary index on PANAVID (siColId 1); lKeyLen is 8 + 2 = 10.
			PANAV_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PANAV", siIdxId=1, szName="PANAV_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
			// lRecSize is the last end of 347 plus 2, which gives 349. siNumCol is 10 to match the
			// ten column entries.
			PANAV_tab = new stHdrOO4Otbl(){szTableName="PANAV", siNumCol=10, lRecSize=349, lBufSize=394, pColumn=PANAV_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PANAV_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="PANAVCONTENTID",siType=2,lPrec=0,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="PANAVID_FK",siType=2,lPrec=0,lBegPos=10,lEndPos=18,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=3,szName="PANAVCONTENTNAME",siType=1,lPrec=50,lBegPos=20,lEndPos=71,lMaxLen=51},
			new stHdrOO4Ocol(){siColId=4,szName="PANAVCONTENTTYPE",siType=2,lPrec=0,lBegPos=73,lEndPos=81,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=5,szName="PANAVCONTENT",siType=112,lPrec=1,lBegPos=83,lEndPos=567,lMaxLen=484}};
			// As in PAFILES, the second entry is a keyless unique index. It is listed with zero
			// fields and an empty column array.
			PANAVCONTENT_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PANAVCONTENT", siIdxId=1, szName="PANAVCONTENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}},
			new stHdrOO4Oindex(){szTableName="PANAVCONTENT", siIdxId=2, szName="SYS_IL0000035177C00005$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short[] {}}};
			// siNumIdx counts both entries in PANAVCONTENT_idx, and siPrimaryIdx 0 selects
			// PANAVCONTENT_PRIMARY.
			PANAVCONTENT_tab = new stHdrOO4Otbl(){szTableName="PANAVCONTENT", siNumCol=5, lRecSize=569, lBufSize=590, pColumn=PANAVCONTENT_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PANAVCONTENT_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="PasResId",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="PatientId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=3,szName="UserName",siType=1,lPrec=100,lBegPos=20,lEndPos=121,lMaxLen=101},
			new stHdrOO4Ocol(){siColId=4,szName="First",siType=96,lPrec=30,lBegPos=123,lEndPos=154,lMaxLen=31},
			new stHdrOO4Ocol(){siColId=5,szName="Birth",siType=12,lPrec=1,lBegPos=156,lEndPos=164,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=6,szName="Email",siType=1,lPrec=100,lBegPos=166,lEndPos=267,lMaxLen=101},
			new stHdrOO4Ocol(){siColId=7,szName="RequestDateTime",siType=12,lPrec=1,lBegPos=269,lEndPos=277,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=8,szName="ExpiryDateTime",siType=12,lPrec=1,lBegPos=279,lEndPos=287,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=9,szName="Error",siType=2,lPrec=5,lBegPos=289,lEndPos=297,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=10,szName="ProcessType",siType=2,lPrec=5,lBegPos=299,lEndPos=307,lMaxLen=8}};
			// The primary key on PasResId has lKeyLen 8 + 2 = 10.
			PAPASRES_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAPASRES", siIdxId=1, szName="PAPASRES_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
			// lRecSize is the ProcessType end of 307 plus 2, which gives 309.
			PAPASRES_tab = new stHdrOO4Otbl(){szTableName="PAPASRES", siNumCol=10, lRecSize=309, lBufSize=346, pColumn=PAPASRES_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PAPASRES_idx};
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
			new stHdrOO4Ocol(){siColId=1,szName="Pat2His",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=3,szName="Auto",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=4,szName="ChartId",siType=96,lPrec=15,lBegPos=30,lEndPos=46,lMaxLen=16},
			new stHdrOO4Ocol(){siColId=5,szName="LastName",siType=96,lPrec=31,lBegPos=48,lEndPos=80,lMaxLen=32},
			new stHdrOO4Ocol(){siColId=6,szName="FirstName",siType=96,lPrec=31,lBegPos=82,lEndPos=114,lMaxLen=32},
			new stHdrOO4Ocol(){siColId=7,szName="MidName",siType=96,lPrec=31,lBegPos=116,lEndPos=148,lMaxLen=32},
			new stHdrOO4Ocol(){siColId=8,szName="Status",siType=2,lPrec=10,lBegPos=150,lEndPos=158,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=9,szName="User",siType=2,lPrec=10,lBegPos=160,lEndPos=168,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=10,szName="PtxPId",siType=2,lPrec=10,lBegPos=170,lEndPos=178,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=11,szName="ToothState",siType=96,lPrec=32,lBegPos=180,lEndPos=213,lMaxLen=33},
			new stHdrOO4Ocol(){siColId=12,szName="PermanentState",siType=96,lPrec=32,lBegPos=215,lEndPos=248,lMaxLen=33},
			new stHdrOO4Ocol(){siColId=13,szName="PrimaryState",siType=96,lPrec=32,lBegPos=250,lEndPos=283,lMaxLen=33},
			new stHdrOO4Ocol(){siColId=14,szName="Date",siType=12,lPrec=1,lBegPos=285,lEndPos=293,lMaxLen=8},
			new stHdrOO4Ocol(){siColId=15,szName="StationId",siType=2,lPrec=10,lBegPos=295,lEndPos=303,lMaxLen=8}};
			// The non-unique Auto index comes first here, so the primary index is the second
			// entry. siColIdxId {3} names Auto by its siColId, not by its list position.
			PAT2HIS_idx = new List<stHdrOO4Oindex>() {
			new stHdrOO4Oindex(){szTableName="PAT2HIS", siIdxId=1, szName="PAT2HIS_AUTO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {3}},
			new stHdrOO4Oindex(){szTableName="PAT2HIS", siIdxId=2, szName="PAT2HIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
			// siPrimaryIdx is 1 because PAT2HIS_PRIMARY is at 0-based position 1 in PAT2HIS_idx.
			// If the index entries are reordered, this value must change with them. lRecSize is
			// 303 + 2 = 305.
			PAT2HIS_tab = new stHdrOO4Otbl(){szTableName="PAT2HIS", siNumCol=15, lRecSize=305, lBufSize=354, pColumn=PAT2HIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PAT2HIS_idx};
		}
	}
}
