/*
 * Builds an in-memory schema description for a table named ATDISPL: three column entries, a
 * one-column primary index and a table entry that refers to both lists. The constructor builds all
 * of it, and GetTableDefn hands it back.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ATDISPL
    {
        public List<stHdrOO4Ocol> ATDISPL_col { get; set; }
        public List<stHdrOO4Oindex> ATDISPL_idx { get; set; }
        public stHdrOO4Otbl ATDISPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATDISPL_tab;
        }

        public ATDISPL()
        {
            ATDISPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ModuleID has lPrec 5 where the other two columns have 10. All three still
                    // take the same 8-byte slot on a 10-byte stride (0, 10, 20).
                    siColId = 1,
                    szName = "AtDisplay",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ModuleID",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            // ATDISPL_PRIMARY keys on siColId 1 (AtDisplay) alone, so siFldsInKey is 1 and lKeyLen
            // is 10. No index here uses AtTab, siColId 3.
            ATDISPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "ATDISPL",
                    siIdxId = 1,
                    szName = "ATDISPL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };
            // lRecSize 30 is AtTab's lEndPos 28 plus 2, and siPrimaryIdx 0 is the only index
            // position. siNumCol and siNumIdx are written out by hand to match the list counts.
            ATDISPL_tab = new stHdrOO4Otbl
            {
                szTableName = "ATDISPL",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATDISPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATDISPL_idx
            };
        }
    }
}
