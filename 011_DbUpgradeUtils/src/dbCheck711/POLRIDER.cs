/*
 * Builds, in its constructor, a fixed description of the POLRIDER table: nine column records, two
 * single-column index records, and a table record that references both lists. GetTableDefn returns
 * that table record.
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
	/// Each instance builds its own lists, so instances share no records.
	/// </summary>
	public class POLRIDER
	{
		#region variables
		public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
		public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
		public stHdrOO4Otbl POLRIDER_tab { get; set; }
		#endregion

		#region get
		/// <summary>
		/// Returns POLRIDER_tab as it stands: the record set by the constructor, unless it has been
		/// replaced through the public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return POLRIDER_tab;
		}
		#endregion

		#region constructor
		/// <summary>
		/// Columns and indexes are created before the table record, because the table record stores
		/// both list references and reads the index count.
		/// </summary>
		public POLRIDER() 
		{
			#region POLRIDER_col definitions
			// Each column spans lMaxLen positions from lBegPos to lEndPos, with a gap of two
			// before the next column. Description runs from 20 to 51, so RiderChildCoverage starts
			// at 53. The last column ends at 111, so lRecSize is 113.
			this.POLRIDER_col = new List<stHdrOO4Ocol>
								{
									new stHdrOO4Ocol
									{
										siColId = 1,
										szName = "PolRider",
										siType = 2,
										lPrec = 10,
										lBegPos = 0,
										lEndPos = 8,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 2,
										szName = "PolIns",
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
										siType = 1,
										lPrec = 30,
										lBegPos = 20,
										lEndPos = 51,
										lMaxLen = 31
									},
									new stHdrOO4Ocol
									{
										siColId = 4,
										szName = "RiderChildCoverage",
										siType = 2,
										lPrec = 10,
										lBegPos = 53,
										lEndPos = 61,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 5,
										szName = "RiderAdultCoverage",
										siType = 2,
										lPrec = 10,
										lBegPos = 63,
										lEndPos = 71,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 6,
										szName = "RiderAge",
										siType = 2,
										lPrec = 5,
										lBegPos = 73,
										lEndPos = 81,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 7,
										szName = "RiderAgeStud",
										siType = 2,
										lPrec = 5,
										lBegPos = 83,
										lEndPos = 91,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 8,
										szName = "RiderYoungAdultCoverage",
										siType = 2,
										lPrec = 10,
										lBegPos = 93,
										lEndPos = 101,
										lMaxLen = 8
									},
									new stHdrOO4Ocol
									{
										siColId = 9,
										szName = "RiderAgeYoungAdult",
										siType = 2,
										lPrec = 5,
										lBegPos = 103,
										lEndPos = 111,
										lMaxLen = 8
									}
								};
			#endregion
			#region POLRIDER_idx definitions
			// Column ids in siColIdxId refer to POLRIDER_col: 2 is PolIns and 1 is PolRider.
			this.POLRIDER_idx = new List<stHdrOO4Oindex>();
			this.POLRIDER_idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 1, szName = "POLRIDER_POLINS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} });
			// The primary key is the second entry, at zero-based position 1, which is the value
			// given to siPrimaryIdx.
			this.POLRIDER_idx.Add(new stHdrOO4Oindex { szTableName = "POLRIDER", siIdxId = 2, szName = "POLRIDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} });
			#endregion
			#region POLRIDER_tab definition
			// siNumCol 9 is a literal matching the nine column entries, while siNumIdx comes from
			// the index list's Count at this point. pColumn and pIndex share the property lists.
			this.POLRIDER_tab = new stHdrOO4Otbl()
			{
				szTableName = "POLRIDER",
				siNumCol = 9,
				lRecSize = 113,
				lBufSize = 154,
				pColumn = this.POLRIDER_col,
				siNumIdx = (short)this.POLRIDER_idx.Count,
				siPrimaryIdx = 1,
				pIndex = this.POLRIDER_idx
			};
			#endregion
		}
		#endregion
	}
}
