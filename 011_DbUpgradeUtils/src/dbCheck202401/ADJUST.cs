/*
 * Describes the ADJUST table: ten columns laid end to end in a 145-byte record, one unique primary
 * index on the first column, and a header that holds the counts, the sizes and both lists. The
 * constructor builds the lists first and the header last, since the header's pColumn and pIndex
 * take the lists just built. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ADJUST {
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }
        public stHdrOO4Otbl ADJUST_tab { get; set; }

        /// <summary>
        /// Returns ADJUST_tab. The constructor fills it, so it is null only if a caller assigns
        /// null through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST() {
            ADJUST_col= new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns with siType 96 are one byte wider than lPrec. Adjust has lPrec 6 and
                    // width 7, spanning 0 to 7, and Description has lPrec 30 and width 31,
                    // spanning 9 to 40. Each column starts two bytes after the previous end, so
                    // the 8-wide columns from Type onward begin ten apart: 75, 85, 95 and up to
                    // 135.
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "TotalPayment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "BankDeposit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Reversal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Transfer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "ClaimTotal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                }
            };

            ADJUST_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // Only Adjust is keyed, so lKeyLen is its width plus two, 7 + 2 = 9.
                    // siFldsInKey 1 matches the single entry in siColIdxId.
                    szTableName = "ADJUST",
                    siIdxId = 1,
                    szName = "ADJUST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 },
                }
            };
            // lRecSize is Inactive's end plus two, 143 + 2 = 145. siNumCol must stay 10 while the
            // column list has ten entries, so adding a column means changing these numbers by
            // hand. lBufSize 194 is given outright.
            ADJUST_tab = new stHdrOO4Otbl()
            {
                szTableName = "ADJUST",
                siNumCol = 10,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = ADJUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = ADJUST_idx
            };
        }
    }
}
