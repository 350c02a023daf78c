/*
 * Holds a hard-coded layout of the MERGELOG table. The constructor fills an eight-entry column
 * list and a three-entry index list, then builds the header that links them, and GetTableDefn
 * returns that header. Sizes, offsets and counts are literals that only work while they agree with
 * each other.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class MERGELOG
	{
		public List<stHdrOO4Ocol> MERGELOG_col { get; set; }
		public List<stHdrOO4Oindex> MERGELOG_idx { get; set; }
		public stHdrOO4Otbl MERGELOG_tab { get; set; }

		/// <summary>
		/// Returns MERGELOG_tab as set by the constructor, unless a caller has since replaced it
		/// through the public setter.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return this.MERGELOG_tab;
        }

		public MERGELOG()
        {
			// Columns with siType 112 get a fixed 484-byte slot even though lPrec is 1, so
			// RECORDID spans 51 to 535 and RECORDCONTENT spans 537 to 1021. The siType 12 DateTime
			// column takes 8 bytes, like the siType 2 columns.
			this.MERGELOG_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					siColId = 1,
					szName = "MergeLog",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "BadPatient",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "GoodPatient",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "DateTime",
					siType = 12,
					lPrec = 1,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "TableName",
					siType = 96,
					lPrec = 8,
					lBegPos = 40,
					lEndPos = 49,
					lMaxLen = 9
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "RECORDID",
					siType = 112,
					lPrec = 1,
					lBegPos = 51,
					lEndPos = 535,
					lMaxLen = 484
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "RECORDCONTENT",
					siType = 112,
					lPrec = 1,
					lBegPos = 537,
					lEndPos = 1021,
					lMaxLen = 484
				},
				new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Action",
					siType = 2,
					lPrec = 5,
					lBegPos = 1023,
					lEndPos = 1031,
					lMaxLen = 8
				}
			};
			// The two SYS_IL entries list no key columns and have zero key length. There are two
			// of them, the same number as the siType 112 columns above.
			this.MERGELOG_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex()
				{
					szTableName = "MERGELOG",
					siIdxId = 1,
					szName = "MERGELOG_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10,
					siColIdxId = new short[]{ 1 }
				},
				new stHdrOO4Oindex()
				{
					szTableName = "MERGELOG",
					siIdxId = 2,
					szName = "SYS_IL0000035223C00006$$",
					siPrimary = 0,
					siUnique = 1,
					siFldsInKey = 0,
					lKeyLen = 0,
					siColIdxId = new short[]{ }
				},
				new stHdrOO4Oindex()
				{
					szTableName = "MERGELOG",
					siIdxId = 3,
					szName = "SYS_IL0000035223C00007$$",
					siPrimary = 0,
					siUnique = 1,
					siFldsInKey = 0,
					lKeyLen = 0,
					siColIdxId = new short[]{ }
				}
			};
			// siPrimaryIdx 0 points at MERGELOG_PRIMARY, the first entry in the index list.
			// lRecSize is 1031 + 2 = 1033, and siNumCol and siNumIdx must be kept equal to the
			// list counts of 8 and 3.
			this.MERGELOG_tab = new stHdrOO4Otbl()
			{
				szTableName = "MERGELOG",
				siNumCol = 8,
				lRecSize = 1033,
				lBufSize = 1058,
				pColumn = this.MERGELOG_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = this.MERGELOG_idx
			};
		}
	}
}
