/*
 * Builds a fixed description of the TJFSCHH table in its constructor: seven column entries, one
 * unique primary index over three of them, and a table entry that refers to both lists. The lists
 * are filled before the table entry because the table entry takes references to them. GetTableDefn
 * does no work and just returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TJFSCHH
    {
        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; }
        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; }
        public stHdrOO4Otbl TJFSCHH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }
        public TJFSCHH()
        {
            // Each column starts two bytes after the previous one ends and spans lMaxLen bytes
            // (FeeCode 10–16, then Amount from 18), so lRecSize 62 is the last lEndPos 60 plus
            // two.
            TJFSCHH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6},
                new stHdrOO4Ocol{siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2},
                new stHdrOO4Ocol{siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "ExpiredDate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
            };
            var TJFSCHH_idx_temp = new List<stHdrOO4Oindex>();
            // The key uses siColId values 1, 2 and 7. lKeyLen 28 is each key column's lMaxLen plus
            // two: (8 + 2) + (6 + 2) + (8 + 2).
            TJFSCHH_idx_temp.Add( new stHdrOO4Oindex{ szTableName = "TJFSCHH", siIdxId = 1, szName = "TJFSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[]{1, 2, 7} } );
            TJFSCHH_idx = TJFSCHH_idx_temp;
            TJFSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFSCHH",
                siNumCol = 7,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = TJFSCHH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFSCHH_idx
            };
        }
    }
}
