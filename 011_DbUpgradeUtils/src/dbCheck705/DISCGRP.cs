/*
 * Holds the hard-coded layout of the DISCGRP table. The constructor fills five columns and a
 * single primary index, then builds the table record from them, and GetTableDefn returns that
 * record. Nothing is computed: each size below is a literal that has to agree with the others.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DISCGRP
    {
        public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
        public stHdrOO4Otbl DISCGRP_tab { get; set; }

        /// <summary>
        /// Returns DISCGRP_tab as it stands, so a replacement assigned after construction is
        /// returned instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DISCGRP_tab;
        }

        public DISCGRP()
        {
            // DiscGrp takes lPrec 6 plus one = 7 bytes, and Description takes lPrec 50 plus one =
            // 51 (9 to 60). RoundOff, Inactive and Suspend are siType 2 and take 8 bytes each,
            // starting at 62, 72 and 82.
            this.DISCGRP_col = new List<stHdrOO4Ocol>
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
                    szName = "Description",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 9,
                    lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RoundOff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Suspend",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                }
            };

            this.DISCGRP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Primary key on DiscGrp alone; lKeyLen 9 is its lMaxLen 7 plus two.
                    szTableName = "DISCGRP",
                    siIdxId = 1,
                    szName = "DISCGRP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                }
            };

            // lRecSize 92 is Suspend's lEndPos 90 plus two. Adding a column means changing
            // siNumCol and lRecSize with it.
            this.DISCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRP",
                siNumCol = 5,
                lRecSize = 92,
                lBufSize = 114,
                pColumn = DISCGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRP_idx
            };
        }
    }
}
#pragma warning restore 1591
