/*
 * Builds a fixed description of the CHAIRL table: seven column descriptors, one primary index and
 * a table descriptor that points at both lists. The constructor fills the column list first, then
 * the index list, then the table, because the table initializer reads the two properties and would
 * capture null if it ran earlier. GetTableDefn hands back that table object, which reaches the
 * columns and the index through pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CHAIRL
    {
        public List<stHdrOO4Ocol> CHAIRL_col { get; set; }

        public List<stHdrOO4Oindex> CHAIRL_idx { get; set; }

        public stHdrOO4Otbl CHAIRL_tab { get; set; }

        /// <summary>
        /// Returns whatever CHAIRL_tab holds at call time; its setter is public, so a caller that
        /// replaced it gets the replacement.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRL_tab;
        }

        public CHAIRL()
        {
            CHAIRL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen,
                    // and the next column starts two positions after that end: GroupLayout covers
                    // 0 to 8, so Chair begins at 10.
                    siColId = 1,
                    szName = "GroupLayout",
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
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 20L,
                    lEndPos = 27L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Group",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 29L,
                    lEndPos = 36L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10L,
                    lBegPos = 38L,
                    lEndPos = 49L,
                    lMaxLen = 11L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 51L,
                    lEndPos = 59L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "WSchItemId",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 61L,
                    lEndPos = 69L,
                    lMaxLen = 8L
                }
            };
            CHAIRL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key lists siColId values, not list positions; lKeyLen 20 is the two key
                    // columns' lMaxLen of 8 each, plus 2 apiece.
                    szTableName = "CHAIRL",
                    siIdxId = 1,
                    szName = "CHAIRL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20L,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 71 is the last column's lEndPos of 69 plus the trailing gap of 2, and
            // siPrimaryIdx 0 is the zero-based position of CHAIRL_PRIMARY in the index list.
            CHAIRL_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRL",
                siNumCol = 7,
                lRecSize = 71L,
                lBufSize = 98L,
                pColumn = CHAIRL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRL_idx
            };
        }
    }
}
