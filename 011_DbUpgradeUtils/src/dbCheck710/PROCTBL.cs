/*
 * Builds the layout of a three-column table with a one-column primary key and returns it through
 * GetTableDefn; the column and index lists exist before the constructor body runs, because field
 * initializers run first.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class PROCTBL
	{
		
		public List<stHdrOO4Ocol> PROCTBL_col { get; set; } = new List<stHdrOO4Ocol>
		{ 
			new stHdrOO4Ocol {
				// Offsets follow the same two-apart rule: Description starts at 10, two past 8,
				// and lRecSize 53 is Order's end, 51, plus two.
				siColId = 1,
				szName = "ProcTbl",
				siType = 2,
				lPrec = 10,
				lBegPos = 0,
				lEndPos = 8,
				lMaxLen = 8,
			},
			new stHdrOO4Ocol {
				siColId = 2,
				szName = "Description",
				siType = 96,
				lPrec = 30,
				lBegPos = 10,
				lEndPos = 41,
				lMaxLen = 31,
			},
			new stHdrOO4Ocol {
				siColId = 3,
				szName = "Order",
				siType = 2,
				lPrec = 5,
				lBegPos = 43,
				lEndPos = 51,
				lMaxLen = 8,
			},
		};

		public List<stHdrOO4Oindex> PROCTBL_idx { get; set; } = new List<stHdrOO4Oindex>
		{
			new stHdrOO4Oindex
			{
				szTableName = "PROCTBL",
				siIdxId = 1,
				szName = "PROCTBL_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1 },
			}
		};

		public stHdrOO4Otbl PROCTBL_tab { get; set; }

		public PROCTBL()
		{
			PROCTBL_tab = new stHdrOO4Otbl
			{
				szTableName = "PROCTBL",
				siNumCol = 3,
				lRecSize = 53,
				lBufSize = 58,
				pColumn = PROCTBL_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROCTBL_idx,
			};
		}

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTBL_tab;
		}
	}
}
