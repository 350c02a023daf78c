/*
 * Describes a three-column table as literal data. Columns and indexes are built first, then a
 * table descriptor that holds both and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class WSCHITCH
	{
		public List<stHdrOO4Ocol> WSCHITCH_col { get; set; }
		public List<stHdrOO4Oindex> WSCHITCH_idx { get; set; }
		public stHdrOO4Otbl WSCHITCH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return WSCHITCH_tab;
		}

		public WSCHITCH()
		{

			this.WSCHITCH_col = new List<stHdrOO4Ocol>()
			{
				/* WSCHITCH_col[columns] */
				new stHdrOO4Ocol() { siColId = 1, szName = "WSchItChair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // 0
				new stHdrOO4Ocol() { siColId = 2, szName = "WSchItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // 1
				new stHdrOO4Ocol() { siColId = 3, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // 2
			}; // WSCHITCH_col 


			List<stHdrOO4Oindex> tempList;
			{
				/* WSCHITCH_idx[indexes] */
				var temp = new List<stHdrOO4Oindex>();
				tempList = temp;
				// The primary index is first, so siPrimaryIdx below is 0. { 1 } is a siColId and
				// names WSchItChair.
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITCH",
					siIdxId = 1,
					szName = "WSCHITCH_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 1 }
				});
				tempList.Add(new stHdrOO4Oindex
				{
					szTableName = "WSCHITCH",
					siIdxId = 2,
					szName = "WSCHITCH_WSCHITEM",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1, /* plus 4 more if varying */
					lKeyLen = 10,
					siColIdxId = new short[] { 2 }
				});
				WSCHITCH_idx = temp;
			} // WSCHITCH_idx

			// lRecSize 30 is the last column's lEndPos (28) plus 2. siNumCol 3 and siNumIdx 2
			// match the list counts.
			WSCHITCH_tab = new stHdrOO4Otbl
			{
				szTableName = "WSCHITCH",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 42,
				pColumn = WSCHITCH_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = WSCHITCH_idx
			};
        }
    }
}
