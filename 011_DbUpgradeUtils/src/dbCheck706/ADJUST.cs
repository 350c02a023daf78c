/*
 * Describes the ADJUST table as data: ten columns at fixed offsets within a 145-byte record and a
 * single unique primary index on the Adjust column. The constructor builds the column list, then
 * the index list, then the table entry that refers to both; GetTableDefn returns that entry. Each
 * column is lMaxLen bytes long and is followed by a two-byte gap, and both the record size and the
 * key length come from that pattern.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{

    public class ADJUST
    {

        public List<stHdrOO4Ocol> ADJUST_col { get; set; }

        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }

        public stHdrOO4Otbl ADJUST_tab { get; set; }

        /// <summary>
        /// Returns the current ADJUST_tab. This is null only if a caller has set it to null,
        /// because the constructor always assigns it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST()
        {
            // The two siType 96 columns, Description and PrintDescription, each take 31 bytes
            // (lPrec 30 + 1). That pushes Type to 75, and every siType 2 column after it to steps
            // of 10 bytes (8 bytes plus the gap).
            ADJUST_col = new List<stHdrOO4Ocol>
            {
                //col# 1 Adjust

                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Adjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },

                //col# 2 Description

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },

                //col# 3 PrintDescription

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                },

                //col# 4 Type

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8
                },

                //col# 5 TotalPayment

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TotalPayment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8
                },

                //col# 6 BankDeposit

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "BankDeposit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8
                },

                //col# 7 Reversal

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Reversal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },

                //col# 8 Transfer

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Transfer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },

                //col# 9 ClaimTotal

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ClaimTotal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },

                //col# 10 Inactive

                new stHdrOO4Ocol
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

            var tmpIdxADJUST = new List<stHdrOO4Oindex>();

            // The key covers only Adjust: lMaxLen 7 plus two gives lKeyLen 9. siUnique 1 marks the
            // key as one that may not repeat.
            tmpIdxADJUST.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "ADJUST",
                    siIdxId = 1,
                    szName = "ADJUST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });

            ADJUST_idx = tmpIdxADJUST;

            // lRecSize 145 is Inactive's lEndPos 143 plus two. siNumCol 10 and siNumIdx 1 must
            // match the list counts. This entry reads ADJUST_col and ADJUST_idx, so it must be
            // built after them.
            ADJUST_tab = new stHdrOO4Otbl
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
