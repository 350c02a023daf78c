/*
 * Builds the fixed ADJUST schema: ten column descriptors, one single-column primary index and a
 * table descriptor that references both lists, which GetTableDefn returns. Because the table
 * descriptor stores the lists read from ADJUST_col and ADJUST_idx during construction, those two
 * must be assigned first. Callers that edit a list through either property also change what the
 * table descriptor sees, since both hold the same List object.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ADJUST
    {
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }
        public stHdrOO4Otbl ADJUST_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor, or whatever replaced it through the
        /// public ADJUST_tab setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ADJUST_tab; }

        public ADJUST()
        {
            ADJUST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Columns sit back to back with a two-position gap: Adjust runs 0 to 7,
                    // Description 9 to 40 and PrintDescription 42 to 73. The siType 96 columns
                    // take lMaxLen of lPrec plus one (6 to 7, 30 to 31). The seven siType 2
                    // columns from Type to Inactive take 8 each, so each start moves on by 10.
                    siColId = 1,
                    szName = "Adjust",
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
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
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

            this.ADJUST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siFldsInKey 1 matches the single entry in siColIdxId, which is the siColId
                    // of Adjust, and lKeyLen 9 is its lMaxLen 7 plus 2.
                    szTableName = "ADJUST",
                    siIdxId = 1,
                    szName = "ADJUST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 145 is Inactive's lEndPos 143 plus 2; siNumCol 10 matches the column list,
            // and siPrimaryIdx 0 points at ADJUST_PRIMARY, the only index.
            this.ADJUST_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJUST",
                siNumCol = 10,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = this.ADJUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADJUST_idx
            };
        }
    }
}
