/*
 * Describes one table's stored layout as plain objects. The constructor fills a column list and an
 * index list, then wraps both in a table header, which GetTableDefn returns. Nothing is read from
 * or written to a database here; every value is a literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERMETH
    {
    
        public List<stHdrOO4Ocol> PERMETH_col { get; set; }
        public List<stHdrOO4Oindex> PERMETH_idx { get; set; }
        public stHdrOO4Otbl PERMETH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PERMETH_tab;

        public PERMETH()
        {
            // Each column ends at lBegPos + lMaxLen, and the next one starts two past that end.
            // For example, Description starts at 8 + 2 = 10 and ends at 10 + 31 = 41.
            PERMETH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerMeth" , siType = 2 , lPrec = 10 , lBegPos = 0 , lEndPos = 8 , lMaxLen = 8  },
                new stHdrOO4Ocol { siColId = 2, szName = "Description" , siType = 1 , lPrec = 30 , lBegPos = 10 , lEndPos = 41 , lMaxLen = 31  }
            };

            PERMETH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PERMETH", siIdxId = 1, szName = "PERMETH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10 ,
                    siColIdxId = new short[] { 1 } }
            };

            // lRecSize 43 is the last lEndPos, 41, plus 2. The header reads both list counts, so
            // both lists must be built before it.
            PERMETH_tab = new stHdrOO4Otbl
            {
                szTableName = "PERMETH",
                siNumCol = (short)PERMETH_col.Count,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = PERMETH_col,
                siNumIdx = (short)PERMETH_idx.Count,
                siPrimaryIdx= 0,
                pIndex = PERMETH_idx
            };

        }

    }
}
