/*
 * Builds a fixed description of the PINVITEM table from literals in the constructor. It creates
 * eighteen column entries, each with an id, a name, a type code, a precision and a byte span in
 * the record. It then creates two index entries that name their key columns by column id. Last, it
 * creates one table entry that holds both lists along with the record and buffer sizes.
 * GetTableDefn hands out that table entry, and callers reach the columns and indexes through its
 * pColumn and pIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each new instance builds its own lists and table entry from the same literals.
    /// </summary>
    public class PINVITEM
    {
        /// <summary>
        /// Column entries, listed with siColId running 1 to 18; index entries refer to columns by
        /// these ids rather than by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PINVITEM_col { get; set; }

        /// <summary>
        /// Index entries, whose siColIdxId arrays hold siColId values from PINVITEM_col.
        /// </summary>
        public List<stHdrOO4Oindex> PINVITEM_idx { get; set; }

        public stHdrOO4Otbl PINVITEM_tab { get; set; }

        /// <summary>
        /// Returns whatever PINVITEM_tab holds when called; it does not rebuild from the lists, so
        /// assigning new lists through the public setters leaves pColumn and pIndex pointing at the
        /// old ones.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVITEM_tab;
        }

        /// <summary>
        /// Both lists are built before the table entry because its initializer reads PINVITEM_col
        /// and PINVITEM_idx at that moment; building it first would store nulls in pColumn and
        /// pIndex.
        /// </summary>
        public PINVITEM()
        {
            PINVITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {     	// 1:PINVITEM.PInvItem
                    // Each column spans lBegPos to lEndPos, with lEndPos − lBegPos equal to
                    // lMaxLen, and the next column starts at lEndPos + 2. For example, Site runs
                    // from 90 to 94 and Surface starts at 96. siType 2 columns take 8 bytes
                    // whatever their lPrec (0, 5 or 10). siType 96 columns take lPrec + 1 bytes:
                    // Procedure 7 → 8, Site 3 → 4. Resizing one column means shifting every later
                    // lBegPos, lEndPos and lRecSize by hand.
                    siColId = 1,
                    szName = "PInvItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 2:PINVITEM.PInvoice
                    siColId = 2,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 3:PINVITEM.Type
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 4:PINVITEM.Id
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 5:PINVITEM.Treatment
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 6:PINVITEM.OrigRecNo
                    siColId = 6,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 7:PINVITEM.PreviousPInvoice
                    siColId = 7,
                    szName = "PreviousPInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 8:PINVITEM.TxDate
                    siColId = 8,
                    szName = "TxDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 9:PINVITEM.Procedure
                    siColId = 9,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 10:PINVITEM.Site
                    siColId = 10,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 90,
                    lEndPos = 94,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol {     	// 11:PINVITEM.Surface
                    siColId = 11,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 96,
                    lEndPos = 103,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {     	// 12:PINVITEM.Total
                    siColId = 12,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 13:PINVITEM.InsTotal
                    siColId = 13,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 14:PINVITEM.InsTransfer
                    siColId = 14,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 15:PINVITEM.PtAdj
                    siColId = 15,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 16:PINVITEM.Payed
                    siColId = 16,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 17:PINVITEM.ProcessType
                    siColId = 17,
                    szName = "ProcessType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 18:PINVITEM.ErrCode
                    siColId = 18,
                    szName = "ErrCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 165,
                    lEndPos = 173,
                    lMaxLen = 8
                }
            };

            // The order of the Add calls sets each entry's list position, and siPrimaryIdx in the
            // table entry is 0, the position of the first entry added.
            PINVITEM_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on a single column, siColId 1 (PInvItem); lKeyLen 10 equals that
            // column's lPrec.
            PINVITEM_idx.Add(new stHdrOO4Oindex		// 1:PINVITEM.PINVITEM_PRIMARY
            {
                szTableName = "PINVITEM",
                siIdxId = 1,
                szName = "PINVITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,  }
            });
            // Non-unique index over siColId 3, 4 and 5 (Type, Id, Treatment), in that order, and
            // siFldsInKey 3 matches the array length. lKeyLen 30 works out to 10 per key field,
            // the same per-field figure as the primary key.
            PINVITEM_idx.Add(new stHdrOO4Oindex		// 2:PINVITEM.PINVITEM_TX
            {
                szTableName = "PINVITEM",
                siIdxId = 2,
                szName = "PINVITEM_TX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3,  4,  5,  }
            });

            // siNumCol 18 and siNumIdx 2 repeat the list counts rather than reading them, so they
            // have to be kept in step with the lists. lRecSize 175 is the last column's lEndPos of
            // 173 plus the 2-byte gap. siPrimaryIdx 0 is the list position of PINVITEM_PRIMARY,
            // whose own siIdxId is 1.
            PINVITEM_tab = new stHdrOO4Otbl		// Table PINVITEM
            {
                szTableName = "PINVITEM",
                siNumCol = 18,
                lRecSize = 175,
                lBufSize = 266,
                pColumn = PINVITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PINVITEM_idx
            };

        }
    }
}
