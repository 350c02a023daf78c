using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PINVOICH
    {

        public List<stHdrOO4Ocol> PINVOICH_col { get; set; }
        public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }
        /// <summary>
        /// The header shares the column and index list objects held by the two properties above.
        /// Changes made to those lists after construction are visible through GetTableDefn, but
        /// assigning new lists is not.
        /// </summary>
        public stHdrOO4Otbl PINVOICH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PINVOICH_tab; }

        public PINVOICH()
        {
            // Compared with PINVOICE, every shared column has an id one higher and positions ten
            // higher. For example, InvoiceNumber is column 4 at 30 to 46 here, against column 3 at
            // 20 to 36 there. Each definition spells out its layout on its own, so a column added
            // to one is not reflected in the other. Slots keep the two-position gap, and string
            // lengths stay one above precision.
            PINVOICH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PInvoicH", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PInvoice", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "InvoiceNumber", siType = cOO_FIELD.OOCSTR, lPrec = 15, lBegPos = 30, lEndPos = 46, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Total", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "InsTotal", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "InsTransfer", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "PtAdj", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Payed", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "PrintStatus", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Bank", siType = cOO_FIELD.OOCSTR, lPrec = 6, lBegPos = 118, lEndPos = 125, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 13, szName = "InvoiceDate", siType = cOO_FIELD.OOCDATE, lPrec = 1, lBegPos = 127, lEndPos = 135, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "InvHold", siType = cOO_FIELD.OOCSTR, lPrec = 6, lBegPos = 137, lEndPos = 144, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 15, szName = "InvHoldAudit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "PmtDueDate", siType = cOO_FIELD.OOCDATE, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "InvLetter1Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "InvLetter2Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "InvLetter3Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "Refund", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
            };
            PINVOICH_idx = new List<stHdrOO4Oindex>();
            // The primary key is PInvoicH alone, with key length 10. No index is defined on
            // PInvoice, column 2.
            PINVOICH_idx.Add(new stHdrOO4Oindex() { szTableName = "PINVOICH", siIdxId = 1, szName = "PINVOICH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lRecSize 206 is Refund's end, 204, plus the two-position gap. siNumCol 20 and
            // siNumIdx 1 are literal counts that must be kept in step with the lists by hand.
            // siPrimaryIdx is 0, and the primary index is the first and only entry in pIndex.
            PINVOICH_tab = new stHdrOO4Otbl() { szTableName = "PINVOICH", siNumCol = 20, lRecSize = 206, lBufSize = 298, pColumn = PINVOICH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PINVOICH_idx };
        }
    }
}
