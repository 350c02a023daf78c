/*
 * Describes the PINVITEM table as plain data. The constructor fills an 18-entry column list and a
 * two-entry index list, then wraps both in one table descriptor that GetTableDefn returns. Nothing
 * is read from a database: every offset, length and count is a literal. The counts and record size
 * on the table descriptor are set by hand, so they must be edited together with the lists. The
 * descriptor holds references to the same two list objects that the properties expose.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its whole definition in its own constructor, so two instances share no
    /// descriptor objects.
    /// </summary>
    public class PINVITEM
    {
        /// <summary>
        /// Replacing this list after construction does not change PINVITEM_tab.pColumn, which keeps
        /// the list built in the constructor. Adding to or removing from the list is seen through
        /// pColumn, because both refer to one object.
        /// </summary>
        public List<stHdrOO4Ocol> PINVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PINVITEM_idx { get; set; }
        /// <summary>
        /// This is null only if a caller assigns null; the constructor always sets it.
        /// </summary>
        public stHdrOO4Otbl PINVITEM_tab { get; set; }


        /// <summary>
        /// Returns whatever PINVITEM_tab holds at the time of the call. That is normally the
        /// descriptor built by the constructor. The method neither rebuilds nor checks it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVITEM_tab;
        }

        public PINVITEM()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos in every entry. For example, Site runs from 90 to 94 with lMaxLen 4,
            // so Surface begins at 96.
            PINVITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){
                    // The siType 96 entries take lMaxLen one above lPrec: Procedure goes from 7 to
                    // 8, Site from 3 to 4 and Surface from 6 to 7. Every siType 2 and 12 entry
                    // takes eight bytes whatever its lPrec.
                    siColId = 1,
                    szName = "PInvItem",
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
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 6,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 7,
                    szName = "PreviousPInvoice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 8,
                    szName = "TxDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 9,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 10,
                    szName = "Site",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 90,
                    lEndPos = 94,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol(){
                    siColId = 11,
                    szName = "Surface",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 96,
                    lEndPos = 103,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol(){
                    siColId = 12,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 13,
                    szName = "InsTotal",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 115,
                    lEndPos = 123,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 14,
                    szName = "InsTransfer",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 125,
                    lEndPos = 133,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 15,
                    szName = "PtAdj",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 135,
                    lEndPos = 143,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 16,
                    szName = "Payed",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 145,
                    lEndPos = 153,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 17,
                    szName = "ProcessType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 155,
                    lEndPos = 163,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol(){
                    siColId = 18,
                    szName = "ErrCode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 165,
                    lEndPos = 173,
                    lMaxLen = 8
                }
            };

            // siIdxId numbers the indexes from 1 in the order they are added here.
            PINVITEM_idx = new List<stHdrOO4Oindex>();
            // The primary index is unique and keyed on one field, and its lKeyLen of 10 matches
            // that single field.
            PINVITEM_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PINVITEM",
                    siIdxId = 1,
                    szName = "PINVITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            // This second index is neither primary nor unique. Its lKeyLen of 30 is ten per field,
            // which agrees with siFldsInKey 3 and the three entries in siColIdxId. Changing the
            // key's field count means changing all three values together.
            PINVITEM_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PINVITEM",
                    siIdxId = 2,
                    szName = "PINVITEM_TX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 3, 4, 5 }
                });

            // siNumCol 18 and siNumIdx 2 are literals equal to the list counts. lRecSize 175 is
            // the last lEndPos, 173, plus the usual two-byte gap. Adding a column therefore
            // changes siNumCol and lRecSize as well. siPrimaryIdx 0 is the position of
            // PINVITEM_PRIMARY in PINVITEM_idx.
            PINVITEM_tab = new stHdrOO4Otbl()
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
