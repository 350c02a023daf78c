/*
 * Builds a fixed description of the PINVOICH table from literals in the constructor: twenty column
 * entries, one primary index and a table entry tying them together with record and buffer sizes.
 * The column layout is PINVOICE's with a new first column, PInvoicH, inserted before it. Every
 * PINVOICE column follows with its siColId raised by 1 and its byte offsets raised by 10, so
 * Patient moves from 10 to 20 and Refund from 186 to 196. GetTableDefn returns the table entry,
 * through which the columns and index are reached.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// A fresh instance builds the full definition again from literals.
    /// </summary>
    public class PINVOICH
    {
        /// <summary>
        /// Column entries with siColId 1 to 20 in list order; index key arrays refer to these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PINVOICH_col { get; set; }

        /// <summary>
        /// Holds one entry, the primary key on PInvoicH.
        /// </summary>
        public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }

        public stHdrOO4Otbl PINVOICH_tab { get; set; }

        /// <summary>
        /// Returns PINVOICH_tab as it stands; it does not re-read PINVOICH_col or PINVOICH_idx, so
        /// lists swapped in through the setters are not reflected in pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICH_tab;
        }

        /// <summary>
        /// The lists are created before the table entry, whose initializer copies the two list
        /// properties into pColumn and pIndex at construction; reversing the order would store
        /// nulls.
        /// </summary>
        public PINVOICH()
        {
            PINVOICH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {     	// 1:PINVOICH.PInvoicH
                    // Each column runs from lBegPos to lEndPos, a span of exactly lMaxLen, and the
                    // next column begins at lEndPos + 2. For example, PInvoicH spans 0 to 8 and
                    // PInvoice starts at 10. siType 96 columns use lPrec + 1 bytes (InvoiceNumber
                    // 15 → 16, Bank 6 → 7); siType 2 and siType 12 columns use 8. PInvoice here is
                    // an ordinary column: the only index is on PInvoicH. Adding or resizing a
                    // column means rewriting every later offset and lRecSize by hand.
                    siColId = 1,
                    szName = "PInvoicH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 2:PINVOICH.PInvoice
                    siColId = 2,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 3:PINVOICH.Patient
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 4:PINVOICH.InvoiceNumber
                    siColId = 4,
                    szName = "InvoiceNumber",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol {     	// 5:PINVOICH.Total
                    siColId = 5,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 6:PINVOICH.InsTotal
                    siColId = 6,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 7:PINVOICH.InsTransfer
                    siColId = 7,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 8:PINVOICH.PtAdj
                    siColId = 8,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 9:PINVOICH.Payed
                    siColId = 9,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 10:PINVOICH.Audit
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 11:PINVOICH.PrintStatus
                    siColId = 11,
                    szName = "PrintStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 12:PINVOICH.Bank
                    siColId = 12,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 118,
                    lEndPos = 125,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {     	// 13:PINVOICH.InvoiceDate
                    siColId = 13,
                    szName = "InvoiceDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 127,
                    lEndPos = 135,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 14:PINVOICH.InvHold
                    siColId = 14,
                    szName = "InvHold",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 137,
                    lEndPos = 144,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol {     	// 15:PINVOICH.InvHoldAudit
                    siColId = 15,
                    szName = "InvHoldAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 16:PINVOICH.PmtDueDate
                    siColId = 16,
                    szName = "PmtDueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 17:PINVOICH.InvLetter1Audit
                    siColId = 17,
                    szName = "InvLetter1Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 18:PINVOICH.InvLetter2Audit
                    siColId = 18,
                    szName = "InvLetter2Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 19:PINVOICH.InvLetter3Audit
                    siColId = 19,
                    szName = "InvLetter3Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 186,
                    lEndPos = 194,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {     	// 20:PINVOICH.Refund
                    siColId = 20,
                    szName = "Refund",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 196,
                    lEndPos = 204,
                    lMaxLen = 8
                }
            };

            // The Add order fixes list positions; siPrimaryIdx 0 in the table entry is the
            // position of the single entry added.
            PINVOICH_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on siColId 1 (PInvoicH) only; lKeyLen 10 matches that column's
            // lPrec.
            PINVOICH_idx.Add(new stHdrOO4Oindex		// 1:PINVOICH.PINVOICH_PRIMARY
            {
                szTableName = "PINVOICH",
                siIdxId = 1,
                szName = "PINVOICH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1,  }
            });

            // siNumCol 20 and siNumIdx 1 duplicate the list counts as literals, so they have to be
            // updated together with the lists. lRecSize 206 is Refund's lEndPos of 204 plus the
            // 2-byte gap, which is 10 more than PINVOICE's 196, the size of the added PInvoicH
            // slot with its gap. siPrimaryIdx 0 is the list position of PINVOICH_PRIMARY, whose
            // siIdxId is 1.
            PINVOICH_tab = new stHdrOO4Otbl		// Table PINVOICH
            {
                szTableName = "PINVOICH",
                siNumCol = 20,
                lRecSize = 206,
                lBufSize = 298,
                pColumn = PINVOICH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVOICH_idx
            };

        }
    }
}
