/*
 * Describes the PINVOICE table as literal data. The constructor builds 19 column descriptors and a
 * single primary index, then gathers them into a table descriptor that GetTableDefn returns. The
 * column list and the index list are created first, and then the same list objects are placed into
 * the table descriptor. The column count, index count and record size on the descriptor are typed
 * in by hand and must stay in step with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Every instance builds its own definition, so changing one instance's lists has no effect on
    /// another instance.
    /// </summary>
    public class PINVOICE
    {
        /// <summary>
        /// The table descriptor's pColumn holds this same list. Editing its entries is seen through
        /// both, but assigning a new list here leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> PINVOICE_col { get; set; }
        /// <summary>
        /// This list is likewise shared with PINVOICE_tab.pIndex only until the property is
        /// reassigned.
        /// </summary>
        public List<stHdrOO4Oindex> PINVOICE_idx { get; set; }
        public stHdrOO4Otbl PINVOICE_tab { get; set; }


        /// <summary>
        /// Returns the current value of PINVOICE_tab without rebuilding or validating it. That
        /// value is the descriptor built by the constructor unless a caller has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICE_tab;
        }
        public PINVOICE()
        {
            // Columns are packed with a two-byte gap after each one, and lMaxLen always equals
            // lEndPos minus lBegPos. For example, InvoiceNumber spans 20 to 36, giving lMaxLen 16,
            // and the next column, Total, starts at 38.
            PINVOICE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
                    // The siType 96 columns have lMaxLen one above lPrec: InvoiceNumber goes from
                    // 15 to 16, and Bank and InvHold from 6 to 7. Every siType 2 and siType 12
                    // column occupies eight bytes regardless of lPrec.
                    siColId = 1,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 3,
                    szName = "InvoiceNumber",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 20,
                    lEndPos = 36,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol(){
                    siColId = 4,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 5,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 6,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 7,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 8,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 10,
                    szName = "PrintStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 11,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 108,
                    lEndPos = 115,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol(){
                    siColId = 12,
                    szName = "InvoiceDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 117,
                    lEndPos = 125,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 13,
                    szName = "InvHold",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 127,
                    lEndPos = 134,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol(){
                    siColId = 14,
                    szName = "InvHoldAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 15,
                    szName = "PmtDueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 16,
                    szName = "InvLetter1Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 17,
                    szName = "InvLetter2Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 18,
                    szName = "InvLetter3Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 19,
                    szName = "Refund",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 186,
                    lEndPos = 194,
                    lMaxLen = 8
                }
            };

            // This table has only its primary index, so siNumIdx below must stay at 1 unless
            // another entry is added here.
            PINVOICE_idx = new List<stHdrOO4Oindex>();
            // The index is primary and unique over a single field, and lKeyLen 10 matches that one
            // field.
            PINVOICE_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PINVOICE",
                    siIdxId = 1,
                    szName = "PINVOICE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            // siNumCol 19 matches the column list. lRecSize 196 is the final lEndPos, 194, plus
            // the two-byte gap. siPrimaryIdx 0 points at the only entry in PINVOICE_idx. A new
            // column needs its offsets placed after Refund, and both siNumCol and lRecSize raised
            // to match.
            PINVOICE_tab = new stHdrOO4Otbl()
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
