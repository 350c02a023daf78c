/*
 * Lays out a two-column table and its single primary index, then wraps both lists in a header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ISOMAP
    {
        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public stHdrOO4Otbl ISOMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }
        
        public ISOMAP()
        {
            // Both columns are type 96, with lMaxLen one above lPrec. ISO639_2B takes 0 to 4 (3
            // plus 1), and ISO639_1 starts two bytes later at 6 and ends at 9.
            ISOMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "ISO639_2B", siType = 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4},
                new stHdrOO4Ocol{siColId = 2, szName = "ISO639_1", siType = 96, lPrec = 2, lBegPos = 6, lEndPos = 9, lMaxLen = 3}
            };
            
            ISOMAP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 6 is the key column's lMaxLen of 4 plus 2.
            ISOMAP_idx.Add(new stHdrOO4Oindex{szTableName = "ISOMAP", siIdxId = 1, szName = "ISOMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 6, siColIdxId = new short[]{1}});

            // lRecSize 11 is ISO639_1's end, 9, plus 2.
            ISOMAP_tab = new stHdrOO4Otbl{
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            };
        }
    }
}
