/*
 * Builds a fixed description of the PINVOICE table from literals in the constructor. It creates
 * nineteen column entries with ids, type codes, precisions and byte spans, then a single primary
 * index on the first column, then a table entry that links both lists and records the record and
 * buffer sizes. The lists come first because the table entry stores references to them.
 * GetTableDefn returns that table entry. Column 2 of PINVITEM is also named PInvoice, with the
 * same siType 2 and lPrec 10 as this table's key column.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Every instance rebuilds the same definition from the same literals.
    /// </summary>
    public class PINVOICE
    {
        /// <summary>
        /// Column entries with siColId 1 to 19 in list order; the index refers to them by siColId.
        /// </summary>
        public List<stHdrOO4Ocol> PINVOICE_col { get; set; }

        /// <summary>
        /// Holds a single entry, the primary key.
        /// </summary>
        public List<stHdrOO4Oindex> PINVOICE_idx { get; set; }

        public stHdrOO4Otbl PINVOICE_tab { get; set; }

        /// <summary>
        /// Returns the current PINVOICE_tab, not a table rebuilt from PINVOICE_col and
        /// PINVOICE_idx; replacing either list through its setter leaves the table entry's pColumn
        /// or pIndex on the old list.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICE_tab;
        }

        /// <summary>
        /// The table entry is built last because its initializer reads both list properties when it
        /// runs; building it earlier would leave pColumn and pIndex null.
        /// </summary>
        public PINVOICE()
        {
            PINVOICE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {     	// 1:PINVOICE.PInvoice
                    // Each column occupies lBegPos up to lEndPos, with lEndPos − lBegPos equal to
                    // lMaxLen, and the next column starts 2 bytes after lEndPos. For example,
                    // InvoiceNumber spans 20 to 36 (16 bytes for lPrec 15) and Total starts at 38.
                    // siType 96 columns take lPrec + 1 bytes (Bank and InvHold 6 → 7). siType 2
                    // and siType 12 columns take 8 bytes each. Changing one span shifts every
                    // later offset and lRecSize, and those are written out by hand.
                    siColId = 1,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 2:PINVOICE.Patient
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 3:PINVOICE.InvoiceNumber
                    siColId = 3,
                    szName = "InvoiceNumber",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 20,
                    lEndPos = 36,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol {     	// 4:PINVOICE.Total
                    siColId = 4,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 5:PINVOICE.InsTotal
                    siColId = 5,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 6:PINVOICE.InsTransfer
                    siColId = 6,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 7:PINVOICE.PtAdj
                    siColId = 7,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 8:PINVOICE.Payed
                    siColId = 8,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 9:PINVOICE.Audit
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 10:PINVOICE.PrintStatus
                    siColId = 10,
                    szName = "PrintStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 11:PINVOICE.Bank
                    siColId = 11,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 108,
                    lEndPos = 115,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {     	// 12:PINVOICE.InvoiceDate
                    siColId = 12,
                    szName = "InvoiceDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 117,
                    lEndPos = 125,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 13:PINVOICE.InvHold
                    siColId = 13,
                    szName = "InvHold",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 127,
                    lEndPos = 134,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {     	// 14:PINVOICE.InvHoldAudit
                    siColId = 14,
                    szName = "InvHoldAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 15:PINVOICE.PmtDueDate
                    siColId = 15,
                    szName = "PmtDueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 16:PINVOICE.InvLetter1Audit
                    siColId = 16,
                    szName = "InvLetter1Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 17:PINVOICE.InvLetter2Audit
                    siColId = 17,
                    szName = "InvLetter2Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 18:PINVOICE.InvLetter3Audit
                    siColId = 18,
                    szName = "InvLetter3Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 19:PINVOICE.Refund
                    siColId = 19,
                    szName = "Refund",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 186,
                    lEndPos = 194,
                    lMaxLen = 8
                }
            };

            // One index entry only, matching siNumIdx 1 in the table entry.
            PINVOICE_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on siColId 1 (PInvoice) alone; lKeyLen 10 matches that column's
            // lPrec.
            PINVOICE_idx.Add(new stHdrOO4Oindex		// 1:PINVOICE.PINVOICE_PRIMARY
            {
                szTableName = "PINVOICE",
                siIdxId = 1,
                szName = "PINVOICE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,  }
            });

            // siNumCol 19 and siNumIdx 1 restate the list counts and are not derived from them, so
            // they have to be edited along with the lists. lRecSize 196 is Refund's lEndPos of 194
            // plus the 2-byte gap. siPrimaryIdx 0 is the list position of PINVOICE_PRIMARY, whose
            // siIdxId is 1.
            PINVOICE_tab = new stHdrOO4Otbl		// Table PINVOICE
            {
                szTableName = "PINVOICE",
                siNumCol = 19,
                lRecSize = 196,
                lBufSize = 282,
                pColumn = PINVOICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVOICE_idx
            };

        }
    }
}
