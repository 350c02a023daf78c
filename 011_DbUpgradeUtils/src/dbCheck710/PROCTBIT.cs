/*
 * Describes one fixed-layout table as data: four column descriptors and one primary-key index are
 * built as property initializers, then the constructor wraps them in a table descriptor that
 * GetTableDefn hands back unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class PROCTBIT
	{
		
		public List<stHdrOO4Ocol> PROCTBIT_col { get; set; } = new List<stHdrOO4Ocol>
		{ 
			new stHdrOO4Ocol {
				// Each column ends lMaxLen after its lBegPos, and the next column begins two past
				// that end; lRecSize 40 is the last column's end, 38, plus two.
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
				szName = "Item",
				siType = 2,
				lPrec = 10,
				lBegPos = 10,
				lEndPos = 18,
				lMaxLen = 8,
			},
			new stHdrOO4Ocol {
				siColId = 3,
				szName = "ProcFrom",
				siType = 96,
				lPrec = 7,
				lBegPos = 20,
				lEndPos = 28,
				lMaxLen = 8,
			},
			new stHdrOO4Ocol {
				siColId = 4,
				szName = "ProcTo",
				siType = 96,
				lPrec = 7,
				lBegPos = 30,
				lEndPos = 38,
				lMaxLen = 8,
			},
		};

		public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; } = new List<stHdrOO4Oindex>
		{
			new stHdrOO4Oindex
			{
				// lKeyLen 20 equals the start of column 3, the first column outside the key made
				// of columns 1 and 2.
				szTableName = "PROCTBIT",
				siIdxId = 1,
				szName = "PROCTBIT_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[] { 1, 2 },
			}
		};

		public stHdrOO4Otbl PROCTBIT_tab { get; set; }

		public PROCTBIT()
		{
			PROCTBIT_tab = new stHdrOO4Otbl
			{
				szTableName = "PROCTBIT",
				siNumCol = 4,
				lRecSize = 40,
				lBufSize = 50,
				pColumn = PROCTBIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PROCTBIT_idx,
			};
		}

		public stHdrOO4Otbl GetTableDefn()
		{
			return PROCTBIT_tab;
		}
	}
}
