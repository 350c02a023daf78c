using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PINVOICE
    {

        /// <summary>
        /// If PINVOICE_col or PINVOICE_idx is given a new list rather than edited in place, the
        /// header built by the constructor keeps pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PINVOICE_col { get; set; }
        public List<stHdrOO4Oindex> PINVOICE_idx { get; set; }
        public stHdrOO4Otbl PINVOICE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PINVOICE_tab; }

        public PINVOICE()
        {
            // Each slot ends at lBegPos plus lMaxLen, and the next slot begins two positions
            // later. For example, InvoiceNumber spans 20 to 36, a length of 16, one above its
            // precision of 15, so Total starts at 38. Total through Payed and Refund carry
            // precision 0, while columns such as Patient and Audit carry 10. The date columns use
            // precision 1 with length 8.
            PINVOICE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PInvoice", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "InvoiceNumber", siType = cOO_FIELD.OOCSTR, lPrec = 15, lBegPos = 20, lEndPos = 36, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Total", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 38, lEndPos = 46, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "InsTotal", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "InsTransfer", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "PtAdj", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Payed", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "PrintStatus", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Bank", siType = cOO_FIELD.OOCSTR, lPrec = 6, lBegPos = 108, lEndPos = 115, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 12, szName = "InvoiceDate", siType = cOO_FIELD.OOCDATE, lPrec = 1, lBegPos = 117, lEndPos = 125, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "InvHold", siType = cOO_FIELD.OOCSTR, lPrec = 6, lBegPos = 127, lEndPos = 134, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 14, szName = "InvHoldAudit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "PmtDueDate", siType = cOO_FIELD.OOCDATE, lPrec = 1, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "InvLetter1Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "InvLetter2Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "InvLetter3Audit", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "Refund", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
            };
            PINVOICE_idx = new List<stHdrOO4Oindex>();
            // The only index is the single-column primary key on column 1, PInvoice, with a key
            // length of 10 that matches that column's precision.
            PINVOICE_idx.Add(new stHdrOO4Oindex() { szTableName = "PINVOICE", siIdxId = 1, szName = "PINVOICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siNumCol 19 and siNumIdx 1 are hand-kept counts of the lists above and must change
            // with them. lRecSize 196 is Refund's end, 194, plus the two-position gap.
            // siPrimaryIdx is 0, and the primary index is the first and only entry in pIndex.
            PINVOICE_tab = new stHdrOO4Otbl() { szTableName = "PINVOICE", siNumCol = 19, lRecSize = 196, lBufSize = 282, pColumn = PINVOICE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PINVOICE_idx };
        }
    }
}
