/*
 * Lays out an eleven-column table keyed on its first column, Payment, in the same pattern as the
 * other tables. The constructor builds a column list, a single primary index, and a header that
 * joins them with record and buffer sizes; GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PAYMENT
    {
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        public stHdrOO4Otbl PAYMENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => this.PAYMENT_tab;

        public PAYMENT()
        {
          // The five type 96 columns reserve lPrec + 1 bytes (6 → 7, 30 → 31). The six type 2
          // columns take 8 bytes whatever their lPrec, including DiscountPct at 0. Offsets keep
          // the two-byte gap: Bank ends at 82 and From starts at 84.
          this.PAYMENT_col = new List<stHdrOO4Ocol>()
          {
            new () { siColId = 1, szName = "Payment", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new () { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new () { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
            new () { siColId = 4, szName = "Bank", siType = 96, lPrec = 6, lBegPos = 75, lEndPos = 82, lMaxLen = 7 },
            new () { siColId = 5, szName = "From", siType = 2, lPrec = 5, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
            new () { siColId = 6, szName = "Deposit", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
            new () { siColId = 7, szName = "DiscountCode", siType = 96, lPrec = 6, lBegPos = 104, lEndPos = 111, lMaxLen = 7 },
            new () { siColId = 8, szName = "DiscountPct", siType = 2, lPrec = 0, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
            new () { siColId = 9, szName = "DiscountFull", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
            new () { siColId = 10, szName = "IsEDI", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
            new () { siColId = 11, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 }
          };
          List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
          // lKeyLen 9 is the Payment column's 7 bytes plus 2, and siColIdxId holds that column's
          // siColId, 1.
          index.Add(new stHdrOO4Oindex()
          {
            szTableName = "PAYMENT",
            siIdxId = 1,
            szName = "PAYMENT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9L,
            siColIdxId = new short[1] { 1 }
          });
          this.PAYMENT_idx = index;
          // lRecSize 153 is Inactive's lEndPos, 151, plus 2. siPrimaryIdx 0 is the primary index's
          // position in its list.
          this.PAYMENT_tab = new stHdrOO4Otbl()
          {
            szTableName = "PAYMENT",
            siNumCol = 11,
            lRecSize = 153L,
            lBufSize = 194L,
            pColumn = this.PAYMENT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = this.PAYMENT_idx
          };
        }
    }
}
