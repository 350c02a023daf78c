/*
 * Lays out the CHAIRSTH table as five columns. The first is its own ChairStH column, and it is
 * followed by the Chair, ClinicTime, CNState and Audit fields that CHAIRST also describes, each
 * shifted ten positions to the right. A single unique index on ChairStH serves as the primary key.
 * The table record ties both lists together for GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CHAIRSTH
    {
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }

        public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }

        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, unless CHAIRSTH_tab was reassigned
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }

        public CHAIRSTH()
        {
            CHAIRSTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // ChairStH takes positions 0 to 8, and each later begin position is the
                    // previous lEndPos plus 2; for example, CNState ends at 37, so Audit starts at
                    // 39.
                    siColId = 1,
                    szName = "ChairStH",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Chair",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CNState",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 30L,
                    lEndPos = 37L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 39L,
                    lEndPos = 47L,
                    lMaxLen = 8L
                }
            };
            CHAIRSTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Unlike CHAIRST, the key has one field, so siFldsInKey is 1 and lKeyLen is
                    // 10, which is the eight-wide ChairStH plus 2.
                    szTableName = "CHAIRSTH",
                    siIdxId = 1,
                    szName = "CHAIRSTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 49 follows from Audit's lEndPos of 47 plus 2, and siPrimaryIdx 0 points at
            // the only index.
            CHAIRSTH_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49L,
                lBufSize = 66L,
                pColumn = CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRSTH_idx
            };
        }
    }
}
