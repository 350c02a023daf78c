/*
 * Builds fixed, in-memory descriptions of six tables. Each description is a list of column
 * records, a list holding one primary unique index record, and a table record that points at both
 * lists. Every class fills all three in its constructor, and GetTableDefn hands back the table
 * record, so constructing the object is the only step needed before reading it. Within each table
 * the columns sit end to end: a column ends at its begin offset plus its maximum length, and the
 * next column begins two positions later. The record size is the last column's end plus two, and
 * key lengths follow the same rule over the key columns.
 */
#region Using Directives

using System;


using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

#endregion

namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Describes the INSADJOP table: eight columns keyed on Company and PayeeIdCode. The other five
	/// classes here use the same shape.
	/// </summary>
	public class INSADJOP
	{
		/// <summary>
		/// The three properties are public and settable. The table record built in the constructor
		/// holds these same list instances, so edits to list contents show through GetTableDefn,
		/// but assigning a new list afterwards does not change the table record's pColumn or
		/// pIndex.
		/// </summary>
		public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
		public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
		public stHdrOO4Otbl INSADJOP_tab { get; set; }

		/// <summary>
		/// Only reads the property, so it returns whatever INSADJOP_tab was last set to, including
		/// null if a caller cleared it.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSADJOP_tab;
		}

		/// <summary>
		/// Fills the columns, then the index, then the table record; only the last step depends on
		/// the order.
		/// </summary>
		public INSADJOP()
		{
			// Offsets chain with a two-position gap: Company spans 0 to 7 (length 7), PayeeIdCode
			// starts at 9 and ends at 9 + 16 = 25, and PmtAutoProcess starts at 27. Columns with
			// siType 96 have an lMaxLen one more than lPrec. In every table here, siType 2 columns
			// take 8 positions whatever their lPrec (5 or 0 in this list).
			this.INSADJOP_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "Company",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 0L,
				     lEndPos = 7L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "PayeeIdCode",
				     siType = 96,
				     lPrec = 15L,
				     lBegPos = 9L,
				     lEndPos = 25L,
				     lMaxLen = 16L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 3,
				     szName = "PmtAutoProcess",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 27L,
				     lEndPos = 35L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 4,
				     szName = "PmtAutoAdjust",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 37L,
				     lEndPos = 44L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 5,
				     szName = "MinAutoTransferAmt",
				     siType = 2,
				     lPrec = 0L,
				     lBegPos = 46L,
				     lEndPos = 54L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 6,
				     szName = "WOffAutoAdjust",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 56L,
				     lEndPos = 63L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 7,
				     szName = "OverpayAutoProcess",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 65L,
				     lEndPos = 73L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 8,
				     szName = "OverpayAutoAdjust",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 75L,
				     lEndPos = 82L,
				     lMaxLen = 7L
				 })
			};
			// The index list is complete before the table record is created because the record's
			// pIndex takes this list.
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// lKeyLen is the sum of each key column's lMaxLen plus two: (7 + 2) + (16 + 2) = 27
			// for Company and PayeeIdCode. siFldsInKey is the count of entries in siColIdxId,
			// which is set below.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSADJOP",
			    siIdxId = 1,
			    szName = "INSADJOP_PK",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 2,
			    lKeyLen = 27L
			};
			// Values are siColId numbers, which start at 1, so 1 and 2 name Company and
			// PayeeIdCode rather than list positions.
			_idx01.siColIdxId = (new short[] { 1, 2 });
			_idx.Add(_idx01);
			this.INSADJOP_idx = _idx;
			// Built last because pColumn and pIndex read the two properties just set; moving it
			// earlier would store nulls. siNumCol (8) and siNumIdx (1) repeat the list lengths
			// instead of computing them, so they must change with the lists. lRecSize 84 is the
			// last column's end, 82, plus 2. siPrimaryIdx is 0 while the only index has siIdxId 1,
			// so it matches the index's position in pIndex, not its id.
			this.INSADJOP_tab = new stHdrOO4Otbl {
			    szTableName = "INSADJOP",
			    siNumCol = 8,
			    lRecSize = 84L,
			    lBufSize = 102L,
			    pColumn = this.INSADJOP_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSADJOP_idx
			};
		}
	}
	/// <summary>
	/// Describes INSEDI: four columns with a single-column key on Company.
	/// </summary>
	public class INSEDI
	{
		public List<stHdrOO4Ocol> INSEDI_col { get; set; }
		public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
		public stHdrOO4Otbl INSEDI_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSEDI_tab;
		}

		public INSEDI()
		{
			// TxFlags is the only siType 1 column here. Like the siType 96 columns, its lMaxLen is
			// lPrec plus one (16 + 1 = 17), so it spans 9 to 26. TxCounter has lPrec 10 but still
			// takes 8 positions, from 28 to 36.
			this.INSEDI_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "Company",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 0L,
				     lEndPos = 7L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "TxFlags",
				     siType = 1,
				     lPrec = 16L,
				     lBegPos = 9L,
				     lEndPos = 26L,
				     lMaxLen = 17L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 3,
				     szName = "TxCounter",
				     siType = 2,
				     lPrec = 10L,
				     lBegPos = 28L,
				     lEndPos = 36L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 4,
				     szName = "Encryption",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 38L,
				     lEndPos = 46L,
				     lMaxLen = 8L
				 })
			};
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// One key column gives a key length of 7 + 2 = 9.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSEDI",
			    siIdxId = 1,
			    szName = "INSEDI_PRIMARY",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 1,
			    lKeyLen = 9L
			};
			_idx01.siColIdxId = (new short[] { 1 });
			_idx.Add(_idx01);
			this.INSEDI_idx = _idx;
			// lRecSize 48 is Encryption's end, 46, plus 2. siNumCol 4 matches the four column
			// records.
			this.INSEDI_tab = new stHdrOO4Otbl {
			    szTableName = "INSEDI",
			    siNumCol = 4,
			    lRecSize = 48L,
			    lBufSize = 58L,
			    pColumn = this.INSEDI_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSEDI_idx
			};
		}
	}
	/// <summary>
	/// Describes INSGROUP: two columns, both in the unique key, so each ParentCompany and Company
	/// pair can appear only once.
	/// </summary>
	public class INSGROUP
	{
		public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
		public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
		public stHdrOO4Otbl INSGROUP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSGROUP_tab;
		}

		public INSGROUP()
		{
			// ParentCompany spans 0 to 7 and Company spans 9 to 16.
			this.INSGROUP_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "ParentCompany",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 0L,
				     lEndPos = 7L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "Company",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 9L,
				     lEndPos = 16L,
				     lMaxLen = 7L
				 })
			};
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// The key covers both columns: (7 + 2) + (7 + 2) = 18. This equals lRecSize because no
			// column lies outside the key.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSGROUP",
			    siIdxId = 1,
			    szName = "INSGROUP_PRIMARY",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 2,
			    lKeyLen = 18L
			};
			_idx01.siColIdxId = (new short[] { 1, 2 });
			_idx.Add(_idx01);
			this.INSGROUP_idx = _idx;
			// lRecSize 18 is 16 + 2.
			this.INSGROUP_tab = new stHdrOO4Otbl {
			    szTableName = "INSGROUP",
			    siNumCol = 2,
			    lRecSize = 18L,
			    lBufSize = 22L,
			    pColumn = this.INSGROUP_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSGROUP_idx
			};
		}
	}
	/// <summary>
	/// Describes INSPROC: nine columns keyed on Procedure and Company.
	/// </summary>
	public class INSPROC
	{
		public List<stHdrOO4Ocol> INSPROC_col { get; set; }
		public List<stHdrOO4Oindex> INSPROC_idx { get; set; }
		public stHdrOO4Otbl INSPROC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSPROC_tab;
		}

		public INSPROC()
		{
			// Procedure has lPrec 7, one more than Company, so it spans 0 to 8 and pushes Company
			// to 10 through 17. The seven siType 2 columns that follow each take 8 positions plus
			// the 2-position gap, so their starts step by 10: 19, 29, up to 79.
			this.INSPROC_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "Procedure",
				     siType = 96,
				     lPrec = 7L,
				     lBegPos = 0L,
				     lEndPos = 8L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "Company",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 10L,
				     lEndPos = 17L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 3,
				     szName = "NeedAuth",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 19L,
				     lEndPos = 27L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 4,
				     szName = "EDIExempt",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 29L,
				     lEndPos = 37L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 5,
				     szName = "NoDeductible",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 39L,
				     lEndPos = 47L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 6,
				     szName = "NoCopay",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 49L,
				     lEndPos = 57L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 7,
				     szName = "OralCavity",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 59L,
				     lEndPos = 67L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 8,
				     szName = "ICDRequired",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 69L,
				     lEndPos = 77L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 9,
				     szName = "NeedAttach",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 79L,
				     lEndPos = 87L,
				     lMaxLen = 8L
				 })
			};
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// Key length is (8 + 2) + (7 + 2) = 19.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSPROC",
			    siIdxId = 1,
			    szName = "INSPROC_PRIMARY",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 2,
			    lKeyLen = 19L
			};
			_idx01.siColIdxId = (new short[] { 1, 2 });
			_idx.Add(_idx01);
			this.INSPROC_idx = _idx;
			// lRecSize 89 is NeedAttach's end, 87, plus 2.
			this.INSPROC_tab = new stHdrOO4Otbl {
			    szTableName = "INSPROC",
			    siNumCol = 9,
			    lRecSize = 89L,
			    lBufSize = 130L,
			    pColumn = this.INSPROC_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSPROC_idx
			};
		}
	}
	/// <summary>
	/// Describes INSSITE: four columns with a three-column key.
	/// </summary>
	public class INSSITE
	{
		public List<stHdrOO4Ocol> INSSITE_col { get; set; }
		public List<stHdrOO4Oindex> INSSITE_idx { get; set; }
		public stHdrOO4Otbl INSSITE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSSITE_tab;
		}

		public INSSITE()
		{
			// MapFrom and MapTo have lPrec 3 and lMaxLen 4. Type, a siType 2 column, takes 8
			// positions between Company and MapFrom.
			this.INSSITE_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "Company",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 0L,
				     lEndPos = 7L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "Type",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 9L,
				     lEndPos = 17L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 3,
				     szName = "MapFrom",
				     siType = 96,
				     lPrec = 3L,
				     lBegPos = 19L,
				     lEndPos = 23L,
				     lMaxLen = 4L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 4,
				     szName = "MapTo",
				     siType = 96,
				     lPrec = 3L,
				     lBegPos = 25L,
				     lEndPos = 29L,
				     lMaxLen = 4L
				 })
			};
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// Key length is (7 + 2) + (8 + 2) + (4 + 2) = 25. MapTo is the only column outside the
			// key.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSSITE",
			    siIdxId = 1,
			    szName = "INSSITE_PRIMARY",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 3,
			    lKeyLen = 25L
			};
			// Ids 1, 2 and 3 are Company, Type and MapFrom, and the count matches siFldsInKey 3.
			_idx01.siColIdxId = (new short[] { 1, 2, 3 });
			_idx.Add(_idx01);
			this.INSSITE_idx = _idx;
			// lRecSize 31 is MapTo's end, 29, plus 2.
			this.INSSITE_tab = new stHdrOO4Otbl {
			    szTableName = "INSSITE",
			    siNumCol = 4,
			    lRecSize = 31L,
			    lBufSize = 42L,
			    pColumn = this.INSSITE_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSSITE_idx
			};
		}
	}
	/// <summary>
	/// Describes INSTRUMT: five columns keyed on Instrument alone.
	/// </summary>
	public class INSTRUMT
	{
		public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }
		public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }
		public stHdrOO4Otbl INSTRUMT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return this.INSTRUMT_tab;
		}

		public INSTRUMT()
		{
			// Description is the widest column in the document, with lPrec 60 and lMaxLen 61,
			// spanning 9 to 70. LifeCycle then starts at 72.
			this.INSTRUMT_col = new List<stHdrOO4Ocol> {
				(new stHdrOO4Ocol {
				     siColId = 1,
				     szName = "Instrument",
				     siType = 96,
				     lPrec = 6L,
				     lBegPos = 0L,
				     lEndPos = 7L,
				     lMaxLen = 7L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 2,
				     szName = "Description",
				     siType = 1,
				     lPrec = 60L,
				     lBegPos = 9L,
				     lEndPos = 70L,
				     lMaxLen = 61L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 3,
				     szName = "LifeCycle",
				     siType = 2,
				     lPrec = 10L,
				     lBegPos = 72L,
				     lEndPos = 80L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 4,
				     szName = "Amount",
				     siType = 2,
				     lPrec = 0L,
				     lBegPos = 82L,
				     lEndPos = 90L,
				     lMaxLen = 8L
				 }),
				(new stHdrOO4Ocol {
				     siColId = 5,
				     szName = "Inactive",
				     siType = 2,
				     lPrec = 5L,
				     lBegPos = 92L,
				     lEndPos = 100L,
				     lMaxLen = 8L
				 })
			};
			List<stHdrOO4Oindex> _idx = new List<stHdrOO4Oindex>();
			// Key length is 7 + 2 = 9, the same as INSEDI's key, because Instrument also has
			// lMaxLen 7.
			stHdrOO4Oindex _idx01 = new stHdrOO4Oindex {
			    szTableName = "INSTRUMT",
			    siIdxId = 1,
			    szName = "INSTRUMT_PRIMARY",
			    siPrimary = 1,
			    siUnique = 1,
			    siFldsInKey = 1,
			    lKeyLen = 9L
			};
			_idx01.siColIdxId = (new short[] { 1 });
			_idx.Add(_idx01);
			this.INSTRUMT_idx = _idx;
			// lRecSize 102 is Inactive's end, 100, plus 2. lBufSize 122 does not follow from these
			// offsets and is set on its own, as in every table here.
			this.INSTRUMT_tab = new stHdrOO4Otbl {
			    szTableName = "INSTRUMT",
			    siNumCol = 5,
			    lRecSize = 102L,
			    lBufSize = 122L,
			    pColumn = this.INSTRUMT_col,
			    siNumIdx = 1,
			    siPrimaryIdx = 0,
			    pIndex = this.INSTRUMT_idx
			};
		}
	}
}
