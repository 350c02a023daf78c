/*
 * Gives the two-column DISPDISC table layout, whose only index is a primary key covering both
 * columns. The constructor builds the lists and the table descriptor, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
	public class DISPDISC
	{
		public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
		public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
		public stHdrOO4Otbl DISPDISC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPDISC_tab;
		}

		public DISPDISC()
		{

			DISPDISC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol {
					siColId = 1,
					szName = "Module",
					siType = 2,
					lPrec = 5,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol {
					siColId = 2,
					szName = "Discipline",
					siType = 96,
					lPrec = 15,
					lBegPos = 10,
					lEndPos = 26,
					lMaxLen = 16
				}
			};

			// Key length adds 2 to each key column's lMaxLen: Module (8+2) plus Discipline (16+2)
			// is 28. This equals lRecSize because the key covers every column of the record.
			DISPDISC_idx = new List<stHdrOO4Oindex>
			{
				new stHdrOO4Oindex {szTableName="DISPDISC", siIdxId=1, szName="DISPDISC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=28, siColIdxId=new short[]{1, 2}}
			};

			DISPDISC_tab = new stHdrOO4Otbl
			{
				szTableName = "DISPDISC",
				siNumCol = 2,
				lRecSize = 28,
				lBufSize = 30,
				pColumn = DISPDISC_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = DISPDISC_idx
			};
		}
	}
}
