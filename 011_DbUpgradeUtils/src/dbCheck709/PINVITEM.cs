/*
 * Builds an in-memory schema description of the PINVITEM table: eighteen column definitions, two
 * index definitions and a table header that points at both lists. The constructor fills in
 * everything, so a new instance is ready to use, and GetTableDefn returns the header built there.
 * Each column takes a fixed slot in the record. The header's counts and record size are literals
 * that must agree with the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PINVITEM
    {

        public List<stHdrOO4Ocol> PINVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PINVITEM_idx { get; set; }
        /// <summary>
        /// The header holds the same list objects as PINVITEM_col and PINVITEM_idx, so editing
        /// those lists in place shows through it, but assigning a new list to either property does
        /// not update the header.
        /// </summary>
        public stHdrOO4Otbl PINVITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PINVITEM_tab; }

        public PINVITEM()
        {
            // Each slot starts two positions after the previous one ends: column 1 spans 0 to 8
            // and column 2 starts at 10. lMaxLen equals lEndPos minus lBegPos. String columns set
            // lMaxLen one above lPrec, as Site does with precision 3 and length 4. Integer columns
            // keep length 8 whatever their precision.
            PINVITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PInvItem", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PInvoice", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "OrigRecNo", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "PreviousPInvoice", siType = cOO_FIELD.OOCINT, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "TxDate", siType = cOO_FIELD.OOCDATE, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Procedure", siType = cOO_FIELD.OOCSTR, lPrec = 7, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Site", siType = cOO_FIELD.OOCSTR, lPrec = 3, lBegPos = 90, lEndPos = 94, lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 11, szName = "Surface", siType = cOO_FIELD.OOCSTR, lPrec = 6, lBegPos = 96, lEndPos = 103, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 12, szName = "Total", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "InsTotal", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "InsTransfer", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "PtAdj", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Payed", siType = cOO_FIELD.OOCINT, lPrec = 0, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "ProcessType", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "ErrCode", siType = cOO_FIELD.OOCINT, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 },
            };
            PINVITEM_idx = new List<stHdrOO4Oindex>();
            // The primary key is column 1 alone, and its key length of 10 matches that column's
            // precision.
            PINVITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "PINVITEM", siIdxId = 1, szName = "PINVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This secondary, non-unique index covers the Type, Id and Treatment columns, ids 3, 4
            // and 5.
            PINVITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "PINVITEM", siIdxId = 2, szName = "PINVITEM_TX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });
            // siNumCol, siNumIdx and lRecSize are written by hand rather than derived from the
            // lists, so adding a column or index means updating them too. lRecSize 175 is the last
            // column's end, 173, plus the usual two-position gap.
            PINVITEM_tab = new stHdrOO4Otbl() { szTableName = "PINVITEM", siNumCol = 18, lRecSize = 175, lBufSize = 266, pColumn = PINVITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PINVITEM_idx };
        }
    }
}
