/*
 * Builds an in-memory schema description for a small table named ATACCESS: three 8-byte column
 * entries, one primary index over the first two, and a table entry linking them. The constructor
 * fills everything in, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        public stHdrOO4Otbl ATACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }

        public ATACCESS()
        {
            ATACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The slots sit at 0, 10 and 20. Each is 8 bytes long, with a 2-byte gap
                    // before the next.
                    siColId = 1,
                    szName = "AtTab",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            // ATACCESS_PRIMARY keys on siColId 1 and 2 (AtTab, SLevel), which gives siFldsInKey 2
            // and lKeyLen 20. Access, siColId 3, is in no key.
            ATACCESS_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex
                {
                    szTableName = "ATACCESS",
                    siIdxId = 1,
                    szName = "ATACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        1,
                        2
                    }
                }
            };
            // lRecSize 30 is Access's lEndPos 28 plus 2. siPrimaryIdx 0 is the position of the
            // single index entry.
            ATACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ATACCESS",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ATACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ATACCESS_idx
            };
        }
    }
}
