/*
 * Defines the KITITEM table as fixed data: the constructor builds seven column entries and two
 * index entries, a secondary one on Instrument and a two-column primary one on Kit and Item, then
 * a table entry referencing both lists for GetTableDefn to return. Values are literals, so
 * offsets, key lengths and counts stay consistent only if edited together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class KITITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> KITITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl KITITEM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }
        public KITITEM()
        {
            // Columns of siType 96 take lPrec plus one bytes, so ID with lPrec 12 spans 72 to 85;
            // Cost has lPrec 0 yet still takes 8 bytes like the other siType 2 columns here.
            KITITEM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 1,
            szName = "Kit",
            siType = 96,
            lPrec = 30,
            lBegPos = 0,
            lEndPos = 31,
            lMaxLen = 31
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Item",
            siType = 2,
            lPrec = 10,
            lBegPos = 33,
            lEndPos = 41,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Instrument",
            siType = 96,
            lPrec = 6,
            lBegPos = 43,
            lEndPos = 50,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 4,
            szName = "TimesUsed",
            siType = 2,
            lPrec = 10,
            lBegPos = 52,
            lEndPos = 60,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 5,
            szName = "Cost",
            siType = 2,
            lPrec = 0,
            lBegPos = 62,
            lEndPos = 70,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 6,
            szName = "ID",
            siType = 96,
            lPrec = 12,
            lBegPos = 72,
            lEndPos = 85,
            lMaxLen = 13
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 7,
            szName = "PurchaseDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 87,
            lEndPos = 95,
            lMaxLen = 8
        }
    };
            // The primary index is listed second, after KITITEM_INSTRUMENT.
            KITITEM_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // lKeyLen 9 is Instrument's lMaxLen 7 plus 2; the primary key's 43 is Kit (31 + 2)
                // plus Item (8 + 2).
                szTableName = "KITITEM",
                siIdxId = 1,
                szName = "KITITEM_INSTRUMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]{3}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "KITITEM",
                siIdxId = 2,
                szName = "KITITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[]{1,2}
            }
        };
            // lRecSize 97 is PurchaseDate's lEndPos 95 plus 2. siPrimaryIdx 1 is the zero-based
            // position of KITITEM_PRIMARY, whose siIdxId is 2; reordering the index list without
            // updating it would point at the Instrument index.
            KITITEM_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };
        }
    }
}
