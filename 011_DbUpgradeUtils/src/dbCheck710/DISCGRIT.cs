/*
 * Holds the DISCGRIT table layout. The constructor builds six column descriptors, one primary
 * index over the first two columns, and a table descriptor referencing both lists, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
	public class DISCGRIT
	{
		public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
		public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
		public stHdrOO4Otbl DISCGRIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return DISCGRIT_tab;
		}

		public DISCGRIT()
		{

			DISCGRIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol {
					siColId = 1,
					szName = "DiscGrp",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Item",
					siType = 2,
					lPrec = 10,
					lBegPos = 9,
					lEndPos = 17,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 3,
					szName = "Description",
					siType = 1,
					lPrec = 30,
					lBegPos = 19,
					lEndPos = 50,
					lMaxLen = 31
				},
				new stHdrOO4Ocol {
					siColId = 4,
					szName = "FromProcedure",
					siType = 96,
					lPrec = 7,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 5,
					szName = "ToProcedure",
					siType = 96,
					lPrec = 7,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 6,
					szName = "Percent",
					siType = 2,
					lPrec = 5,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8
				}
			};

			// lKeyLen adds lMaxLen plus 2 for each key column, so DiscGrp (7+2) and Item (8+2)
			// give 19; siColIdxId lists siColId values, not list positions.
			DISCGRIT_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {szTableName="DISCGRIT", siIdxId=1, szName="DISCGRIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[]{1, 2}}
			};

			// lRecSize is the last column's lEndPos plus 2 (80+2=82). siNumCol and siNumIdx are
			// set by hand rather than taken from the lists, so they must be updated whenever a
			// list changes.
			DISCGRIT_tab = new stHdrOO4Otbl
			{
				szTableName = "DISCGRIT",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 98,
				pColumn = DISCGRIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = DISCGRIT_idx
			};
		}
	}
}
