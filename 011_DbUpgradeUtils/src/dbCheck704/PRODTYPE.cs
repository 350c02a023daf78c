/*
 * Builds schema metadata for a seven-column table named PRODTYPE. The constructor fills the column
 * list first, then the single-entry index list, then the table header that points to both.
 * GetTableDefn hands that header back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PRODTYPE
    {
        public List<stHdrOO4Ocol> PRODTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PRODTYPE_idx { get; set; }
        public stHdrOO4Otbl PRODTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRODTYPE_tab;
		}

		public PRODTYPE()
        {
PRODTYPE_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol(){siColId = 1, szName = "Code", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2},
new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 96, lPrec = 20, lBegPos = 4, lEndPos = 25, lMaxLen = 21},
new stHdrOO4Ocol(){siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 4, szName = "RequestsLimited", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 5, szName = "SubType", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 6, szName = "HygOnChildren", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
new stHdrOO4Ocol(){siColId = 7, szName = "HygOnLowPerioRiskPt", siType = 2, lPrec = 5, lBegPos = 67, lEndPos = 75, lMaxLen = 8}
};

List<stHdrOO4Oindex> localisA = new List<stHdrOO4Oindex>();
// lKeyLen 4 equals the Code column's lMaxLen of 2 plus 2, the same offset the PRODUCER indexes
// show.
localisA.Add(new stHdrOO4Oindex(){ szTableName = "PRODTYPE", siIdxId = 1, szName = "PRODTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new short[]{1} });

PRODTYPE_idx = localisA;

// The header is built last because pColumn and pIndex read the lists assigned above. siNumCol 7
// must match the column count, and lRecSize 77 is the last column's lEndPos 75 plus 2.
PRODTYPE_tab = new stHdrOO4Otbl(){ szTableName =  "PRODTYPE", siNumCol =  7, lRecSize =  77, lBufSize =  106, pColumn = PRODTYPE_col, siNumIdx =  1, siPrimaryIdx =  0, pIndex = PRODTYPE_idx };

	}
}
}
