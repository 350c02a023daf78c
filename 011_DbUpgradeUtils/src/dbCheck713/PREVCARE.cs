/*
 * Builds, in its constructor, a fixed description of the PREVCARE table: six column descriptors
 * with byte positions and lengths, one unique primary index over the first column, and a table
 * header that links both lists. GetTableDefn hands back that header. The header's pColumn and
 * pIndex hold the same list objects as PREVCARE_col and PREVCARE_idx, so a change to the items in
 * one list is seen through the other.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System;
    using System.Collections.Generic;
    using dbCheckShared;

    public class PREVCARE
    {
        /// <summary>
        /// Assigning a new list here after construction does not update PREVCARE_tab.pColumn, which
        /// keeps the list built in the constructor; the same holds for the index list.
        /// </summary>
        public List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }

        /// <summary>
        /// Returns the header that the constructor always assigns, so it is not null unless
        /// PREVCARE_tab is later set to null.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PREVCARE_tab;
        }

        public PREVCARE()
        {
            // Each column's lEndPos is its lBegPos plus lMaxLen, and the next column starts 2 past
            // that: PrevCare spans 0 to 7 and Type starts at 9. For the siType 96 and 1 columns,
            // lMaxLen is lPrec plus 1 (PrevCare: 6 gives 7), while every siType 2 column takes 8
            // whatever its lPrec. Edit a column with these values kept in step.
            this.PREVCARE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PrevCare",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 9L,
                    lEndPos = 17L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30L,
                    lBegPos = 19L,
                    lEndPos = 50L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CycleMonths",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 52L,
                    lEndPos = 60L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "WithinDays",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 62L,
                    lEndPos = 70L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 72L,
                    lEndPos = 80L,
                    lMaxLen = 8L
                },
            };

            // The key length is the key column's lMaxLen plus 2, so PrevCare's 7 gives lKeyLen 9.
            // siColIdxId holds siColId values, and siFldsInKey must match its length.
            this.PREVCARE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PREVCARE",
                    siIdxId = 1,
                    szName = "PREVCARE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol and siNumIdx repeat the list counts, 6 and 1. lRecSize is the last column's
            // lEndPos plus 2 (80 + 2 = 82). siPrimaryIdx 0 is the position of PREVCARE_PRIMARY in
            // the index list.
            this.PREVCARE_tab = new stHdrOO4Otbl
            {
                szTableName = "PREVCARE",
                siNumCol = 6,
                lRecSize = 82L,
                lBufSize = 106L,
                pColumn = this.PREVCARE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PREVCARE_idx
            };
            return;
        }
    }
}
