/*
 * Builds, in the constructor, a fixed description of the PAYMENT table: eleven column descriptors
 * with byte positions inside a record, one primary index on the Payment column, and a table header
 * holding both lists with counts and sizes. GetTableDefn returns that header. All offsets are
 * literals chained from the previous column, so resizing one column means shifting every later
 * position and the record size by hand.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PAYMENT
    {
        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PAYMENT_col { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PAYMENT_idx { get; set; }

        //------------------------------------------------------------------------------------------------------------------------
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PAYMENT_tab { get; set; }

        /// <summary>
        /// Returns the header built last in the constructor unless PAYMENT_tab has since been
        /// replaced through its public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return (PAYMENT_tab); }

        //------------------------------------------------------------------------------------------------------------------------
        public PAYMENT()
        {
            // Each lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen:
            // Bank spans 75 to 82 and From spans 84 to 92. siType 96 columns have lMaxLen equal to
            // lPrec plus 1, so Description 30 gives 31. siType 2 columns take 8 bytes whether
            // lPrec is 5 or, for DiscountPct, 0.
            this.PAYMENT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // Payment is the first column and the one the primary index keys on.
                    siColId = 1, szName = "Payment", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "From", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "Deposit", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DiscountCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 104,
                    lEndPos = 111,
                    lMaxLen = 7
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "DiscountPct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DiscountFull",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10, szName = "IsEDI", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                }
            };

            // siColIdxId entries are siColId values, so the single 1 in the key refers to Payment.
            this.PAYMENT_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // Primary and unique on Payment alone; lKeyLen 9 is its lMaxLen 7 plus 2.
            this.PAYMENT_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "PAYMENT",
                siIdxId = 1,
                szName = "PAYMENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                    { 1 }
            });

            // Assigned after both lists so that pColumn and pIndex receive them instead of null.
            // siNumCol 11 and siNumIdx 1 match the lists, and siPrimaryIdx 0 is the primary
            // index's list position. lRecSize 153 is the sum of lMaxLen plus 2 over all columns:
            // three 7-byte, two 31-byte and six 8-byte columns give 27 + 66 + 60. That equals
            // Inactive's lEndPos 151 plus 2.
            this.PAYMENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PAYMENT", siNumCol = 11, lRecSize = 153, lBufSize = 194, pColumn = PAYMENT_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PAYMENT_idx
            };

        } // end constructor
    }
}
