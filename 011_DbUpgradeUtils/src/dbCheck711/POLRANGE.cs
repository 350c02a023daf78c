/*
 * Builds, in its constructor, a fixed description of the POLRANGE table: 25 column records, two
 * index records over two-column keys, and a table record. The table record references both lists
 * and holds the record size, the buffer size and the position of the primary index. All values are
 * literals, and GetTableDefn returns the table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace DbUpgradeUtils.dbCheck711
{
	/// <summary>
	/// Each instance creates its own lists, so changes to one instance's records never reach
	/// another instance.
	/// </summary>
	public class POLRANGE
	{
		#region variables
		/// <summary>
		/// Columns are numbered 1 to 25 by siColId, and the index records name columns by these ids
		/// rather than by list position.
		/// </summary>
		public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
		/// <summary>
		/// siNumIdx in the table record is copied from this list's Count during construction and
		/// does not follow later additions.
		/// </summary>
		public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
		/// <summary>
		/// Built after both lists, and stores references to them rather than separate lists.
		/// </summary>
		public stHdrOO4Otbl POLRANGE_tab { get; set; }
		#endregion

		#region get
		/// <summary>
		/// Returns the current value of POLRANGE_tab, which the constructor sets and the public
		/// setter may replace.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return POLRANGE_tab;
		}
		#endregion

		#region constructor
		/// <summary>
		/// Both lists are built before the table record because its initializer stores both list
		/// references and reads the index list's Count, which would throw on a null list.
		/// </summary>
		public POLRANGE() 
		{
			#region POLRANGE_col definitions
			// Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column begins
			// two positions later. Description runs from 20 to 51 (31 long), so Category starts at
			// 53. The last column, LimitOnPatient, ends at 270, which gives lRecSize 272. Resizing
			// any column shifts every later offset and the record size.
			this.POLRANGE_col = new List<stHdrOO4Ocol>
								{
									new stHdrOO4Ocol
									{
										// All siType 2 columns here have lMaxLen 8. Each siType 96
										// column has lMaxLen equal to lPrec plus one; for example,
										// From has lPrec 7 and lMaxLen 8.
										siColId = 1,
										szName = "PolIns",
										siType = 2,
										lPrec = 10,
										lBegPos = 0,
										lEndPos = 8,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 2,
										szName = "Id",
										siType = 2,
										lPrec = 10,
										lBegPos = 10,
										lEndPos = 18,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 3,
										szName = "Description",
										siType = 96,
										lPrec = 30,
										lBegPos = 20,
										lEndPos = 51,
										lMaxLen = 31
									},
									new stHdrOO4Ocol
									{
										siColId = 4,
										szName = "Category",
										siType = 96,
										lPrec = 6,
										lBegPos = 53,
										lEndPos = 60,
										lMaxLen = 7
									},
									new stHdrOO4Ocol
									{
										siColId = 5,
										szName = "From",
										siType = 96,
										lPrec = 7,
										lBegPos = 62,
										lEndPos = 70,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 6,
										szName = "To",
										siType = 96,
										lPrec = 7,
										lBegPos = 72,
										lEndPos = 80,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 7,
										szName = "Percent",
										siType = 2,
										lPrec = 0,
										lBegPos = 82,
										lEndPos = 90,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 8,
										szName = "Times",
										siType = 2,
										lPrec = 10,
										lBegPos = 92,
										lEndPos = 100,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 9,
										szName = "Frequency",
										siType = 2,
										lPrec = 10,
										lBegPos = 102,
										lEndPos = 110,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 10,
										szName = "FrequencyCode",
										siType = 2,
										lPrec = 5,
										lBegPos = 112,
										lEndPos = 120,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 11,
										szName = "HasCatLimit",
										siType = 2,
										lPrec = 5,
										lBegPos = 122,
										lEndPos = 130,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 12,
										szName = "CatLimit",
										siType = 2,
										lPrec = 0,
										lBegPos = 132,
										lEndPos = 140,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 13,
										szName = "CatPeriod",
										siType = 2,
										lPrec = 10,
										lBegPos = 142,
										lEndPos = 150,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 14,
										szName = "CatFrequency",
										siType = 2,
										lPrec = 5,
										lBegPos = 152,
										lEndPos = 160,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 15,
										szName = "HasItemLimit",
										siType = 2,
										lPrec = 5,
										lBegPos = 162,
										lEndPos = 170,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 16,
										szName = "ItemLimit",
										siType = 2,
										lPrec = 0,
										lBegPos = 172,
										lEndPos = 180,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 17,
										szName = "ItemPeriod",
										siType = 2,
										lPrec = 10,
										lBegPos = 182,
										lEndPos = 190,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 18,
										szName = "ItemFrequency",
										siType = 2,
										lPrec = 5,
										lBegPos = 192,
										lEndPos = 200,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 19,
										szName = "CatDeduct",
										siType = 2,
										lPrec = 0,
										lBegPos = 202,
										lEndPos = 210,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 20,
										szName = "CatAffectFamily",
										siType = 2,
										lPrec = 5,
										lBegPos = 212,
										lEndPos = 220,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 21,
										szName = "HasCategory",
										siType = 2,
										lPrec = 5,
										lBegPos = 222,
										lEndPos = 230,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 22,
										szName = "ItemDeduct",
										siType = 2,
										lPrec = 0,
										lBegPos = 232,
										lEndPos = 240,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 23,
										szName = "ItemAffectFamily",
										siType = 2,
										lPrec = 5,
										lBegPos = 242,
										lEndPos = 250,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 24,
										szName = "ItemPtChg",
										siType = 2,
										lPrec = 0,
										lBegPos = 252,
										lEndPos = 260,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 25,
										szName = "LimitOnPatient",
										siType = 2,
										lPrec = 5,
										lBegPos = 262,
										lEndPos = 270,
										lMaxLen = 8
									}
								};
			#endregion
			#region POLRANGE_idx definitions
			// Both indexes are two-column keys, so siFldsInKey is 2 and siColIdxId holds two
			// siColId values in key order.
			this.POLRANGE_idx = new List<stHdrOO4Oindex>();
			// Keys on column 1, PolIns, followed by column 4, Category. siUnique is 0, so this key
			// is not marked unique.
			this.POLRANGE_idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 1, szName = "POLRANGE_CATEGORYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 4 } });
			// Primary key on PolIns then Id (columns 1 and 2), both with lPrec 10, giving lKeyLen
			// 20. As the second entry it sits at zero-based position 1, matching siPrimaryIdx.
			this.POLRANGE_idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 2, szName = "POLRANGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
			#endregion
			#region POLRANGE_tab definition
			// siNumCol 25 is a literal that matches the column list, while siNumIdx is the index
			// list's Count (2) at this point. pColumn and pIndex share the list instances held by
			// the properties.
			this.POLRANGE_tab = new stHdrOO4Otbl()
			{
				szTableName = "POLRANGE",
				siNumCol = 25,
				lRecSize = 272,
				lBufSize = 402,
				pColumn = this.POLRANGE_col,
				siNumIdx = (short)this.POLRANGE_idx.Count,
				siPrimaryIdx = 1,
				pIndex = this.POLRANGE_idx
			};
			#endregion
		}
		#endregion
	}
}
