/*
 * Describes the HEALTH table as literals: two column entries and one primary index, tied together
 * by a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class HEALTH
    {
        public List<stHdrOO4Ocol> HEALTH_col { get; set; }

        public List<stHdrOO4Oindex> HEALTH_idx { get; set; }

        public stHdrOO4Otbl HEALTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return HEALTH_tab; }

        public HEALTH()
        {
            // Health spans 0 to 7 with lMaxLen 7 (lPrec 6 plus 1), and Description starts 2 later
            // at 9, spanning 9 to 40 with lMaxLen 31.
            HEALTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };

            // lKeyLen 9 is Health's lMaxLen 7 plus 2.
            HEALTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = @"HEALTH",
                    siIdxId = 1,
                    szName = @"HEALTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                }
            };

            // Built after both lists. lRecSize 42 is Description's lEndPos 40 plus 2, and
            // siPrimaryIdx 0 is the zero-based position of HEALTH_PRIMARY, the only index.
            HEALTH_tab = new stHdrOO4Otbl
            {
                szTableName = @"HEALTH",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = HEALTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HEALTH_idx
            };
        }
    }
}
