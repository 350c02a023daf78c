/*
 * Describes the RCGRPIT table as two column entries, a primary index and a header over both lists,
 * which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class RCGRPIT
    {
        public List<stHdrOO4Ocol> RCGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; }
        public stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }

        public RCGRPIT()
        {
            // RecallType starts at 10, two bytes after RcGroup ends at 8, and spans 7 bytes.
            RCGRPIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 }
            };

            // The primary key is on siColId 2, RecallType, not on the first column, so lKeyLen 9
            // comes from RecallType's lMaxLen of 7 plus 2.
            RCGRPIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RCGRPIT", siIdxId = 1, szName = "RCGRPIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } }
            };

            // lRecSize 19 is RecallType's lEndPos, 17, plus 2.
            RCGRPIT_tab = new stHdrOO4Otbl
            {
                szTableName = "RCGRPIT",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = RCGRPIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGRPIT_idx
            };
        }
    }
}
