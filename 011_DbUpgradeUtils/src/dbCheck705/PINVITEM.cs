/*
 * Describes the 18-column PINVITEM table and two indexes: a unique primary key on PInvItem and a
 * non-unique key over three columns. The column list fixes where each value sits in a record. The
 * index list refers to columns by siColId. The header built last combines both lists and gives
 * lRecSize, and GetTableDefn hands that header to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PINVITEM
    {
        public List<stHdrOO4Ocol> PINVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PINVITEM_idx { get; set; }
        public stHdrOO4Otbl PINVITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVITEM_tab;
        }

        public PINVITEM()
        {
            // The slot width follows siType. Columns with siType 2 or 12 take 8 bytes each, while
            // siType 96 columns take lPrec + 1 bytes. For example, Surface, with lPrec 6, runs 96
            // to 103, and Total starts at 105. The ten-byte step of the numeric run breaks after
            // Procedure, so the later positions have to be recomputed from the widths, not from
            // siColId.
            PINVITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PInvItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PInvoice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "PreviousPInvoice", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "TxDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Site", siType = 96, lPrec = 3, lBegPos = 90, lEndPos = 94, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 11, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 96, lEndPos = 103, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 12, szName = "Total", siType = 2, lPrec = 0, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "InsTransfer", siType = 2, lPrec = 0, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "PtAdj", siType = 2, lPrec = 0, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Payed", siType = 2, lPrec = 0, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }
            };

            // PINVITEM_TX covers siColId 3, 4 and 5, which are Type, Id and Treatment. Its lKeyLen
            // is 3 × (8 + 2) = 30, and siUnique = 0 lets those combinations repeat across rows.
            PINVITEM_idx = new List<stHdrOO4Oindex>
            {
                // Unique Index on PInvItem - Seems safer to check PINVITEM as referential integrity not enabled.
                new stHdrOO4Oindex { szTableName = "PINVITEM", siIdxId = 1, szName = "PINVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PINVITEM", siIdxId = 2, szName = "PINVITEM_TX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } }
            };

            // lRecSize 175 is ErrCode's lEndPos of 173 plus 2. siPrimaryIdx 0 selects
            // PINVITEM_PRIMARY, so adding an index ahead of it in the list would require changing
            // this value.
            PINVITEM_tab = new stHdrOO4Otbl { szTableName = "PINVITEM", siNumCol = 18, lRecSize = 175, lBufSize = 266, pColumn = PINVITEM_col, siNumIdx = (short)PINVITEM_idx.Count, siPrimaryIdx = 0, pIndex = PINVITEM_idx };
        }
    }
}
