/*
 * Describes the PAYMENT table as literal data: eleven column descriptors, a single primary index
 * on the Payment column and a table descriptor that points at both lists. The constructor must
 * fill the lists before the table descriptor, whose initializer reads them. GetTableDefn returns
 * that descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PAYMENT
    {
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        public stHdrOO4Otbl PAYMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYMENT_tab;
        }

        public PAYMENT()
        {
            // Offsets chain with a two-byte gap: PrintDescription begins at 40 + 2 = 42 and ends
            // at 42 + 31 = 73. siType 96 rows have lMaxLen = lPrec + 1, while siType 2 rows use 8
            // whether lPrec is 0 or 5.
            this.PAYMENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Payment", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "From", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deposit", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "DiscountCode", siType = 96, lPrec = 6, lBegPos = 104, lEndPos = 111, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 8, szName = "DiscountPct", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "DiscountFull", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "IsEDI", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
            };
            this.PAYMENT_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is Payment's lMaxLen 7 plus 2. siColIdxId holds the column id 1, not a
            // list position.
            this.PAYMENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PAYMENT",
                siIdxId = 1,
                szName = "PAYMENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 153 is Inactive's lEndPos 151 plus 2. siNumCol and siNumIdx must match the
            // list counts, and siPrimaryIdx 0 is the primary entry's position in PAYMENT_idx.
            this.PAYMENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PAYMENT",
                siNumCol = 11,
                lRecSize = 153,
                lBufSize = 194,
                pColumn = this.PAYMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PAYMENT_idx
            };
        }
    }
}
