/*
 * Holds record-layout metadata for six tables. Each class builds, in its constructor, a list of
 * column descriptors, a list of index descriptors and one table descriptor that refers to both
 * lists, and GetTableDefn returns that table descriptor. Nothing here reads or writes data; the
 * values only fill the shared stHdrOO4O types. The column lists set byte offsets within a
 * fixed-size record, and index entries refer to columns by siColId. Counts and sizes in each table
 * descriptor are written out by hand, so they must be kept in step with the lists whenever a
 * column or index is added or removed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
	/// <summary>
	/// Holds the EHRCAT table definition; the other five classes have the same shape, so the layout
	/// rules noted here hold for them too.
	/// </summary>
	public class EHRCAT
	{
		/// <summary>
		/// Columns in record order; siColId runs from 1 to 6 and is the number that the siColIdxId
		/// arrays of the index entries refer to.
		/// </summary>
		public List <stHdrOO4Ocol> EHRCAT_col { get; set; }
		/// <summary>
		/// Index descriptors; their order matters because siPrimaryIdx in the table descriptor is a
		/// zero-based position in this list.
		/// </summary>
		public List <stHdrOO4Oindex> EHRCAT_idx { get; set; }
		/// <summary>
		/// Its pColumn and pIndex hold the same list objects as the two properties above, so edits
		/// made inside those lists show through it, but assigning a new list to either property
		/// does not.
		/// </summary>
		public stHdrOO4Otbl EHRCAT_tab { get; set; }
		/// <summary>
		/// Returns whatever EHRCAT_tab holds at the time, without copying, so every caller shares
		/// the object built by the constructor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn(){ return EHRCAT_tab;}

		/// <summary>
		/// The lists are built before the table descriptor because the descriptor takes the list
		/// references at the moment it is created.
		/// </summary>
		public EHRCAT()
		{
			// In every column lEndPos is lBegPos plus lMaxLen, and the next column starts two
			// bytes later: EHRCat spans 0 to 8 and EHROpts starts at 10. siType 2 columns always
			// have lMaxLen 8 whatever their lPrec, while the siType 1 column has lPrec plus one,
			// so Category, with lPrec 30, gets lMaxLen 31 and spans 40 to 71.
			this.EHRCAT_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31},
				new stHdrOO4Ocol { siColId = 6, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8}
			};
			this.EHRCAT_idx = new List <stHdrOO4Oindex>();
			// Secondary index on siColId 2, EHROpts; siUnique 0 allows several rows with the same
			// value. In every index in this file lKeyLen is 10 for each key field, the same as the
			// ten-byte stride of a siType 2 column.
			this.EHRCAT_idx.Add( new stHdrOO4Oindex { szTableName = "EHRCAT", siIdxId = 1, szName = "EHRCAT_EHROPTSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{2}});
			// The primary index is the second entry, at position 1, which is why siPrimaryIdx
			// below is 1; siIdxId is one-based, so in each table here siPrimaryIdx equals the
			// primary entry's siIdxId minus one.
			this.EHRCAT_idx.Add( new stHdrOO4Oindex { szTableName = "EHRCAT", siIdxId = 2, szName = "EHRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}});
			// lRecSize is the last lEndPos plus two: OpenMode ends at 81, which gives 83. siNumCol
			// 6 and siNumIdx 2 repeat the list counts by hand. lBufSize 106 is a separate figure
			// that is not worked out from the lists.
			this.EHRCAT_tab = new stHdrOO4Otbl { szTableName = "EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = this.EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EHRCAT_idx};
		}
	} // Table
	/// <summary>
	/// Same shape as EHRCAT, with eight columns; its second column has the same name, EHRCat, as
	/// EHRCAT's primary key column and carries a non-unique index.
	/// </summary>
	public class EHRCITEM
	{
		public List <stHdrOO4Ocol> EHRCITEM_col { get; set; }
		public List <stHdrOO4Oindex> EHRCITEM_idx { get; set; }
		public stHdrOO4Otbl EHRCITEM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){ return EHRCITEM_tab;}

		public EHRCITEM()
		{
			// Code uses siType 96 and, like the siType 1 columns, has lMaxLen equal to lPrec plus
			// one, 8, so it spans 113 to 121; Description, with lPrec 60, spans 50 to 111.
			this.EHRCITEM_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
				new stHdrOO4Ocol { siColId = 7, szName = "Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8}
			};
			this.EHRCITEM_idx = new List <stHdrOO4Oindex>();
			// Non-unique index on column 2, EHRCat. It is listed first, which puts the primary
			// entry at position 1.
			this.EHRCITEM_idx.Add( new stHdrOO4Oindex { szTableName = "EHRCITEM", siIdxId = 1, szName = "EHRCITEM_EHRCATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{2}});
			this.EHRCITEM_idx.Add( new stHdrOO4Oindex { szTableName = "EHRCITEM", siIdxId = 2, szName = "EHRCITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}});
			// Type, the last column, ends at 131, so lRecSize is 133; siPrimaryIdx 1 points at
			// EHRCITEM_PRIMARY, the second entry.
			this.EHRCITEM_tab = new stHdrOO4Otbl { szTableName = "EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = this.EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.EHRCITEM_idx};
		}
	} // Table
	/// <summary>
	/// Three siType 2 columns; the primary key is made of the pair EHROpts and Index rather than a
	/// single column.
	/// </summary>
	public class EHRCOLOR
	{
		public List <stHdrOO4Ocol> EHRCOLOR_col { get; set; }
		public List <stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
		public stHdrOO4Otbl EHRCOLOR_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){ return EHRCOLOR_tab;}

		public EHRCOLOR()
		{
			this.EHRCOLOR_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
			};
			this.EHRCOLOR_idx = new List <stHdrOO4Oindex>();
			// Composite primary key: siFldsInKey is 2 and siColIdxId holds {1, 2}. lKeyLen is 20,
			// which is 10 for each field even though Index has lPrec 5.
			this.EHRCOLOR_idx.Add( new stHdrOO4Oindex { szTableName = "EHRCOLOR", siIdxId = 1, szName = "EHRCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short []{1, 2}});
			// This table has 1 primary keys, the first listed here
			this.EHRCOLOR_tab = new stHdrOO4Otbl { szTableName = "EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = this.EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRCOLOR_idx};
		}
	} // Table
	/// <summary>
	/// Like EHRCAT without the Type column, so Category moves up to start at 30 and OpenMode ends
	/// at 71, which gives lRecSize 73.
	/// </summary>
	public class EHRDCAT
	{
		public List <stHdrOO4Ocol> EHRDCAT_col { get; set; }
		public List <stHdrOO4Oindex> EHRDCAT_idx { get; set; }
		public stHdrOO4Otbl EHRDCAT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){ return EHRDCAT_tab;}

		public EHRDCAT()
		{
			this.EHRDCAT_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "Category", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
				new stHdrOO4Ocol { siColId = 5, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
			};
			this.EHRDCAT_idx = new List <stHdrOO4Oindex>();
			// This is the only index, so siNumIdx below is 1 and siPrimaryIdx is 0.
			this.EHRDCAT_idx.Add( new stHdrOO4Oindex { szTableName = "EHRDCAT", siIdxId = 1, szName = "EHRDCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}});
			// This table has 1 primary keys, the first listed here
			this.EHRDCAT_tab = new stHdrOO4Otbl { szTableName = "EHRDCAT", siNumCol = 5, lRecSize = 73, lBufSize = 90, pColumn = this.EHRDCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRDCAT_idx};
		}
	} // Table
	/// <summary>
	/// Matches EHRCITEM up to Description, then ends with DiagCode in place of Code and Type, and
	/// has no secondary index.
	/// </summary>
	public class EHRDITEM
	{
		public List <stHdrOO4Ocol> EHRDITEM_col { get; set; }
		public List <stHdrOO4Oindex> EHRDITEM_idx { get; set; }
		public stHdrOO4Otbl EHRDITEM_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){ return EHRDITEM_tab;}

		public EHRDITEM()
		{
			// DiagCode has lPrec 8 and lMaxLen 9, one more than Code in EHRCITEM, so it spans 113
			// to 122 and lRecSize is 122 plus two, 124.
			this.EHRDITEM_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHRDItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
				new stHdrOO4Ocol { siColId = 7, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 113, lEndPos = 122, lMaxLen = 9}
			};
			this.EHRDITEM_idx = new List <stHdrOO4Oindex>();
			// Single primary index on EHRDItem; with no secondary index, the primary entry is at
			// position 0.
			this.EHRDITEM_idx.Add( new stHdrOO4Oindex { szTableName = "EHRDITEM", siIdxId = 1, szName = "EHRDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}});
			// This table has 1 primary keys, the first listed here
			this.EHRDITEM_tab = new stHdrOO4Otbl { szTableName = "EHRDITEM", siNumCol = 7, lRecSize = 124, lBufSize = 150, pColumn = this.EHRDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.EHRDITEM_idx};
		}
	} // Table
	/// <summary>
	/// The widest table, with 36 columns; column 1 is the primary key and a second, non-unique
	/// index covers the User column.
	/// </summary>
	public class EHROPTS
	{
		public List <stHdrOO4Ocol> EHROPTS_col { get; set; }
		public List <stHdrOO4Oindex> EHROPTS_idx { get; set; }
		public stHdrOO4Otbl EHROPTS_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){ return EHROPTS_tab;}

		public EHROPTS()
		{
			// The two-byte gap holds all the way through, so inserting a column means shifting
			// lBegPos and lEndPos for every column after it and raising lRecSize. For example,
			// PerioCond1 (siType 96, lPrec 6, lMaxLen 7) spans 50 to 57, so PerioSection1 starts
			// at 59; TabOrder (siType 1, lPrec 128) spans 215 to 344 with lMaxLen 129.
			this.EHROPTS_col = new List <stHdrOO4Ocol>{
				new stHdrOO4Ocol { siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "Background", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6, szName = "PerioCond1", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 7, szName = "PerioSection1", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 8, szName = "PerioCond2", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 9, szName = "PerioSection2", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 10, szName = "PerioCond3", siType = 96, lPrec = 6, lBegPos = 88, lEndPos = 95, lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 11, szName = "PerioSection3", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 12, szName = "PerioCond4", siType = 96, lPrec = 6, lBegPos = 107, lEndPos = 114, lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 13, szName = "PerioSection4", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 14, szName = "DefaultTab", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 15, szName = "DefaultMaximized", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 16, szName = "ShowAlert", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 17, szName = "ShowPtAlert", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 18, szName = "ShowPtNeed", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 19, szName = "ShowPtOffice", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 20, szName = "DefaultAddTxTab", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 21, szName = "DefaultTxHView", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 22, szName = "DefaultForm", siType = 96, lPrec = 6, lBegPos = 206, lEndPos = 213, lMaxLen = 7},
				new stHdrOO4Ocol { siColId = 23, szName = "TabOrder", siType = 1, lPrec = 128, lBegPos = 215, lEndPos = 344, lMaxLen = 129},
				new stHdrOO4Ocol { siColId = 24, szName = "InProgressView", siType = 2, lPrec = 10, lBegPos = 346, lEndPos = 354, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 25, szName = "OpenToolbars", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 26, szName = "DefaultOrthoView", siType = 2, lPrec = 10, lBegPos = 366, lEndPos = 374, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 27, szName = "DefaultPerioView", siType = 2, lPrec = 10, lBegPos = 376, lEndPos = 384, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 28, szName = "InProgressSteps", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 29, szName = "DefaultSubTab", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 30, szName = "ShowMedications", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 31, szName = "ShowPtSummaries", siType = 2, lPrec = 5, lBegPos = 416, lEndPos = 424, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 32, szName = "UseDiagProc", siType = 2, lPrec = 5, lBegPos = 426, lEndPos = 434, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 33, szName = "ShowDiagFull", siType = 2, lPrec = 5, lBegPos = 436, lEndPos = 444, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 34, szName = "ShowAllergies", siType = 2, lPrec = 5, lBegPos = 446, lEndPos = 454, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 35, szName = "ShowMedProb", siType = 2, lPrec = 5, lBegPos = 456, lEndPos = 464, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 36, szName = "EHRisOS", siType = 2, lPrec = 5, lBegPos = 466, lEndPos = 474, lMaxLen = 8}
			};
			this.EHROPTS_idx = new List <stHdrOO4Oindex>();
			// Here the primary index comes first, unlike in EHRCAT and EHRCITEM, so siPrimaryIdx
			// below is 0.
			this.EHROPTS_idx.Add( new stHdrOO4Oindex { szTableName = "EHROPTS", siIdxId = 1, szName = "EHROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}});
			// Non-unique index on siColId 3, the User column, with a single field and so lKeyLen
			// 10; EHRCAT_idx has the same two-entry structure, but its primary entry is second.
			this.EHROPTS_idx.Add( new stHdrOO4Oindex { szTableName = "EHROPTS", siIdxId = 2, szName = "EHROPTS_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{3}});
			// This table has 1 primary keys, the first listed here
			this.EHROPTS_tab = new stHdrOO4Otbl { szTableName = "EHROPTS", siNumCol = 36, lRecSize = 476, lBufSize = 650, pColumn = this.EHROPTS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.EHROPTS_idx};
		}
	} // Table
}
