/*
 * Describes the six-column DISCGRIT table and its composite primary index. The constructor builds
 * columns, then the index, then the table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DISCGRIT
    {
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRIT_idx { get;set; }
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){return DISCGRIT_tab;}
        public DISCGRIT()
        {
            // Item has lPrec 10 but, as a siType 2 column, spans 8 bytes. FromProcedure and
            // ToProcedure each take lPrec 7 + 1 = 8 bytes.
            DISCGRIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
				new stHdrOO4Ocol() { siColId = 4, szName = "FromProcedure", siType = 96, lPrec = 7, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "ToProcedure", siType = 96, lPrec = 7, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 6, szName = "Percent", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
			};
			// The key is DiscGrp then Item, in siColIdxId order, so lKeyLen 19 = (7 + 2) + (8 +
			// 2).
			DISCGRIT_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DISCGRIT", siIdxId = 1, szName = "DISCGRIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
			};
			// lRecSize 82 is Percent's lEndPos, 80, plus 2.
			DISCGRIT_tab = new stHdrOO4Otbl() { szTableName = "DISCGRIT", siNumCol = 6, lRecSize = 82, lBufSize = 98, pColumn = DISCGRIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISCGRIT_idx };
		}
    }
}
