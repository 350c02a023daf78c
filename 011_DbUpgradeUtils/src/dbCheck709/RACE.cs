/*
 * Describes the RACE table as four column entries, a single primary index keyed on the Race column
 * and a header referring to both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class RACE
    {
        public List<stHdrOO4Ocol> RACE_col { get; set; }
        public List<stHdrOO4Oindex> RACE_idx { get; set; }
        public stHdrOO4Otbl RACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }

        public RACE()
        {
            // Offsets chain with a two-byte gap: Race ends at 7, Description runs 9 to 60 (lPrec
            // 50 plus 1 gives 51), and USType starts at 62.
            RACE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Race", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
            };

            // siColIdxId { 1 } names siColId 1, which is Race; lKeyLen 9 is its lMaxLen of 7 plus
            // 2.
            RACE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RACE", siIdxId = 1, szName = "RACE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // This is assigned after both lists so that pColumn and pIndex pick them up rather
            // than null. lRecSize 82 is the last lEndPos, 80, plus 2.
            RACE_tab = new stHdrOO4Otbl
            {
                szTableName = "RACE",
                siNumCol = 4,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = RACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RACE_idx
            };
        }
    }
}
