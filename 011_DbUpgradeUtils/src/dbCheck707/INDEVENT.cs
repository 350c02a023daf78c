/*
 * Builds the description of the two-column INDEVENT table, whose primary index covers both
 * columns, and a header referencing the column and index lists.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
	public class INDEVENT
	{

		public List<stHdrOO4Ocol> INDEVENT_col { get; set; }
		public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }
		public stHdrOO4Otbl INDEVENT_tab  { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return INDEVENT_tab;
		}

		public INDEVENT()
		{

			INDEVENT_col = new List<stHdrOO4Ocol>()
			{new stHdrOO4Ocol()
 { siColId=1, szName="Indicat", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol()
 { siColId=2, szName="EventId", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8}
			};

			INDEVENT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex()
 { szTableName="INDEVENT", siIdxId=1, szName="INDEVENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20,
		 siColIdxId= new short[] {1,2}
				}
			};

			// lRecSize 20 is EventId's lEndPos 18 plus 2; the index's lKeyLen also comes to 20
			// because the key spans every column.
			INDEVENT_tab 	= new stHdrOO4Otbl()
			 { szTableName="INDEVENT", siNumCol=2, lRecSize=20, lBufSize=26, pColumn = INDEVENT_col, siNumIdx=1, siPrimaryIdx=0, pIndex = INDEVENT_idx
			};

		}
	}
}
