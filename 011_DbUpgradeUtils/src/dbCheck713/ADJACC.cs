/*
 * Holds a fixed description of the five-column "ADJACC" table: column descriptors with byte
 * offsets, a two-column primary key, and a table record built from both. GetTableDefn returns that
 * record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ADJACC
    {
        #region PROPERTY
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }
        public stHdrOO4Otbl ADJACC_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ADJACC()
        {
            ADJACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Slots of lMaxLen + 2 bytes are laid end to end. Adjust sits at 0–7 (type 96,
                    // 6 + 1 bytes), followed by SLevel 19 is wrong; SLevel 9–17, Access 19–27,
                    // MaxAmount 29–37 and LimitedTo 39–47, each type 2 at 8 bytes. Access's start
                    // uses (9 + 1) instead of (8 + 2); both give 10. MaxAmount has lPrec 0 but
                    // still takes 8 bytes, because type 2 width here never depends on lPrec.
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6 + 0,
                    lBegPos = 0,
                    lEndPos = 0 + (6 + 1),
                    lMaxLen = (6 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0 + ((6 + 1) + 2),
                    lEndPos = (0 + ((6 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (0 + ((6 + 1) + 2)) + (9 + 1),
                    lEndPos = ((0 + ((6 + 1) + 2)) + (9 + 1)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MaxAmount",
                    siType = 2,
                    lPrec = 0 + 0,
                    lBegPos = ((0 + ((6 + 1) + 2)) + (9 + 1)) + (8 + 2),
                    lEndPos = (((0 + ((6 + 1) + 2)) + (9 + 1)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LimitedTo",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((0 + ((6 + 1) + 2)) + (9 + 1)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((0 + ((6 + 1) + 2)) + (9 + 1)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            ADJACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is Adjust plus SLevel, so lKeyLen is the sum of their slots, 9 + 10
                    // = 19. SLevel's 10 is written as a bare literal rather than 8 + 2.
                    szTableName = "ADJACC",
                    siIdxId = 1,
                    szName = "ADJACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = ((6 + 1) + 2) + 10,
                    siColIdxId = new short[] {
                        1,
                        2,
                    },
                },
            };

            // lRecSize sums the slots, 9 + 4 × 10 = 49, matching LimitedTo's start of 39 plus 10.
            // lBufSize adds 25, giving 74. The record is assigned after both lists so that pColumn
            // and pIndex pick them up rather than null. siNumCol and siNumIdx are literals that
            // must track the list sizes.
            ADJACC_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJACC",
                siNumCol = 5,
                lRecSize = (((((6 + 1) + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                lBufSize = ((((((6 + 1) + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 25,
                pColumn = this.ADJACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADJACC_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns ADJACC_tab as it stands; nothing is rebuilt per call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }
        #endregion METHOD
    }
}
