/*
 * Builds the schema definition of the EPBITEM table as a list of sixteen column descriptors, a
 * list of two index descriptors and a table descriptor that links both lists. The constructor
 * fills all three. GetTableDefn then hands back the linked table descriptor. Columns are packed
 * back to back, each starting two bytes after the previous one ends, and the record size is the
 * last column's end plus two.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class EPBITEM
    {
        public List<stHdrOO4Ocol> EPBITEM_col { get; set; }
        public List<stHdrOO4Oindex> EPBITEM_idx { get; set; }
        /// <summary>
        /// Once the constructor finishes, this holds the same List references as EPBITEM_col and
        /// EPBITEM_idx, so later changes to those lists show through this descriptor.
        /// </summary>
        public stHdrOO4Otbl EPBITEM_tab { get; set; }

        /// <summary>
        /// Returns the single descriptor built by the constructor rather than a new one, so every
        /// caller shares that instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn ()
        {
            return EPBITEM_tab;
        }

        public EPBITEM()
        {
            // For each column, lEndPos minus lBegPos equals lMaxLen, and the next lBegPos is the
            // previous lEndPos plus two. For example, EPBItem spans 0 to 8 and EPBatch starts at
            // 10. CustomerBankAccount ends at 1134, which gives lRecSize 1136. Keep siColId in
            // sequence, since indexes name their columns by it.
            EPBITEM_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EPBItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 2, szName = "EPBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "PInvoice", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 4, szName = "ValueDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "EntryDate", siType = 96, lPrec = 5, lBegPos = 40, lEndPos = 46, lMaxLen = 6},
                new stHdrOO4Ocol { siColId = 6, szName = "DCMark", siType = 96, lPrec = 2, lBegPos = 48, lEndPos = 51, lMaxLen = 3},
                new stHdrOO4Ocol { siColId = 7, szName = "FundsCode", siType = 96, lPrec = 1, lBegPos = 53, lEndPos = 55, lMaxLen = 2},
                new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 9, szName = "TransTypeId", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2},
                new stHdrOO4Ocol { siColId = 10, szName = "TransTypeCode", siType = 1, lPrec = 255, lBegPos = 71, lEndPos = 327, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 11, szName = "CustomerRef", siType = 1, lPrec = 255, lBegPos = 329, lEndPos = 585, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 12, szName = "BankRef", siType = 1, lPrec = 255, lBegPos = 587, lEndPos = 843, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 13, szName = "Details", siType = 1, lPrec = 255, lBegPos = 845, lEndPos = 1101, lMaxLen = 256},
                new stHdrOO4Ocol { siColId = 14, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 1103, lEndPos = 1111, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 15, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 1113, lEndPos = 1121, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 16, szName = "CustomerBankAccount", siType = 1, lPrec = 10, lBegPos = 1123, lEndPos = 1134, lMaxLen = 11},
            };
            EPBITEM_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so { 2 } keys this non-unique index on EPBatch. Its
            // lKeyLen of 10 is that column's lMaxLen of 8 plus the two-byte gap.
            EPBITEM_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "EPBITEM",
                siIdxId = 1,
                szName = "EPBITEM_EPBATCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
            EPBITEM_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "EPBITEM",
                siIdxId = 2,
                szName = "EPBITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // siNumCol here and siNumIdx below are set by hand and must stay equal to the number
            // of entries in the column and index lists whenever either list is edited.
            EPBITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "EPBITEM",
                siNumCol = 16,
                lRecSize = 1136,
                lBufSize = 1178,
            };

            EPBITEM_tab.pColumn = EPBITEM_col;
            EPBITEM_tab.siNumIdx = 2;
            // siPrimaryIdx is the zero-based position of the primary index in pIndex. It is 1 here
            // because EPBITEM_PRIMARY is added second, so reordering the Add calls means changing
            // this value.
            EPBITEM_tab.siPrimaryIdx = 1;
            EPBITEM_tab.pIndex = EPBITEM_idx;
        }
    }
}
