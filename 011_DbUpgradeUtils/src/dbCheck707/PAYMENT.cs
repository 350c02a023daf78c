/*
 * Describes the PAYMENT table as eleven column layouts, one unique primary index on the Payment
 * column, and a header referring to both lists. The constructor fills the column list, then the
 * index list, then the header that stores references to them, and GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PAYMENT
    {
        public List<stHdrOO4Ocol> PAYMENT_col { get; set; }
        public List<stHdrOO4Oindex> PAYMENT_idx { get; set; }
        public stHdrOO4Otbl PAYMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => this.PAYMENT_tab;

        public PAYMENT()
        {
            // Columns are packed with a two-byte gap (Payment ends at 7, Description starts at 9);
            // type 96 columns take lPrec plus 1 bytes, and type 2 columns take 8 bytes whether
            // lPrec is 0 or 5.
            this.PAYMENT_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "Payment", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30L, lBegPos = 9L, lEndPos = 40L, lMaxLen = 31L },
        new stHdrOO4Ocol() { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30L, lBegPos = 42L, lEndPos = 73L, lMaxLen = 31L },
        new stHdrOO4Ocol() { siColId = 4, szName = "Bank", siType = 96, lPrec = 6L, lBegPos = 75L, lEndPos = 82L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 5, szName = "From", siType = 2, lPrec = 5L, lBegPos = 84L, lEndPos = 92L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 6, szName = "Deposit", siType = 2, lPrec = 5L, lBegPos = 94L, lEndPos = 102L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "DiscountCode", siType = 96, lPrec = 6L, lBegPos = 104L, lEndPos = 111L, lMaxLen = 7L },
        new stHdrOO4Ocol() { siColId = 8, szName = "DiscountPct", siType = 2, lPrec = 0L, lBegPos = 113L, lEndPos = 121L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 9, szName = "DiscountFull", siType = 2, lPrec = 5L, lBegPos = 123L, lEndPos = 131L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 10, szName = "IsEDI", siType = 2, lPrec = 5L, lBegPos = 133L, lEndPos = 141L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 11, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 143L, lEndPos = 151L, lMaxLen = 8L }
      };
            List<stHdrOO4Oindex> stHdrOO4OindexList1 = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex1 = new stHdrOO4Oindex();
            stHdrOO4Oindex1.szTableName = "PAYMENT";
            stHdrOO4Oindex1.siIdxId = 1;
            stHdrOO4Oindex1.szName = "PAYMENT_PRIMARY";
            stHdrOO4Oindex1.siPrimary = 1;
            stHdrOO4Oindex1.siUnique = 1;
            stHdrOO4Oindex1.siFldsInKey = 1;
            // The key covers only column 1, so its length is that column's lMaxLen 7 plus 2.
            stHdrOO4Oindex1.lKeyLen = 9L;
            stHdrOO4Oindex1.siColIdxId = new short[1] { 1 };
            stHdrOO4OindexList1.Add(stHdrOO4Oindex1);
            this.PAYMENT_idx = stHdrOO4OindexList1;
            // siPrimaryIdx is the zero-based list position of the primary index, here 0, and
            // lRecSize 153 is Inactive's lEndPos 151 plus 2; siNumCol and siNumIdx repeat the list
            // counts by hand.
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
