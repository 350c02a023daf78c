/*
 * Describes the INVORDIT table as fixed data: eighteen column entries, three index entries and one
 * table entry that ties them together. The constructor fills all three public properties, and
 * GetTableDefn hands back the table entry, so callers reach columns and indices through its
 * pColumn and pIndex. Every count, offset and key length is a literal, so the entries have to be
 * kept consistent with each other by hand whenever a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    // Table : INVORDIT
    public class INVORDIT
    {
        // columns for table INVORDIT
        public List<stHdrOO4Ocol> INVORDIT_col { get; set; }

        // indices for INVORDIT
        public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }

        // Table details
        public stHdrOO4Otbl INVORDIT_tab { get; set; }

        // Get table structure
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever INVORDIT_tab holds at the time of the call; because its setter is
            // public, a caller that replaces it changes what later calls return.
            return INVORDIT_tab;
        }

        /// <summary>
        /// Each column spans lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the
        /// next column starts two bytes later. For example, Unit runs 50 to 61 (11 bytes) and
        /// CostPerUnit starts at 63. lRecSize 4219 is the last end, 4217, plus two. Type 1 columns
        /// here reserve lPrec plus one bytes, as Comment does with 4000 and 4001. Widening any
        /// column means shifting every later offset and lRecSize.
        /// </summary>
        public INVORDIT()
        {
            // columns for table INVORDIT
            INVORDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "InvOrdIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "InvOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Product", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Quantity", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Unit", siType = 1, lPrec = 10, lBegPos = 50, lEndPos = 61, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 7, szName = "CostPerUnit", siType = 2, lPrec = 0, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "NeedBy", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "PickList", siType = 2, lPrec = 10, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "PickUser", siType = 2, lPrec = 10, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "PickDate", siType = 12, lPrec = 1, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "QtyFilled", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "WasBackOrdered", siType = 2, lPrec = 5, lBegPos = 4136, lEndPos = 4144, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Stocked", siType = 2, lPrec = 5, lBegPos = 4146, lEndPos = 4154, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "StockedFrom", siType = 2, lPrec = 5, lBegPos = 4156, lEndPos = 4164, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "Description", siType = 1, lPrec = 50, lBegPos = 4166, lEndPos = 4217, lMaxLen = 51 }
            };

            // indices for INVORDIT
            INVORDIT_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so 2 means InvOrder; lKeyLen 10
            // is that column's lMaxLen of 8 plus two.
            INVORDIT_idx.Add(new stHdrOO4Oindex() { szTableName = "INVORDIT", siIdxId = 1, szName = "INVORDIT_INVORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // This is the only entry with siPrimary set. It is second in the list, which is why
            // the table entry sets siPrimaryIdx to the zero-based position 1. Reordering these Add
            // calls would mean updating that value.
            INVORDIT_idx.Add(new stHdrOO4Oindex() { szTableName = "INVORDIT", siIdxId = 2, szName = "INVORDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Two-column key on Status then PickList, so siFldsInKey matches the array length of
            // 2, and lKeyLen 20 is (8 + 2) + (8 + 2).
            INVORDIT_idx.Add(new stHdrOO4Oindex() { szTableName = "INVORDIT", siIdxId = 3, szName = "INVORDIT_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 10, 11 } });

            // Table details for INVORDIT
            INVORDIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "INVORDIT",
                siNumCol = 18,
                lRecSize = 4219,
                lBufSize = 4306,
                pColumn = INVORDIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = INVORDIT_idx
            };
        }
    }
}
