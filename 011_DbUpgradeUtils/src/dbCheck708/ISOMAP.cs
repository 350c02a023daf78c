/*
 * Describes the two-column layout of the ISOMAP table, with a unique primary index on ISO639_2B,
 * and returns it through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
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
            // For both columns, lMaxLen is lPrec + 1 (3 → 4 and 2 → 3). The second column starts
            // at 4 + 2 = 6 and ends at 9, giving the 11-byte lRecSize.
            ISOMAP_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol {  siColId=  1, szName="ISO639_2B",                       siType=  96, lPrec=    3, lBegPos=        0, lEndPos=        4, lMaxLen=        4 },
new stHdrOO4Ocol {  siColId=  2, szName="ISO639_1",                        siType=  96, lPrec=    2, lBegPos=        6, lEndPos=        9, lMaxLen=        3 }
            };

            // lKeyLen 6 is ISO639_2B's lMaxLen of 4 plus the two-byte gap.
            ISOMAP_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="ISOMAP", siIdxId=  1, szName="ISOMAP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey= 1, lKeyLen=        6, siColIdxId = new Int16[] {1} }
            };

            ISOMAP_tab = new stHdrOO4Otbl
            {
                szTableName ="ISOMAP", siNumCol=   2, lRecSize=       11, lBufSize=       14, pColumn= ISOMAP_col, siNumIdx=   1, siPrimaryIdx=   0, pIndex= ISOMAP_idx
            };
        }
    }
}
