/*
 * Describes the PINVOICH table as literal data. The constructor builds 20 column descriptors and
 * one primary index, then packs them into a table descriptor that GetTableDefn returns. Column 1
 * is PINVOICH's own key. Columns 2 to 20 repeat PINVOICE's 19 columns with the same names, types,
 * precisions and lengths, each moved ten bytes later. Counts and sizes on the table descriptor are
 * literals kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance constructs a separate set of descriptors, so there is no shared state between
    /// instances.
    /// </summary>
    public class PINVOICH
    {
        /// <summary>
        /// PINVOICH_tab.pColumn refers to this same list object. Replacing the property afterwards
        /// does not update pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> PINVOICH_col { get; set; }
        /// <summary>
        /// PINVOICH_tab.pIndex shares this list object on the same terms as the column list.
        /// </summary>
        public List<stHdrOO4Oindex> PINVOICH_idx { get; set; }
        public stHdrOO4Otbl PINVOICH_tab { get; set; }


        /// <summary>
        /// Returns PINVOICH_tab as it currently stands, with no rebuilding or validation.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVOICH_tab;
        }
        public PINVOICH()
        {
            // Offsets follow the same two-byte-gap rule, and lMaxLen is always lEndPos minus
            // lBegPos. The ten-byte shift against PINVOICE is the width of the extra first column
            // plus its gap: Patient starts at 10 in PINVOICE and at 20 here.
            PINVOICH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
                    // The first column spans 0 to 8. Every later column therefore starts ten bytes
                    // after its counterpart in PINVOICE, so PInvoice begins at 10 rather than 0.
                    siColId = 1,
                    szName = "PInvoicH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 2,
                    szName = "PInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 4,
                    szName = "InvoiceNumber",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol(){
                    siColId = 5,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 6,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 7,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 8,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 9,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 11,
                    szName = "PrintStatus",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 12,
                    szName = "Bank",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 118,
                    lEndPos = 125,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol(){
                    siColId = 13,
                    szName = "InvoiceDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 127,
                    lEndPos = 135,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 14,
                    szName = "InvHold",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 137,
                    lEndPos = 144,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol(){
                    siColId = 15,
                    szName = "InvHoldAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 146,
                    lEndPos = 154,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 16,
                    szName = "PmtDueDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 156,
                    lEndPos = 164,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 17,
                    szName = "InvLetter1Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 166,
                    lEndPos = 174,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 18,
                    szName = "InvLetter2Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 176,
                    lEndPos = 184,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 19,
                    szName = "InvLetter3Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 186,
                    lEndPos = 194,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 20,
                    szName = "Refund",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 196,
                    lEndPos = 204,
                    lMaxLen = 8
                }
            };

            // Only the primary index is defined, matching siNumIdx 1 below.
            PINVOICH_idx = new List<stHdrOO4Oindex>();
            // The index is unique and primary over one field, and lKeyLen 10 agrees with
            // siFldsInKey 1.
            PINVOICH_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PINVOICH",
                    siIdxId = 1,
                    szName = "PINVOICH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            // siNumCol 20 matches the column list. lRecSize 206 is Refund's lEndPos, 204, plus the
            // two-byte gap, which is ten more than PINVOICE's 196 because of the added column.
            // siPrimaryIdx 0 is the position of the only index in PINVOICH_idx.
            PINVOICH_tab = new stHdrOO4Otbl()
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
