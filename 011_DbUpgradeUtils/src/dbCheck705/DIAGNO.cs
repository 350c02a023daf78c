/*
 * Holds the hard-coded layout of the DIAGNO table. The constructor builds a column list and an
 * index list, then a table record that points at both, and GetTableDefn returns that record.
 * Offsets, lengths and key sizes are plain numbers that must be kept consistent with one another
 * by hand.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DIAGNO
    {
        public List<stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public stHdrOO4Otbl DIAGNO_tab { get; set; }

        /// <summary>
        /// Returns the current DIAGNO_tab, so anything assigned through its public setter after
        /// construction is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DIAGNO_tab;
        }

        public DIAGNO()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: Code is 0+11=11, Description is 13+81=94. siType 2 columns take 8
            // bytes whatever lPrec is; the others take lPrec+1.
            this.DIAGNO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 80,
                    lBegPos = 13,
                    lEndPos = 94,
                    lMaxLen = 81
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ICDType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "MapCode",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 117,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 119,
                    lEndPos = 127,
                    lMaxLen = 8
                }
            };

            this.DIAGNO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values, not list positions, so {1,3} keys on Code
                    // and ICDType. lKeyLen adds two to each key column's lMaxLen: (11+2)+(8+2)=23.
                    szTableName = "DIAGNO",
                    siIdxId = 1,
                    szName = "DIAGNO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[]{ 1,3 }
                }
            };

            // Assigned after both lists so that pColumn and pIndex are not null. siPrimaryIdx 0 is
            // the list position of DIAGNO_PRIMARY, and lRecSize 129 is the last lEndPos, 127, plus
            // two.
            this.DIAGNO_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGNO",
                siNumCol = 5,
                lRecSize = 129,
                lBufSize = 146,
                pColumn = DIAGNO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGNO_idx
            };
        }
    }
}
#pragma warning restore 1591
