/*
 * Describes the QRDAVALSET table as four columns and no indexes, and GetTableDefn returns that
 * header once the constructor has built it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class QRDAVALSET
    {
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }

        public QRDAVALSET()
        {
            // Columns of siType 1 and 96 take lMaxLen = lPrec + 1; for example, UID with lPrec 100
            // spans 23 to 124 (101 bytes), while DataElement takes 8 bytes.
            QRDAVALSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 2, szName = "DataElement", siType = 2, lPrec = 5, lBegPos = 13, lEndPos = 21, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "UID", siType = 1, lPrec = 100, lBegPos = 23, lEndPos = 124, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 4, szName = "Code", siType = 96, lPrec = 18, lBegPos = 126, lEndPos = 145, lMaxLen = 19 }
            };
            // QRDAVALSET_idx is never assigned, so it stays null, as pIndex does; siNumIdx 0
            // records that there are no indexes, and siPrimaryIdx 0 points at no entry here.
            // lRecSize 147 is Code's lEndPos 145 plus two.
            QRDAVALSET_tab = new stHdrOO4Otbl
            {
                szTableName = "QRDAVALSET",
                siNumCol = 4,
                lRecSize = 147,
                lBufSize = 154,
                pColumn = QRDAVALSET_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
