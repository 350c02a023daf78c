/*
 * Builds a fixed description of the PTSDOSE table in the constructor: six column entries, one
 * primary index and the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTSDOSE
    {
        public List<stHdrOO4Ocol> PTSDOSE_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSE_idx { get; set; }
        public stHdrOO4Otbl PTSDOSE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSE_tab;
        }

        public PTSDOSE()
        {
            // All six columns take 8-byte slots at a 10-byte stride, starting at 0, 10, 20, 30, 40
            // and 50, so the last one ends at 58.
            PTSDOSE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol{ siColId = 1, szName = "PtSDose" , siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 2, szName = "PtSDrug" , siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 3, szName = "EntryTime" , siType =12, lPrec =1, lBegPos =20, lEndPos =28, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 4, szName = "Amount" , siType =2, lPrec =10, lBegPos =30, lEndPos =38, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 5, szName = "Deleted" , siType =2, lPrec =5, lBegPos =40, lEndPos =48, lMaxLen =8},
            new stHdrOO4Ocol{ siColId = 6, szName = "Audit" , siType =2, lPrec =10, lBegPos =50, lEndPos =58, lMaxLen =8}
            };
            // The only index is the unique primary on column 1 (PtSDose). Its lKeyLen of 10
            // matches the 10 per key field used in the other tables.
            PTSDOSE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex{ szTableName = "PTSDOSE", siIdxId = 1, szName = "PTSDOSE_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} }
            };
            // With a single index, siPrimaryIdx is 0. lRecSize 60 is lEndPos 58 plus the 2-byte
            // gap.
            PTSDOSE_tab = new stHdrOO4Otbl { szTableName = "PTSDOSE", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = PTSDOSE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTSDOSE_idx };
        }
    }
}
