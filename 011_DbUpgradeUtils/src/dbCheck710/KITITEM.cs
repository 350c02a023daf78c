/*
 * Builds the fixed schema descriptor for KITITEM: seven column records, two index records, and a
 * table record linking them, which GetTableDefn returns. The primary index is second in its list,
 * so the table record refers to it by position 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class KITITEM
    {
        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }

        public KITITEM()
        {
            // ID is siType 96 with lPrec 12, giving 13 bytes from 72 to 85. PurchaseDate then
            // starts at 87 and, as siType 12, spans 8 bytes to 95.
            KITITEM_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Kit", siType = 96, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Instrument", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "TimesUsed", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Cost", siType = 2, lPrec = 0, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "ID", siType = 96, lPrec = 12, lBegPos = 72, lEndPos = 85, lMaxLen = 13 },
                new stHdrOO4Ocol() { siColId = 7, szName = "PurchaseDate", siType = 12, lPrec = 1, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
            };

            // KITITEM_INSTRUMENT keys Instrument (7 bytes), giving lKeyLen 9. KITITEM_PRIMARY keys
            // Kit and then Item, giving (31 + 2) + (8 + 2) = 43.
            KITITEM_idx = new System.Collections.Generic.List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "KITITEM", siIdxId = 1, szName = "KITITEM_INSTRUMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex() { szTableName = "KITITEM", siIdxId = 2, szName = "KITITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } },
            };

            // siPrimaryIdx 1 is the zero-based position of KITITEM_PRIMARY (siIdxId 2), and
            // lRecSize 97 is the last lEndPos of 95 plus 2.
            KITITEM_tab = new stHdrOO4Otbl() { szTableName = "KITITEM", siNumCol = 7, lRecSize = 97, lBufSize = 122, pColumn = KITITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = KITITEM_idx };
        }
    }
}
