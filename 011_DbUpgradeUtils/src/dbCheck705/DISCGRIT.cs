/*
 * Spells out the DISCGRIT table layout: six column records, a two-column primary index and the
 * table record that links them, returned by GetTableDefn. The constructor must build the lists
 * before the table record, because the record is filled from them.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DISCGRIT
    {
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }

        /// <summary>
        /// Returns the DISCGRIT_tab property, which callers can also replace through its public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DISCGRIT_tab;
        }

        public DISCGRIT()
        {
            // Item is siType 2 with lPrec 10, yet it still takes 8 bytes (9 to 17), as Percent
            // does. The remaining columns take lPrec plus one, each starting two bytes after the
            // previous one ends.
            this.DISCGRIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "DiscGrp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Item",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FromProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ToProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Percent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                }
            };

            this.DISCGRIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keys on DiscGrp then Item by siColId, with lKeyLen 19 = (7+2)+(8+2).
                    // Description, FromProcedure, ToProcedure and Percent are outside the key.
                    szTableName = "DISCGRIT",
                    siIdxId = 1,
                    szName = "DISCGRIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[]{1,2}
                }
            };

            // siNumCol 6 matches the six entries in pColumn. lRecSize 82 is Percent's lEndPos 80
            // plus two, and siPrimaryIdx 0 is the position of the only index.
            this.DISCGRIT_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = DISCGRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRIT_idx
            };
        }
    }
}
#pragma warning restore 1591
