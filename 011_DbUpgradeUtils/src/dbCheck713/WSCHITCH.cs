/*
 * Describes the WSCHITCH table: three siType 2 columns, a unique primary index on the first column
 * and a non-unique index on the second. The constructor bundles these into a table entry, which
 * GetTableDefn returns. As in the other definitions, its counts and sizes are literals kept in
 * step with the lists by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class WSCHITCH
    {
        /// <summary>
        /// Each column is 8 bytes wide with a 2-byte gap after it, so offsets run 0, 10 and 20, and
        /// the record ends at 30.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WSCHITCH_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
                 {
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "WSchItChair", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "WSchItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
        };

        /// <summary>
        /// siPrimaryIdx 0 in the constructor points at the first entry here, WSCHITCH_PRIMARY on
        /// siColId 1. The second entry keys siColId 2, WSchItem, with lKeyLen 10 and siUnique 0.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WSCHITCH_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
        {
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITCH",
                                          siIdxId = 1,
                                          szName = "WSCHITCH_PRIMARY",
                                          siPrimary= 1,
                                          siUnique= 1,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {1},
                                        },    /*lint !e785 */
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITCH",
                                          siIdxId = 2,
                                          szName = "WSCHITCH_WSCHITEM",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {2},
                                        },    /*lint !e785 */

        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WSCHITCH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return WSCHITCH_tab;
        }

        public WSCHITCH()
        {
            // lRecSize 30 is Chair's lEndPos 28 plus 2, and siNumCol 3 and siNumIdx 2 are the list
            // counts.
            WSCHITCH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "WSCHITCH",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = WSCHITCH_col,
                siNumIdx = 2,        /*   siNumIdx          */ /*lint !e123 !e713 */
                siPrimaryIdx = 0,
                pIndex = WSCHITCH_idx,
            };/*lint !e785 */
        }
    }
}
