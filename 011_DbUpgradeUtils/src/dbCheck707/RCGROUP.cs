/*
 * Describes the RCGROUP table as three columns with a unique primary index on the 8-byte RcGroup
 * column, built once in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class RCGROUP
    {
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }

        public RCGROUP()
        {
            // Name, with lPrec 50, occupies 10 to 61 (lMaxLen 51), and Days follows at 63; RcGroup
            // takes 8 bytes and ends at 8.
            RCGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "Days", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
            };
            // lKeyLen 10 follows RcGroup's lPrec 10 rather than its lMaxLen 8, the same relation
            // the 8-byte key columns in PTXRAY use.
            RCGROUP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RCGROUP", siIdxId = 1, szName = "RCGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
            };
            // lRecSize 73 is Days' lEndPos 71 plus two, and siPrimaryIdx 0 is the position of
            // RCGROUP_PRIMARY in RCGROUP_idx.
            RCGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "RCGROUP",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = RCGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGROUP_idx
            };
        }
    }
}
