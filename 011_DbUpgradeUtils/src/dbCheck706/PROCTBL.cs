/*
 * Builds the fixed description of the PROCTBL table in its constructor: three columns, a
 * single-column primary index, and a header linking both lists, which GetTableDefn returns as
 * stored.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public stHdrOO4Otbl PROCTBL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        public PROCTBL()
        {
            // The columns use the same spacing as the other tables: ProcTbl spans 0..8,
            // Description spans 10..41 (giving lMaxLen 31), and Order spans 43..51. Order's lPrec
            // of 5 is smaller than its 8-byte slot.
            PROCTBL_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol { siColId = 1,
                           szName = "ProcTbl",
                           siType = 2,
                           lPrec = 10,
                           lBegPos = 0,
                           lEndPos = 8,
                           lMaxLen = 8 } ,
                    new stHdrOO4Ocol { siColId = 2,
                           szName = "Description",
                           siType = 96,
                           lPrec = 30,
                           lBegPos = 10,
                           lEndPos = 41,
                           lMaxLen = 31 } ,
                    new stHdrOO4Ocol { siColId = 3,
                           szName = "Order",
                           siType = 2,
                           lPrec = 5,
                           lBegPos = 43,
                           lEndPos = 51,
                           lMaxLen = 8 }
            };
            // The key is ProcTbl alone, so lKeyLen 10 is its 8 bytes plus 2, which is where
            // Description begins.
            PROCTBL_idx = new List<stHdrOO4Oindex> {
                    new stHdrOO4Oindex { szTableName = "PROCTBL" ,
                           siIdxId = 1 ,
                           szName = "PROCTBL_PRIMARY" ,
                           siPrimary = 1 ,
                           siUnique = 1 ,
                           siFldsInKey = 1 ,
                           lKeyLen = 10,
                           siColIdxId = new short[] {1}
                        }
            };
            // lRecSize 53 is the end of Order, 51, plus 2. siPrimaryIdx 0 matches the position of
            // the sole index in pIndex, not its siIdxId of 1.
            PROCTBL_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTBL",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = PROCTBL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBL_idx
            };
        }
    }
}
