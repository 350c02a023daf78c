/*
 * Holds the hard-coded layout of the DICHARGE table. The constructor fills four column records and
 * one primary index, then builds the table record over them, and GetTableDefn returns that record.
 * The numbers must agree with each other: offsets with lengths, counts with list sizes, and the
 * key length with the key column.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck705
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class DICHARGE
    {
        public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
        public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
        public stHdrOO4Otbl DICHARGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DICHARGE_tab;
        }

        public DICHARGE()
        {
            // Offsets run 0 to 7, 9 to 17, 19 to 50 and 52 to 60, each column starting two bytes
            // after the last. Type and AffectReceipts (siType 2) take 8 bytes despite lPrec 5,
            // while Description takes lPrec 30 plus one.
            this.DICHARGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "DICharge",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AffectReceipts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                }
            };

            this.DICHARGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Single-column primary key on DICharge; lKeyLen 9 is its lMaxLen 7 plus two.
                    szTableName = "DICHARGE",
                    siIdxId = 1,
                    szName = "DICHARGE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]{1}
                }
            };

            // siNumCol 4 and siNumIdx 1 must match the list sizes, and lRecSize 62 is the last
            // lEndPos, 60, plus two.
            this.DICHARGE_tab = new stHdrOO4Otbl
            {
                szTableName = "DICHARGE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = DICHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DICHARGE_idx
            };
        }
    }
}
#pragma warning restore 1591
