/*
 * Describes the three-column CNSACC table, whose only index is a two-column primary key on CNState
 * and SLevel; the constructor builds the lists and the table record, and GetTableDefn returns the
 * record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CNSACC ---------
    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col { get; set; }
        public List<stHdrOO4Oindex> CNSACC_idx { get; set; }
        public stHdrOO4Otbl CNSACC_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }

        public CNSACC()
        {
            // SLevel keeps 8 bytes despite its lPrec of 10, the same as Access with lPrec 5, so
            // for these columns precision does not change the width.
            CNSACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CNState", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10L, lBegPos = 9L, lEndPos = 17L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L }
            };

            CNSACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 2 matches the two column ids, and lKeyLen adds 7 + 2 for CNState
                    // and 8 + 2 for SLevel to give 19.
                    szTableName = "CNSACC",
                    siIdxId = 1,
                    szName = "CNSACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 29 is Access's end 27 plus 2, and the three columns and one index match
            // siNumCol and siNumIdx.
            CNSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29L,
                lBufSize = 42L,
                pColumn = CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSACC_idx
            };
        }
    }
}
