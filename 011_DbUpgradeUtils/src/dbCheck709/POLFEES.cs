/*
 * Holds the POLFEES table layout as data. The constructor fills a column list and an index list,
 * then builds a table header that points at both. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }
        
        public POLFEES()
        {
            // Each column starts two past the previous lEndPos, and lMaxLen is lEndPos minus
            // lBegPos; for example, BillDoctor spans 10 to 21 for a width of 11.
            POLFEES_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 }
            };
            // The key runs over siColId 1 and 2, and lKeyLen 23 is each key column's lMaxLen plus
            // two: (8+2)+(11+2).
            POLFEES_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName = "POLFEES",siIdxId = 1,szName = "POLFEES_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 23,siColIdxId = new short[]{1,2}}
            };
            // lRecSize 32 is the last column's lEndPos of 30 plus two.
            POLFEES_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLFEES",
                siNumCol = 3,
                lRecSize = 32,
                lBufSize = 38,
                pColumn = POLFEES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLFEES_idx
            };
        }
    }
}
