/*
 * Describes the CHAIRL table: seven columns and one two-column primary key, assembled by the
 * constructor into a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CHAIRL
    {
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }
        public stHdrOO4Otbl CHAIRL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRL_tab;
        }

        public CHAIRL()
        {
            // Discipline, Group and Producer take lPrec plus 1 positions (7, 7, 11) and the rest
            // take 8, so User begins at 49 + 2 = 51.
            CHAIRL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol(){siColId = 1, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 4, szName = "Group", siType = 96, lPrec = 6, lBegPos = 29, lEndPos = 36, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 5, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 38, lEndPos = 49, lMaxLen = 11},
                new stHdrOO4Ocol(){siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 7, szName = "WSchItemId", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8}
            };
            // The composite key is GroupLayout then Chair, and lKeyLen 20 is (8 + 2) + (8 + 2).
            // siFldsInKey must equal the length of siColIdxId, here 2.
            CHAIRL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex(){szTableName = "CHAIRL", siIdxId = 1, szName = "CHAIRL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{ 1, 2 } }
            };
            // lRecSize 71 is WSchItemId's lEndPos 69 plus 2, and siNumCol 7 matches the column
            // list count.
            CHAIRL_tab = new stHdrOO4Otbl()
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71,
                lBufSize = 98,
                pColumn = CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRL_idx
            };
        }
    }
}
