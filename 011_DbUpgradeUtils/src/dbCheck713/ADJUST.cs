/*
 * Builds a fixed layout for the ten-column "ADJUST" table: three type 96 columns and seven 8-byte
 * type 2 columns, each at an explicit byte offset. It also defines a single-column primary key and
 * a table record that sums the layout. The constructor fills the column list, then the index list,
 * then the record that reads both. GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ADJUST
    {
        #region PROPERTY
        /// <summary>
        /// Ten entries. siNumCol in the table record repeats this count by hand, so adding or
        /// removing a column means editing that literal and the lBegPos and lEndPos of every later
        /// column.
        /// </summary>
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        /// <summary>
        /// A single index. Its siColIdxId holds siColId values, here 1 for Adjust.
        /// </summary>
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }
        public stHdrOO4Otbl ADJUST_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ADJUST()
        {
            ADJUST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets trace as follows. Adjust is at 0–7, Description at 9–40 and
                    // PrintDescription at 42–73; these are type 96, taking lPrec + 1 bytes each.
                    // The type 2 columns follow: Type 75–83, TotalPayment 85–93, BankDeposit
                    // 95–103, Reversal 105–113, Transfer 115–123, ClaimTotal 125–133 and Inactive
                    // 135–143. TotalPayment's expression puts the (8 + 2) slot before the prior
                    // offset instead of after it. The sum is still 85, and every later column
                    // nests that same expression.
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
                    szName = "Description",
                    siType = 96,
                    lPrec = 30 + 0,
                    lBegPos = 0 + ((6 + 1) + 2),
                    lEndPos = (0 + ((6 + 1) + 2)) + (30 + 1),
                    lMaxLen = (30 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30 + 0,
                    lBegPos = (0 + ((6 + 1) + 2)) + ((30 + 1) + 2),
                    lEndPos = ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + (30 + 1),
                    lMaxLen = (30 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2),
                    lEndPos = (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "TotalPayment",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (8 + 2) + (
                        ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2)
                    ),
                    lEndPos = ((8 + 2) + (
                        ((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2)
                    )) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "BankDeposit",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = ((8 + 2) + 
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2),
                    lEndPos = (((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Reversal",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((8 + 2) + 
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Transfer",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = ((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ClaimTotal",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = ((((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((8 + 2) +
                        (((0 + ((6 + 1) + 2)) + ((30 + 1) + 2)) + ((30 + 1) + 2))) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            ADJUST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Keyed on Adjust alone, so lKeyLen is just that column's slot: 6 + 1 + 2 = 9.
                    szTableName = "ADJUST",
                    siIdxId = 1,
                    szName = "ADJUST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = (6 + 1) + 2,
                    siColIdxId = new short[] {
                        1,
                    },
                },
            };

            // lRecSize = 9 + 33 + 33 + 7 × 10 = 145, equal to Inactive's start of 135 plus its
            // 10-byte slot. lBufSize adds a fixed 49, giving 194. With one index, siPrimaryIdx 0
            // points at ADJUST_PRIMARY. The record is created after both lists so that pColumn and
            // pIndex refer to them rather than null.
            ADJUST_tab = new stHdrOO4Otbl
            {
                szTableName = "ADJUST",
                siNumCol = 10,
                lRecSize = ((((((((((6 + 1) + 2) + ((30 + 1) + 2)) + ((30 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                lBufSize = (((((((((((6 + 1) + 2) + ((30 + 1) + 2)) + ((30 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 49,
                pColumn = this.ADJUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADJUST_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns ADJUST_tab as it stands; nothing is rebuilt per call. Callers get the values set
        /// in the constructor unless ADJUST_tab has been reassigned through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }
        #endregion METHOD
    }
}
